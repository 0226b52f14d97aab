/*
 * Tests MyFunc's date helpers, use and card billing periods, holiday-shifted due dates, instalment
 * split, ids, schema upgrade and money input boxes. Most tests run against a fresh database from
 * TestDb. One test builds a books record field by field and replays it through MySync.insertBooks.
 * Tests that change MyGlobal statics such as startil_mbpUser or isDotMoney put the old value back
 * in a finally block, because the tests run one at a time and share those statics.
 */
using System;
using System.Data.SQLite;
using Xunit;

/// <summary>MyFunc's dates, book and card periods, mbpLog records and schema.</summary>
public class MyFuncTests
{
    /// <summary>
    /// Returns the first column of the first row from MyGlobal.db; it is also used for inserts,
    /// where the result is ignored. It needs an open database, so it is called inside a TestDb
    /// block.
    /// </summary>
    static object Scalar(string sql)
    {
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = sql;
        return cmd.ExecuteScalar();
    }

    /// <summary>
    /// Inserts a card asset of kind 2 for the current user, settled from asset 10000, and returns
    /// its new getUid id. rule fills m1, d1, m2, d2, m1h, d1h, m2h, d2h in that order, and missing
    /// positions get 0. So AddCard(1, 1) stores all zeros, and AddCard(3, 1, 1, 19, 2, 18, 5) sets
    /// m1=1, d1=19, m2=2, d2=18, m1h=5.
    /// </summary>
    static long AddCard(long cardId, int settleday, params int[] rule)
    {
        long id = MyFunc.getUid();
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "insert into mbpAssets (id,userid,assetskind_id,name,fguse,iorder,amount,settle_assets_id,card_id,settleday,reqmonth1,reqday1,reqmonth2,reqday2,reqmonth1h,reqday1h,reqmonth2h,reqday2h,ilja,memo) values (@id,@userid,2,'카드','Y',1,0,10000,@card_id,@settleday,@m1,@d1,@m2,@d2,@m1h,@d1h,@m2h,@d2h,'','')";
        cmd.Parameters.AddWithValue("@id", id);
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@card_id", cardId);
        cmd.Parameters.AddWithValue("@settleday", settleday);
        string[] p = { "@m1", "@d1", "@m2", "@d2", "@m1h", "@d1h", "@m2h", "@d2h" };
        for (int i = 0; i < p.Length; i++) cmd.Parameters.AddWithValue(p[i], i < rule.Length ? rule[i] : 0);
        cmd.ExecuteNonQuery();
        return id;
    }

    /// <summary>
    /// Joins the range start and end as "start~end" so both ends are checked in one assertion.
    /// </summary>
    static string Range(long id, int y, int m) { return MyFunc.getReqIlja1(id, y, m) + "~" + MyFunc.getReqIlja2(id, y, m); }

    /// <summary>
    /// Checks that a fresh database has every listed table exactly once and config version 10, and
    /// that a second upgradeDatabase call returns true and keeps version 10.
    /// </summary>
    [Fact]
    public void UpgradeDatabaseCreatesEveryTable()
    {
        using (new TestDb())
        {
            string[] tables = { "mbpConfig", "mbpRest", "mbpUser", "mbpItem", "mbpItems", "mbpAssetsKind", "mbpAssets", "mbpAssetsPhoto",
                "mbpBooks", "mbpBooksQuick", "mbpBooksPhoto", "mbpCardIcon", "mbpCardReqsheet", "mbpCard", "mbpCardReq", "mbpCardReqEtc",
                "mbpSms", "mbpSmsLast", "mbpSmsQuick", "mbpBooksDc", "mbpBooksInst", "mbpBooksPayment", "mbpAssetsInst", "mbpBooksFav",
                "mbpBooksFixed", "mbpBooksRepeat", "mbpBudget", "mbpDate", "mbpLog", "mbpCloud", "mbpAuto", "mbpBooksMemo", "mbpUserEnv",
                "mbpUser2", "mbpBackup", "mbpSmsQuick2", "mbpSmsRec" };
            foreach (string t in tables)
                Assert.Equal(1L, Scalar("select count(*) from sqlite_master where type='table' and name='" + t + "'"));
            Assert.Equal(10L, Convert.ToInt64(Scalar("select versionid from mbpConfig")));
            // User2 id 1 is seeded with a name, and an unknown id gives an empty string.
            Assert.Equal("주사용자", MyFunc.EZ_getUser2Name(1));
            Assert.Equal("", MyFunc.EZ_getUser2Name(99));
            // the book is reopened with the same password (writeDB) and a second run changes nothing
            Assert.True(MyFunc.upgradeDatabase());
            Assert.Equal(10L, Convert.ToInt64(Scalar("select versionid from mbpConfig")));
        }
    }

