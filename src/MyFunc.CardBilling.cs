/*
 * Works out the billing windows of a card asset for one year and month, and sums the installment
 * rows in the mbpBooksInst table that fall into them for the user in MyGlobal.iUserId.
 * getReqIlja2h produces the closing date of the window for rows with fggubun '1'. It reads that
 * date first from a per-month sheet, then from the asset's own settings, then from card-level
 * defaults. The amount methods take the date bounds from getReqIlja1, getReqIlja2, getReqIlja1h
 * and getReqIlja2h and run one query per fggubun value, each with its own bounds. The methods
 * differ in whether they keep only unsettled rows (settle_books_id=0), look at rows after the
 * window, or read linked mbpBooks rows instead. All queries go through the shared MyGlobal.db
 * connection, and several open a second reader while an outer reader is still open.
 */
using System;
using System.Data.SQLite;

public static partial class MyFunc
{
    /// <summary>
    /// Returns the closing date, as "yyyy.MM.dd", of the window used for fggubun '1' rows in the
    /// given billing month. It returns an empty string when no rule applies.
    /// </summary>
    public static string getReqIlja2h(long iAssets_id, int iYear, int iMonth)
    {
        string sReqIlja2h;

        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        // The first source is a sheet row for this user, asset and month. It holds explicit year,
        // month and day values for the window.
        cmd.CommandText = "select * from mbpCardReqsheet where userid=@userid and assets_id=@assets_id and reqyear=@reqyear and reqmonth=@reqmonth";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        cmd.Parameters.AddWithValue("@reqyear", iYear);
        cmd.Parameters.AddWithValue("@reqmonth", iMonth);

        int reqyear1h = 0;
        int reqmonth1h = 0;
        int reqday1h = 0;
        int reqyear2h = 0;
        int reqmonth2h = 0;
        int reqday2h = 0;

        SQLiteDataReader rds = cmd.ExecuteReader();
        // Only the first matching sheet row is used.
        if (rds.Read())
        {
            reqyear1h = Convert.ToInt32(rds["reqyear1h"]);
            reqmonth1h = Convert.ToInt32(rds["reqmonth1h"]);
            reqday1h = Convert.ToInt32(rds["reqday1h"]);
            reqyear2h = Convert.ToInt32(rds["reqyear2h"]);
            reqmonth2h = Convert.ToInt32(rds["reqmonth2h"]);
            reqday2h = Convert.ToInt32(rds["reqday2h"]);
        }
        else
        {
            reqmonth1h = 0;
            reqday1h = 0;
            reqyear2h = 0;
            reqmonth2h = 0;
            reqday2h = 0;
        }
        rds.Close();

        // A non-zero reqyear2h means the sheet gave a complete date, so the asset and card
        // settings below are not consulted.
        if (reqyear2h != 0)
        {
            // A day of 32 stands for the last day of the month: year 2024, month 2 and day 32 give
            // 2024.02.29.
            if (reqday2h == 32)
            {
                reqday2h = EZ_LastDay(reqyear2h, reqmonth2h);

           }
            else if (reqday2h > EZ_LastDay(reqyear2h, reqmonth2h))
            {
                // A day past the month's end moves to the first of the next month: 2023.11.31
                // becomes 2023.12.01, and 2023.12.32 is not reached here because 32 is handled
                // above.
                reqday2h = 1;
                reqmonth2h++;
                if (reqmonth2h > 12)
                {
                    reqmonth2h = 1;
                    reqyear2h++;
                }
            }

            // Zero-padded fields keep these strings in date order when callers compare them as
            // text against ilja.
            sReqIlja2h = String.Format("{0:0000}.{1:00}.{2:00}", reqyear2h, reqmonth2h, reqday2h);

            return sReqIlja2h;
        }


        // With no usable sheet row, the closing date is derived from the asset's settlement day
        // and window settings.
        cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpAssets where id=@id";
        cmd.Parameters.AddWithValue("@id", iAssets_id);

        rds = cmd.ExecuteReader();
        if (rds.Read())
        {
            long card_id = Convert.ToInt64(rds["card_id"]);
            int settleday = Convert.ToInt32(rds["settleday"]);

            reqmonth1h = Convert.ToInt32(rds["reqmonth1h"]);
            reqday1h = Convert.ToInt32(rds["reqday1h"]);
            reqmonth2h = Convert.ToInt32(rds["reqmonth2h"]);
            reqday2h = Convert.ToInt32(rds["reqday2h"]);

            // A reqmonth1h of 0 means the asset has no window of its own. The card-level row for
            // the same card and settlement day is read instead, and its values replace all four
            // fields.
            if (reqmonth1h == 0)
            {
                SQLiteCommand cmdc = MyGlobal.db.CreateCommand();
                cmdc.CommandText = "select * from mbpCardReq where card_id=@card_id and settleday=@settleday";
                cmdc.Parameters.AddWithValue("@card_id", card_id);
                cmdc.Parameters.AddWithValue("@settleday", settleday);

                SQLiteDataReader rdsc = cmdc.ExecuteReader();
                if (rdsc.Read())
                {
                    reqmonth1h = Convert.ToInt32(rdsc["reqmonth1h"]);
                    reqday1h = Convert.ToInt32(rdsc["reqday1h"]);
                    reqmonth2h = Convert.ToInt32(rdsc["reqmonth2h"]);
                    reqday2h = Convert.ToInt32(rdsc["reqday2h"]);
                }
                else
                {
                    reqmonth1h = 0;
                    reqday1h = 0;
                    reqmonth2h = 0;
                    reqday2h = 0;
                }
                rdsc.Close();
            }


            int m_settleday = settleday;
            int m_reqyear = iYear;
            int m_reqmonth = iMonth;

            // When all four window values and the settlement day are positive, reqmonth2h acts as
            // a month offset in which 3 means the requested month itself. For example, iYear 2024,
            // iMonth 5 and reqmonth2h 2 give 2024.04.
            if (reqmonth1h > 0 && reqday1h > 0 && reqmonth2h > 0 && reqday2h > 0 && m_settleday > 0)
            {
                int _reqyear = m_reqyear;
                int _reqmonth = m_reqmonth + (reqmonth2h - 3);
                // Only offsets that land at 0 or -1 are wrapped into the previous year. For
                // example, iYear 2024, iMonth 1 and reqmonth2h 1 give -1, which becomes 2023.11.
                if (_reqmonth == 0)
                {
                    _reqyear--;
                    _reqmonth = 12;
                }
                else if (_reqmonth == -1)
                {
                    _reqyear--;
                    _reqmonth = 11;
                }

                int _reqday = reqday2h;
                // Day 32 again means the last day of the computed month, and other days are used
                // as stored.
                if (_reqday == 32)
                {
                    _reqday = EZ_LastDay(_reqyear, _reqmonth);
                }

                sReqIlja2h = String.Format("{0:0000}.{1:00}.{2:00}", _reqyear, _reqmonth, _reqday);
            }
            else if (reqmonth1h == 4)
            {
                // Code 4 is reached only when some other window value or the settlement day is not
                // positive. The search starts from the day after the settlement day in the month
                // before the requested one.
                int _reqyear = m_reqyear;
                int _reqmonth = m_reqmonth;
                _reqmonth--;
                if (_reqmonth == 0)
                {
                    _reqyear--;
                    _reqmonth = 12;
                }

                int _reqday = m_settleday;

                // The day after settlement rolls into the next month when needed. For example,
                // settleday 29 in February 2024 gives 30, which is past 29, so the date becomes
                // 2024.03.01.
                _reqday++;
                if (_reqday > EZ_LastDay(_reqyear, _reqmonth))
                {
                    _reqday = 1;
                    _reqmonth++;
                    if (_reqmonth > 12)
                    {
                        _reqyear++;
                        _reqmonth = 1;
                    }
                }
                // Moves forward one day at a time until the date is a weekday, wrapping month and
                // year the same way as above.
                while (true)
                {
                    DateTime dt = new DateTime(_reqyear, _reqmonth, _reqday, 0, 0, 0, 0, DateTimeKind.Utc);
                    if (!dt.DayOfWeek.Equals(DayOfWeek.Sunday) && !dt.DayOfWeek.Equals(DayOfWeek.Saturday)) break;

                    _reqday++;
                    if (_reqday > EZ_LastDay(_reqyear, _reqmonth))
                    {
                        _reqday = 1;
                        _reqmonth++;
                        if (_reqmonth > 12)
                        {
                            _reqyear++;
                            _reqmonth = 1;
                        }
                    }
                }

                SQLiteDataReader rdsc;
                // Each candidate date is looked up in mbpRest with etc=0, and the date moves on
                // one day for as long as a row is found or the day is a Saturday or Sunday. The
                // loop ends on the first weekday that has no such row.
                while (true)
                {
                    // The string is rebuilt on each pass, so when the loop breaks it already holds
                    // the date that was found.
                    sReqIlja2h = String.Format("{0:0000}.{1:00}.{2:00}", _reqyear, _reqmonth, _reqday);

                    SQLiteCommand cmdc = MyGlobal.db.CreateCommand();
                    cmdc.CommandText = "select * from mbpRest where ilja=@ilja and etc=0";
                    cmdc.Parameters.AddWithValue("@ilja", sReqIlja2h);

                    rdsc = cmdc.ExecuteReader();
                    DayOfWeek dw = new DateTime(_reqyear, _reqmonth, _reqday).DayOfWeek;
                    // On a break the reader for the matching row stays open, and it is closed
                    // after the loop.
                    if (!rdsc.Read() && dw != DayOfWeek.Sunday && dw != DayOfWeek.Saturday) break;
                    rdsc.Close();

                    // Any holiday row or weekend day pushes the candidate one day further, across
                    // month and year ends if needed.
                    _reqday++;
                    if (_reqday > EZ_LastDay(_reqyear, _reqmonth))
                    {
                        _reqday = 1;
                        _reqmonth++;
                        if (_reqmonth > 12)
                        {
                            _reqyear++;
                            _reqmonth = 1;
                        }
                    }
                }
                rdsc.Close();

                if (_reqday == 32)
                {
                    _reqday = EZ_LastDay(_reqyear, _reqmonth);
                }

                sReqIlja2h = String.Format("{0:0000}.{1:00}.{2:00}", _reqyear, _reqmonth, _reqday);
            }
            else if (reqmonth1h == 5)
            {
                // Code 5 passes the month before the requested one to getReqSettleIlja, and its
                // result is returned as is.
                int _reqyear = m_reqyear;
                int _reqmonth = m_reqmonth;
                _reqmonth--;
                if (_reqmonth == 0)
                {
                    _reqyear--;
                    _reqmonth = 12;
                }

                sReqIlja2h = getReqSettleIlja(iAssets_id, _reqyear, _reqmonth);
            }
            else if (reqmonth1h == 9)
            {
                // Codes 9 and any other values without a rule give an empty string.
                sReqIlja2h = "";
            }
            else
            {
                sReqIlja2h = "";
            }
        }
        else
        {
            // An asset id with no row in mbpAssets also gives an empty string.
            sReqIlja2h = "";
        }
        // The asset reader stays open through the nested card and holiday queries and is closed
        // only here.
        rds.Close();

        return sReqIlja2h;
    }

