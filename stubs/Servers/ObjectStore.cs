// Stand-in for the Swift-style object store that keeps the backups and sync records
// (https://ssproxy.ucloudbiz.olleh.com:443/auth/v1.0, then the X-Storage-Url it returns; see src/MyFunc.CardUseBackup.cs and
// src/MyFuncCloud.cs). GET /auth/v1.0 checks X-Storage-User/X-Storage-Pass as the program sends them and returns
// X-Auth-Token and X-Storage-Url (this listener's /v1/AUTH_backup). With that token, PUT/GET/HEAD/DELETE of containers
// and objects keep real bytes in the folder "store" of the data folder (one folder per container, one file per object);
// GET of a container lists its object names one per line; 404 for what isn't there.
using System;
using System.IO;
using System.Linq;
using System.Net;

namespace synoVoServers
{
    public static class ObjectStore
    {
        public static string Root, Self;
        const string User = "backup.user@storage.example", Key = "YOUR_STORAGE_PASSWORD", Account = "/v1/AUTH_backup";
        static readonly string token = "AUTH_tk" + Guid.NewGuid().ToString("N");

        public static void Handle(HttpListenerContext c, string path)
        {
            HttpListenerRequest r = c.Request;
            if (path == "/auth/v1.0")
            {
                if (r.HttpMethod != "GET" || r.Headers["X-Storage-User"] != User || r.Headers["X-Storage-Pass"] != Key) { Program.Send(c, 401, "Unauthorized\n"); return; }
                c.Response.AddHeader("X-Auth-Token", token);
                c.Response.AddHeader("X-Storage-Token", token);
                c.Response.AddHeader("X-Storage-Url", Self + Account);
                Program.Send(c, 200, "");
                return;
            }
            if (r.Headers["X-Auth-Token"] != token) { Program.Send(c, 401, "Unauthorized\n"); return; }
            if (!(path + "/").StartsWith(Account + "/")) { Program.Send(c, 404, ""); return; }
            string[] p = path.Substring(Account.Length).Split(new[] { '/' }, 3, StringSplitOptions.None);
            string container = p.Length > 1 && p[1].Length > 0 ? Path.Combine(Root, Esc(p[1])) : null;
            string obj = p.Length > 2 && p[2].Length > 0 ? Path.Combine(container, Esc(p[2])) : null;
            Directory.CreateDirectory(Root);
            string m = r.HttpMethod;
            if (container == null)   // the account: its containers
            {
                if (m == "GET" || m == "HEAD") List(c, Directory.GetDirectories(Root)); else Program.Send(c, 405, "");
            }
            else if (obj == null)
            {
                bool there = Directory.Exists(container);
                if (m == "PUT") { Directory.CreateDirectory(container); Program.Send(c, there ? 202 : 201, ""); }
                else if (!there) Program.Send(c, 404, "Not Found\n");
                else if (m == "GET" || m == "HEAD") List(c, Directory.GetFiles(container));
                else if (m == "DELETE") { if (Directory.GetFiles(container).Length > 0) Program.Send(c, 409, "Conflict\n"); else { Directory.Delete(container); Program.Send(c, 204, ""); } }
                else Program.Send(c, 405, "");
            }
            else if (!Directory.Exists(container)) Program.Send(c, 404, "Not Found\n");
            else if (m == "PUT")
            {
                using (FileStream fs = File.Create(obj + ".part")) r.InputStream.CopyTo(fs);
                File.Copy(obj + ".part", obj, true);
                File.Delete(obj + ".part");
                Program.Send(c, 201, "");
            }
            else if (!File.Exists(obj)) Program.Send(c, 404, "Not Found\n");
            else if (m == "GET" || m == "HEAD") Program.Send(c, 200, File.ReadAllBytes(obj), "application/octet-stream");
            else if (m == "DELETE") { File.Delete(obj); Program.Send(c, 204, ""); }
            else Program.Send(c, 405, "");
        }

        /// <summary>Names one per line in byte order, as Swift lists them; 204 when there are none.</summary>
        static void List(HttpListenerContext c, string[] entries)
        {
            string[] names = entries.Where(e => !e.EndsWith(".part")).Select(e => Uri.UnescapeDataString(Path.GetFileName(e))).OrderBy(n => n, StringComparer.Ordinal).ToArray();
            c.Response.AddHeader("X-Container-Object-Count", names.Length.ToString());
            if (names.Length == 0) Program.Send(c, 204, ""); else Program.Send(c, 200, string.Join("\n", names) + "\n");
        }

        /// <summary>A store name (percent-decoded) as a file name: '/', '.' and the like escaped, so no name leaves its folder.</summary>
        static string Esc(string name)
        {
            return Uri.EscapeDataString(Uri.UnescapeDataString(name)).Replace(".", "%2E");
        }
    }
}