    /// <summary>
    /// Dates share the "yyyy.MM.dd" form in both directions. getDateWithDay(d, 1) moves one day, so
    /// 2023.12.31 becomes 2024.01.01. getIlsu takes the later date first: 2025.01.01 less
    /// 2024.01.01 is 366 days, because 2024 is a leap year.
    /// </summary>
    [Fact]
    public void DatesUseOneIljaForm()
    {
        Assert.Equal("2024.03.05", MyFunc.getIljaWithYMD(2024, 3, 5));
        Assert.Equal("2023.12.31", MyFunc.getIljaWithDate(new DateTime(2023, 12, 31)));
        Assert.Equal(29, MyFunc.EZ_LastDay(2024, 2));
        Assert.Equal(28, MyFunc.EZ_LastDay(2023, 2));
        Assert.Equal(new DateTime(2024, 2, 29), MyFunc.getDateWithILJA("2024.02.29"));
        Assert.Equal("2024.01.01", MyFunc.getIljaWithDate(MyFunc.getDateWithDay(MyFunc.getDate("2023.12.31"), 1)));
        Assert.Equal(366, MyFunc.getIlsu(MyFunc.getDateWithILJA("2025.01.01"), MyFunc.getDateWithILJA("2024.01.01")));
    }

    /// <summary>
    /// A use period runs from its start to the day before the next period starts. In these rows,
    /// start day 29 begins each period on the month's last day: January 2014 runs 2014.01.31 to
    /// 2014.02.27, the day before February's last day.
    /// </summary>
    [Theory]
    [InlineData(1, 2024, 2, "2024.02.01", "2024.02.29")]
    [InlineData(25, 2023, 12, "2023.12.25", "2024.01.24")]
    [InlineData(29, 2014, 1, "2014.01.31", "2014.02.27")]
    [InlineData(29, 2024, 2, "2024.02.29", "2024.03.30")]
    [InlineData(29, 2023, 12, "2023.12.31", "2024.01.30")]
    public void UsePeriodFollowsStartDay(int startil, int y, int m, string from, string to)
    {
        // startil_mbpUser is a global read by the period functions, and finally restores it even
        // when an assertion fails.
        int old = MyGlobal.startil_mbpUser;
        MyGlobal.startil_mbpUser = startil;
        try
        {
            Assert.Equal(from, MyFunc.getUseIlja1(y, m));
            Assert.Equal(to, MyFunc.getUseIlja2(y, m));
            // the next month starts the day after
            DateTime next = new DateTime(y, m, 1).AddMonths(1);
            // For start day 25, December 2023 ends 2024.01.24, so January 2024 must begin
            // 2024.01.25.
            Assert.Equal(MyFunc.getIljaWithDate(MyFunc.getDateWithILJA(to).AddDays(1)), MyFunc.getUseIlja1(next.Year, next.Month));
        }
        finally { MyGlobal.startil_mbpUser = old; }
    }