    /// <summary>
    /// Sums, for every payment row of this user, asset and billing month, the linked mbpBooks
    /// amount plus the amount of one installment row of the same books entry.
    /// </summary>
    public static double getSettleAmount(long iAssets_id, int iYear, int iMonth)
    {
        double retVal = 0;

        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpBooksPayment where userid=@userid and assets_id=@assets_id and reqyear=@reqyear and reqmonth=@reqmonth";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        cmd.Parameters.AddWithValue("@reqyear", iYear);
        cmd.Parameters.AddWithValue("@reqmonth", iMonth);

        long books_id = 0;
        SQLiteDataReader rds = cmd.ExecuteReader();
        // Each payment row contributes once, so two payment rows pointing to the same books_id add
        // that entry twice.
        while (rds.Read())
        {
            books_id = Convert.ToInt64(rds["books_id"]);

            SQLiteCommand cmdc = MyGlobal.db.CreateCommand();
            cmdc.CommandText = "select * from mbpBooks where id=@id";
            cmdc.Parameters.AddWithValue("@id", books_id);

            SQLiteDataReader rdsc = cmdc.ExecuteReader();
            // A missing books row adds nothing. The sum continues with the installment lookup.
            if (rdsc.Read())
            {
                retVal += Convert.ToDouble(rdsc["amount"]);
            }
            rdsc.Close();


            cmdc = MyGlobal.db.CreateCommand();
            cmdc.CommandText = "select * from mbpBooksInst where books_id=@books_id";
            cmdc.Parameters.AddWithValue("@books_id", books_id);

            rdsc = cmdc.ExecuteReader();
            // Only the first installment row returned for the books_id is added, even if several
            // exist.
            if (rdsc.Read())
            {
                retVal += Convert.ToDouble(rdsc["amount"]);
            }
            rdsc.Close();
        }
        rds.Close();

        return retVal;
    }

