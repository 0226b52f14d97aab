/*
 * Holds static MyFunc helpers that reset the shared MyGlobal state, resolve active user names,
 * build date and repeat labels, and read the SQLite connection in MyGlobal.db, which must be open
 * before any query helper runs. Dates travel as zero-padded year.month.day text, read by fixed
 * character offsets. Because every part has a fixed width, the code can compare dates as strings
 * and pass them as range bounds in SQL. The remainder helpers share one pattern: choose asset
 * kinds, list the current user's assets of each kind, and add each asset's instalment sum up to
 * the getUseIlja2 bound. getFixedIlja moves a due date off weekends and mbpRest holiday rows, and
 * getCardKindUseAmount totals a month's card use and can also fill MyGlobal.booksSubList.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

using System.Security.Cryptography;

public static partial class MyFunc
{
    /// <summary>
    /// Resets the shared MyGlobal state to start-up values: currency amounts, fonts, user ids, tab
    /// and mode indexes, and sync flags. Every value is fixed except the selected year, month and
    /// day, which come from the clock at call time. Calling it again overwrites whatever the user
    /// has chosen since start-up, including the selected date and the active user id.
    /// </summary>
    public static void defaultGlobal()
    {
        MyGlobal.syncver = "02010";

        MyGlobal.amount_USD = 1100.0;
        MyGlobal.amount_EUR = 1500.0;
        MyGlobal.amount_AUD = 1150.0;
        MyGlobal.amount_JPY = 12.0;

        MyGlobal.fontSize = 9;

        // A new Random is created on each call, so any code still holding the previous MyGlobal.r
        // keeps using that older instance.
        MyGlobal.r = new Random();

        // User id 1 becomes active. EZ_setActiveUserName matches on this id, so the shown name
        // only follows this reset once that method runs with userList loaded.
        MyGlobal.iUserId = 1;

        MyGlobal.isDotMoney = false;

        MyGlobal.fontName = "굴림";
        MyGlobal.font2Name = "굴림";

        MyGlobal.isDbUse = false;

        // Now is read once, so year, month and day all come from the same instant. Reading the
        // clock three times could mix two days across midnight.
        DateTime xDate = DateTime.Now;
        MyGlobal.iSelYear = xDate.Year;
        MyGlobal.iSelMonth = xDate.Month;
        MyGlobal.iSelDay = xDate.Day;

        MyGlobal.iCardTab = 0;
        MyGlobal.iCardReq = 0;

        MyGlobal.new_iBooksId = 0;

        MyGlobal.iSettleHeader = 0;
        MyGlobal.iSettleTab = 1;
        MyGlobal.iSettleMonth = 0;
        MyGlobal.iSettleMode = 0;

        MyGlobal.iBudgetTab = 0;

        MyGlobal.iBooksHeader = 0;
        MyGlobal.iBooksStatsTab = 1;
        MyGlobal.iBooksStatsMonth = 0;
        MyGlobal.iBooksStatsMode = 0;

        MyGlobal.iAssetsHeader = 0;
        MyGlobal.iAssetsPeriod = 0;
        MyGlobal.iAssetsStatsMonth = 0;

        MyGlobal.iCardHeader = 0;
        MyGlobal.iCardStatsTab = 0;
        MyGlobal.iCardStatsMonth = 0;
        MyGlobal.iCardStatsMode = 0;

        MyGlobal.withStartil_mbpUser = 1;
        MyGlobal.startil_mbpUser = 1;



        MyGlobal.iSettingMenu = 0;
        MyGlobal.iInstMode = 1;

        MyGlobal.isSync1Ing = false;
        MyGlobal.isSync2Ing = false;

        MyGlobal.isSyncData = false;
        MyGlobal.isAutoData = false;
        MyGlobal.isSyncLog = false;
        
        MyGlobal.isAutoBooksChange = false;
        
        MyGlobal.isCalHide = false;
        
        MyGlobal.isAutoSyncExist = false;
        MyGlobal.isAutoSync = false;
    }


    /// <summary>
    /// Copies the username of the first MyGlobal.userList entry whose uid equals MyGlobal.iUserId.
    /// If no entry matches, MyGlobal.username keeps its old value, so the list must be filled
    /// before this call.
    /// </summary>
    public static void EZ_setActiveUserName()
    {
        foreach (User user in MyGlobal.userList)
        {
            if (user.uid == MyGlobal.iUserId)
            {
                MyGlobal.username = user.username;
                break;
            }
        }
    }
    /// <summary>
    /// Does the same lookup as EZ_setActiveUserName, but over user2List with iUser2Id, and writes
    /// into user2name. When nothing matches, user2name is left unchanged.
    /// </summary>
    public static void EZ_setActiveUser2Name()
    {
        foreach (User user in MyGlobal.user2List)
        {
            if (user.uid == MyGlobal.iUser2Id)
            {
                MyGlobal.user2name = user.username;
                break;
            }
        }
    }



    
    /// <summary>
    /// Builds the display label for a repeat code, taking its date parts from ilja. Codes 1 and 2
    /// give fixed labels, 11 and 12 add the weekday name, 31 to 33 add the day of month, and 41
    /// adds month and day. Any other code returns an empty string.
    /// </summary>
    public static string EZ_displayRepeatname(int iRepeat, string ilja)
    {
        string szRetVal = "";

        // The date is parsed before the code is checked. A short string or non-digit parts throw
        // here, and an impossible date throws in the DateTime constructor, even for codes whose
        // label ignores the date.
        int iYear = Convert.ToInt32(ilja.Substring(0, 4));
        int iMonth = Convert.ToInt32(ilja.Substring(5, 2));
        int iDay = Convert.ToInt32(ilja.Substring(8, 2));
        DateTime st = new DateTime(iYear, iMonth, iDay);

        // dddd gives the full weekday name in the current culture, because no format provider is
        // passed.
        string dayofweek = String.Format("{0:dddd}", st);

        if (iRepeat == 1)
        {
            szRetVal = "매일";
        }
        else if (iRepeat == 2)
        {
            szRetVal = "주중 매일";
        }
        else if (iRepeat == 11)
        {
            szRetVal = String.Format("매주 {0}", dayofweek);
        }
        else if (iRepeat == 12)
        {
            szRetVal = String.Format("2주마다 {0}", dayofweek);
        }
        else if (iRepeat == 31)
        {
            // iDay is an int, so a day part of 05 prints as 5, with no leading zero.
            szRetVal = String.Format("매달 {0}일", iDay);
        }
        else if (iRepeat == 32)
        {
            szRetVal = String.Format("2달마다 {0}일", iDay);
        }
        else if (iRepeat == 33)
        {
            szRetVal = String.Format("3달마다 {0}일", iDay);
        }
        else if (iRepeat == 41)
        {
            szRetVal = String.Format("매년 {0}월 {1}일", iMonth, iDay);
        }

        return szRetVal;
    }



    /// <summary>
    /// Runs action once after about ms milliseconds, through a Windows Forms timer. That timer
    /// raises Tick only on a thread that pumps messages, such as the UI thread.
    /// </summary>
    public static void Delay(int ms, EventHandler action)
    {
        var tmp = new Timer { Interval = ms };
        // This handler is attached before action, so the first Tick disables the timer before
        // action runs. Action still runs for that Tick, and no later Tick follows.
        tmp.Tick += (o, e) => { tmp.Enabled = false; };
        tmp.Tick += action;
        tmp.Enabled = true;
    }

    /// <summary>
    /// Reads card_id from the mbpAssets row with the given id and returns 0 when no such row
    /// exists. A null card_id makes Convert.ToInt64 throw.
    /// </summary>
    public static long getCard_id(long iAssets_id)
    {
        long iRetVal = 0;

        SQLiteCommand cmdSQL = MyGlobal.db.CreateCommand();
        cmdSQL.CommandText = "select * from mbpAssets where id=@id";
        cmdSQL.Parameters.AddWithValue("@id", iAssets_id);
        SQLiteDataReader rs = cmdSQL.ExecuteReader();
        if (rs.Read())
        {
            iRetVal = Convert.ToInt64(rs["card_id"]);
        }
        rs.Close();

        return iRetVal;
    }

    /// <summary>
    /// Returns true only when the asset row exists and its reqmonth1h column is not 9. A missing
    /// row gives false, the same as the value 9.
    /// </summary>
    public static bool isReqMoneyh(long iAssets_id)
    {
        bool isRetVal = true;

        SQLiteCommand cmdSQL = MyGlobal.db.CreateCommand();
        cmdSQL.CommandText = "select * from mbpAssets where id=@id";
        cmdSQL.Parameters.AddWithValue("@id", iAssets_id);
        SQLiteDataReader rs = cmdSQL.ExecuteReader();
        if (rs.Read())
        {
            if (Convert.ToInt32(rs["reqmonth1h"]) == 9) isRetVal = false;
        }
        else
        {
            isRetVal = false;
        }
        rs.Close();

        return isRetVal;
    }

    // (신용)매입일 앞뒤 월로 나오는(신용) 대금결제 날짜 구하기
    public static string getReqYM(long iAssets_id, string ilja)
    {
        string szRetVal = "";

        int From_Year = Convert.ToInt32(ilja.Substring(0, 4));
        int From_Month = Convert.ToInt32(ilja.Substring(5, 2));
        int From_Day = Convert.ToInt32(ilja.Substring(8, 2));
        string ilja1, ilja2;
        // Tries the purchase month and the next two months, three in all. getReqIlja1 and
        // getReqIlja2 give a start and end date for each candidate month, and the first window
        // that contains ilja wins, returned as yyyyMM. The check compares text, which orders
        // correctly only because all parts are zero-padded to the same width. If none of the three
        // months matches, the result is an empty string.
        for (int cnt = 0; cnt <= 2; cnt++)
        {
            ilja1 = getReqIlja1(iAssets_id, From_Year, From_Month);
            ilja2 = getReqIlja2(iAssets_id, From_Year, From_Month);

            if (ilja.CompareTo(ilja1) >= 0 && ilja.CompareTo(ilja2) <= 0)
            {
                szRetVal = String.Format("{0:0000}{1:00}", From_Year, From_Month);
                break;
            }
            // Month 12 rolls over to month 1 of the next year. A purchase in December therefore
            // also checks January and February of the following year.
            From_Month++;
            if (From_Month > 12)
            {
                From_Year++;
                From_Month = 1;
            }
        }

        return szRetVal;
    }


    /// <summary>
    /// Returns the settleday column of the asset row, or 0 when the row is missing.
    /// displaySettleday turns that 0 into an empty label.
    /// </summary>
    public static int getAssetsSettleday(long iAssets_id)
    {
        int iRetVal;

        SQLiteCommand cmdSQL = MyGlobal.db.CreateCommand();
        cmdSQL.CommandText = "select * from mbpAssets where id=@id";
        cmdSQL.Parameters.AddWithValue("@id", iAssets_id);
        SQLiteDataReader rs = cmdSQL.ExecuteReader();
        if (rs.Read())
        {
            iRetVal = Convert.ToInt32(rs["settleday"]);
        }
        else
        {
            iRetVal = 0;
        }
        rs.Close();

        return iRetVal;
    }

    /// <summary>
    /// Builds a due date from year, month and day, then shifts it according to fgday. Value 1 moves
    /// forward to the next day that is neither a weekend nor an mbpRest row with etc=0, and value 2
    /// moves backward the same way. The result is a zero-padded year.month.day string.
    /// </summary>
    public static string getFixedIlja(string fgday, int iYear, int iMonth, int iDay)
    {
        string szRetVal;
        string temp_lastday;

        // Day 32 is read as a request for the month's EZ_LastDay value, and any larger day is
        // clamped to that bound as well. For example, day 31 in a month whose bound is 30 becomes
        // 30. Days below 1 are not adjusted.
        if (iDay == 32) iDay = EZ_LastDay(iYear, iMonth);
        if (iDay > EZ_LastDay(iYear, iMonth)) iDay = EZ_LastDay(iYear, iMonth);

        if (fgday.Equals("1"))
        {
            // Steps forward one day at a time until the date is not a Saturday or Sunday. A day
            // past the month bound becomes day 1 of the next month, and month 13 becomes January
            // of the next year.
            while (true)
            {
                DateTime st = getDateWithYMD(iYear, iMonth, iDay);
                if ((st.DayOfWeek != DayOfWeek.Sunday) && (st.DayOfWeek != DayOfWeek.Saturday))
                {
                    break;
                }
                else
                {
                    iDay++;
                    if (iDay > EZ_LastDay(iYear, iMonth))
                    {
                        iDay = 1;
                        iMonth++;
                        if (iMonth > 12)
                        {
                            iYear++;
                            iMonth = 1;
                        }
                    }
                }
            }

            // Each date found in mbpRest with etc=0 pushes the due date one more day forward. A
            // weekend day reached in this step is skipped as well.
            while (true)
            {
                // The lookup key uses the same zero-padded form as the returned string, so an
                // mbpRest row only matches if its ilja is stored in that form.
                temp_lastday = String.Format("{0:0000}.{1:00}.{2:00}", iYear, iMonth, iDay);
                SQLiteCommand cmdSQL = MyGlobal.db.CreateCommand();
                cmdSQL.CommandText = "select * from mbpRest where ilja=@ilja and etc=0";
                cmdSQL.Parameters.AddWithValue("@ilja", temp_lastday);
                SQLiteDataReader rs = cmdSQL.ExecuteReader();
                DateTime stRest = getDateWithYMD(iYear, iMonth, iDay);
                if ((stRest.DayOfWeek == DayOfWeek.Sunday) || (stRest.DayOfWeek == DayOfWeek.Saturday) || rs.Read())
                {
                    // The reader is closed before the next pass creates a new command, so at most
                    // one reader from this loop is open at a time.
                    rs.Close();

                    iDay++;
                    if (iDay > EZ_LastDay(iYear, iMonth))
                    {
                        iDay = 1;
                        iMonth++;
                        if (iMonth > 12)
                        {
                            iYear++;
                            iMonth = 1;
                        }
                    }
                }
                else
                {
                    rs.Close();
                    break;
                }
            }
            szRetVal = String.Format("{0:0000}.{1:00}.{2:00}", iYear, iMonth, iDay);
        }
        else if (fgday.Equals("2"))
        {
            // Mirrors the forward case by stepping back to the previous weekday. Day 0 becomes the
            // previous month's EZ_LastDay value, and month 0 becomes December of the previous
            // year.
            while (true)
            {
                DateTime st = getDateWithYMD(iYear, iMonth, iDay);
                if ((st.DayOfWeek != DayOfWeek.Sunday) && (st.DayOfWeek != DayOfWeek.Saturday))
                {
                    break;
                }
                else
                {
                    iDay--;
                    if (iDay < 1)
                    {
                        iMonth--;
                        if (iMonth < 1)
                        {
                            iYear--;
                            iMonth = 12;
                        }
                        iDay = EZ_LastDay(iYear, iMonth);
                    }
                }
            }

            // Each holiday row, and a weekend day reached in this step, moves the date one day
            // earlier, with the same rollback across month and year.
            while (true)
            {
                temp_lastday = String.Format("{0:0000}.{1:00}.{2:00}", iYear, iMonth, iDay);
                SQLiteCommand cmdSQL = MyGlobal.db.CreateCommand();
                cmdSQL.CommandText = "select * from mbpRest where ilja=@ilja and etc=0";
                cmdSQL.Parameters.AddWithValue("@ilja", temp_lastday);
                SQLiteDataReader rs = cmdSQL.ExecuteReader();
                DateTime stRest = getDateWithYMD(iYear, iMonth, iDay);
                if ((stRest.DayOfWeek == DayOfWeek.Sunday) || (stRest.DayOfWeek == DayOfWeek.Saturday) || rs.Read())
                {
                    rs.Close();
                    iDay--;
                    if (iDay < 1)
                    {
                        iMonth--;
                        if (iMonth < 1)
                        {
                            iYear--;
                            iMonth = 12;
                        }
                        iDay = EZ_LastDay(iYear, iMonth);
                    }
                }
                else
                {
                    rs.Close();
                    break;
                }
            }
            szRetVal = String.Format("{0:0000}.{1:00}.{2:00}", iYear, iMonth, iDay);
        }
        else
        {
            // Any fgday other than 1 or 2 returns the clamped date with no weekend or holiday
            // shift.
            szRetVal = String.Format("{0:0000}.{1:00}.{2:00}", iYear, iMonth, iDay);
        }

        return szRetVal;
    }

    /// <summary>
    /// Maps the date to 0 for Sunday through 6 for Saturday, the same numbering the DayOfWeek enum
    /// uses. The final else branch covers Saturday.
    /// </summary>
    public static int getWeekday(string szILJA)
    {
        int iRetVal;

        int iYear = Convert.ToInt32(szILJA.Substring(0, 4));
        int iMonth = Convert.ToInt32(szILJA.Substring(5, 2));
        int iDay = Convert.ToInt32(szILJA.Substring(8, 2));
        DateTime xDate = getDateWithYMD(iYear, iMonth, iDay);
        DayOfWeek xDayOfWeek = xDate.DayOfWeek;
        if (xDayOfWeek == DayOfWeek.Sunday)
        {
            iRetVal = 0;
        }
        else if (xDayOfWeek == DayOfWeek.Monday)
        {
            iRetVal = 1;
        }
        else if (xDayOfWeek == DayOfWeek.Tuesday)
        {
            iRetVal = 2;
        }
        else if (xDayOfWeek == DayOfWeek.Wednesday)
        {
            iRetVal = 3;
        }
        else if (xDayOfWeek == DayOfWeek.Thursday)
        {
            iRetVal = 4;
        }
        else if (xDayOfWeek == DayOfWeek.Friday)
        {
            iRetVal = 5;
        }
        else
        {
            iRetVal = 6;
        }

        return iRetVal;
    }


    /// <summary>
    /// Returns an empty label for 0, the value getAssetsSettleday gives when no day is set. Any
    /// other value gets the day suffix, so 25 becomes the number 25 followed by that suffix.
    /// </summary>
    public static string displaySettleday(int iSettleday)
    {
        string szRetVal;
        if (iSettleday == 0)
        {
            szRetVal = "";
        }
        else
        {
            szRetVal = String.Format("{0}일", iSettleday);
        }

        return szRetVal;
    }


    /// <summary>
    /// Adds up mbpAssetsInst amounts dated up to the getUseIlja2 bound, for every asset of the
    /// current user with the given kind id. The result is 0 when the user has no such assets.
    /// </summary>
    public static double getAssetsKindIdRemainder(long iAssetskind_id, int iYear, int iMonth)
    {
        double dRetVal = 0;

        string useilja2 = getUseIlja2(iYear, iMonth);

        SQLiteCommand cmdSQL0 = MyGlobal.db.CreateCommand();
        cmdSQL0.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id";
        cmdSQL0.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmdSQL0.Parameters.AddWithValue("@assetskind_id", iAssetskind_id);
        SQLiteDataReader rs0 = cmdSQL0.ExecuteReader();
        // A second reader is opened on the same connection while rs0 is still open. Each inner
        // reader is closed before the next outer row is read.
        while (rs0.Read())
        {
            SQLiteCommand cmdSQL1 = MyGlobal.db.CreateCommand();
            cmdSQL1.CommandText = "select sum(amount) as total_amount from mbpAssetsInst where userid=@userid and assets_id=@assets_id and ilja<=@ilja";
            cmdSQL1.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmdSQL1.Parameters.AddWithValue("@assets_id", Convert.ToInt64(rs0["id"]));
            cmdSQL1.Parameters.AddWithValue("@ilja", useilja2);
            SQLiteDataReader rs1 = cmdSQL1.ExecuteReader();
            // sum() returns one row even when no instalments match, with a null total. The DBNull
            // check skips that null, so such an asset adds 0.
            if (rs1.Read())
            {
                if (!DBNull.Value.Equals(rs1["total_amount"]))
                {
                    dRetVal += Convert.ToDouble(rs1["total_amount"]);
                }
            }
            rs1.Close();
        }
        rs0.Close();

        return dRetVal;
    }

    /// <summary>
    /// Computes the same total as getAssetsKindIdRemainder, but across every mbpAssetsKind row with
    /// the given fgkind, which takes three nested readers. Kind rows are not filtered by user; only
    /// the asset rows and the instalment rows are.
    /// </summary>
    public static double getAssetsKindRemainder(string fgkind, int iYear, int iMonth)
    {
        double dRetVal = 0;

        string useilja2 = getUseIlja2(iYear, iMonth);

        SQLiteCommand cmdSQL0 = MyGlobal.db.CreateCommand();
        cmdSQL0.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind";
        cmdSQL0.Parameters.AddWithValue("@fgkind", fgkind);
        SQLiteDataReader rs0 = cmdSQL0.ExecuteReader();
        while (rs0.Read())
        {
            SQLiteCommand cmdSQL1 = MyGlobal.db.CreateCommand();
            cmdSQL1.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id";
            cmdSQL1.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmdSQL1.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(rs0["id"]));
            SQLiteDataReader rs1 = cmdSQL1.ExecuteReader();
            while (rs1.Read())
            {
                SQLiteCommand cmdSQL2 = MyGlobal.db.CreateCommand();
                cmdSQL2.CommandText = "select sum(amount) as total_amount from mbpAssetsInst where userid=@userid and assets_id=@assets_id and ilja<=@ilja";
                cmdSQL2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmdSQL2.Parameters.AddWithValue("@assets_id", Convert.ToInt64(rs1["id"]));
                cmdSQL2.Parameters.AddWithValue("@ilja", useilja2);
                SQLiteDataReader rs2 = cmdSQL2.ExecuteReader();
                if (rs2.Read())
                {
                    if (!DBNull.Value.Equals(rs2["total_amount"]))
                    {
                        dRetVal += Convert.ToDouble(rs2["total_amount"]);
                    }
                }
                rs2.Close();
            }
            rs1.Close();
        }
        rs0.Close();

        return dRetVal;
    }

    public static double getAssetsKindItemRemainder(string fgkind, string item, int iYear, int iMonth)
    {
        double dRetVal = 0;

        string useilja2 = getUseIlja2(iYear, iMonth);

        SQLiteCommand cmdSQL0 = MyGlobal.db.CreateCommand();
        // item selects a fixed set of kind ids within fgkind, as the five branches show. The sums
        // then follow the same three-level pattern as getAssetsKindRemainder.
        if (item.Equals("현금자산"))
        {
            cmdSQL0.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and (id=1 or id=12 or id=13)";
        }
        else if (item.Equals("금융자산"))
        {
            cmdSQL0.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and (id=14 or id=15 or id=16 or id=17 or id=18 or id=19)";
        }
        else if (item.Equals("고정자산"))
        {
            cmdSQL0.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and (id=20 or id=21)";
        }
        else if (item.Equals("장기부채"))
        {
            cmdSQL0.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and (id=22)";
        }
        else if (item.Equals("단기부채"))
        {
            cmdSQL0.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and (id=23)";
        }

        cmdSQL0.Parameters.AddWithValue("@fgkind", fgkind);
        SQLiteDataReader rs0 = cmdSQL0.ExecuteReader();
        while (rs0.Read())
        {
            SQLiteCommand cmdSQL1 = MyGlobal.db.CreateCommand();
            cmdSQL1.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id";
            cmdSQL1.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmdSQL1.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(rs0["id"]));
            SQLiteDataReader rs1 = cmdSQL1.ExecuteReader();
            while (rs1.Read())
            {
                SQLiteCommand cmdSQL2 = MyGlobal.db.CreateCommand();
                cmdSQL2.CommandText = "select sum(amount) as total_amount from mbpAssetsInst where userid=@userid and assets_id=@assets_id and ilja<=@ilja";
                cmdSQL2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmdSQL2.Parameters.AddWithValue("@assets_id", Convert.ToInt64(rs1["id"]));
                cmdSQL2.Parameters.AddWithValue("@ilja", useilja2);
                SQLiteDataReader rs2 = cmdSQL2.ExecuteReader();
                if (rs2.Read())
                {
                    if (!DBNull.Value.Equals(rs2["total_amount"]))
                    {
                        dRetVal += Convert.ToDouble(rs2["total_amount"]);
                    }
                }
                rs2.Close();
            }
            rs1.Close();
        }
        rs0.Close();

        return dRetVal;
    }

    public static double getAssetsKindItemsRemainder(string fgkind, string item, string items, int iYear, int iMonth)
    {
        double dRetVal = 0;

        string useilja2 = getUseIlja2(iYear, iMonth);

        // For fgkind A, items is matched against the kind name, so all of the user's assets of
        // that named kind count. For any other fgkind, item chooses kind 22 or 23, and items is
        // matched against the asset name, so only assets with that name are summed.
        if (fgkind.Equals("A"))
        {
            SQLiteCommand cmdSQL0 = MyGlobal.db.CreateCommand();
            cmdSQL0.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and name=@name";
            cmdSQL0.Parameters.AddWithValue("@fgkind", fgkind);
            cmdSQL0.Parameters.AddWithValue("@name", items);
            SQLiteDataReader rs0 = cmdSQL0.ExecuteReader();
            while (rs0.Read())
            {
                SQLiteCommand cmdSQL1 = MyGlobal.db.CreateCommand();
                cmdSQL1.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id";
                cmdSQL1.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmdSQL1.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(rs0["id"]));
                SQLiteDataReader rs1 = cmdSQL1.ExecuteReader();
                while (rs1.Read())
                {
                    SQLiteCommand cmdSQL2 = MyGlobal.db.CreateCommand();
                    cmdSQL2.CommandText = "select sum(amount) as total_amount from mbpAssetsInst where userid=@userid and assets_id=@assets_id and ilja<=@ilja";
                    cmdSQL2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmdSQL2.Parameters.AddWithValue("@assets_id", Convert.ToInt64(rs1["id"]));
                    cmdSQL2.Parameters.AddWithValue("@ilja", useilja2);
                    SQLiteDataReader rs2 = cmdSQL2.ExecuteReader();
                    if (rs2.Read())
                    {
                        if (!DBNull.Value.Equals(rs2["total_amount"]))
                        {
                            dRetVal += Convert.ToDouble(rs2["total_amount"]);
                        }
                    }
                    rs2.Close();
                }
                rs1.Close();
            }
            rs0.Close();
        }
        else
        {
            SQLiteCommand cmdSQL0 = MyGlobal.db.CreateCommand();
            if (item.Equals("장기부채"))
            {
                cmdSQL0.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and (id=22)";
            }
            else if (item.Equals("단기부채"))
            {
                cmdSQL0.CommandText = "select * from mbpAssetsKind where fgkind=@fgkind and (id=23)";
            }
            cmdSQL0.Parameters.AddWithValue("@fgkind", fgkind);
            SQLiteDataReader rs0 = cmdSQL0.ExecuteReader();
            while (rs0.Read())
            {
                SQLiteCommand cmdSQL1 = MyGlobal.db.CreateCommand();
                cmdSQL1.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id and name=@name";
                cmdSQL1.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmdSQL1.Parameters.AddWithValue("@assetskind_id", Convert.ToInt64(rs0["id"]));
                cmdSQL1.Parameters.AddWithValue("@name", items);
                SQLiteDataReader rs1 = cmdSQL1.ExecuteReader();
                while (rs1.Read())
                {
                    SQLiteCommand cmdSQL2 = MyGlobal.db.CreateCommand();
                    cmdSQL2.CommandText = "select sum(amount) as total_amount from mbpAssetsInst where userid=@userid and assets_id=@assets_id and ilja<=@ilja";
                    cmdSQL2.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                    cmdSQL2.Parameters.AddWithValue("@assets_id", Convert.ToInt64(rs1["id"]));
                    cmdSQL2.Parameters.AddWithValue("@ilja", useilja2);
                    SQLiteDataReader rs2 = cmdSQL2.ExecuteReader();
                    if (rs2.Read())
                    {
                        if (!DBNull.Value.Equals(rs2["total_amount"]))
                        {
                            dRetVal += Convert.ToDouble(rs2["total_amount"]);
                        }
                    }
                    rs2.Close();
                }
                rs1.Close();
            }
            rs0.Close();
        }


        return dRetVal;
    }

    /// <summary>
    /// For each of the current user's assets of the given kind, totals the mbpBooks rows paid out
    /// of that asset (assetsout_id), with ilja between the getUseIlja1 and getUseIlja2 bounds
    /// inclusive. When isList is true, each row also becomes a Books entry appended to
    /// MyGlobal.booksSubList, in ilja, iorder, id order within each asset. The list is never
    /// cleared here, so the caller must empty it first to avoid keeping older entries.
    /// </summary>
    public static double getCardKindUseAmount(long iAssetskind_id, int iYear, int iMonth, bool isList)
    {
        double dRetVal = 0;

        string useilja1 = getUseIlja1(iYear, iMonth);
        string useilja2 = getUseIlja2(iYear, iMonth);

        SQLiteCommand cmdSQL0 = MyGlobal.db.CreateCommand();
        cmdSQL0.CommandText = "select * from mbpAssets where userid=@userid and assetskind_id=@assetskind_id";
        cmdSQL0.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmdSQL0.Parameters.AddWithValue("@assetskind_id", iAssetskind_id);
        SQLiteDataReader rs0 = cmdSQL0.ExecuteReader();
        while (rs0.Read())
        {
            SQLiteCommand cmdSQL1 = MyGlobal.db.CreateCommand();
            cmdSQL1.CommandText = "select * from mbpBooks where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and (assetsout_id=@assetsout_id) order by ilja,iorder,id";
            cmdSQL1.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmdSQL1.Parameters.AddWithValue("@ilja1", useilja1);
            cmdSQL1.Parameters.AddWithValue("@ilja2", useilja2);
            cmdSQL1.Parameters.AddWithValue("@assetsout_id", Convert.ToInt64(rs0["id"]));
            SQLiteDataReader rs1 = cmdSQL1.ExecuteReader();
            while (rs1.Read())
            {
                if (isList)
                {
                    long iAssets_id;

                    Books mBooks = new Books();
                    mBooks.setUid(Convert.ToInt64(rs1["id"]));
                    mBooks.setIlja(Convert.ToString(rs1["ilja"]));
                    mBooks.setFgkind(Convert.ToString(rs1["fgkind"]));
                    mBooks.setFgcard(Convert.ToString(rs1["fgcard"]));
                    mBooks.setName(Convert.ToString(rs1["name"]));
                    // The name column fills both name and nameauto.
                    mBooks.setNameauto(Convert.ToString(rs1["name"]));
                    mBooks.setItem(Convert.ToString(rs1["item"]));
                    mBooks.setItems(Convert.ToString(rs1["items"]));
                    mBooks.setAssetsinname(Convert.ToString(rs1["assetsinname"]));
                    mBooks.setAssetsoutname(Convert.ToString(rs1["assetsoutname"]));
                    mBooks.setAmount(Convert.ToDouble(rs1["amount"]));
                    mBooks.setAmountdc(Convert.ToDouble(rs1["amountdc"]));
                    mBooks.setInstallment(Convert.ToInt32(rs1["installment"]));
                    mBooks.setUser2id(Convert.ToInt64(rs1["user2id"]));
                    // user2id 1 gets an empty user2 label. Every other id is resolved through
                    // EZ_getUser2Name, which means one lookup per row.
                    if (Convert.ToInt64(rs1["user2id"]) == 1)
                    {
                        mBooks.setUser2("");
                    }
                    else
                    {
                        mBooks.setUser2(EZ_getUser2Name(Convert.ToInt64(rs1["user2id"])));
                    }

                    mBooks.setMemo(Convert.ToString(rs1["memo"]));


                    //CARD의 경우 관련 카드아이콘을 사용
                    if (mBooks.getFgcard().Equals("C"))
                    {
                        if (mBooks.getFgkind().Equals("I"))
                        {
                            iAssets_id = Convert.ToInt64(rs1["assetsin_id"]);
                        }
                        else
                        {
                            iAssets_id = Convert.ToInt64(rs1["assetsout_id"]);
                        }

                        SQLiteCommand cmdSQL2 = MyGlobal.db.CreateCommand();
                        cmdSQL2.CommandText = "select * from mbpAssets where id=@id";
                        cmdSQL2.Parameters.AddWithValue("@id", iAssets_id);
                        SQLiteDataReader rs2 = cmdSQL2.ExecuteReader();
                        if (rs2.Read())
                        {
                            // card_id 99 maps to icon 18, and any other card_id is used as the
                            // icon id directly. A missing asset row gives icon 0.
                            if (Convert.ToInt64(rs2["card_id"]) == 99)
                            {
                                mBooks.setIcon_id(Convert.ToInt64(18));
                            }
                            else
                            {
                                mBooks.setIcon_id(Convert.ToInt64(rs2["card_id"]));
                            }
                        }
                        else
                        {
                            mBooks.setIcon_id(0);
                        }
                        rs2.Close();
                    }
                    else if (mBooks.getFgcard().Equals("K"))
                    {
                        // Rows with fgcard K get icon 19 without a lookup. Other fgcard values get
                        // no icon set at this step.
                        mBooks.setIcon_id(Convert.ToInt64(19));
                    }


                    //TRANS-"카드대금"/"선결제" 의 경우 관련 카드아이콘을 사용
                    if (mBooks.getFgkind().Equals("T"))
                    {
                        // For fgkind T rows with one of these two items, the receiving asset
                        // (assetsin_id) supplies the icon, using the same rules for 99 and for a
                        // missing row. This runs after the fgcard step, so it replaces any icon
                        // set there.
                        if (mBooks.getItems().Equals("카드대금") || mBooks.getItems().Equals("선결제"))
                        {
                            iAssets_id = Convert.ToInt64(rs1["assetsin_id"]);
                            SQLiteCommand cmdSQL2 = MyGlobal.db.CreateCommand();
                            cmdSQL2.CommandText = "select * from mbpAssets where id=@id";
                            cmdSQL2.Parameters.AddWithValue("@id", iAssets_id);
                            SQLiteDataReader rs2 = cmdSQL2.ExecuteReader();
                            if (rs2.Read())
                            {
                                if (Convert.ToInt64(rs2["card_id"]) == 99)
                                {
                                    mBooks.setIcon_id(Convert.ToInt64(18));
                                }
                                else
                                {
                                    mBooks.setIcon_id(Convert.ToInt64(rs2["card_id"]));
                                }
                            }
                            else
                            {
                                mBooks.setIcon_id(0);
                            }
                            rs2.Close();
                        }
                    }
                    MyGlobal.booksSubList.Add(mBooks);
                }

                dRetVal += Convert.ToDouble(rs1["amount"]) - Convert.ToDouble(rs1["amountdc"]);
            }
            rs1.Close();
        }
        rs0.Close();
        return dRetVal;
    }








}
