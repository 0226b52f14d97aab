using System;
using System.Text;
using System.Data.SQLite;

public static partial class MyFunc
{
    //************************
    // 일자: ilja is the date text "yyyy.MM.dd" (char(10)), compared as text in the queries.

    public static int EZ_LastDay(int iYear, int iMonth)
    {
        return DateTime.DaysInMonth(iYear, iMonth);
    }

    public static string getIljaWithYMD(int iYear, int iMonth, int iDay)
    {
        return String.Format("{0:0000}.{1:00}.{2:00}", iYear, iMonth, iDay);
    }

    public static string getIlja(int iYear, int iMonth, int iDay)
    {
        return getIljaWithYMD(iYear, iMonth, iDay);
    }

    public static string getIlja(DateTime dt)
    {
        return getIljaWithYMD(dt.Year, dt.Month, dt.Day);
    }

    public static string getIljaWithDate(DateTime dt)
    {
        return getIlja(dt);
    }

    public static DateTime getDateWithYMD(int iYear, int iMonth, int iDay)
    {
        return new DateTime(iYear, iMonth, iDay);
    }

    public static DateTime getDate(int iYear, int iMonth, int iDay)
    {
        return getDateWithYMD(iYear, iMonth, iDay);
    }

    /// <summary>
    /// The date of an ilja. A text that is not "yyyy.MM.dd" (an empty period) gives today.
    /// </summary>
    public static DateTime getDateWithILJA(string ilja)
    {
        if (ilja == null || ilja.Length != 10)
            return DateTime.Today;
        return getDateWithYMD(Convert.ToInt32(ilja.Substring(0, 4)), Convert.ToInt32(ilja.Substring(5, 2)), Convert.ToInt32(ilja.Substring(8, 2)));
    }

    public static DateTime getDate(string ilja)
    {
        return getDateWithILJA(ilja);
    }

    public static DateTime getDateWithDay(DateTime dt, int iDays)
    {
        return dt.AddDays(iDays);
    }

    /// <summary>Days from dt2 to dt1 (dt1 - dt2).</summary>
    public static int getIlsu(DateTime dt1, DateTime dt2)
    {
        return (dt1.Date - dt2.Date).Days;
    }

    //************************
    // 사용기간: the book's month from the user's start day (startil_mbpUser, 29 = the month's last day) to the day
    // before the next month's start day.

    public static string getUseIlja1(int iYear, int iMonth)
    {
        return getIljaWithYMD(iYear, iMonth, useStartDay(iYear, iMonth));
    }

    public static string getUseIlja2(int iYear, int iMonth)
    {
        DateTime next = getDateWithYMD(iYear, iMonth, 1).AddMonths(1);
        return getIlja(getDateWithYMD(next.Year, next.Month, useStartDay(next.Year, next.Month)).AddDays(-1));
    }

    private static int useStartDay(int iYear, int iMonth)
    {
        return MyGlobal.startil_mbpUser == 29 ? EZ_LastDay(iYear, iMonth) : MyGlobal.startil_mbpUser;
    }

    //************************
    // 카드 청구기간: a card's ranges for the billing month iYear/iMonth. A row of mbpCardReqsheet for the month (year
    // not 0) overrides; otherwise the rule of the asset (mbpAssets), or of its card and settle day (mbpCardReq) when the
    // asset has none. A rule month is an offset where 3 is the billing month itself (1 = two months before), day 32 is
    // the month's last day (see getReqIlja2h).

    public static string getReqIlja1(long iAssets_id, int iYear, int iMonth)
    {
        string s = getReqSheetIlja(iAssets_id, iYear, iMonth, "1", false);
        if (s != null) return s;
        int[] r = getReqRule(iAssets_id, iYear, iMonth);
        if (r == null || r[0] <= 0) return "";
        if (r[1] == -1) return getReqNextIlja(getReqIlja2(iAssets_id, getDateWithYMD(iYear, iMonth, 1).AddMonths(-1)));
        if (r[1] > 0 && r[2] > 0) return getReqRuleIlja(iYear, iMonth, r[1], r[2], false);
        return "";
    }