    /// <summary>
    /// Totals amount plus amountcharge of unsettled installment rows that belong to the billing
    /// month. It uses one date window for fggubun '0' and '2' and the second window for fggubun
    /// '1'.
    /// </summary>
    public static double getReqAmountWithSettle(long iAssets_id, int iYear, int iMonth)
    {
        double retVal = 0;

        // All four bounds are computed first. Each getReqIlja call may run its own queries.
        string sReqIlja1 = getReqIlja1(iAssets_id, iYear, iMonth);
        string sReqIlja2 = getReqIlja2(iAssets_id, iYear, iMonth);
        string sReqIlja1h = getReqIlja1h(iAssets_id, iYear, iMonth);
        string sReqIlja2h = getReqIlja2h(iAssets_id, iYear, iMonth);

        retVal = 0;

        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        // The query takes rows dated inside the window or explicitly assigned to this month. Rows
        // already tied to a settlement (non-zero settle_books_id) are left out.
        cmd.CommandText = "select * from mbpBooksInst where userid=@userid and assets_id=@assets_id and ((ilja>=@ilja1 and ilja<=@ilja2) or (reqyear=@reqyear and reqmonth=@reqmonth)) and fggubun='0' and settle_books_id=0 order by ilja,id";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        cmd.Parameters.AddWithValue("@ilja1", sReqIlja1);
        cmd.Parameters.AddWithValue("@ilja2", sReqIlja2);
        cmd.Parameters.AddWithValue("@reqyear", iYear);
        cmd.Parameters.AddWithValue("@reqmonth", iMonth);

        SQLiteDataReader rds = cmd.ExecuteReader();
        while (rds.Read())
        {
            int reqyearc = Convert.ToInt32(rds["reqyear"]);
            int reqmonthc = Convert.ToInt32(rds["reqmonth"]);

            // Rows dated in the window but assigned to another month are dropped. Rows with year
            // and month both 0 count by date alone. For example, requesting 2024/4 skips a row in
            // the window marked 2024/5.
            if ((reqyearc == 0 && reqmonthc == 0) || (reqyearc == iYear && reqmonthc == iMonth))
            {
                retVal = retVal + Convert.ToDouble(rds["amount"]) + Convert.ToDouble(rds["amountcharge"]);
            }
        }
        rds.Close();


        cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpBooksInst where userid=@userid and assets_id=@assets_id and ((ilja>=@ilja1 and ilja<=@ilja2) or (reqyear=@reqyear and reqmonth=@reqmonth)) and fggubun='2' and settle_books_id=0 order by ilja,id";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        cmd.Parameters.AddWithValue("@ilja1", sReqIlja1);
        cmd.Parameters.AddWithValue("@ilja2", sReqIlja2);
        cmd.Parameters.AddWithValue("@reqyear", iYear);
        cmd.Parameters.AddWithValue("@reqmonth", iMonth);

        rds = cmd.ExecuteReader();
        while (rds.Read())
        {
            int reqyearc = Convert.ToInt32(rds["reqyear"]);
            int reqmonthc = Convert.ToInt32(rds["reqmonth"]);

            if ((reqyearc == 0 && reqmonthc == 0) || (reqyearc == iYear && reqmonthc == iMonth))
            {
                // Same filter and sum for fggubun '2', using the same window as fggubun '0'.
                retVal = retVal + Convert.ToDouble(rds["amount"]) + Convert.ToDouble(rds["amountcharge"]);
            }
        }
        rds.Close();


        cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpBooksInst where userid=@userid and assets_id=@assets_id and ((ilja>=@ilja1 and ilja<=@ilja2) or (reqyear=@reqyear and reqmonth=@reqmonth)) and fggubun='1' and settle_books_id=0 order by ilja,id";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        // Rows with fggubun '1' are bounded by the second window from getReqIlja1h and
        // getReqIlja2h instead of the first.
        cmd.Parameters.AddWithValue("@ilja1", sReqIlja1h);
        cmd.Parameters.AddWithValue("@ilja2", sReqIlja2h);
        cmd.Parameters.AddWithValue("@reqyear", iYear);
        cmd.Parameters.AddWithValue("@reqmonth", iMonth);

        rds = cmd.ExecuteReader();
        while (rds.Read())
        {
            int reqyearc = Convert.ToInt32(rds["reqyear"]);
            int reqmonthc = Convert.ToInt32(rds["reqmonth"]);

            if ((reqyearc == 0 && reqmonthc == 0) || (reqyearc == iYear && reqmonthc == iMonth))
            {
                retVal = retVal + Convert.ToDouble(rds["amount"]) + Convert.ToDouble(rds["amountcharge"]);
            }
        }
        rds.Close();



        return retVal;
    }

