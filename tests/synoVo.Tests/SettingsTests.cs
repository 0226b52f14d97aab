/*
 * Drives the settings forms through reflection, calling private event handlers and setting private
 * designer fields, inside a TestDb scope, and checks both the grids and the SQLite rows that each
 * click leaves. Exec and Rows use MyGlobal.db directly, and Rows flattens any result into one
 * comparable string. Logs counts unsynced mbpLog records for one table and operation, so each add,
 * rename, reorder or delete is checked next to the grid it refreshes. Answer lets a handler block
 * in a modal message box by closing the box from a form timer and keeping its text. Each test
 * calls Open first, so MyGlobal.settingMain holds the screen under test.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CG.Controls.Grid;
using ComponentFactory.Krypton.Toolkit;
using synoVo;
using Xunit;

/// <summary>
/// The settings screen (SettingMain) and its pages: fixed and repeat entries, categories (ItemMain, ItemEdit, ItemsEdit,
/// ItemSub), books (SettingUser, UserEdit), payers (SettingUser2, User2Edit), login settings and the sync button.
/// Mono raises a panel's Enter again whenever focus moves between its controls; the tests call Enter a second time
/// where the program would see it, before the button the user pressed.
/// </summary>
public class SettingsTests
{
    /// <summary>
    /// Covers private and public, instance and static members, so the helpers can reach designer
    /// fields and handlers that are private.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

    /// <summary>
    /// Looks the field up on the runtime type; a misspelled name makes GetField return null, and
    /// the GetValue call then throws NullReferenceException.
    /// </summary>
    static object Get(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
    /// <summary>
    /// GetMethod is given only a name, so an overloaded handler would throw
    /// AmbiguousMatchException.
    /// </summary>
    static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }
    /// <summary>
    /// Calls a handler as WinForms would raise it, with the form itself as sender and
    /// EventArgs.Empty.
    /// </summary>
    static void Click(object o, string handler) { Call(o, handler, o, EventArgs.Empty); }
    static void Text(object o, string field, string text) { ((Control)Get(o, field)).Text = text; }
    static TreeListView Grid(object o, string field) { return (TreeListView)Get(o, field); }

    static void Exec(string sql, params object[] values)
    {
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = sql;
        for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
        cmd.ExecuteNonQuery();
    }

    static string Rows(string sql)
    {
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = sql;
        using (SQLiteDataReader r = cmd.ExecuteReader())
        {
            string s = "";
            while (r.Read()) s += string.Join(",", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i)))) + ";";
            return s;
        }
    }

    /// <summary>mbpLog records of one table and operation digit.</summary>
    static string Logs(string table, int op)
    {
        // Matches lname ending in a dot, the table number padded to three digits and the operation
        // digit, so table 7 with op 3 gives the pattern '%.0073'. The tests expect 1 after an add,
        // 2 after a rename, 3 after a delete and 0 after a reorder.
        return Rows(string.Format("select count(*) from mbpLog where fgsync='N' and lname like '%.{0:000}{1}'", MyFunc.getTableNo(table), op));
    }

    /// <summary>Runs the action, answering every MessageBox it shows; returns their texts.</summary>
    static List<string> Answer(DialogResult answer, Action action)
    {
        List<string> seen = new List<string>();
        // A Forms timer ticks on the UI message loop, which the modal message box keeps pumping,
        // so ticks still arrive while action is blocked inside MessageBox.Show.
        Timer t = new Timer { Interval = 50 };
        t.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Boxes that already have an answer are skipped, so a box still closing is not
                // recorded twice on a later tick.
                if (f.GetType().Name != "MessageBoxForm" || f.DialogResult != DialogResult.None) continue;
                // The box text is taken by joining every private string field of the form, so
                // callers test it with Contains rather than equality.
                seen.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f))));
                f.DialogResult = answer;
            }
        };
        t.Start();
        // Stopping in finally keeps a failed action from leaving a timer that answers boxes raised
        // later.
        try { action(); } finally { t.Stop(); t.Dispose(); }
        return seen;
    }

    /// <summary>The main window and its settings screen, as Main.clickMenu makes them.</summary>
    static SettingMain Open()
    {
        MyGlobal.privateFont = null;    // no font file loaded: the forms keep their designer fonts
        new Main();
        // TopLevel false lets the form sit inside another control instead of opening its own
        // window; storing it in MyGlobal.settingMain makes it the screen the pages find.
        SettingMain sm = new SettingMain { TopLevel = false };
        MyGlobal.settingMain = sm;
        return sm;
    }

    /// <summary>Two entries A and B of a fixed or repeat page; B is chosen and deleted with the page's 삭제 button.</summary>
    static void DeleteTheChosenOne(Form page, string table, string dayColumns, object day, object every)
    {
        // Both rows share kind 'E' and the same amount and category; @p2 fills the first day
        // column and @p4 the second, so only the name tells the entries apart.
        foreach (string name in new[] { "A", "B" })
            Exec("insert into " + table + " (id,userid," + dayColumns + ",fgkind,name,amount,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,iorder)"
                + " values (@p0,@p1,@p2,@p4,'E',@p3,5000,'주거비','','내지갑','',0,0,0,'','N',@p0)", MyFunc.getUid(), MyGlobal.iUserId, day, name, every);
        // Enter loads the page's grid from the table, which must now show both entries.
        Click(page, "panelRight_Enter");
        TreeListView grid = Grid(page, "tlvBooks");
        Assert.Equal(2, grid.Rows.Count);

        // The second Enter follows the selection, and the delete must still act on the chosen row,
        // not on the first one.
        grid.SelectElement(grid.Rows[1]);
        Click(page, "panelRight_Enter");
        List<string> msgs = Answer(DialogResult.Yes, () => Click(page, "kbDel_Click"));

        // The confirmation shows the entry's name on a line of its own.
        Assert.Contains(msgs, m => m.Contains("\nB\n"));
        // Only A may remain, the grid must drop B, and exactly one delete record (op 3) must be
        // logged.
        Assert.Equal("A;", Rows("select name from " + table));
        Assert.Equal("1;", Logs(table, 3));
        Assert.Equal(1, grid.Rows.Count);
    }

    [Fact]
    public void FixedPageDeletesTheChosenEntry()
    {
        using (new TestDb())
        {
            Open();
            // Fixed entries take a day of the month and a flag; repeat entries take today's ilja
            // value and 31.
            DeleteTheChosenOne(new FixedMain { TopLevel = false }, "mbpBooksFixed", "fixday,fgday", 25, "1");
        }
    }

    [Fact]
    public void RepeatPageDeletesTheChosenEntry()
    {
        using (new TestDb())
        {
            Open();
            DeleteTheChosenOne(new RepeatMain { TopLevel = false }, "mbpBooksRepeat", "ilja,irepeat", MyFunc.getIlja(DateTime.Today), 31);
        }
    }

    [Fact]
    public void MenuOpensEachPageFilledWhenFocusEntersIt()
    {
        using (new TestDb())
        {
            SettingMain sm = Open();
            Panel right = (Panel)Get(sm, "panelRight");
            // Menu index 2 is the category page; the counts of 10 and 9 come from the categories
            // TestDb starts with.
            MyGlobal.iSettingMenu = 2;
            Click(sm, "panelMain_Enter");
            Click(sm.m_itemMain, "panelRight_Enter");
            Assert.Equal(10, Grid(sm.m_itemMain, "tlvMain").Rows.Count);     // the expense categories
            Assert.Equal(9, Grid(sm.m_itemMain, "tlvItems").Rows.Count);     // 생활비's subcategories

            // Focus moving from the menu into the page raises the screen's Enter again under Mono: the page stays.
            Control page = right.Controls[0];
            Click(sm, "panelMain_Enter");
            // Assert.Same checks that the same page instance was kept, not a new one built in its
            // place.
            Assert.Same(page, right.Controls[0]);

            // clickMenu swaps the page in the right panel and records the index in
            // MyGlobal.iSettingMenu.
            sm.clickMenu(5);
            // The final true compares the control name ignoring case.
            Assert.Equal("PanelRight", right.Controls[0].Name, true);
            Assert.Equal(5, MyGlobal.iSettingMenu);
        }
    }

    [Fact]
    public void CategoriesAreAddedRenamedReorderedAndDeleted()
    {
        using (new TestDb())
        {
            SettingMain sm = Open();
            sm.clickMenu(2);
            ItemMain items = sm.m_itemMain;
            Click(items, "panelRight_Enter");
            // The edit forms below run with ItemMain named as their caller, and the test then
            // expects ItemMain's grids to show their saves.
            MyGlobal.itemCaller = "ItemMain";

            // As used here, mode 1 adds with id 0 and mode 2 edits the given id; "E" is the kind
            // that matches the expense rows.
            ItemEdit add = new ItemEdit(1, 0, "E");
            Text(add, "keName", "여행");
            Answer(DialogResult.OK, () => Click(add, "kbSave_Click"));
            // TrimEnd drops Rows' trailing semicolon so the single id parses.
            long id = Convert.ToInt64(Rows("select id from mbpItem where userid=1 and name='여행'").TrimEnd(';'));
            Assert.Equal(11, Grid(items, "tlvMain").Rows.Count);
            ItemEdit rename = new ItemEdit(2, id, "E");
            Text(rename, "keName", "여행비");
            Click(rename, "kbSave_Click");

            ItemsEdit addSub = new ItemsEdit(1, 0, id);
            Text(addSub, "keName", "항공");
            Click(addSub, "kbSave_Click");
            long sid = Convert.ToInt64(Rows("select id from mbpItems where item_id=" + id).TrimEnd(';'));
            ItemsEdit renameSub = new ItemsEdit(2, sid, id);
            Text(renameSub, "keName", "항공권");
            Click(renameSub, "kbSave_Click");
            Assert.Equal("항공권", Grid(items, "tlvItems").Rows[0].Cells[1].Value);
            Assert.Equal("여행비;항공권;", Rows("select i.name from mbpItem i where i.id=" + id + " union all select name from mbpItems where id=" + sid));
            // One add and one rename record each are expected for the major table and for the
            // subcategory table.
            Assert.Equal("1;1;1;1;", Logs("mbpItem", 1) + Logs("mbpItem", 2) + Logs("mbpItems", 1) + Logs("mbpItems", 2));

            // A category with subcategories is not deleted.
            List<string> msgs = Answer(DialogResult.Yes, () => Click(new ItemEdit(2, id, "E"), "kbDel_Click"));
            // The refusal is checked on the message alone; the later delete shows that the row
            // stayed.
            Assert.Contains(msgs, m => m.Contains("등록된 자료가 있어 삭제할 수 없습니다"));

            // Reorder: the new category (last) moves up one place; an Enter between the clicks keeps the mode.
            MyGlobal.itemSubCaller = "ItemMain";
            ItemSub sub = new ItemSub(1) { ShowInTaskbar = false };
            sub.Show();     // the arrows' Visible is the mode, and it reads true only on a shown form
            Click(sub, "tpExpense_Enter");
            // kbOrderE switches the expense tab into reorder mode, where the up and down arrows
            // are shown.
            Click(sub, "kbOrderE_Click");
            TreeListView grid = Grid(sub, "tlvItemE");
            grid.SelectElement(grid.Rows[grid.Rows.Count - 1]);
            Click(sub, "tpExpense_Enter");
            // The arrows still being visible after the second Enter shows the reorder mode
            // survived it.
            Assert.True(((Control)Get(sub, "kbUpE")).Visible);
            Click(sub, "kbUpE_Click");
            // kbAddE confirms the new order with Yes, and one reorder record (op 0) is expected.
            Answer(DialogResult.Yes, () => Click(sub, "kbAddE_Click"));
            // With 11 expense names the split gives 12 parts, the last one empty; skipping 9
            // leaves the new category tenth and the former tenth, 세금, eleventh, which rejoin as
            // "여행비;세금;".
            Assert.Equal("여행비;세금;", Rows("select name from mbpItem where userid=1 and fgkind='E' order by iorder").Split(';').Skip(9).Aggregate((a, b) => a + ";" + b));
            Assert.Equal("1;", Logs("mbpItem", 0));
            sub.Close();

            // The subcategory goes first; with it gone the major category can be deleted, so the
            // grid drops back to 10.
            Answer(DialogResult.Yes, () => Click(new ItemsEdit(2, sid, id), "kbDel_Click"));
            Answer(DialogResult.Yes, () => Click(new ItemEdit(2, id, "E"), "kbDel_Click"));
            Assert.Equal("0;", Rows("select count(*) from mbpItem where id=" + id));
            Assert.Equal("1;1;", Logs("mbpItem", 3) + Logs("mbpItems", 3));
            Assert.Equal(10, Grid(items, "tlvMain").Rows.Count);

            // 소분류추가 on a tab with no major category left does nothing.
            Exec("delete from mbpItems where item_id in (select id from mbpItem where fgkind='I')");
            Exec("delete from mbpItem where fgkind='I'");
            ItemSub empty = new ItemSub(0);
            Click(empty, "tpIncome_Enter");
            // The test passes if this click throws nothing with no income categories left.
            Click(empty, "kbAddsI_Click");
        }
    }

    [Fact]
    public void BookCopiedFromABookHasItsSubcategoriesAndTheBookCanBeSwitched()
    {
        using (new TestDb())
        {
            SettingMain sm = Open();
            sm.clickMenu(4);
            Click(sm.m_settingUser, "panelRight_Enter");

            UserEdit add = new UserEdit(1, 0);
            Text(add, "keName", "여행");
            // Enter is raised before SelectedIndex is set; setting index 1 throws when the combo
            // holds fewer than two items.
            Click(add, "tcUserEdit_Enter");
            ((KryptonComboBox)Get(add, "kcKind")).SelectedIndex = 1;      // "기본가계부의 분류"
            Click(add, "kbSave_Click");
            // Saving a new book makes it the current book, so its id is read from
            // MyGlobal.iUserId.
            long id = MyGlobal.iUserId;
            Assert.NotEqual(1L, id);
            // The copy must have as many subcategories as book 1, and 식비 must sit under 생활비.
            Assert.Equal(Rows("select count(*) from mbpItems where userid=1"), Rows("select count(*) from mbpItems where userid=" + id));
            Assert.Equal("1;", Rows("select count(*) from mbpItems s, mbpItem i where s.userid=" + id + " and i.id=s.item_id and i.name='생활비' and s.name='식비'"));

            TreeListView grid = Grid(sm.m_settingUser, "tlvMain");
            grid.SelectElement(grid.Rows[0]);
            Click(sm.m_settingUser, "panelRight_Enter");
            // Choosing row 0 switches back to book 1 and stores it in mbpUserEnv.
            Answer(DialogResult.OK, () => Click(sm.m_settingUser, "kbSel_Click"));
            Assert.Equal(1L, MyGlobal.iUserId);
            Assert.Equal("1;", Rows("select user from mbpUserEnv"));

            UserEdit edit = new UserEdit(2, id);
            Text(edit, "keName", "여행2");
            Click(edit, "kbSave_Click");
            Answer(DialogResult.Yes, () => Click(new UserEdit(2, id), "kbDel_Click"));
            Assert.Equal("기본가계부;", Rows("select username from mbpUser"));
            // Deleting the book also removes its categories and assets, and one add, one rename
            // and one delete record are logged.
            Assert.Equal("0;0;", Rows("select count(*) from mbpItem where userid=" + id) + Rows("select count(*) from mbpAssets where userid=" + id));
            Assert.Equal("1;1;1;", Logs("mbpUser", 1) + Logs("mbpUser", 2) + Logs("mbpUser", 3));
            Assert.Equal(1, grid.Rows.Count);
        }
    }

    [Fact]
    public void PayerIsAddedChosenRenamedAndDeleted()
    {
        using (new TestDb())
        {
            SettingMain sm = Open();
            sm.clickMenu(5);
            Click(sm.m_settingUser2, "panelRight_Enter");

            User2Edit add = new User2Edit(1, 0);
            Text(add, "keName", "아내");
            Click(add, "kbSave_Click");
            long id = Convert.ToInt64(Rows("select id from mbpUser2 where username='아내'").TrimEnd(';'));
            TreeListView grid = Grid(sm.m_settingUser2, "tlvMain");
            // Row 1 is the new payer, after the first payer 주사용자.
            grid.SelectElement(grid.Rows[1]);
            Click(sm.m_settingUser2, "panelRight_Enter");
            Answer(DialogResult.OK, () => Click(sm.m_settingUser2, "kbSel_Click"));
            Assert.Equal(id, MyGlobal.iUser2Id);
            Assert.Equal(id + ";", Rows("select user2 from mbpUserEnv"));

            User2Edit rename = new User2Edit(2, id);
            Text(rename, "keName", "배우자");
            Click(rename, "kbSave_Click");
            // Renaming the chosen payer updates MyGlobal.user2name as well.
            Assert.Equal("배우자", MyGlobal.user2name);
            // A new entry starts with the chosen payer.
            MyGlobal.iCalYear = DateTime.Today.Year;
            MyGlobal.iCalMonth = DateTime.Today.Month;
            // The calendar month and MyGlobal.booksMain are set before BooksEdit is created for a
            // new entry.
            MyGlobal.booksMain = new BooksMain();
            BooksEdit entry = new BooksEdit(1, 0);
            Click(entry, "tpExpense_Enter");
            Assert.Equal("배우자", ((Control)Get(entry, "kcUser2E")).Text);
            Text(entry, "keNameE", "점심");
            // The amount is typed with a thousands separator.
            Text(entry, "keAmountE", "8,000");
            Answer(DialogResult.OK, () => Click(entry, "kbSave_Click"));
            Assert.Equal(id + ";", Rows("select user2id from mbpBooks"));
            Answer(DialogResult.Yes, () => Click(new User2Edit(2, id), "kbDel_Click"));
            Assert.Equal("주사용자;", Rows("select username from mbpUser2"));
            // After the delete, the entry and mbpUserEnv both point to payer 1 again.
            Assert.Equal("1;1;", Rows("select user2id from mbpBooks") + Rows("select user2 from mbpUserEnv"));
            Assert.Equal("1;1;1;", Logs("mbpUser2", 1) + Logs("mbpUser2", 2) + Logs("mbpUser2", 3));
        }
    }

    [Fact]
    public void FixedPageShowsRightAfterTheLoginSettingsDialog()
    {
        using (new TestDb())
        {
            File.WriteAllText("synoVoUpdate.exe", "");
            SettingMain sm = Open();
            sm.clickMenu(0);
            // clickMenu(6) opens the Login dialog modally; the timer closes it so the call returns
            // and the test can go on.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate { foreach (Form f in Application.OpenForms.OfType<Login>().ToList()) f.Close(); };
            t.Start();
            sm.clickMenu(6);
            t.Dispose();
            // Going back to menu 0 must put the page back into the right panel.
            sm.clickMenu(0);
            Assert.Equal("PanelRight", ((Panel)Get(sm, "panelRight")).Controls[0].Name, true);
            Assert.Equal(0, MyGlobal.iSettingMenu);
        }
    }

    /// <summary>
    /// Against the stand-in servers: the login settings save the account for auto-login, the sync button sends the
    /// book's records, the purchase page opens, and deleting the account with a wrong password is refused.
    /// </summary>
    [Fact]
    public void LoginSettingsSyncAndPurchasePage()
    {
        // Port 0 asks the system for a free port, which is read and released so the server process
        // can bind it.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
        string dir = Path.Combine(Path.GetTempPath(), "synoVo-servers-" + Guid.NewGuid().ToString("N"));
        // The current process's executable runs the server assembly, passing the port and the data
        // folder as arguments.
        Process server = Process.Start(new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName, string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(root, "stubs/Servers/bin/Debug/net48/synoVoServers.exe"), port, dir)) { UseShellExecute = false, RedirectStandardOutput = true });
        // Reading one output line waits until the server has written its first line.
        server.StandardOutput.ReadLine();
        // The request URL below goes through MyFunc.Url after this variable is set, and the test
        // expects it to reach the local port.
        Environment.SetEnvironmentVariable("SYNOVO_SERVER", "http://127.0.0.1:" + port);
        try
        {
            using (new TestDb())
            {
                File.WriteAllText("synoVoUpdate.exe", "");
                string email = "set@test.com";
                WebRequest req = WebRequest.Create(MyFunc.Url("https://www.ledger-service.example/app/101.mcm"));
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                // Registers an account: userid is the hex-encrypted email, sent form-encoded.
                byte[] data = Encoding.UTF8.GetBytes(string.Format("userid={0}&passwd=pw1&email={1}&fgdev=P", MyFunc.EncryptHexa(email), email));
                using (Stream st = req.GetRequestStream()) st.Write(data, 0, data.Length);
                req.GetResponse().Close();
                string file = Path.Combine(dir, "accounts.txt");
                // The account's flag after the password is changed from N to Y in the server's
                // accounts file.
                File.WriteAllText(file, File.ReadAllText(file).Replace("\tpw1\tN", "\tpw1\tY"));

                SettingMain sm = Open();
                MyGlobal.isLoginSetting = true;     // as clickMenu(6) opens it
                Login login = new Login();
                // The button reads 저장 when MyGlobal.isLoginSetting is set.
                Assert.Equal("저장", ((KryptonButton)Get(login, "kbLogin")).Text);
                Text(login, "keEmail", email);
                Text(login, "kePasswd", "pw1");
                ((KryptonCheckBox)Get(login, "kcAutoLogin")).Checked = true;
                Answer(DialogResult.OK, () => Click(login, "kbLogin_Click"));
                // The account is saved to mbpCloud with the email and EncryptHexa3 of the
                // password, and sync is switched on.
                Assert.Equal(email + "," + MyFunc.EncryptHexa3("pw1") + ";", Rows("select userid,passwd from mbpCloud"));
                Assert.True(MyGlobal.isSync);

                Exec("insert into mbpUser2 (id,username) values (7,'아내')");
                sm.clickMenu(5);
                User2Edit rename = new User2Edit(2, 7);
                Text(rename, "keName", "배우자");
                // Renaming payer 7 leaves a log record for the sync button to send.
                Click(rename, "kbSave_Click");
                List<string> msgs = Answer(DialogResult.OK, () => Click(sm, "kbSync_Click"));
                Assert.Contains(msgs, m => m.Contains("동기화가 완료되었습니다"));
                Assert.Equal("0;", Rows("select count(*) from mbpLog where fgsync='N'"));
                // The record is stored under store, then the sync id, with its lname escaped and
                // dots written as %2E.
                Assert.True(File.Exists(Path.Combine(dir, "store", MyGlobal.syncid, Uri.EscapeDataString(Rows("select lname from mbpLog").TrimEnd(';')).Replace(".", "%2E"))));

                sm.clickMenu(7);
                Assert.Equal("PanelRight", ((Panel)Get(sm, "panelRight")).Controls[0].Name, true);

                Login delete = new Login();
                Text(delete, "kePasswd", "wrong");
                msgs = Answer(DialogResult.Yes, () => Click(delete, "kbMember_Click"));
                Assert.Contains(msgs, m => m.Contains("이메일/비밀번호가 일치하지 않습니다"));
                // With the wrong password the account line and the local database file are both
                // left in place.
                Assert.Contains("\tpw1\tY\tN\t", File.ReadAllText(file));
                Assert.True(File.Exists("synoVo.db"));
            }
        }
        finally
        {
            // Cleanup runs even on failure: the globals are reset, the server is stopped, the
            // variable is cleared, and an IOException from deleting the folder is ignored.
            MyGlobal.isLoginSetting = false;
            MyGlobal.isSync = false;
            server.Kill();
            server.WaitForExit();
            Environment.SetEnvironmentVariable("SYNOVO_SERVER", null);
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }
}