    [Fact]
    public void CardBillingRanges()
    {
        using (new TestDb())
        {
            // card 1, settle day 1, no rule of its own: mbpCardReq (1,18)-(2,17); the January bill crosses the year
            long shinhan = AddCard(1, 1);
            Assert.Equal("2023.11.18~2023.12.17", Range(shinhan, 2024, 1));
            // The settle date falls in the bill month itself: day 1 of January 2024.
            Assert.Equal("2024.01.01", MyFunc.getReqSettleIlja(shinhan, 2024, 1));
            // cash-service code 4: each range starts the day after the previous month's end
            Assert.Equal("2024.01.02", MyFunc.getReqIlja2h(shinhan, 2024, 2));
            // March's h range starts 2024.01.03, the day after February's h end of 2024.01.02,
            // which is itself the day after January's settle date.
            Assert.Equal("2024.01.03", MyFunc.getReqIlja1h(shinhan, 2024, 3));

            // settle day 14: the whole previous month, day 32 = its last day
            Assert.Equal("2023.12.01~2023.12.31", Range(AddCard(1, 14), 2024, 1));
            // March 2024's bill covers all of February, ending on the 29th of the leap year.
            Assert.Equal("2024.02.01~2024.02.29", Range(AddCard(1, 14), 2024, 3));

            // an own rule with a day past the month's end: the end stops at the last day, the next start is the 1st
            long own = AddCard(1, 13, 1, 30, 2, 30, 1, 3, 2, 2);
            Assert.Equal("2023.01.30~2023.02.28", Range(own, 2023, 3));
            // April's start would be 2023.02.30, which does not exist, so it becomes 2023.03.01,
            // the day after March's clipped end of 2023.02.28.
            Assert.Equal("2023.03.01~2023.03.30", Range(own, 2023, 4));
            // The h fields 1 and 3 put February 2023's h start on day 3 of December 2022.
            Assert.Equal("2022.12.03", MyFunc.getReqIlja1h(own, 2023, 2));

            // card 3 (fgkind '1'), the card's rule kept: mbpCardReqEtc by the two months' lengths, ranges follow on
            long samsung = AddCard(3, 1, 1, 19, 2, 18, 5);
            // March ends 2024.02.16 and April starts 2024.02.17, so consecutive ranges meet
            // without a gap.
            Assert.Equal("2024.01.19~2024.02.16", Range(samsung, 2024, 3));
            Assert.Equal("2024.02.17~2024.03.18", Range(samsung, 2024, 4));
            // code 5: the h range ends on the previous month's settle date
            Assert.Equal("2024.03.01", MyFunc.getReqIlja2h(samsung, 2024, 4));
            // Under code 5, April's h range runs from 2024.02.02 to March's settle date,
            // 2024.03.01.
            Assert.Equal("2024.02.02", MyFunc.getReqIlja1h(samsung, 2024, 4));

            // card 6: an Etc start of 0 is the day after the previous month's end
            Assert.Equal("2024.01.19~2024.02.16", Range(AddCard(6, 1), 2024, 3));

            // a month's own sheet overrides the rule
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            // The sheet row for January 2024 carries explicit dates 2023.11.20 to 2023.12.19 and
            // settle date 2024.01.02, which replace the rule-derived values checked earlier.
            cmd.CommandText = "insert into mbpCardReqsheet (id,userid,assets_id,reqyear,reqmonth,ilja,amount,reqyear1,reqmonth1,reqday1,reqyear2,reqmonth2,reqday2) values (1,@userid,@assets_id,2024,1,'2024.01.02',0,2023,11,20,2023,12,19)";
            cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd.Parameters.AddWithValue("@assets_id", shinhan);
            cmd.ExecuteNonQuery();
            Assert.Equal("2023.11.20~2023.12.19", Range(shinhan, 2024, 1));
            Assert.Equal("2024.01.02", MyFunc.getReqSettleIlja(shinhan, 2024, 1));

            // no asset: no range
            Assert.Equal("~", Range(12345, 2024, 1));
        }
    }