    /// <summary>
    /// Same three queries and filters as getReqAmountWithSettle, but without the settle_books_id=0
    /// condition. Rows already tied to a settlement are counted as well.
    /// </summary>
    public static double getReqAmount(long iAssets_id, int iYear, int iMonth)
    {
        double retVal = 0;

        string sReqIlja1 = getReqIlja1(iAssets_id, iYear, iMonth);
        string sReqIlja2 = getReqIlja2(iAssets_id, iYear, iMonth);
        string sReqIlja1h = getReqIlja1h(iAssets_id, iYear, iMonth);
        string sReqIlja2h = getReqIlja2h(iAssets_id, iYear, iMonth);

        retVal = 0;

        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpBooksInst where userid=@userid and assets_id=@assets_id and ((ilja>=@ilja1 and ilja<=@ilja2) or (reqyear=@reqyear and reqmonth=@reqmonth)) and fggubun='0' order by ilja,id";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        cmd.Parameters.AddWithValue("@ilja1", sReqIlja1);
        cmd.Parameters.AddWithValue("@ilja2", sReqIlja2);
        cmd.Parameters.AddWithValue("@reqyear", iYear);
        cmd.Parameters.AddWithValue("@reqmonth", iMonth);

        SQLiteDataReader rds = cmd.ExecuteReader();
        while (rds.Read())
        {
            int reqyearc = Convert.ToInt32(rds["reqyear"]);
            int reqmonthc = Convert.ToInt32(rds["reqmonth"]);

            if ((reqyearc == 0 && reqmonthc == 0) || (reqyearc == iYear && reqmonthc == iMonth))
            {
                retVal = retVal + Convert.ToDouble(rds["amount"]) + Convert.ToDouble(rds["amountcharge"]);
            }
        }
        rds.Close();


        cmd = MyGlobal.db.CreateCommand();
        // fggubun '2' rows share the first window with fggubun '0'.
        cmd.CommandText = "select * from mbpBooksInst where userid=@userid and assets_id=@assets_id and ((ilja>=@ilja1 and ilja<=@ilja2) or (reqyear=@reqyear and reqmonth=@reqmonth)) and fggubun='2' order by ilja,id";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        cmd.Parameters.AddWithValue("@ilja1", sReqIlja1);
        cmd.Parameters.AddWithValue("@ilja2", sReqIlja2);
        cmd.Parameters.AddWithValue("@reqyear", iYear);
        cmd.Parameters.AddWithValue("@reqmonth", iMonth);

        rds = cmd.ExecuteReader();
        while (rds.Read())
        {
            int reqyearc = Convert.ToInt32(rds["reqyear"]);
            int reqmonthc = Convert.ToInt32(rds["reqmonth"]);

            if ((reqyearc == 0 && reqmonthc == 0) || (reqyearc == iYear && reqmonthc == iMonth))
            {
                retVal = retVal + Convert.ToDouble(rds["amount"]) + Convert.ToDouble(rds["amountcharge"]);
            }
        }
        rds.Close();


        cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpBooksInst where userid=@userid and assets_id=@assets_id and ((ilja>=@ilja1 and ilja<=@ilja2) or (reqyear=@reqyear and reqmonth=@reqmonth)) and fggubun='1' order by ilja,id";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        // fggubun '1' rows use the second window here too.
        cmd.Parameters.AddWithValue("@ilja1", sReqIlja1h);
        cmd.Parameters.AddWithValue("@ilja2", sReqIlja2h);
        cmd.Parameters.AddWithValue("@reqyear", iYear);
        cmd.Parameters.AddWithValue("@reqmonth", iMonth);

        rds = cmd.ExecuteReader();
        while (rds.Read())
        {
            int reqyearc = Convert.ToInt32(rds["reqyear"]);
            int reqmonthc = Convert.ToInt32(rds["reqmonth"]);

            if ((reqyearc == 0 && reqmonthc == 0) || (reqyearc == iYear && reqmonthc == iMonth))
            {
                retVal = retVal + Convert.ToDouble(rds["amount"]) + Convert.ToDouble(rds["amountcharge"]);
            }
        }
        rds.Close();



        return retVal;
    }