    public static string getReqIlja2(long iAssets_id, int iYear, int iMonth)
    {
        string s = getReqSheetIlja(iAssets_id, iYear, iMonth, "2", true);
        if (s != null) return s;
        int[] r = getReqRule(iAssets_id, iYear, iMonth);
        if (r == null || r[0] <= 0 || r[3] <= 0 || r[4] <= 0) return "";
        return getReqRuleIlja(iYear, iMonth, r[3], r[4], true);
    }

    private static string getReqIlja2(long iAssets_id, DateTime ym)
    {
        return getReqIlja2(iAssets_id, ym.Year, ym.Month);
    }

    /// <summary>
    /// Start of the "h" range (fggubun '1'), read like getReqIlja2h. Under the settle-day codes 4 and 5 it is the day
    /// after the previous month's getReqIlja2h, so the ranges follow each other; code 9 (none) and incomplete rules
    /// give "".
    /// </summary>
    public static string getReqIlja1h(long iAssets_id, int iYear, int iMonth)
    {
        string s = getReqSheetIlja(iAssets_id, iYear, iMonth, "1h", false);
        if (s != null) return s;
        int[] r = getReqRule(iAssets_id, iYear, iMonth);
        if (r == null || r[0] <= 0) return "";
        if (r[5] > 0 && r[6] > 0 && r[7] > 0 && r[8] > 0) return getReqRuleIlja(iYear, iMonth, r[5], r[6], false);
        if (r[5] == 4 || r[5] == 5)
        {
            DateTime pm = getDateWithYMD(iYear, iMonth, 1).AddMonths(-1);
            return getReqNextIlja(getReqIlja2h(iAssets_id, pm.Year, pm.Month));
        }
        return "";
    }

    /// <summary>
    /// The settle (payment) date of the billing month: the ilja kept in mbpCardReqsheet, else the asset's settle day
    /// in that month (past the month's end: its last day). "" without a settle day.
    /// </summary>
    public static string getReqSettleIlja(long iAssets_id, int iYear, int iMonth)
    {
        string s = "";
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpCardReqsheet where userid=@userid and assets_id=@assets_id and reqyear=@reqyear and reqmonth=@reqmonth";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        cmd.Parameters.AddWithValue("@reqyear", iYear);
        cmd.Parameters.AddWithValue("@reqmonth", iMonth);
        SQLiteDataReader rds = cmd.ExecuteReader();
        if (rds.Read()) s = Convert.ToString(rds["ilja"]);
        rds.Close();
        if (s.Length == 10) return s;

        int settleday = getAssetsSettleday(iAssets_id);
        if (settleday <= 0) return "";
        return getIljaWithYMD(iYear, iMonth, Math.Min(settleday, EZ_LastDay(iYear, iMonth)));
    }

    /// <summary>The sheet's date for the column suffix ("1", "2", "1h"), or null when the month has none.</summary>
    private static string getReqSheetIlja(long iAssets_id, int iYear, int iMonth, string col, bool isEnd)
    {
        string s = null;
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpCardReqsheet where userid=@userid and assets_id=@assets_id and reqyear=@reqyear and reqmonth=@reqmonth";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        cmd.Parameters.AddWithValue("@reqyear", iYear);
        cmd.Parameters.AddWithValue("@reqmonth", iMonth);
        SQLiteDataReader rds = cmd.ExecuteReader();
        if (rds.Read() && Convert.ToInt32(rds["reqyear" + col]) != 0)
        {
            s = getReqDayIlja(Convert.ToInt32(rds["reqyear" + col]), Convert.ToInt32(rds["reqmonth" + col]), Convert.ToInt32(rds["reqday" + col]), isEnd);
        }
        rds.Close();
        return s;
    }

