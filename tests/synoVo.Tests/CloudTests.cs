/*
 * Runs the cloud tests against a server process started on a free loopback port for each test
 * instance. SignUp creates an account through the same form posts the program sends, and returns
 * the account's cloud id. The tests then sign in, back up and restore, and sync two scratch books
 * against each other through that cloud id. BookRecord builds an encoded expense record that
 * AddEntry applies locally and that the last test uploads directly. Count checks the resulting
 * tables. Dispose stops the server, deletes its data folder and clears SYNOVO_SERVER.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Sign-in, backup, restore and sync against the stand-in servers of stubs/Servers, started by the test on a free loopback
/// port; the program reaches them through its setting SYNOVO_SERVER (MyFunc.Url).
/// </summary>
public sealed class CloudTests : IDisposable
{
    private readonly Process m_server;
    /// <summary>
    /// This is a per-instance data folder that is passed to the server process. SignUp edits
    /// accounts.txt inside it, and Dispose deletes it.
    /// </summary>
    private readonly string m_dir = Path.Combine(Path.GetTempPath(), "synoVo-servers-" + Guid.NewGuid().ToString("N"));
    private readonly synoVo.Main m_main;

    public CloudTests()
    {
        // Binding to port 0 lets the OS pick a free port. The listener is stopped at once so that
        // the server process can bind that port.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
        // Its own process: a listener inside the test's domain can break Mono's unloading of that domain.
        m_server = Process.Start(new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName, string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(root, "stubs/Servers/bin/Debug/net48/synoVoServers.exe"), port, m_dir)) { UseShellExecute = false, RedirectStandardOutput = true });
        // The test does not continue until the server process has written its first line of
        // output, so no request goes out before that.
        m_server.StandardOutput.ReadLine();
        // MyFunc.Url reads this setting, so every cloud call the program makes from here on goes
        // to the local process.
        Environment.SetEnvironmentVariable("SYNOVO_SERVER", "http://127.0.0.1:" + port);
        MyGlobal.isSync = true;
        // dataSync uses no state of the window, so the window itself is not built.
        m_main = (synoVo.Main)FormatterServices.GetUninitializedObject(typeof(synoVo.Main));
        GC.SuppressFinalize(m_main);
    }

    public void Dispose()
    {
        m_server.Kill();
        // Waiting for exit before the delete below lets the process release its files first. A
        // folder that still cannot be removed is left behind without failing the test.
        m_server.WaitForExit();
        // Clearing the setting keeps the next test from reaching a port that is now closed.
        Environment.SetEnvironmentVariable("SYNOVO_SERVER", null);
        try { Directory.Delete(m_dir, true); } catch (IOException) { }
    }

    /// <summary>A form POST as Login and Member send it; the status code, and the answer in body.</summary>
    private static int Post(string url, string form, out string body)
    {
        WebRequest req = WebRequest.Create(MyFunc.Url(url));
        req.Method = "POST";
        req.ContentType = "application/x-www-form-urlencoded";
        byte[] data = Encoding.UTF8.GetBytes(form);
        using (Stream st = req.GetRequestStream()) st.Write(data, 0, data.Length);
        using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
        {
            body = new StreamReader(resp.GetResponseStream()).ReadToEnd();
            return (int)resp.StatusCode;
        }
    }

    private static string LoginForm(string email, string passwd)
    {
        // Only the email goes through EncryptHexa. The password is inserted as is, so it must not
        // contain & or =.
        return string.Format("userid={0}&passwd={1}", MyFunc.EncryptHexa(email), passwd);
    }

    /// <summary>An account made as Member makes it, verified in the stand-in's file; the cloud id as Login gets it.</summary>
    private string SignUp(string email, string passwd)
    {
        string body;
        // Sign-up is expected to answer 201. The login right after answers 203, which is checked
        // before the account's flag is changed.
        Assert.Equal(201, Post("https://www.ledger-service.example/app/101.mcm", string.Format("userid={0}&passwd={1}&email={2}&fgdev=P", MyFunc.EncryptHexa(email), Uri.EscapeDataString(passwd), Uri.EscapeDataString(email)), out body));
        Assert.Equal(203, Post("http://www.ledgercloud.example/app/208.mcm", LoginForm(email, passwd), out body));
        string file = Path.Combine(m_dir, "accounts.txt");
        // Each account line in accounts.txt holds the email, the encrypted email, the password and
        // a trailing flag, separated by tabs. Replacing the trailing N with Y verifies the
        // account. If the line is not found, nothing changes and the next assert fails.
        string line = email + "\t" + MyFunc.EncryptHexa(email) + "\t" + passwd + "\t";
        File.WriteAllText(file, File.ReadAllText(file).Replace(line + "N", line + "Y"));
        Assert.Equal(201, Post("http://www.ledgercloud.example/app/208.mcm", LoginForm(email, passwd), out body));
        // A verified login answers 201 with a 111-character body. Its first 90 characters are
        // turned into the cloud id.
        Assert.Equal(111, body.Trim().Length);
        return MyFunc.getCloudDir(body.Substring(0, 90));
    }

    private static long Count(string sql, object v = null)
    {
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        // The argument holds the text after "from", including any where clause. @v is always
        // bound, and it is null when the clause does not use it.
        cmd.CommandText = "select count(*) from " + sql;
        cmd.Parameters.AddWithValue("@v", v);
        return Convert.ToInt64(cmd.ExecuteScalar());
    }

    /// <summary>An expense record in the field order MySync.insertBooks reads.</summary>
    private static byte[] BookRecord(long id, string name, string fgcard, long assetsoutId)
    {
        // Each MakeFile call writes field number 1 to 19 at offset n and returns the next offset.
        // Resize then trims the scratch buffer to the bytes written.
        byte[] buf = new byte[10000];
        int n = MyFunc.MakeFileLongLong(buf, id, 1, 0);
        n = MyFunc.MakeFileLongLong(buf, 1, 2, n);
        n = MyFunc.MakeFileString(buf, MyFunc.getIljaWithYMD(2024, 5, 1), 3, n);
        n = MyFunc.MakeFileString(buf, "E", 4, n);
        n = MyFunc.MakeFileString(buf, name, 5, n);
        n = MyFunc.MakeFileDouble(buf, 8000, 6, n);
        n = MyFunc.MakeFileDouble(buf, 0, 7, n);
        n = MyFunc.MakeFileString(buf, "식비", 8, n);
        n = MyFunc.MakeFileString(buf, "외식", 9, n);
        n = MyFunc.MakeFileString(buf, "내지갑", 10, n);
        n = MyFunc.MakeFileString(buf, "", 11, n);
        // The assetsout id decides which asset the expense is charged to. The last test passes 777
        // here to point the record at its card.
        n = MyFunc.MakeFileLongLong(buf, assetsoutId, 12, n);
        n = MyFunc.MakeFileLongLong(buf, 0, 13, n);
        n = MyFunc.MakeFileInt(buf, 0, 14, n);
        n = MyFunc.MakeFileString(buf, "", 15, n);
        n = MyFunc.MakeFileString(buf, fgcard, 16, n);
        n = MyFunc.MakeFileString(buf, "N", 17, n);
        n = MyFunc.MakeFileLongLong(buf, 1, 18, n);
        n = MyFunc.MakeFileLongLong(buf, 1, 19, n);
        Array.Resize(ref buf, n);
        return buf;
    }

    private static string BookName()
    {
        // The format gives the uid, a dot, the table number padded to three digits and a literal
        // 1. For example, uid U and table number 7 give "U.0071".
        return string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpBooks"));
    }

    /// <summary>A new entry of this book with its mbpLog record not yet sent (fgsync 'N'), as the entry screens leave it.</summary>
    private static void AddEntry(string name)
    {
        string lname = BookName();
        // The record's id is a fresh uid, fgcard is "N" and the asset is 1. The update below then
        // marks its mbpLog row as unsent, so the next dataSync uploads it.
        Assert.True(MySync.insertBooks(lname, BookRecord(MyFunc.getUid(), name, "N", 1)));
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "update mbpLog set fgsync='N' where lname=@lname";
        cmd.Parameters.AddWithValue("@lname", lname);
        cmd.ExecuteNonQuery();
    }

    private static void Use(TestDb db)
    {
        // The current connection is closed before dbpath is moved to the given folder and
        // reopened. This is how the sync test switches back to a book it left.
        MyFunc.closeDB();
        Directory.SetCurrentDirectory(db.Folder);
        MyGlobal.dbpath = db.Folder + "\\synoVo.db";
        MyFunc.openDatabase();
    }

    [Fact]
    public void SignInAnswersAsLoginExpects()
    {
        string cloudID = SignUp("kim@example.com", "pass123");
        string body;
        string form = LoginForm("kim@example.com", "pass123");
        Assert.Equal(90, cloudID.Length);
        // Signing up again with the same email answers 202, and so does a login with the wrong
        // password.
        Assert.Equal(202, Post("https://www.ledger-service.example/app/101.mcm", form + "&email=kim%40example.com&fgdev=P", out body));
        Assert.Equal(202, Post("http://www.ledgercloud.example/app/208.mcm", LoginForm("kim@example.com", "wrong12"), out body));
        Assert.Equal(202, Post("http://www.ledgercloud.example/app/209.mcm", form, out body));
        Assert.Equal("0", body);
        // defaultGlobal sets MyGlobal.syncver before the 107 answer is compared with it.
        MyFunc.defaultGlobal();
        Assert.Equal(201, Post("http://www.ledgercloud.example/app/107.mcm", form, out body));
        Assert.Equal(MyGlobal.syncver, body);
        Assert.True(MyFunc.makeCloudDir(cloudID));

        // The 102 answer's first 90 characters map to the same cloud id that SignUp returned.
        Assert.Equal(201, Post("http://www.ledgercloud.example/app/102.mcm", form, out body));
        Assert.Equal(cloudID, MyFunc.getCloudDir(body.Substring(0, 90)));
        Assert.Equal(201, Post("http://www.ledgercloud.example/app/105.mcm", form, out body));
        // After the 105 call, the same login answers 202 instead of 201, and a new sign-up answers
        // 204.
        Assert.Equal(202, Post("http://www.ledgercloud.example/app/208.mcm", form, out body));
        Assert.Equal(204, Post("https://www.ledger-service.example/app/101.mcm", form + "&email=kim%40example.com&fgdev=P", out body));

        // Port 1 on loopback has no listener, so makeCloudDir must report failure.
        Environment.SetEnvironmentVariable("SYNOVO_SERVER", "http://127.0.0.1:1");
        Assert.False(MyFunc.makeCloudDir(cloudID));
    }

    private static object Field(object o, string name)
    {
        // The field is found by name whether it is public or private. A wrong name makes GetField
        // return null, and the call then throws.
        return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    /// <summary>The start as a user runs it: the font check, sign-in through Login's own check, then each menu of the main window.</summary>
    [Fact]
    public void LoginSignsInAndTheMainMenuShowsEachScreen()
    {
        string cloudID = SignUp("park@example.com", "pass789");
        using (TestDb db = new TestDb())
        {
            // An empty update file and a copied system font are placed in the scratch folder
            // before CheckEnv runs. The font path means the test needs that font installed on the
            // machine.
            File.WriteAllText(db.Folder + "/synoVoUpdate.exe", "");
            File.Copy("/usr/share/fonts/truetype/nanum/NanumGothic.ttf", db.Folder + "/NanumGothic.ttf");
            MyGlobal.isCheckEnv = false;
            new synoVo.CheckEnv();
            Assert.True(MyGlobal.isCheckEnv);
            // autoLogin starts at 0 here. The check box ticked below is what the second Login
            // relies on to sign in by itself.
            MyFunc.setRegistry("synoVo", "autoLogin", "0");
            MyGlobal.privateFont = null;
            synoVo.Login login = new synoVo.Login();
            ((Control)Field(login, "keEmail")).Text = "park@example.com";
            ((Control)Field(login, "kePasswd")).Text = "pass789";
            ((CheckBox)Field(login, "kcAutoLogin")).Checked = true;
            Assert.True((bool)typeof(synoVo.Login).GetMethod("loginCheck", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, null));
            Assert.True(MyGlobal.isLogin);
            Assert.True(MyGlobal.isAD);
            Assert.Equal(cloudID, MyGlobal.syncid);

            synoVo.Main main = new synoVo.Main();
            Panel right = (Panel)Field(main, "panelRight");
            MethodInfo clickMenu = typeof(synoVo.Main).GetMethod("clickMenu", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // Menus 1 to 5 are each clicked. After each click the main window's menu number must
            // match, and the right panel's first control must be named PanelMain, ignoring case.
            for (int i = 1; i <= 5; i++)
            {
                clickMenu.Invoke(main, new object[] { i });
                Assert.Equal(i, main.m_iMenu);
                Assert.Equal("PanelMain", right.Controls[0].Name, ignoreCase: true);
            }
            Assert.NotNull(MyGlobal.booksMain);
            Assert.NotNull(MyGlobal.cardMain);

            // the next start signs in by itself; with the server out of reach it says so and shows the login window
            Environment.SetEnvironmentVariable("SYNOVO_SERVER", "http://127.0.0.1:1");
            // Every 50 ms the timer closes any open message box with OK. Without it, the modal
            // boxes shown while the server is unreachable would block the test.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) f.DialogResult = DialogResult.OK; };
            t.Start();
            try
            {
                login = new synoVo.Login();
                Assert.True((bool)Field(login, "m_isShow"));
                // and a click on 로그인 there says so too
                typeof(synoVo.Login).GetMethod("kbLogin_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, new object[] { login, EventArgs.Empty });
            }
            finally { t.Dispose(); }
        }
    }

    [Fact]
    public void BackupReadsBackAndRestoresOnANewFolder()
    {
        MyGlobal.syncid = SignUp("lee@example.com", "pass456");
        byte[] data;
        using (new TestDb())
        {
            Assert.True(MyFunc.makeCloudDir(MyGlobal.syncid));
            AddEntry("점심");
            byte[] dbfile;
            // FileShare.ReadWrite lets the file be read while the program's own connection still
            // holds it open.
            using (FileStream fs = new FileStream(MyGlobal.dbpath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (MemoryStream ms = new MemoryStream()) { fs.CopyTo(ms); dbfile = ms.ToArray(); }
            Assert.True(MyFunc.SyncBackupJob(MyFunc.cloudAuth()));
            Assert.Equal(200, MyFunc.cloudCall(MyFunc.cloudAuth(), "GET", null, out data, "73019347328374327423", MyGlobal.syncid));
            // The backup fetched back must match the database file byte for byte as it was before
            // the backup ran.
            Assert.Equal(dbfile, data);
        }
        using (new TestDb())
        {
            // The second TestDb has a fresh folder, so the entry can only come from the restore.
            MyFunc.SyncRestoreJob();
            Assert.Equal(1, Count("mbpBooks where name=@v", "점심"));
            Assert.True(MyFunc.removeBackup());
            // After removeBackup, the same GET answers 404.
            Assert.Equal(404, MyFunc.cloudCall(MyFunc.cloudAuth(), "GET", null, out data, "73019347328374327423", MyGlobal.syncid));
        }
    }

    [Fact]
    public void TwoBooksSeeEachOthersNewEntryAfterSync()
    {
        MyGlobal.syncid = SignUp("park@example.com", "pass789");
        using (TestDb a = new TestDb())
        {
            Assert.True(MyFunc.makeCloudDir(MyGlobal.syncid));
            AddEntry("A의 점심");
            m_main.dataSync(1);
            // After the sync, no mbpLog row is left marked N, so the entry has been sent.
            Assert.Equal(0, Count("mbpLog where fgsync=@v", "N"));
            // The connection to book a is closed before book b opens its own. Use(a) later reopens
            // a.
            MyFunc.closeDB();
            using (TestDb b = new TestDb())
            {
                m_main.dataSync(1);
                Assert.Equal(1, Count("mbpBooks where name=@v", "A의 점심"));
                // m_iBooksSync counts the entries pulled by the last sync. Here that is the one
                // entry from book a.
                Assert.Equal(1, MySync.m_iBooksSync);
                AddEntry("B의 저녁");
                m_main.dataSync(1);
                Use(a);
                m_main.dataSync(1);
                Assert.Equal(1, Count("mbpBooks where name=@v", "B의 저녁"));
                Assert.Equal(1, Count("mbpBooks where name=@v", "A의 점심"));
                m_main.dataSync(1);
                // A sync with nothing new pulls zero entries.
                Assert.Equal(0, MySync.m_iBooksSync);
                Use(b);
            }
        }
    }

    [Fact]
    public void ARecordThatFailsToApplyLeavesTheBookUnchanged()
    {
        MyGlobal.syncid = SignUp("choi@example.com", "pass000");
        using (new TestDb())
        {
            Assert.True(MyFunc.makeCloudDir(MyGlobal.syncid));
            // A card whose settle account is unset: insertBooks of a card expense on it fails after its first inserts.
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            // settle_assets_id is NULL on this card. As the comment above says, that makes
            // insertBooks fail partway on a card expense charged to it.
            cmd.CommandText = "insert into mbpAssets (id,userid,assetskind_id,name,fguse,iorder,amount,settle_assets_id,ilja,memo) values (777,1,3,@v,'Y',9,0,NULL,'','')";
            cmd.Parameters.AddWithValue("@v", "카드");
            cmd.ExecuteNonQuery();
            string bad = BookName(), good = BookName();
            byte[] data;
            string[] auth = MyFunc.cloudAuth();
            // Both records are encrypted and uploaded straight to the cloud folder under their own
            // names, without ever being applied locally.
            Assert.Equal(201, MyFunc.cloudCall(auth, "PUT", MyFunc.Encrypt(BookRecord(MyFunc.getUid(), "카드 점심", "K", 777)), out data, MyGlobal.syncid, bad));
            Assert.Equal(201, MyFunc.cloudCall(auth, "PUT", MyFunc.Encrypt(BookRecord(MyFunc.getUid(), "저녁", "N", 1)), out data, MyGlobal.syncid, good));
            // These counts are taken before the sync so the check afterwards measures only what
            // the sync added.
            long books = Count("mbpBooks"), inst = Count("mbpAssetsInst"), quick = Count("mbpBooksQuick");

            m_main.dataSync(1);

            Assert.Equal(0, Count("mbpBooks where name=@v", "카드 점심"));
            Assert.Equal(0, Count("mbpLog where lname=@v", bad));
            Assert.Equal(1, Count("mbpLog where lname=@v", good));
            // Each of the three tables must grow by exactly one, which is the good record's share.
            // Any rows the failing record wrote before its error must therefore be gone, and its
            // mbpLog row must be absent too.
            Assert.Equal(books + 1, Count("mbpBooks"));
            Assert.Equal(inst + 1, Count("mbpAssetsInst"));
            Assert.Equal(quick + 1, Count("mbpBooksQuick"));
        }
    }
}