    /// <summary>
    /// Sums the amountdc field of the mbpBooks rows behind this month's fggubun '0' installments.
    /// It uses only the first window and does not filter on settle_books_id.
    /// </summary>
    public static double getReqAmountDC(long iAssets_id, int iYear, int iMonth)
    {
        double retVal = 0;

        string sReqIlja1 = getReqIlja1(iAssets_id, iYear, iMonth);
        string sReqIlja2 = getReqIlja2(iAssets_id, iYear, iMonth);

        retVal = 0;

        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpBooksInst where userid=@userid and assets_id=@assets_id and ((ilja>=@ilja1 and ilja<=@ilja2) or (reqyear=@reqyear and reqmonth=@reqmonth)) and fggubun='0' order by ilja,id";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        cmd.Parameters.AddWithValue("@ilja1", sReqIlja1);
        cmd.Parameters.AddWithValue("@ilja2", sReqIlja2);
        cmd.Parameters.AddWithValue("@reqyear", iYear);
        cmd.Parameters.AddWithValue("@reqmonth", iMonth);

        SQLiteDataReader rds = cmd.ExecuteReader();
        while (rds.Read())
        {
            int reqyearc = Convert.ToInt32(rds["reqyear"]);
            int reqmonthc = Convert.ToInt32(rds["reqmonth"]);
            int ino = Convert.ToInt32(rds["ino"]);

            // Month selection matches the other amount methods: year and month both 0, or equal to
            // the requested month.
            if ((reqyearc == 0 && reqmonthc == 0) || (reqyearc == iYear && reqmonthc == iMonth))
            {
                // Only installment number 1 is looked up, so each books entry adds its amountdc
                // once rather than once per installment.
                if (ino == 1)
                {
                    SQLiteCommand cmdc1 = MyGlobal.db.CreateCommand();
                    cmdc1.CommandText = "select * from mbpBooks where id=@id";
                    cmdc1.Parameters.AddWithValue("@id", Convert.ToInt64(rds["books_id"]));

                    // This reader is opened while the outer installment reader is still open on
                    // the same connection.
                    SQLiteDataReader rds1 = cmdc1.ExecuteReader();
                    if (rds1.Read())
                    {
                        retVal += Convert.ToDouble(rds1["amountdc"]);
                    }
                    rds1.Close();
                }
            }
        }
        rds.Close();

        return retVal;
    }