    /// <summary>
    /// The rule { settleday, reqmonth1, reqday1, reqmonth2, reqday2, reqmonth1h, reqday1h, reqmonth2h, reqday2h } of an
    /// asset, null without the asset. A card rule of fgkind '1' (kept unchanged by the asset) takes its range from
    /// mbpCardReqEtc by the day counts of the two months before the billing month (ppmonthday 0: any); a start of 0
    /// there (-1 here) means the day after the previous month's range.
    /// </summary>
    private static int[] getReqRule(long iAssets_id, int iYear, int iMonth)
    {
        string[] cols = { "settleday", "reqmonth1", "reqday1", "reqmonth2", "reqday2", "reqmonth1h", "reqday1h", "reqmonth2h", "reqday2h" };
        int[] r = new int[9];
        long card_id;

        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpAssets where id=@id";
        cmd.Parameters.AddWithValue("@id", iAssets_id);
        SQLiteDataReader rds = cmd.ExecuteReader();
        if (!rds.Read())
        {
            rds.Close();
            return null;
        }
        card_id = Convert.ToInt64(rds["card_id"]);
        for (int i = 0; i < 9; i++) r[i] = Convert.ToInt32(rds[cols[i]]);
        rds.Close();

        long cardreq_id = 0;
        cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpCardReq where card_id=@card_id and settleday=@settleday";
        cmd.Parameters.AddWithValue("@card_id", card_id);
        cmd.Parameters.AddWithValue("@settleday", r[0]);
        rds = cmd.ExecuteReader();
        if (rds.Read())
        {
            bool isCardRule = true, isOwn = r[1] != 0, isOwnh = r[5] != 0;
            for (int i = 1; i <= 4; i++) if (isOwn && r[i] != Convert.ToInt32(rds[cols[i]])) isCardRule = false;
            for (int i = 1; i <= 8; i++) if (!(i <= 4 ? isOwn : isOwnh)) r[i] = Convert.ToInt32(rds[cols[i]]);
            if (isCardRule && Convert.ToString(rds["fgkind"]).Equals("1")) cardreq_id = Convert.ToInt64(rds["id"]);
        }
        rds.Close();

        if (cardreq_id != 0)
        {
            DateTime pp = getDateWithYMD(iYear, iMonth, 1).AddMonths(-2);
            DateTime p = pp.AddMonths(1);
            cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "select * from mbpCardReqEtc where cardreq_id=@cardreq_id and (ppmonthday=@ppmonthday or ppmonthday=0) and pmonthday=@pmonthday";
            cmd.Parameters.AddWithValue("@cardreq_id", cardreq_id);
            cmd.Parameters.AddWithValue("@ppmonthday", EZ_LastDay(pp.Year, pp.Month));
            cmd.Parameters.AddWithValue("@pmonthday", EZ_LastDay(p.Year, p.Month));
            rds = cmd.ExecuteReader();
            if (rds.Read())
            {
                r[1] = Convert.ToInt32(rds["reqmonth1"]) == 0 ? -1 : Convert.ToInt32(rds["reqmonth1"]);
                r[2] = Convert.ToInt32(rds["reqday1"]);
                r[3] = Convert.ToInt32(rds["reqmonth2"]);
                r[4] = Convert.ToInt32(rds["reqday2"]);
            }
            rds.Close();
        }
        return r;
    }

    /// <summary>Day reqday of the month reqmonth - 3 months from the billing month.</summary>
    private static string getReqRuleIlja(int iYear, int iMonth, int reqmonth, int reqday, bool isEnd)
    {
        DateTime ym = getDateWithYMD(iYear, iMonth, 1).AddMonths(reqmonth - 3);
        return getReqDayIlja(ym.Year, ym.Month, reqday, isEnd);
    }

