// Stand-in for the service's sign-in and account API (http://www.ledgercloud.example/app/*.mcm and
// https://www.ledger-service.example/app/101.mcm), answering as src/synoVo/Login.cs and Member.cs expect.
// Accounts live in accounts.txt in the data folder, one per line, tab-separated:
//   e-mail, userid (MyFunc.EncryptHexa of the e-mail, as the program posts it), password, verified Y/N, deleted Y/N,
//   the 111-character sign-in answer (its first 90 characters become the cloud id through MyFunc.getCloudDir).
// No mail is sent: an account is verified by setting its fourth column to Y in that file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace synoVoServers
{
    public static class AccountApi
    {
        public static string FilePath;
        /// <summary>MyGlobal.syncver as MyFunc.defaultGlobal sets it: 107.mcm answers it so no update is offered.</summary>
        const string ProgramVersion = "02010";
        static readonly object sync = new object();
        static readonly Random rnd = new Random();

        public static void Handle(HttpListenerContext c, string api)
        {
            Dictionary<string, string> f = ReadForm(c.Request);
            string userid = Get(f, "userid"), passwd = Get(f, "passwd");
            lock (sync)
            {
                List<string[]> accounts = Load();
                string[] a = accounts.FirstOrDefault(x => x[1] == userid);
                bool match = a != null && a[4] != "Y" && a[2] == passwd;
                switch (api)
                {
                    case "101.mcm":   // create: 201 created, 202 already there, 204 a deleted account's e-mail, 203 error
                        string email = Get(f, "email");
                        if (userid.Length == 0 || passwd.Length == 0 || email.Length == 0) { Program.Send(c, 203, ""); return; }
                        if (a != null) { Program.Send(c, a[4] == "Y" ? 204 : 202, ""); return; }
                        StringBuilder token = new StringBuilder();
                        for (int i = 0; i < 111; i++) token.Append("0123456789abcdef"[rnd.Next(16)]);
                        accounts.Add(new[] { email, userid, passwd, "N", "N", token.ToString() });
                        Save(accounts);
                        Program.Send(c, 201, "");
                        return;
                    case "208.mcm":   // sign-in: 201 and the 111 characters, 202 wrong e-mail/password, 203 not verified
                        if (!match) Program.Send(c, 202, "");
                        else if (a[3] != "Y") Program.Send(c, 203, "");
                        else Program.Send(c, 201, a[5]);
                        return;
                    case "209.mcm":   // product state: always the unpaid free version (202, iProduct 0), so MyGlobal.isAD is set
                        Program.Send(c, 202, "0");
                        return;
                    case "107.mcm":   // latest version
                        Program.Send(c, 201, ProgramVersion);
                        return;
                    case "103.mcm":   // resend the verification mail: body "201" done, anything else failed
                        Program.Send(c, 201, a != null && a[4] != "Y" ? "201" : "202");
                        return;
                    case "102.mcm":   // before deletion: the same 111 characters as sign-in, 202 wrong e-mail/password
                        if (match) Program.Send(c, 201, a[5]); else Program.Send(c, 202, "");
                        return;
                    case "105.mcm":   // delete the account; its e-mail can't be used again (101 answers 204)
                        if (!match) { Program.Send(c, 202, ""); return; }
                        a[4] = "Y";
                        Save(accounts);
                        Program.Send(c, 201, "");
                        return;
                }
            }
            Program.Send(c, 404, "");
        }

        static string Get(Dictionary<string, string> f, string key)
        {
            string v;
            return f.TryGetValue(key, out v) ? v : "";
        }

        /// <summary>Form fields; '+' stays '+', since Login posts the password unescaped and Member escapes it.</summary>
        static Dictionary<string, string> ReadForm(HttpListenerRequest r)
        {
            Dictionary<string, string> f = new Dictionary<string, string>();
            if (!r.HasEntityBody) return f;
            string body = new StreamReader(r.InputStream, Encoding.UTF8).ReadToEnd();
            foreach (string kv in body.Split('&'))
            {
                int i = kv.IndexOf('=');
                if (i > 0) f[kv.Substring(0, i)] = Uri.UnescapeDataString(kv.Substring(i + 1));
            }
            return f;
        }

        static List<string[]> Load()
        {
            if (!File.Exists(FilePath)) return new List<string[]>();
            return File.ReadAllLines(FilePath, Encoding.UTF8).Where(l => l.Length > 0 && !l.StartsWith("#")).Select(l => l.Split('\t')).Where(x => x.Length == 6).ToList();
        }

        static void Save(List<string[]> accounts)
        {
            File.WriteAllLines(FilePath, new[] { "# e-mail\tuserid\tpassword\tverified(Y/N)\tdeleted(Y/N)\tsign-in answer" }.Concat(accounts.Select(x => string.Join("\t", x))), new UTF8Encoding(false));
        }
    }
}