    [Fact]
    public void DueDatesPassHolidaysAndTheWeekendsAfterThem()
    {
        using (new TestDb())
        {
            // Friday 2024.05.03 and Monday 2024.06.03 as holidays
            Scalar("insert into mbpRest (id,ilja,subject,lunar,etc) values (9001,'2024.05.03','','',0),(9002,'2024.06.03','','',0)");
            // Kind "1" moves a holiday forward: Friday 2024.05.03 skips the weekend to Monday
            // 2024.05.06.
            Assert.Equal("2024.05.06", MyFunc.getFixedIlja("1", 2024, 5, 3));
            // Kind "2" moves backward: Monday 2024.06.03 passes Sunday and Saturday back to Friday
            // 2024.05.31.
            Assert.Equal("2024.05.31", MyFunc.getFixedIlja("2", 2024, 6, 3));
            // cash-service code 4: the day after the settle day of the month before, past holidays and weekends
            Assert.Equal("2024.05.06", MyFunc.getReqIlja2h(AddCard(1, 2, 0, 0, 0, 0, 4), 2024, 6));
            // settle day 28 in a February of 28 days: the next day is March 1st
            Assert.Equal("2023.03.01", MyFunc.getReqIlja2h(AddCard(1, 28, 0, 0, 0, 0, 4), 2023, 3));
        }
    }

    /// <summary>
    /// 10000 in 3 parts gives 3333 each, with the leftover 1 added to part 1: 3334, 3333, 3333. A
    /// single part is the whole amount.
    /// </summary>
    [Fact]
    public void InstalmentsKeepTheRemainderInTheFirst()
    {
        Assert.Equal(3334.0, MyFunc.EZ_getInstAmount(1, 10000, 3, 1));
        Assert.Equal(3333.0, MyFunc.EZ_getInstAmount(1, 10000, 3, 3));
        Assert.Equal(10000.0, MyFunc.EZ_getInstAmount(1, 10000, 1, 1));
    }

    [Fact]
    public void BooksRecordReadsBackThroughMySync()
    {
        using (new TestDb())
        {
            // the record as BooksEdit writes an expense from the wallet (asset 10000)
            long uid = MyFunc.getUid(), order = MyFunc.getOrderid();
            string ilja = MyFunc.getIljaWithDate(DateTime.Today);
            byte[] data = new byte[10000];
            int p = 0;
            p = MyFunc.MakeFileLongLong(data, uid, 1, p);
            p = MyFunc.MakeFileLongLong(data, MyGlobal.iUserId, 2, p);
            p = MyFunc.MakeFileString(data, ilja, 3, p);
            p = MyFunc.MakeFileString(data, "E", 4, p);
            p = MyFunc.MakeFileString(data, "점심 김밥", 5, p);
            p = MyFunc.MakeFileDouble(data, 12000.5, 6, p);
            p = MyFunc.MakeFileDouble(data, 0, 7, p);
            p = MyFunc.MakeFileString(data, "식비", 8, p);
            p = MyFunc.MakeFileString(data, "외식", 9, p);
            p = MyFunc.MakeFileString(data, "내지갑", 10, p);
            p = MyFunc.MakeFileString(data, "", 11, p);
            p = MyFunc.MakeFileLongLong(data, 10000, 12, p);
            p = MyFunc.MakeFileLongLong(data, 0, 13, p);
            p = MyFunc.MakeFileInt(data, 1, 14, p);
            p = MyFunc.MakeFileString(data, "메모", 15, p);
            p = MyFunc.MakeFileString(data, "", 16, p);
            p = MyFunc.MakeFileString(data, "N", 17, p);
            p = MyFunc.MakeFileLongLong(data, order, 18, p);
            p = MyFunc.MakeFileLongLong(data, 1, 19, p);
            // rec keeps only the p bytes actually written.
            byte[] rec = new byte[p];
            Array.Copy(data, rec, p);
            // The log name is the uid, a dot, the table number in three digits, then a 1. With
            // mbpBooks numbered 7, the name ends in "0071".
            string lname = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpBooks"));

            // Encrypt followed by Decrypt must return the same bytes for insertBooks to read the
            // fields.
            Assert.True(MySync.insertBooks(lname, MyFunc.Decrypt(MyFunc.Encrypt(rec))));

            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpBooks where id=@id";
            cmd.Parameters.AddWithValue("@id", uid);
            using (SQLiteDataReader r = cmd.ExecuteReader())
            {
                Assert.True(r.Read());
                Assert.Equal(ilja, Convert.ToString(r["ilja"]));
                Assert.Equal("점심 김밥", Convert.ToString(r["name"]));
                Assert.Equal(12000.5, Convert.ToDouble(r["amount"]));
                Assert.Equal("외식", Convert.ToString(r["items"]));
                Assert.Equal(10000L, Convert.ToInt64(r["assetsout_id"]));
                Assert.Equal("메모", Convert.ToString(r["memo"]));
                Assert.Equal(order, Convert.ToInt64(r["iorder"]));
                Assert.Equal(1L, Convert.ToInt64(r["user2id"]));
            }
            // insertBooks also records one mbpLog row under that name with fgsync "Y".
            Assert.Equal(1L, Scalar("select count(*) from mbpLog where lname='" + lname + "' and fgsync='Y'"));
            // Paying 12000.5 from asset 10000 today puts its remainder for the current month at
            // -12000.5.
            Assert.Equal(-12000.5, MyFunc.getAssetsRemainder(10000, DateTime.Today.Year, DateTime.Today.Month));

            // a field written as int reads as long (UserEdit's iorder); a field that is not there reads as 0
            p = MyFunc.MakeFileInt(data, 7, 6, 0);
            Assert.Equal(7L, MyFunc.LoadFileLongLong(data, 6, 0));
            // After the load, MyGlobal.iLen equals the length that MakeFileInt returned.
            Assert.Equal(p, MyGlobal.iLen);
            // rec has tags 1 to 19 only, so asking for tag 20 gives 0.
            Assert.Equal(0, MyFunc.LoadFileInt(rec, 20, 0));
        }
    }