    /// <summary>
    /// Day 32 is the month's last day. Another day past the month's end is the last day for a range's end and the
    /// first of the next month for a range's start, so the ranges neither overlap nor leave a gap.
    /// </summary>
    private static string getReqDayIlja(int iYear, int iMonth, int iDay, bool isEnd)
    {
        int last = EZ_LastDay(iYear, iMonth);
        if (iDay == 32 || (isEnd && iDay > last)) return getIljaWithYMD(iYear, iMonth, last);
        if (iDay > last) return getIlja(getDateWithYMD(iYear, iMonth, last).AddDays(1));
        return getIljaWithYMD(iYear, iMonth, iDay);
    }

    private static string getReqNextIlja(string ilja)
    {
        return ilja.Length == 10 ? getIlja(getDateWithILJA(ilja).AddDays(1)) : "";
    }

    //************************

    /// <summary>
    /// Amount of instalment iNo (1-based) of iCount: whole units (cents when isDotMoney) per month, the remainder
    /// of the division in the first instalment. The card's id is kept for card-specific splits; none is known.
    /// </summary>
    public static double EZ_getInstAmount(long iCard_id, double amount, int iCount, int iNo)
    {
        if (iCount <= 1) return amount;
        double unit = MyGlobal.isDotMoney ? 100.0 : 1.0;
        double each = Math.Truncate(amount * unit / iCount) / unit;
        if (iNo == 1) return Math.Round(amount - each * (iCount - 1), 2);
        return each;
    }

    /// <summary>
    /// An asset's balance at the end of the book month iYear/iMonth: the sum of its mbpAssetsInst amounts dated up to
    /// getUseIlja2 (as getAssetsKindIdRemainder sums them).
    /// </summary>
    public static double getAssetsRemainder(long iAssets_id, int iYear, int iMonth)
    {
        double dRetVal = 0;
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select sum(amount) as total_amount from mbpAssetsInst where userid=@userid and assets_id=@assets_id and ilja<=@ilja";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        cmd.Parameters.AddWithValue("@ilja", getUseIlja2(iYear, iMonth));
        SQLiteDataReader rs = cmd.ExecuteReader();
        if (rs.Read() && !DBNull.Value.Equals(rs["total_amount"]))
        {
            dRetVal = Convert.ToDouble(rs["total_amount"]);
        }
        rs.Close();
        return dRetVal;
    }

    /// <summary>The name of a sub-user (mbpUser2); "" when there is none.</summary>
    public static string EZ_getUser2Name(long iUser2Id)
    {
        string sRetVal = "";
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpUser2 where id=@id";
        cmd.Parameters.AddWithValue("@id", iUser2Id);
        SQLiteDataReader rs = cmd.ExecuteReader();
        if (rs.Read()) sRetVal = Convert.ToString(rs["username"]);
        rs.Close();
        return sRetVal;
    }

    //************************
    // mbpLog 기록: one field is [field number: int32][type: 1 int, 2 long, 3 double, 4 UTF-8 string][length: int32]
    // [value]. Make* writes a field at p and returns the position after it; Load* reads the field with the number
    // from position p on (from the start when it lies before p), leaves MyGlobal.iLen after it and converts the
    // stored value to the type asked for. A field that is not there reads as 0 or "".

    public static int MakeFileInt(byte[] data, int value, int no, int p)
    {
        return MakeFileField(data, no, 1, BitConverter.GetBytes(value), p);
    }

    public static int MakeFileLongLong(byte[] data, long value, int no, int p)
    {
        return MakeFileField(data, no, 2, BitConverter.GetBytes(value), p);
    }

    public static int MakeFileDouble(byte[] data, double value, int no, int p)
    {
        return MakeFileField(data, no, 3, BitConverter.GetBytes(value), p);
    }

    public static int MakeFileString(byte[] data, string value, int no, int p)
    {
        return MakeFileField(data, no, 4, Encoding.UTF8.GetBytes(value ?? ""), p);
    }