    /// <summary>
    /// Sums amount plus amountcharge of unsettled installment rows that come after the billing
    /// month, either by date past the window end or by an assigned later month. fggubun '1' rows
    /// are bounded by the closing date from getReqIlja2h.
    /// </summary>
    public static double getReqAmountRemainder(long iAssets_id, int iYear, int iMonth) // 해당월의 신용카드 이월금액
    {
        double retVal = 0;

        string sReqIlja2 = getReqIlja2(iAssets_id, iYear, iMonth);
        string sReqIlja2h = getReqIlja2h(iAssets_id, iYear, iMonth);

        retVal = 0;

        SQLiteCommand cmd = MyGlobal.db.CreateCommand();
        // ilja is compared as text with the "yyyy.MM.dd" bound, and months are compared as
        // year*12+month so that a month in the next year still counts as later.
        cmd.CommandText = "select * from mbpBooksInst where userid=@userid and assets_id=@assets_id and ((ilja>@ilja) or (reqyear*12+reqmonth>@reqyearmonth)) and fggubun='0' and settle_books_id=0 order by ilja,id";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        cmd.Parameters.AddWithValue("@ilja", sReqIlja2);
        // For 2024/4 the bound is 2024*12+4 = 24292, so a row marked 2024/5 (24293) qualifies and
        // one marked 2024/4 does not.
        cmd.Parameters.AddWithValue("@reqyearmonth", iYear * 12 + iMonth);

        SQLiteDataReader rds = cmd.ExecuteReader();
        while (rds.Read())
        {
            int reqyearc = Convert.ToInt32(rds["reqyear"]);
            int reqmonthc = Convert.ToInt32(rds["reqmonth"]);

            // Rows dated after the window but assigned to this month or earlier are dropped. Rows
            // with year and month both 0 pass, but only those the query returned because of their
            // date.
            if ((reqyearc == 0 && reqmonthc == 0) || (reqyearc * 12 + reqmonthc > iYear * 12 + iMonth))
            {
                retVal = retVal + Convert.ToDouble(rds["amount"]) + Convert.ToDouble(rds["amountcharge"]);
            }
        }
        rds.Close();


        cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpBooksInst where userid=@userid and assets_id=@assets_id and ((ilja>@ilja) or (reqyear*12+reqmonth>@reqyearmonth)) and fggubun='2' and settle_books_id=0 order by ilja,id";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        cmd.Parameters.AddWithValue("@ilja", sReqIlja2);
        cmd.Parameters.AddWithValue("@reqyearmonth", iYear * 12 + iMonth);

        rds = cmd.ExecuteReader();
        while (rds.Read())
        {
            int reqyearc = Convert.ToInt32(rds["reqyear"]);
            int reqmonthc = Convert.ToInt32(rds["reqmonth"]);

            if ((reqyearc == 0 && reqmonthc == 0) || (reqyearc * 12 + reqmonthc > iYear * 12 + iMonth))
            {
                // Same carry-over sum for fggubun '2', bounded by the first window's closing date.
                retVal = retVal + Convert.ToDouble(rds["amount"]) + Convert.ToDouble(rds["amountcharge"]);
            }
        }
        rds.Close();


        cmd = MyGlobal.db.CreateCommand();
        cmd.CommandText = "select * from mbpBooksInst where userid=@userid and assets_id=@assets_id and ((ilja>@ilja) or (reqyear*12+reqmonth>@reqyearmonth)) and fggubun='1' and settle_books_id=0 order by ilja,id";
        cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
        cmd.Parameters.AddWithValue("@assets_id", iAssets_id);
        // fggubun '1' rows are cut at the closing date of the second window rather than the first.
        cmd.Parameters.AddWithValue("@ilja", sReqIlja2h);
        cmd.Parameters.AddWithValue("@reqyearmonth", iYear * 12 + iMonth);

        rds = cmd.ExecuteReader();
        while (rds.Read())
        {
            int reqyearc = Convert.ToInt32(rds["reqyear"]);
            int reqmonthc = Convert.ToInt32(rds["reqmonth"]);

            if ((reqyearc == 0 && reqmonthc == 0) || (reqyearc * 12 + reqmonthc > iYear * 12 + iMonth))
            {
                retVal = retVal + Convert.ToDouble(rds["amount"]) + Convert.ToDouble(rds["amountcharge"]);
            }
        }
        rds.Close();

        // Returns the combined carry-over of all three fggubun groups, or 0 when no rows match.
        return retVal;
    }
}