    /// <summary>
    /// inputMoneyM rewrites the box on every TextChanged. It keeps a leading minus, drops
    /// non-digits and groups thousands, so "1234a5" becomes "12,345", and a lone "-" stays as
    /// typed.
    /// </summary>
    [Fact]
    public void MoneyInputKeepsTheSign()
    {
        ComponentFactory.Krypton.Toolkit.KryptonTextBox t = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
        t.TextChanged += (s, e) => MyFunc.inputMoneyM(t);
        t.Text = "-12345";
        Assert.Equal("-12,345", t.Text);
        t.Text = "1234a5";
        Assert.Equal("12,345", t.Text);
        t.Text = "-";
        Assert.Equal("-", t.Text);
        // With isDotMoney on, leading zeros go and the fraction is cut to two digits: "-007.123"
        // becomes "-7.12". The flag is reset in finally.
        MyGlobal.isDotMoney = true;
        try
        {
            t.Text = "-007.123";
            Assert.Equal("-7.12", t.Text);
            // a second dot typed inside the number (the amount boxes without a sign) is dropped
            ComponentFactory.Krypton.Toolkit.KryptonTextBox plain = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            plain.TextChanged += (s, e) => MyFunc.inputMoney(plain);
            plain.Text = "1.2.34";
            Assert.Equal("1.23", plain.Text);
        }
        finally { MyGlobal.isDotMoney = false; }
    }

    /// <summary>
    /// Successive getUid and getOrderid calls rise. mbpBooks is table 7, and logTables holds no
    /// duplicate name because its set size equals its length.
    /// </summary>
    [Fact]
    public void IdsRiseAndTablesAreNumbered()
    {
        long a = MyFunc.getUid(), b = MyFunc.getUid();
        Assert.True(b > a);
        Assert.True(MyFunc.getOrderid() < MyFunc.getOrderid());
        Assert.Equal(7, MyFunc.getTableNo("mbpBooks"));
        Assert.True(MyFunc.getTableNo("mbpBooksMemo") > 0);
        Assert.Equal(MyFunc.logTables.Length, new System.Collections.Generic.HashSet<string>(MyFunc.logTables).Count);
    }
}