    private static int MakeFileField(byte[] data, int no, byte type, byte[] value, int p)
    {
        Array.Copy(BitConverter.GetBytes(no), 0, data, p, 4);
        data[p + 4] = type;
        Array.Copy(BitConverter.GetBytes(value.Length), 0, data, p + 5, 4);
        Array.Copy(value, 0, data, p + 9, value.Length);
        return p + 9 + value.Length;
    }

    public static int LoadFileInt(byte[] buf, int no, int p)
    {
        return Convert.ToInt32(LoadFileField(buf, no, p) ?? 0);
    }

    public static long LoadFileLongLong(byte[] buf, int no, int p)
    {
        return Convert.ToInt64(LoadFileField(buf, no, p) ?? 0L);
    }

    public static double LoadFileDouble(byte[] buf, int no, int p)
    {
        return Convert.ToDouble(LoadFileField(buf, no, p) ?? 0.0);
    }

    public static string LoadFileString(byte[] buf, int no, int p)
    {
        return Convert.ToString(LoadFileField(buf, no, p) ?? "");
    }

    private static object LoadFileField(byte[] buf, int no, int p)
    {
        for (int start = p; start >= 0; start = (start > 0 ? 0 : -1))
        {
            for (int q = start; q + 9 <= buf.Length; q += 9 + BitConverter.ToInt32(buf, q + 5))
            {
                if (BitConverter.ToInt32(buf, q) != no) continue;
                int len = BitConverter.ToInt32(buf, q + 5);
                MyGlobal.iLen = q + 9 + len;
                switch (buf[q + 4])
                {
                    case 1: return BitConverter.ToInt32(buf, q + 9);
                    case 2: return BitConverter.ToInt64(buf, q + 9);
                    case 3: return BitConverter.ToDouble(buf, q + 9);
                    default: return Encoding.UTF8.GetString(buf, q + 9, len);
                }
            }
        }
        return null;
    }

    //************************
    // 아이디

    private static long m_lastUid = 0;
    private static long m_lastOrderid = 0;

    /// <summary>
    /// A new id for a record or a log name: the time in ticks, its last four digits drawn at random so that devices
    /// syncing the same book don't meet, and always above the previous one.
    /// </summary>
    public static long getUid()
    {
        long uid = DateTime.UtcNow.Ticks / 10000 * 10000 + MyGlobal.r.Next(10000);
        m_lastUid = uid > m_lastUid ? uid : m_lastUid + 1;
        return m_lastUid;
    }

    /// <summary>A new order value (iorder): rising with time, so a new row sorts after the earlier ones.</summary>
    public static long getOrderid()
    {
        long iorder = DateTime.UtcNow.Ticks;
        m_lastOrderid = iorder > m_lastOrderid ? iorder : m_lastOrderid + 1;
        return m_lastOrderid;
    }

    /// <summary>The tables whose changes are logged in mbpLog, in the order of the MySync appliers.</summary>
    public static readonly string[] logTables = {
        "mbpItems", "mbpItem", "mbpUser", "mbpUser2", "mbpAssets", "mbpAssetsInst", "mbpBooks", "mbpBooksInst",
        "mbpBooksQuick", "mbpBooksDc", "mbpBooksPayment", "mbpCardReqsheet", "mbpBudget", "mbpBooksFav",
        "mbpBooksFixed", "mbpBooksRepeat", "mbpSms", "mbpAuto", "mbpBooksMemo"
    };

    /// <summary>The table number of a log name ("{uid}.{table:000}{operation}"), 1-based; 0 for another table.</summary>
    public static int getTableNo(string table)
    {
        return Array.IndexOf(logTables, table) + 1;
    }

    /// <summary>Runs one statement on MyGlobal.db (in its open transaction) and returns the rows changed.</summary>
    public static int executeUpdate(string sql)
    {
        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = sql;
        return cmd.ExecuteNonQuery();
    }
}
