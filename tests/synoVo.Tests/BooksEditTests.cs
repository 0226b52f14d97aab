/*
 * Drives BooksEdit's expense-tab save through reflection against a TestDb database. A timer
 * answers any message box the save shows. NewExpense first fills the globals the form reads: a
 * Main instance, the calendar year and month, and booksMain. It then invokes the tab's private
 * enter handler and fills its private text boxes. Each test checks the outcome by counting rows in
 * mbpBooks, mbpAssetsInst and mbpLog.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using synoVo;
using Xunit;

/// <summary>BooksEdit's save button on the expense tab: kbSave_Click, isCheckInput, saveData.</summary>
public class BooksEditTests
{
    /// <summary>Runs the action, answering every MessageBox it shows; returns their texts.</summary>
    static List<string> Answer(Action action)
    {
        List<string> seen = new List<string>();
        // A Windows Forms timer ticks on the UI message loop, which a modal MessageBox keeps
        // pumping, so it fires while the box blocks the action.
        Timer t = new Timer { Interval = 50 };
        t.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Boxes whose DialogResult is already set have been answered, so each box is
                // recorded only once.
                if (f.GetType().Name != "MessageBoxForm" || f.DialogResult != DialogResult.None) continue;
                // Joins every private string field of the box form; callers match the message with
                // Contains because other strings are mixed in.
                seen.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f))));
                // Setting DialogResult closes the modal box and lets the action continue.
                f.DialogResult = DialogResult.OK;
            }
        };
        t.Start();
        // The timer is stopped even when the action throws, as it does in the failing-save test.
        try { action(); } finally { t.Stop(); t.Dispose(); }
        return seen;
    }

    static long Count(string sql)
    {
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = sql;
        // Convert.ToInt64 accepts both integer and real SQLite results, so "select amount"
        // returning 8000.0 gives 8000.
        return Convert.ToInt64(cmd.ExecuteScalar());
    }

    static void Invoke(BooksEdit edit, string method)
    {
        // The handlers take (sender, EventArgs), and the form itself is passed as sender.
        typeof(BooksEdit).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, new object[] { edit, EventArgs.Empty });
    }

    static KryptonTextBox Box(BooksEdit edit, string name)
    {
        return (KryptonTextBox)typeof(BooksEdit).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
    }

    /// <summary>A new entry on the expense tab, with the main window and books screen it redraws after saving.</summary>
    static BooksEdit NewExpense(string name, string amount)
    {
        MyGlobal.privateFont = null;    // no font file loaded: the forms keep their designer fonts
        new Main();
        MyGlobal.iCalYear = DateTime.Today.Year;
        MyGlobal.iCalMonth = DateTime.Today.Month;
        MyGlobal.booksMain = new BooksMain();
        BooksEdit edit = new BooksEdit(1, 0);
        Invoke(edit, "tpExpense_Enter");
        Box(edit, "keNameE").Text = name;
        Box(edit, "keAmountE").Text = amount;
        return edit;
    }

    [Fact]
    public void SaveWritesTheEntryWithItsLogRecord()
    {
        using (new TestDb())
        {
            // The log name pattern is "%." plus the table number padded to three digits, then "1";
            // table number 7 gives "%.0071".
            string logName = string.Format("%.{0:000}1", MyFunc.getTableNo("mbpBooks"));
            long logs = Count("select count(*) from mbpLog where lname like '" + logName + "'");
            BooksEdit edit = NewExpense("점심", "8,000");

            // An empty list means the save showed no message box at all.
            Assert.Empty(Answer(() => Invoke(edit, "kbSave_Click")));

            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select b.*, a.name as aname from mbpBooks b, mbpAssets a where b.assetsout_id=a.id";
            using (SQLiteDataReader r = cmd.ExecuteReader())
            {
                Assert.True(r.Read());
                // The amount typed as "8,000" must be stored as 8000, and assetsoutname must match
                // the name joined from mbpAssets.
                Assert.Equal(new object[] { MyFunc.getIlja(DateTime.Today), "E", "점심", 8000.0, r["aname"], MyGlobal.iUserId },
                    new object[] { r["ilja"], r["fgkind"], r["name"], Convert.ToDouble(r["amount"]), r["assetsoutname"], Convert.ToInt64(r["userid"]) });
                Assert.Equal(1, Count("select count(*) from mbpAssetsInst where amount=-8000 and books_id=" + r["id"]));
                Assert.False(r.Read());
            }
            Assert.Equal(logs + 1, Count("select count(*) from mbpLog where lname like '" + logName + "'"));
        }
    }

    [Fact]
    public void AnEditWhoseSaveFailsKeepsTheOldEntry()
    {
        using (new TestDb())
        {
            Answer(() => Invoke(NewExpense("점심", "8,000"), "kbSave_Click"));
            MyGlobal.index_booksList = MyGlobal.booksList.Cast<Books>().ToList().FindIndex(b => b.getName() == "점심");
            BooksEdit edit = new BooksEdit(2, 0);
            Invoke(edit, "tpExpense_Enter");
            Box(edit, "keAmountE").Text = "9,000";
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            // The trigger aborts every insert into mbpAssetsInst, so this edit's save fails
            // partway through.
            cmd.CommandText = "create trigger fail before insert on mbpAssetsInst begin select raise(abort, 'disk full'); end";
            cmd.ExecuteNonQuery();

            // ThrowsAny also accepts the TargetInvocationException that reflection wraps around
            // the handler's exception.
            Assert.ThrowsAny<Exception>(() => Answer(() => Invoke(edit, "kbSave_Click")));

            // The books row and its -8000 asset record must both still hold their values from
            // before the failed edit.
            Assert.Equal(8000, Count("select amount from mbpBooks where name='점심'"));
            Assert.Equal(1, Count("select count(*) from mbpAssetsInst where amount=-8000"));
        }
    }

    [Fact]
    public void AnEmptyAmountIsRefusedWithTheCodesMessage()
    {
        using (new TestDb())
        {
            BooksEdit edit = NewExpense("점심", "");

            List<string> msgs = Answer(() => Invoke(edit, "kbSave_Click"));

            Assert.Contains(msgs, m => m.Contains("금액은 반드시 입력해야 합니다"));
            Assert.Equal(0, Count("select count(*) from mbpBooks"));
        }
    }
}
