/*
 * Drives the settle and budget forms and the SMS parser against a TestDb database. Rows are
 * written to mbpBooks, mbpBudget and mbpSms with SQL. The forms are then built off-screen with
 * TopLevel false, and their non-public fields and handlers are reached through reflection. Start
 * fixes the calendar at May 2024 in MyGlobal for the screens to read, and each form's static
 * m_isLoad is reset before its enter handler runs. SMS results are read back from MyGlobal's *_SMS
 * fields.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CG.Controls.Grid;
using synoVo;
using Xunit;

/// <summary>Settle and budget screens (SettleMain, BudgetMain, BudgetEdit, BudgetCopy) and SMS rows made into entries (MySms).</summary>
public class SettleBudgetSmsTests
{
    /// <summary>
    /// Matches any field or method, public or not, static or instance, for Get, Set and Call.
    /// </summary>
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

    static void Exec(string sql, params object[] values)
    {
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = sql;
        for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
        cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// Returns every row as comma-joined columns, each row ending in ";", so a whole table compares
    /// as one string; no rows gives "".
    /// </summary>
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

    /// <summary>
    /// GetField and GetMethod return null for an unknown name, so a renamed member fails with a
    /// NullReferenceException. Set passes null as the target, so it only works on static fields.
    /// </summary>
    static object Get(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
    static void Set(Type t, string name, object value) { t.GetField(name, Any).SetValue(null, value); }
    static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }

    /// <summary>
    /// Inserts a books entry paid from asset 10000 whose iorder equals its id; item is the category
    /// that the settle and budget screens total.
    /// </summary>
    static void Entry(long id, string ilja, string fgkind, string name, double amount, string item)
    {
        Exec("insert into mbpBooks (id,userid,ilja,fgkind,name,amount,item,items,assetsoutname,assetsinname,assetsout_id,assetsin_id,installment,memo,fgcard,iorder)"
            + " values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,'','내지갑','',10000,0,0,'','N',@p0)", id, MyGlobal.iUserId, ilja, fgkind, name, amount, item);
    }

    /// <summary>The main window (the screens reach it through MyGlobal.main) and the calendar month May 2024.</summary>
    static void Start()
    {
        MyGlobal.privateFont = null;    // no font file loaded: the forms keep their designer fonts
        new Main();
        MyGlobal.iCalYear = 2024;
        MyGlobal.iCalMonth = 5;
    }

    /// <summary>The budget screen as the settle header opens it, first drawn when focus enters it.</summary>
    static BudgetMain OpenBudget()
    {
        // m_isLoad is static, so state left by an earlier test would carry over without this
        // reset.
        Set(typeof(BudgetMain), "m_isLoad", false);
        MyGlobal.iBudgetTab = 0;
        BudgetMain budget = new BudgetMain { TopLevel = false };
        // Assigned before mainEnterFunc, because the BudgetEdit test reads the redrawn screen back
        // through MyGlobal.budgetMain.
        MyGlobal.budgetMain = budget;
        Call(budget, "mainEnterFunc");
        return budget;
    }

    /// <summary>
    /// The April rent lies outside May, so May's expenses total 200000+12000=212000. The category
    /// tree has three rows: the expense total first, then 주거비 at 200000.
    /// </summary>
    [Fact]
    public void SettleShowsTheMonthsTotalsByCategory()
    {
        using (new TestDb())
        {
            Start();
            Entry(9001, "2024.05.10", "E", "관리비", 200000, "주거비");
            Entry(9002, "2024.05.12", "E", "점심", 12000, "생활비");
            Entry(9003, "2024.05.20", "I", "월급", 3000000, "고정수입");
            Entry(9004, "2024.04.10", "E", "월세", 500000, "주거비");
            Set(typeof(SettleMain), "m_isLoad", false);
            MyGlobal.iSettleTab = 1;

            SettleMain settle = new SettleMain { TopLevel = false };
            Call(settle, "mainEnterFunc");

            Assert.Equal("2024년 5월", ((Label)Get(settle, "lMonth")).Text);
            Assert.Equal(MyFunc.formatMoneyM(212000), ((Control)Get(settle, "ktbExpenseSum")).Text);
            Assert.Equal(MyFunc.formatMoneyM(3000000), ((Control)Get(settle, "ktbIncomeSum")).Text);
            TreeListView kinds = (TreeListView)Get(settle, "tlvKind");
            Assert.Equal(3, kinds.Rows.Count);
            Assert.Equal(MyFunc.formatMoneyM(212000), kinds.Rows[0].Cells[2].Value);
            Assert.StartsWith(" - 주거비", (string)kinds.Rows[1].Cells[1].Value);
            Assert.Equal(MyFunc.formatMoneyM(200000), kinds.Rows[1].Cells[2].Value);
        }
    }

    /// <summary>
    /// A 300000 budget for 주거비 in "202405" against one 200000 entry: the screen shows 300000
    /// budgeted and 200000 used.
    /// </summary>
    [Fact]
    public void BudgetScreenDrawsTheCalendarMonthOnFirstEntry()
    {
        using (new TestDb())
        {
            Start();
            Exec("insert into mbpBudget (id,userid,ym,fgkind,item,amount,iorder) values (1,@p0,'202405','E','주거비',300000,1)", MyGlobal.iUserId);
            Entry(9001, "2024.05.10", "E", "관리비", 200000, "주거비");

            BudgetMain budget = OpenBudget();

            Assert.Equal("2024년 5월", ((Label)Get(budget, "lMonth")).Text);
            Assert.Equal(MyFunc.formatMoneyM(300000), ((Control)Get(budget, "ktbKindBudget")).Text);
            Assert.Equal(MyFunc.formatMoneyM(200000), ((Control)Get(budget, "ktbKindUse")).Text);
        }
    }

    /// <summary>
    /// saveData with an amount writes one mbpBudget row for 202405 and redraws the budget screen,
    /// and saving 0 removes the row. The first save logs a name ending in suffix 1 and the clearing
    /// save one ending in 3.
    /// </summary>
    [Fact]
    public void BudgetEditSetsAnItemsAmountAndZeroClearsIt()
    {
        using (new TestDb())
        {
            Start();
            OpenBudget();
            BudgetEdit edit = new BudgetEdit(2024, 5);
            ((Control)Get(edit, "labelE")).Text = "주거비";
            int table = MyFunc.getTableNo("mbpBudget");

            Assert.True((bool)Call(edit, "saveData", "E", 300000.0));
            Assert.Equal(string.Format("{0},202405,E,주거비,300000;", MyGlobal.iUserId), Rows("select userid,ym,fgkind,item,amount from mbpBudget"));
            Assert.Equal(MyFunc.formatMoneyM(300000), ((Control)Get(MyGlobal.budgetMain, "ktbKindBudget")).Text);

            ((Control)Get(edit, "labelE")).Text = "주거비";     // the redraw selected the first item again
            Assert.True((bool)Call(edit, "saveData", "E", 0.0));
            Assert.Equal("", Rows("select * from mbpBudget"));
            // The pattern "%.NNN_" matches names ending in the three-digit table number plus one
            // character, and substr(lname,-4) keeps those four characters.
            Assert.Equal(string.Format("{0:000}1;{0:000}3;", table), Rows("select substr(lname,-4) from mbpLog where lname like '%." + table.ToString("000") + "_' order by rowid"));
        }
    }

    /// <summary>
    /// June's own row (생활비 1000) is replaced by copies of May's two rows with the same kind, item
    /// and amount, and May's rows stay.
    /// </summary>
    [Fact]
    public void BudgetCopyReplacesTheTargetMonthWithTheMonthBefore()
    {
        using (new TestDb())
        {
            Start();
            Exec("insert into mbpBudget (id,userid,ym,fgkind,item,amount,iorder) values (1,@p0,'202405','E','주거비',300000,1),(2,@p0,'202405','S','저축',500000,2),(3,@p0,'202406','E','생활비',1000,3)", MyGlobal.iUserId);
            OpenBudget();

            Assert.True((bool)Call(new BudgetCopy(2024, 6), "copyData"));

            Assert.Equal("202405,E,주거비,300000;202405,S,저축,500000;202406,E,주거비,300000;202406,S,저축,500000;",
                Rows("select ym,fgkind,item,amount from mbpBudget order by ym,fgkind"));
        }
    }

    /// <summary>
    /// defaultGlobal runs before each parse, as TestDb does, because the tests read the parse
    /// results from MyGlobal's *_SMS fields.
    /// </summary>
    static void Parse(long kindid, string body, long assetskind_id)
    {
        MyFunc.defaultGlobal();
        MySms.EZ_analsisSMS(kindid, body, assetskind_id);
    }

    [Fact]
    public void CardSmsRowBecomesAnEntry()
    {
        using (new TestDb())
        {
            Start();
            MyGlobal.booksMain = new BooksMain();
            Exec("insert into mbpSms (id,kindid,userid,books_id,cid,ilja,sigan,body,body2,assetskind_id,user2id) values (77,1,@p0,0,'15447200','2024.05.05','14:30',@p1,'',2,1)",
                MyGlobal.iUserId, "신한카드승인홍*동 05/05 14:30 12,000원 스타벅스 누적 345,000원");
            BooksEdit edit = new BooksEdit(3, 0);
            edit.drawSmsList();
            Call(edit, "tpExpense_Enter", edit, EventArgs.Empty);   // the expense tab's lists, loaded when it is shown

            edit.setSmsFunc(0);
            Timer t = new Timer { Interval = 50 };    // a message box would mean a refused save: answer it, the asserts fail
            t.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) f.DialogResult = DialogResult.OK; };
            t.Start();
            // kbSave_Click is non-public, so it is invoked by reflection, and the timer is
            // disposed even if the save throws.
            try { typeof(BooksEdit).GetMethod("kbSave_Click", Any).Invoke(edit, new object[] { edit, EventArgs.Empty }); } finally { t.Dispose(); }

            // The message gives "05/05" without a year: the expected year is the current one, or
            // last year if today is before May 5.
            int year = DateTime.Today < new DateTime(DateTime.Today.Year, 5, 5) ? DateTime.Today.Year - 1 : DateTime.Today.Year;
            string entry = Rows("select id,ilja,fgkind,name,amount from mbpBooks");
            Assert.EndsWith(string.Format(",{0}.05.05,E,스타벅스,12000;", year), entry);
            // The SMS row's books_id becomes the new entry's id, the first column of the entry
            // row.
            Assert.Equal(entry.Split(',')[0] + ";", Rows("select books_id from mbpSms where id=77"));
        }
    }

    [Fact]
    public void CardAndBankSmsKeepTheirAmountsKindAndInstallments()
    {
        // Card messages yield issuer, masked owner, amount, instalment months from "(3개월)",
        // merchant and kind 2. The check-card message below maps to kind 3 although 2 is passed
        // in.
        Parse(1, "신한카드승인홍*동 05/05 14:30 1,200,000원(3개월) 하이마트 누적 3,450,000원", 2);
        Assert.Equal(new object[] { "신한카드", "홍*동", 1200000.0, 3, "하이마트", false, 2L },
            new object[] { MyGlobal.card_SMS, MyGlobal.owner_SMS, MyGlobal.amount_SMS, MyGlobal.installment_SMS, MyGlobal.name_SMS, MyGlobal.isipgum_SMS, MyGlobal.assetskindid_SMS });

        Parse(1, "신한체크승인홍*동 05/05 14:30 8,500원 김밥천국 잔액 100,000원", 2);
        Assert.Equal(new object[] { "신한체크", 8500.0, "김밥천국", 3L }, new object[] { MyGlobal.card_SMS, MyGlobal.amount_SMS, MyGlobal.name_SMS, MyGlobal.assetskindid_SMS });

        // Kind 21 reads as a deposit (isipgum true) with kind 0, the sender as name and 09:10 as
        // the time.
        Parse(21, "[KB]05/06 09:10 123456**789 홍길동 전자금융입금 500,000 잔액1,000,000", 0);
        Assert.Equal(new object[] { "KB", 500000.0, "홍길동", "09:10", true, 0L },
            new object[] { MyGlobal.card_SMS, MyGlobal.amount_SMS, MyGlobal.name_SMS, MyGlobal.sigan_SMS, MyGlobal.isipgum_SMS, MyGlobal.assetskindid_SMS });

        // bank messages with the amount in 원 and the day as "MMDD일"
        Parse(25, "SC은행홍길동 받는이 550,000원 입금 0506 09:10", 0);
        Assert.Equal(550000.0, MyGlobal.amount_SMS);
        Parse(26, "<새마을금고>1234 홍길동님 58,000원 출금 0506일 09:10", 0);
        // "0506일" reads as May 6, with the same year rule as the card entry above.
        int year = DateTime.Today < new DateTime(DateTime.Today.Year, 5, 6) ? DateTime.Today.Year - 1 : DateTime.Today.Year;
        Assert.Equal(new object[] { 58000.0, year + ".05.06" }, new object[] { MyGlobal.amount_SMS, MyGlobal.ilja_SMS });
    }

    /// <summary>
    /// Kind 99 falls back to the number before 원 as the amount, 05/05 and 14:30 as the date and
    /// time, and leaves the name empty.
    /// </summary>
    [Fact]
    public void UnknownSmsFallsBackToTheAmountBeforeWonAndItsDate()
    {
        Parse(99, "결제 5,000원 편의점 05/05 14:30 승인완료", 2);
        int year = DateTime.Today < new DateTime(DateTime.Today.Year, 5, 5) ? DateTime.Today.Year - 1 : DateTime.Today.Year;
        Assert.Equal(new object[] { 5000.0, year + ".05.05", "14:30", "" }, new object[] { MyGlobal.amount_SMS, MyGlobal.ilja_SMS, MyGlobal.sigan_SMS, MyGlobal.name_SMS });
    }

    /// <summary>
    /// With no digits in the message, the amount is 0 and the date is today's in the ilja form.
    /// </summary>
    [Fact]
    public void SmsWithoutAnyNumberLeavesNoAmountAndToday()
    {
        Parse(99, "아무말", 2);
        Assert.Equal(new object[] { 0.0, MyFunc.getIljaWithYMD(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day) }, new object[] { MyGlobal.amount_SMS, MyGlobal.ilja_SMS });
    }
}
