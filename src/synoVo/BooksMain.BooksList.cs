/*
 * Fills the ledger screen for the month held in MyGlobal.iCalYear and MyGlobal.iCalMonth. It loads
 * holidays and ledger entries for a wider window, from six days before the month's first date to
 * fourteen days after its last. It totals income, expense and saving for the month alone, builds
 * one CalDay summary per date into m_calDayList, and then rebuilds the tlvBooks grid from
 * MyGlobal.booksList. MyGlobal.iInstMode decides how entries are read: at 0 each mbpBooks row is
 * one entry; otherwise single-payment rows come from mbpBooks, and each instalment of a
 * multi-month purchase is read from mbpBooksInst as its own entry on its own date.
 * MyGlobal.isDbUse is held true from before the first query until every reader has been closed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;

using ComponentFactory.Krypton.Toolkit;

using CG.Controls.Grid.Data;


namespace synoVo
{
    public partial class BooksMain : Form
    {
        public void drawBooksList()
        {
            // The text places the year and the month in one caption, and lMonth copies it so both
            // headers always show the same month.
            lMonthCal.Text = string.Format("{0}년 {1}월", MyGlobal.iCalYear, MyGlobal.iCalMonth);
            lMonth.Text = lMonthCal.Text; 
			
            readSmsInfo();
            readBooksMemo();

            // -1 means no grid row is selected. It becomes a real row index only if the newly
            // inserted entry turns up in the row-building loop near the end.
            MyGlobal.index_booksList = -1;
            // Rebuilt on every call. One CalDay is appended each time the date changes while
            // entries are walked, and one more after the loops for the last date.
            m_calDayList = new ArrayList();

            string ilja;
            // amount1, amount2 and amount3 are the month's income, expense and saving totals shown
            // in ktbIncome, ktbExpense and ktbSaving. Only entries dated from ymd1 to ymd2 add to
            // them, not the extra days of the window.
            double amount1 = 0, amount2 = 0, amount3 = 0;
            long assetsid;
            string ilja1, ilja2;
            MyFunc.isDbUsedCheck();
            // Set after isDbUsedCheck returns and cleared only once every reader below is closed.
            // An exception thrown in between leaves it set to true.
            MyGlobal.isDbUse = true;

            string ymd1, ymd2; int t_year=0, t_month=0, t_day=0;
            
            // ymd1 and ymd2 bound the month itself. They are parsed by fixed character positions:
            // a four-digit year at 0, a two-digit month at 5 and a two-digit day at 8. Any other
            // layout makes Convert.ToInt32 throw or read the wrong digits.
            ymd1 = MyFunc.getUseIlja1(MyGlobal.iCalYear, MyGlobal.iCalMonth);
            ymd2 = MyFunc.getUseIlja2(MyGlobal.iCalYear, MyGlobal.iCalMonth);

            t_year = Convert.ToInt32(ymd1.Substring(0, 4));
            t_month = Convert.ToInt32(ymd1.Substring(5, 2));
            t_day = Convert.ToInt32(ymd1.Substring(8, 2));
            // Steps back six days from ymd1, one day at a time, borrowing from the month and then
            // the year. Example: from day 3 the steps give 2 and 1. The third step reaches 0, so
            // the month drops by one (month 1 wraps to 12 and the year drops), and the day becomes
            // that month's last day L from EZ_LastDay. The last three steps end on L-3.
            for (int i = 0; i < 6; i++)
            {
                t_day--;
                if (t_day == 0)
                {
                    t_month--;
                    if (t_month == 0)
                    {
                        t_year--;
                        t_month = 12;
                    }
                    // The month and year are already decremented here, so EZ_LastDay is asked
                    // about the month being entered, not the one being left.
                    t_day = MyFunc.EZ_LastDay(t_year, t_month);
                }
            }

            int p_year = Convert.ToInt32(ymd2.Substring(0, 4));
            int p_month = Convert.ToInt32(ymd2.Substring(5, 2));
            int p_day = Convert.ToInt32(ymd2.Substring(8, 2));
            // Steps forward fourteen days from ymd2 in the same way. A day past EZ_LastDay of its
            // month rolls to day 1 of the next month, and month 13 rolls to month 1 of the next
            // year. Example: from day 28 of a 30-day month the days run 29 and 30, then 1 through
            // 12 of the next month.
            for (int i = 0; i < 14; i++)
            {
                p_day++;
                // EZ_LastDay is called on every step, so a month boundary is caught the moment the
                // day first exceeds it.
                if (p_day > MyFunc.EZ_LastDay(p_year, p_month))
                {
                    p_month++;
                    if (p_month > 12)
                    {
                        p_year++;
                        p_month = 1;
                    }
                    p_day = 1;
                }
            }

            // ilja1 and ilja2 bound the wider window used by the holiday query and every entry
            // query. The SQL range tests compare them against the stored ilja values, so
            // getIljaWithYMD must produce the same form as that column.
            ilja1 = MyFunc.getIljaWithYMD(t_year, t_month, t_day);
            ilja2 = MyFunc.getIljaWithYMD(p_year, p_month, p_day);

            m_holidayList = new ArrayList();
            SQLiteCommand sqlCmd3 = MyGlobal.db.CreateCommand();
            // Only holiday rows whose etc is 0 are read. No ORDER BY is given, so m_holidayList
            // keeps whatever order SQLite returns.
            sqlCmd3.CommandText = "select * from mbpRest where ilja>=@ilja1 and ilja<=@ilja2 and etc=0";
            sqlCmd3.Parameters.AddWithValue("@ilja1", ilja1);
            sqlCmd3.Parameters.AddWithValue("@ilja2", ilja2);
            SQLiteDataReader rsSql2 = sqlCmd3.ExecuteReader();
            while (rsSql2.Read())
            {
                Holiday hItem = new Holiday();
                hItem.setIlja(System.Convert.ToString(rsSql2["ilja"]));
                hItem.setSubject(System.Convert.ToString(rsSql2["subject"]));
                hItem.setLunar(System.Convert.ToString(rsSql2["lunar"]));
                m_holidayList.Add(hItem);
            }
            // Closed before the entry queries open new readers on the same MyGlobal.db connection.
            rsSql2.Close();

            // ilja holds the date of the day whose sums are being gathered. Starting it empty lets
            // the first entry open a group without writing out an empty one.
            ilja = "";
            amount1 = 0; amount2 = 0; amount3 = 0;

            // iptm1 to iptm3 and tmp_j1 to tmp_j3 are the running amounts and counts of income,
            // expense and saving entries for the date in ilja. They are written into a CalDay and
            // zeroed whenever the date changes.
            double iptm1 = 0, iptm2 = 0, iptm3 = 0;
            int tmp_j1 = 0, tmp_j2 = 0, tmp_j3 = 0;
            // Mode 0 takes each mbpBooks row as one entry, with its full instalment count. Any
            // other value takes the else branch, which splits multi-month purchases into one entry
            // per instalment.
            if (MyGlobal.iInstMode == 0)
            {
                SQLiteCommand sqlCmd = MyGlobal.db.CreateCommand();
                // The ORDER BY on ilja matters because this loop writes a CalDay whenever a row's
                // date differs from the previous row's. Rows of one date must arrive together, or
                // that date would get several CalDay entries.
                sqlCmd.CommandText = "select * from mbpBooks where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 order by ilja,iorder";
                sqlCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                sqlCmd.Parameters.AddWithValue("@ilja1", ilja1);
                sqlCmd.Parameters.AddWithValue("@ilja2", ilja2);
                SQLiteDataReader rs = sqlCmd.ExecuteReader();
                // A new list is assigned rather than the old one cleared, so any code still
                // holding the old reference keeps the previous month's entries.
                MyGlobal.booksList = new ArrayList();
                while (rs.Read())
                {
                    Books item = new Books();
                    item.setUid(System.Convert.ToInt64(rs["id"]));
                    item.setIlja(System.Convert.ToString(rs["ilja"]));
                    item.setFgkind(System.Convert.ToString(rs["fgkind"]));
                    item.setFgcard(System.Convert.ToString(rs["fgcard"]));
                    item.setName(System.Convert.ToString(rs["name"]));
                    // The stored name goes into both name and nameauto. The grid later shows
                    // nameauto.
                    item.setNameauto(System.Convert.ToString(rs["name"]));
                    item.setItem(System.Convert.ToString(rs["item"]));
                    item.setItems(System.Convert.ToString(rs["items"]));
                    item.setAssetsinname(System.Convert.ToString(rs["assetsinname"]));
                    item.setAssetsoutname(System.Convert.ToString(rs["assetsoutname"]));
                    item.setAssetsin_id(System.Convert.ToInt64(rs["assetsin_id"]));
                    item.setAssetsout_id(System.Convert.ToInt64(rs["assetsout_id"]));
                    item.setAmount(System.Convert.ToDouble(rs["amount"]));
                    item.setAmountcharge(System.Convert.ToDouble(rs["amountcharge"]));
                    item.setAmountdc(System.Convert.ToDouble(rs["amountdc"]));
                    item.setInstallment(System.Convert.ToInt32(rs["installment"]));
                    item.setUser2id(System.Convert.ToInt64(rs["user2id"]));
                    // A user2id of 1 gets an empty name with no lookup. Any other id is resolved
                    // through EZ_getUser2Name, once per row.
                    if (System.Convert.ToInt64(rs["user2id"]) == 1)
                    {
                        item.setUser2("");
                    }
                    else
                    {
                        item.setUser2(MyFunc.EZ_getUser2Name(System.Convert.ToInt64(rs["user2id"])));
                    }
                    item.setMemo(System.Convert.ToString(rs["memo"]));
                    // 자산명 확인                                            
                    if (System.Convert.ToInt64(rs["assetsout_id"]) > 0)
                    {
                        // Only ids above 0 are checked. When no mbpAssets row has that id, the
                        // stored asset name is replaced with a fixed label, so a copied name is
                        // shown only while its asset still exists.
                        SQLiteCommand sqlCmd1 = MyGlobal.db.CreateCommand();
                        sqlCmd1.CommandText = "select * from mbpAssets where id=@id";
                        sqlCmd1.Parameters.AddWithValue("@id", System.Convert.ToInt64(rs["assetsout_id"]));
                        SQLiteDataReader tmprs = sqlCmd1.ExecuteReader();
                        if (!(tmprs.Read())) item.setAssetsoutname("삭제된자산");
                        tmprs.Close();
                    }
                    if (System.Convert.ToInt64(rs["assetsin_id"]) > 0)
                    {
                        SQLiteCommand sqlCmd1 = MyGlobal.db.CreateCommand();
                        sqlCmd1.CommandText = "select * from mbpAssets where id=@id";
                        sqlCmd1.Parameters.AddWithValue("@id", System.Convert.ToInt64(rs["assetsin_id"]));
                        SQLiteDataReader tmprs = sqlCmd1.ExecuteReader();
                        // Same check for the receiving side. The two sides are checked
                        // independently, so an entry can show the label on one side only.
                        if (!(tmprs.Read())) item.setAssetsinname("삭제된자산");
                        tmprs.Close();
                    }
                    // 아이콘                    
                    if (item.getFgcard().Equals("C"))
                    {
                        // Card entries take their icon from the asset's card_id. Income uses the
                        // receiving asset (assetsin_id) and every other kind uses the paying one
                        // (assetsout_id).
                        if (item.getFgkind().Equals("I"))
                        {
                            assetsid = System.Convert.ToInt64(rs["assetsin_id"]);
                        }
                        else
                        {
                            assetsid = System.Convert.ToInt64(rs["assetsout_id"]);
                        }

                        SQLiteCommand sqlCmd1 = MyGlobal.db.CreateCommand();
                        sqlCmd1.CommandText = "select * from mbpAssets where id=@id";
                        sqlCmd1.Parameters.AddWithValue("@id", assetsid);
                        SQLiteDataReader tmprs = sqlCmd1.ExecuteReader();
                        if (tmprs.Read())
                        {
                            // card_id 99 maps to image 18, and a missing asset maps to 0. The icon
                            // id is later used directly as an index into ilCard.Images, so each
                            // stored card_id, 18 and 19 must all be valid indexes there.
                            if (System.Convert.ToInt64(tmprs["card_id"]) == 99)
                            {
                                item.setIcon_id(System.Convert.ToInt64(18));
                            }
                            else
                            {
                                item.setIcon_id(System.Convert.ToInt64(tmprs["card_id"]));
                            }
                        }
                        else
                        {
                            item.setIcon_id(0);
                        }
                        tmprs.Close();
                    }
                    else if (item.getFgcard().Equals("K"))
                    {
                        // K entries get image 19 without any lookup.
                        item.setIcon_id(System.Convert.ToInt64(19));
                    }

                    // This test uses string order, which matches date order only because ilja and
                    // ymd1/ymd2 share one fixed-width, zero-padded form. Entries dated in the
                    // extra days fail it: they skip the month totals and booksList but still feed
                    // the per-day sums below.
                    if (string.Compare(item.ilja, ymd1) >= 0 && string.Compare(item.ilja, ymd2) <= 0)
                    {
                        if (item.getFgkind().Equals("I"))
                        {
                            amount1 = amount1 + item.getAmount();
                        }
                        else if (item.getFgkind().Equals("E"))
                        {
                            // An expense counts its amount, less its discount, plus its charge.
                            // Example: amount 10000, amountdc 1000 and amountcharge 500 add 9500
                            // to amount2.
                            amount2 = amount2 + item.getAmount() - item.getAmountdc() + item.getAmountcharge();
                        }
                        else if (item.getFgkind().Equals("S"))
                        {
                            amount3 = amount3 + item.getAmount();
                        }
                        else
                        {
                            if (item.getItems().Equals("현금서비스"))
                            {

                            }
                            else if (item.getItems().Equals("카드대금"))
                            {
                                // For kinds other than I, E and S nothing is added to any total.
                                // For the item types 카드대금 and 선결제 the icon is read again from the
                                // receiving asset, replacing any icon set above.
                                assetsid = System.Convert.ToInt64(rs["assetsin_id"]);
                                SQLiteCommand sqlCmd1 = MyGlobal.db.CreateCommand();
                                sqlCmd1.CommandText = "select * from mbpAssets where id=@id";
                                sqlCmd1.Parameters.AddWithValue("@id", assetsid);
                                SQLiteDataReader tmprs = sqlCmd1.ExecuteReader();
                                if (tmprs.Read())
                                {
                                    if (System.Convert.ToInt64(tmprs["card_id"]) == 99)
                                    {
                                        item.setIcon_id(System.Convert.ToInt64(18));
                                    }
                                    else
                                    {
                                        item.setIcon_id(System.Convert.ToInt64(tmprs["card_id"]));
                                    }
                                }
                                else
                                {
                                    item.setIcon_id(0);
                                }
                                tmprs.Close();
                            }
                            else if (item.getItems().Equals("선결제"))
                            {
                                // Same lookup as the previous branch, keyed on assetsin_id, with
                                // the same rules: 99 maps to 18 and a missing asset maps to 0.
                                assetsid = System.Convert.ToInt64(rs["assetsin_id"]);
                                SQLiteCommand sqlCmd1 = MyGlobal.db.CreateCommand();
                                sqlCmd1.CommandText = "select * from mbpAssets where id=@id";
                                sqlCmd1.Parameters.AddWithValue("@id", assetsid);
                                SQLiteDataReader tmprs = sqlCmd1.ExecuteReader();
                                if (tmprs.Read())
                                {
                                    if (System.Convert.ToInt64(tmprs["card_id"]) == 99)
                                    {
                                        item.setIcon_id(System.Convert.ToInt64(18));
                                    }
                                    else
                                    {
                                        item.setIcon_id(System.Convert.ToInt64(tmprs["card_id"]));
                                    }
                                }
                                else
                                {
                                    item.setIcon_id(0);
                                }
                                tmprs.Close();
                            }
                        }
                    }

                    // booksList calDayList List
                    if (!(ilja.Equals(item.getIlja())))
                    {
                        // When the date changes, the finished day is written out as a CalDay with
                        // the dots removed from its date. Example: rows dated d1, d1, d2 write one
                        // CalDay for d1 (two entries) when the d2 row arrives. d2 itself is
                        // written only after the loop.
                        if (!(ilja.Equals("")))
                        {
                            CalDay cdItem = new CalDay();
                            cdItem.setIlja(ilja.Replace(".", ""));
                            cdItem.setAmountI(iptm1);
                            cdItem.setAmountE(iptm2);
                            cdItem.setAmountS(iptm3);
                            cdItem.setCountI(tmp_j1);
                            cdItem.setCountE(tmp_j2);
                            cdItem.setCountS(tmp_j3);
                            m_calDayList.Add(cdItem);
                        }
                        // The new date opens its own group with all six counters back at zero.
                        ilja = item.getIlja();
                        iptm1 = 0; iptm2 = 0; iptm3 = 0;
                        tmp_j1 = 0; tmp_j2 = 0; tmp_j3 = 0;
                    }
                    // Uses the same formulas as the month totals, but counts every entry in the
                    // window, including the extra days. A kind other than I, E or S joins no sum
                    // and no count, though it still opens a new date group.
                    if (item.getFgkind().Equals("I"))
                    {
                        iptm1 = iptm1 + item.getAmount();
                        tmp_j1++;
                    }
                    else if (item.getFgkind().Equals("E"))
                    {
                        iptm2 = iptm2 + item.getAmount() - item.getAmountdc() + item.getAmountcharge();
                        tmp_j2++;
                    }
                    else if (item.getFgkind().Equals("S"))
                    {
                        iptm3 = iptm3 + item.getAmount();
                        tmp_j3++;
                    }
                    
                    // Only the month's own dates go into booksList, which is all the grid shows.
                    if (string.Compare(item.ilja, ymd1) >= 0 && string.Compare(item.ilja, ymd2) <= 0)
                    {                        
                        MyGlobal.booksList.Add(item);
                    }
                }
                // This branch ends with all its readers closed.
                rs.Close();
            }
            else
            {
                SQLiteCommand sqlCmd = MyGlobal.db.CreateCommand();
                // installment<=1 keeps only single-payment rows here; purchases with more
                // instalments are added per instalment from mbpBooksInst below. This loop does no
                // per-day grouping, because the merged list is sorted first and grouped
                // afterwards.
                sqlCmd.CommandText = "select * from mbpBooks where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2  and installment<=1 order by ilja,iorder";
                sqlCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                sqlCmd.Parameters.AddWithValue("@ilja1", ilja1);
                sqlCmd.Parameters.AddWithValue("@ilja2", ilja2);
                SQLiteDataReader rs = sqlCmd.ExecuteReader();
                MyGlobal.booksList = new ArrayList();
                while (rs.Read())
                {
                    Books item = new Books();
                    // Maps fields exactly as in mode 0. ino is not set for these rows.
                    item.setUid(System.Convert.ToInt64(rs["id"]));
                    item.setIlja(System.Convert.ToString(rs["ilja"]));
                    item.setFgkind(System.Convert.ToString(rs["fgkind"]));
                    item.setFgcard(System.Convert.ToString(rs["fgcard"]));
                    item.setName(System.Convert.ToString(rs["name"]));
                    item.setNameauto(System.Convert.ToString(rs["name"]));
                    item.setItem(System.Convert.ToString(rs["item"]));
                    item.setItems(System.Convert.ToString(rs["items"]));
                    item.setAssetsinname(System.Convert.ToString(rs["assetsinname"]));
                    item.setAssetsoutname(System.Convert.ToString(rs["assetsoutname"]));
                    item.setAssetsin_id(System.Convert.ToInt64(rs["assetsin_id"]));
                    item.setAssetsout_id(System.Convert.ToInt64(rs["assetsout_id"]));
                    item.setAmount(System.Convert.ToDouble(rs["amount"]));
                    item.setAmountcharge(System.Convert.ToDouble(rs["amountcharge"]));
                    item.setAmountdc(System.Convert.ToDouble(rs["amountdc"]));                    
                    item.setInstallment(System.Convert.ToInt32(rs["installment"]));
                    item.setUser2id(System.Convert.ToInt64(rs["user2id"]));
                    // A user2id of 1 again means no second-user name.
                    if (System.Convert.ToInt64(rs["user2id"]) == 1)
                    {
                        item.setUser2("");
                    }
                    else
                    {
                        item.setUser2(MyFunc.EZ_getUser2Name(System.Convert.ToInt64(rs["user2id"])));
                    }
                    item.setMemo(System.Convert.ToString(rs["memo"]));
                    // 자산명 확인                                                                
                    if (System.Convert.ToInt64(rs["assetsout_id"]) > 0)
                    {
                        // Same rule as in mode 0: a missing asset has its name replaced with the
                        // fixed label.
                        SQLiteCommand sqlCmd1 = MyGlobal.db.CreateCommand();
                        sqlCmd1.CommandText = "select * from mbpAssets where id=@id";
                        sqlCmd1.Parameters.AddWithValue("@id", System.Convert.ToInt64(rs["assetsout_id"]));
                        SQLiteDataReader tmprs = sqlCmd1.ExecuteReader();
                        if (!(tmprs.Read())) item.setAssetsoutname("삭제된자산");
                        tmprs.Close();
                    }
                    if (System.Convert.ToInt64(rs["assetsin_id"]) > 0)
                    {
                        SQLiteCommand sqlCmd1 = MyGlobal.db.CreateCommand();
                        sqlCmd1.CommandText = "select * from mbpAssets where id=@id";
                        sqlCmd1.Parameters.AddWithValue("@id", System.Convert.ToInt64(rs["assetsin_id"]));
                        SQLiteDataReader tmprs = sqlCmd1.ExecuteReader();
                        if (!(tmprs.Read())) item.setAssetsinname("삭제된자산");
                        tmprs.Close();
                    }
                    // 아이콘
                    if (item.getFgcard().Equals("C"))
                    {
                        // Same card icon choice as in mode 0: income uses the receiving asset,
                        // other kinds the paying one, with 99 mapped to 18 and a missing asset to
                        // 0.
                        if (item.getFgkind().Equals("I"))
                        {
                            assetsid = System.Convert.ToInt64(rs["assetsin_id"]);
                        }
                        else
                        {
                            assetsid = System.Convert.ToInt64(rs["assetsout_id"]);
                        }

                        SQLiteCommand sqlCmd1 = MyGlobal.db.CreateCommand();
                        sqlCmd1.CommandText = "select * from mbpAssets where id=@id";
                        sqlCmd1.Parameters.AddWithValue("@id", assetsid);
                        SQLiteDataReader tmprs = sqlCmd1.ExecuteReader();
                        if (tmprs.Read())
                        {
                            if (System.Convert.ToInt64(tmprs["card_id"]) == 99)
                            {
                                item.setIcon_id(System.Convert.ToInt64(18));
                            }
                            else
                            {
                                item.setIcon_id(System.Convert.ToInt64(tmprs["card_id"]));
                            }
                        }
                        else
                        {
                            item.setIcon_id(0);
                        }
                        tmprs.Close();
                    }
                    else if (item.getFgcard().Equals("K"))
                    {
                        item.setIcon_id(System.Convert.ToInt64(19));
                    }

                    // Month totals follow the same formulas as in mode 0. Rows in the extra days
                    // are read but add nothing.
                    if (string.Compare(item.ilja, ymd1) >= 0 && string.Compare(item.ilja, ymd2) <= 0)
                    {
                        if (item.getFgkind().Equals("I"))
                        {
                            amount1 = amount1 + item.getAmount();
                        }
                        else if (item.getFgkind().Equals("E"))
                        {
                            amount2 = amount2 + item.getAmount() - item.getAmountdc() + item.getAmountcharge();
                        }
                        else if (item.getFgkind().Equals("S"))
                        {
                            amount3 = amount3 + item.getAmount();
                        }
                        else
                        {
                            if (item.getItems().Equals("현금서비스"))
                            {
                                
                            }
                            else if (item.getItems().Equals("카드대금"))
                            {
                                // The 카드대금 and 선결제 icon override again uses assetsin_id.
                                assetsid = System.Convert.ToInt64(rs["assetsin_id"]);
                                SQLiteCommand sqlCmd1 = MyGlobal.db.CreateCommand();
                                sqlCmd1.CommandText = "select * from mbpAssets where id=@id";
                                sqlCmd1.Parameters.AddWithValue("@id", assetsid);
                                SQLiteDataReader tmprs = sqlCmd1.ExecuteReader();
                                if (tmprs.Read())
                                {
                                    if (System.Convert.ToInt64(tmprs["card_id"]) == 99)
                                    {
                                        item.setIcon_id(System.Convert.ToInt64(18));
                                    }
                                    else
                                    {
                                        item.setIcon_id(System.Convert.ToInt64(tmprs["card_id"]));
                                    }
                                }
                                else
                                {
                                    item.setIcon_id(0);
                                }
                                tmprs.Close();
                            }
                            else if (item.getItems().Equals("선결제"))
                            {
                                assetsid = System.Convert.ToInt64(rs["assetsin_id"]);
                                SQLiteCommand sqlCmd1 = MyGlobal.db.CreateCommand();
                                sqlCmd1.CommandText = "select * from mbpAssets where id=@id";
                                sqlCmd1.Parameters.AddWithValue("@id", assetsid);
                                SQLiteDataReader tmprs = sqlCmd1.ExecuteReader();
                                if (tmprs.Read())
                                {
                                    if (System.Convert.ToInt64(tmprs["card_id"]) == 99)
                                    {
                                        item.setIcon_id(System.Convert.ToInt64(18));
                                    }
                                    else
                                    {
                                        item.setIcon_id(System.Convert.ToInt64(tmprs["card_id"]));
                                    }
                                }
                                else
                                {
                                    item.setIcon_id(0);
                                }
                                tmprs.Close();
                            }
                        }
                    }

                    // Only the month's own dates are kept. Rows in the extra days of the window
                    // are read and then dropped in this mode.
                    if (string.Compare(item.ilja, ymd1) >= 0 && string.Compare(item.ilja, ymd2) <= 0)
                    {
                        MyGlobal.booksList.Add(item);
                    }
                }
                // Closed before rs is reused for the per-instalment parent lookups below.
                rs.Close();

                sqlCmd = MyGlobal.db.CreateCommand();
                // Every instalment row with ino of at least 1 dated in the window becomes an entry
                // on the instalment's own date. So one purchase can appear on several dates, and
                // instalments outside the window are not loaded at all.
                sqlCmd.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
                sqlCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                sqlCmd.Parameters.AddWithValue("@ilja1", ilja1);
                sqlCmd.Parameters.AddWithValue("@ilja2", ilja2);
                SQLiteDataReader rs1 = sqlCmd.ExecuteReader();                
                while (rs1.Read())
                {
                    // The parent entry is fetched by books_id into rs, which was already closed at
                    // the end of the loop above. Each pass closes this reader before rs1 moves on.
                    SQLiteCommand sqlCmd1 = MyGlobal.db.CreateCommand();
                    sqlCmd1.CommandText = "select * from mbpBooks where id=@id";
                    sqlCmd1.Parameters.AddWithValue("@id", rs1["books_id"]);
                    rs = sqlCmd1.ExecuteReader();
                    if (rs.Read())
                    {
                        // Only parents with more than one instalment are used, mirroring the
                        // installment<=1 filter above, so no purchase appears both whole and
                        // split. When the parent row is missing, the instalment is skipped.
                        if (System.Convert.ToInt32(rs["installment"]) > 1)
                        {
                            Books item = new Books();
                            item.setUid(System.Convert.ToInt64(rs["id"]));
                            // The date and charge come from the instalment row. Kind, name, items,
                            // accounts, user and memo come from the parent.
                            item.setIlja(System.Convert.ToString(rs1["ilja"]));
                            item.setFgkind(System.Convert.ToString(rs["fgkind"]));
                            item.setFgcard(System.Convert.ToString(rs["fgcard"]));
                            item.setName(System.Convert.ToString(rs["name"]));
                            item.setNameauto(System.Convert.ToString(rs["name"]));
                            item.setItem(System.Convert.ToString(rs["item"]));
                            item.setItems(System.Convert.ToString(rs["items"]));
                            item.setAssetsinname(System.Convert.ToString(rs["assetsinname"]));
                            item.setAssetsoutname(System.Convert.ToString(rs["assetsoutname"]));
                            item.setAssetsin_id(System.Convert.ToInt64(rs["assetsin_id"]));
                            item.setAssetsout_id(System.Convert.ToInt64(rs["assetsout_id"]));
                            item.setAmountcharge(System.Convert.ToDouble(rs1["amountcharge"]));
                            // The discount is shown once. The first instalment carries the
                            // parent's discount in both amount and amountdc; later ones carry
                            // none. Example: instalment amount 30000 with parent amountdc 2000
                            // gives instalment 1 amount 32000 and dc 2000, so it adds 30000 plus
                            // its charge to expense. Instalment 2 gives amount 30000 and dc 0.
                            if (System.Convert.ToInt32(rs1["ino"]) == 1)
                            {
                                item.setAmount(System.Convert.ToDouble(rs1["amount"]) + System.Convert.ToDouble(rs["amountdc"]));
                                item.setAmountdc(System.Convert.ToDouble(rs["amountdc"]));
                            }
                            else
                            {
                                item.setAmount(System.Convert.ToDouble(rs1["amount"]));
                                item.setAmountdc(0);
                            }                            
                            item.setInstallment(System.Convert.ToInt32(rs["installment"])); 
                            // ino is set only on this path. The grid shows it as the instalment
                            // number over the total when the mode is not 0.
                            item.setIno(System.Convert.ToInt32(rs1["ino"]));                            
                            item.setUser2id(System.Convert.ToInt64(rs["user2id"]));
                            if (System.Convert.ToInt64(rs["user2id"]) == 1)
                            {
                                item.setUser2("");
                            }
                            else
                            {
                                item.setUser2(MyFunc.EZ_getUser2Name(System.Convert.ToInt64(rs["user2id"])));
                            }
                            item.setMemo(System.Convert.ToString(rs["memo"]));
                            // 자산명 확인                                                                
                            if (System.Convert.ToInt64(rs["assetsout_id"]) > 0)
                            {
                                // Same missing-asset label rule as above, but checked against the
                                // parent's ids.
                                SQLiteCommand sqlCmd2 = MyGlobal.db.CreateCommand();
                                sqlCmd2.CommandText = "select * from mbpAssets where id=@id";
                                sqlCmd2.Parameters.AddWithValue("@id", System.Convert.ToInt64(rs["assetsout_id"]));
                                SQLiteDataReader tmprs = sqlCmd2.ExecuteReader();
                                if (!(tmprs.Read())) item.setAssetsoutname("삭제된자산");
                                tmprs.Close();
                            }
                            if (System.Convert.ToInt64(rs["assetsin_id"]) > 0)
                            {
                                SQLiteCommand sqlCmd2 = MyGlobal.db.CreateCommand();
                                sqlCmd2.CommandText = "select * from mbpAssets where id=@id";
                                sqlCmd2.Parameters.AddWithValue("@id", System.Convert.ToInt64(rs["assetsin_id"]));
                                SQLiteDataReader tmprs = sqlCmd2.ExecuteReader();
                                if (!(tmprs.Read())) item.setAssetsinname("삭제된자산");
                                tmprs.Close();
                            }
                            // 아이콘
                            if (item.getFgcard().Equals("C"))
                            {
                                if (item.getFgkind().Equals("I"))
                                {
                                    assetsid = System.Convert.ToInt64(rs["assetsin_id"]);
                                }
                                else
                                {
                                    assetsid = System.Convert.ToInt64(rs["assetsout_id"]);
                                }

                                // The card icon again comes from the parent's accounts, so every
                                // instalment of one purchase shows the same icon.
                                SQLiteCommand sqlCmd2 = MyGlobal.db.CreateCommand();
                                sqlCmd2.CommandText = "select * from mbpAssets where id=@id";
                                sqlCmd2.Parameters.AddWithValue("@id", assetsid);
                                SQLiteDataReader tmprs = sqlCmd2.ExecuteReader();
                                if (tmprs.Read())
                                {
                                    if (System.Convert.ToInt64(tmprs["card_id"]) == 99)
                                    {
                                        item.setIcon_id(System.Convert.ToInt64(18));
                                    }
                                    else
                                    {
                                        item.setIcon_id(System.Convert.ToInt64(tmprs["card_id"]));
                                    }
                                }
                                else
                                {
                                    item.setIcon_id(0);
                                }
                                tmprs.Close();
                            }
                            else if (item.getFgcard().Equals("K"))
                            {
                                item.setIcon_id(System.Convert.ToInt64(19));
                            }

                            // Month totals for instalments use the same formulas. Because of the
                            // amount adjustment above, instalment 1 nets to the instalment amount
                            // plus its charge.
                            if (string.Compare(item.ilja, ymd1) >= 0 && string.Compare(item.ilja, ymd2) <= 0)
                            {
                                if (item.getFgkind().Equals("I"))
                                {
                                    amount1 = amount1 + item.getAmount();
                                }
                                else if (item.getFgkind().Equals("E"))
                                {
                                    amount2 = amount2 + item.getAmount() - item.getAmountdc() + item.getAmountcharge();
                                }
                                else if (item.getFgkind().Equals("S"))
                                {
                                    amount3 = amount3 + item.getAmount();
                                }
                                else
                                {
                                    if (item.getItems().Equals("현금서비스"))
                                    {

                                    }
                                    else if (item.getItems().Equals("카드대금"))
                                    {
                                        // The 카드대금 and 선결제 icon override is read from the parent's
                                        // assetsin_id.
                                        assetsid = System.Convert.ToInt64(rs["assetsin_id"]);
                                        SQLiteCommand sqlCmd2 = MyGlobal.db.CreateCommand();
                                        sqlCmd2.CommandText = "select * from mbpAssets where id=@id";
                                        sqlCmd2.Parameters.AddWithValue("@id", assetsid);
                                        SQLiteDataReader tmprs = sqlCmd2.ExecuteReader();
                                        if (tmprs.Read())
                                        {
                                            if (System.Convert.ToInt64(tmprs["card_id"]) == 99)
                                            {
                                                item.setIcon_id(System.Convert.ToInt64(18));
                                            }
                                            else
                                            {
                                                item.setIcon_id(System.Convert.ToInt64(tmprs["card_id"]));
                                            }
                                        }
                                        else
                                        {
                                            item.setIcon_id(0);
                                        }
                                        tmprs.Close();
                                    }
                                    else if (item.getItems().Equals("선결제"))
                                    {
                                        assetsid = System.Convert.ToInt64(rs["assetsin_id"]);
                                        SQLiteCommand sqlCmd2 = MyGlobal.db.CreateCommand();
                                        sqlCmd2.CommandText = "select * from mbpAssets where id=@id";
                                        sqlCmd2.Parameters.AddWithValue("@id", assetsid);
                                        SQLiteDataReader tmprs = sqlCmd2.ExecuteReader();
                                        if (tmprs.Read())
                                        {
                                            if (System.Convert.ToInt64(tmprs["card_id"]) == 99)
                                            {
                                                item.setIcon_id(System.Convert.ToInt64(18));
                                            }
                                            else
                                            {
                                                item.setIcon_id(System.Convert.ToInt64(tmprs["card_id"]));
                                            }
                                        }
                                        else
                                        {
                                            item.setIcon_id(0);
                                        }
                                        tmprs.Close();
                                    }
                                }
                            }

                            // Same month-only filter as the other loops. Each instalment is judged
                            // by its own date, not its parent's.
                            if (string.Compare(item.ilja, ymd1) >= 0 && string.Compare(item.ilja, ymd2) <= 0)
                            {
                                MyGlobal.booksList.Add(item);                                
                            }
                        }                            
                        
                    }
                    rs.Close();
                }                
                // Closed only after all per-instalment lookups are done, since each lookup runs
                // while rs1 is still open.
                rs1.Close();

                // booksList now holds single entries followed by instalments, so it is sorted
                // before the per-day grouping, which needs each date's entries to sit together.
                // Here the grouping sees only the month's own dates, so unlike mode 0 no CalDay is
                // made for the extra days.
                MyGlobal.booksList.Sort(new SortBooksList());
                foreach (Books item in MyGlobal.booksList)
                {
                    // booksList calDayList List
                    if (!(ilja.Equals(item.getIlja())))
                    {
                        if (!(ilja.Equals("")))
                        {
                            CalDay cdItem = new CalDay();
                            cdItem.setIlja(ilja.Replace(".", ""));
                            cdItem.setAmountI(iptm1);
                            cdItem.setAmountE(iptm2);
                            cdItem.setAmountS(iptm3);
                            cdItem.setCountI(tmp_j1);
                            cdItem.setCountE(tmp_j2);
                            cdItem.setCountS(tmp_j3);
                            m_calDayList.Add(cdItem);
                        }
                        ilja = item.getIlja();
                        iptm1 = 0; iptm2 = 0; iptm3 = 0;
                        tmp_j1 = 0; tmp_j2 = 0; tmp_j3 = 0;
                    }
                    // Uses the same per-kind sums as mode 0. Instalment 1's amount already
                    // includes the discount, which is subtracted again here.
                    if (item.getFgkind().Equals("I"))
                    {
                        iptm1 = iptm1 + item.getAmount();                        
                        tmp_j1++;
                    }
                    else if (item.getFgkind().Equals("E"))
                    {
                        iptm2 = iptm2 + item.getAmount() - item.getAmountdc() + item.getAmountcharge();                        
                        tmp_j2++;
                    }
                    else if (item.getFgkind().Equals("S"))
                    {
                        iptm3 = iptm3 + item.getAmount();
                        tmp_j3++;
                    }
                }
            }

            // Cleared only after every reader has been closed in both branches.
            MyGlobal.isDbUse = false;
            {
                // The last date is never written out inside either loop, so it is written here. If
                // no entry was read at all, ilja is still empty and this adds one CalDay with an
                // empty date and zero sums.
                CalDay cdItem = new CalDay();
                cdItem.setIlja(ilja.Replace(".", ""));
                cdItem.setAmountI(iptm1);
                cdItem.setAmountE(iptm2);
                cdItem.setAmountS(iptm3);
                cdItem.setCountI(tmp_j1);
                cdItem.setCountE(tmp_j2);
                cdItem.setCountS(tmp_j3);
                m_calDayList.Add(cdItem);

                // These show the month-only totals, not the wider window.
                ktbIncome.Text = MyFunc.formatMoneyM(amount1);
                ktbExpense.Text = MyFunc.formatMoneyM(amount2);
                ktbSaving.Text = MyFunc.formatMoneyM(amount3);

                // Detaches any bound data source before the rows are cleared and rebuilt by hand.
                tlvBooks.DataSource = null;
                tlvBooks.Rows.Clear();

                // rows --> TreeListRow
                // cells --> TreeListCell instance
                m_isInsert = false;                
                // rowIdx tracks each row's position as it is added, so tlvBooks.Rows[rowIdx] finds
                // it. This holds because rows are added in booksList order and grouping is applied
                // only after the loop.
                int rowIdx = 0;
                foreach (Books item in MyGlobal.booksList)
                {
                    // Asset text by kind: income shows the receiving asset and expense the paying
                    // one. Saving shows "out → in" on two lines. Other kinds depend on the item
                    // type: the first three listed show "in ← out", 이체 shows "out → in", and any
                    // other type leaves the cell empty.
                    string amt, asts1 = "";
                    if (item.getFgkind().Equals("I"))
                    {
                        asts1 = item.getAssetsinname(); 
                    }
                    else if (item.getFgkind().Equals("E"))
                    {
                        asts1 = item.getAssetsoutname(); 
                    }
                    else if (item.getFgkind().Equals("S"))
                    {
                        asts1 = string.Format("{0}\n→ {1}", item.getAssetsoutname(), item.getAssetsinname());                        
                    }
                    else
                    {
                        if (item.getItems().Equals("현금서비스"))
                        {
                            asts1 = string.Format("{0}\n← {1}", item.getAssetsinname(), item.getAssetsoutname());                            
                        }
                        else if (item.getItems().Equals("카드대금"))
                        {
                            asts1 = string.Format("{0}\n← {1}", item.getAssetsinname(), item.getAssetsoutname());                            
                        }
                        else if (item.getItems().Equals("선결제"))
                        {
                            asts1 = string.Format("{0}\n← {1}", item.getAssetsinname(), item.getAssetsoutname());                            
                        }
                        else if (item.getItems().Equals("이체"))
                        {
                            asts1 = string.Format("{0}\n→ {1}", item.getAssetsoutname(), item.getAssetsinname());                            
                        }
                    }

                    string install1 = "";
                    // Instalment text is shown only for card entries with more than one
                    // instalment. Mode 0 shows the total, so 3 becomes 3개월; other modes show the
                    // instalment number over the total, such as "2 / 3".
                    if (item.getFgcard().Equals("C") && item.getInstallment() > 1)
                    {
                        // 전체
                        if (MyGlobal.iInstMode == 0)
                        {
                            install1 = string.Format("{0}개월", item.getInstallment());
                        }
                        // 회차
                        else
                        {
                            install1 = string.Format("{0} / {1}", item.getIno(), item.getInstallment());
                        }
                    }

                    TreeListRow row = new TreeListRow(tlvBooks);                                        
                    // Both branches use the same row height. With a discount the amount cell has
                    // two lines, the amount and then the discount prefixed with a minus.
                    if (item.getAmountdc() > 0)
                    {
                        row.Height = 30;
                        amt = string.Format("{0}\n-{1}", MyFunc.formatMoneyM(item.getAmount()), MyFunc.formatMoneyM(item.getAmountdc()));
                    }
                    else
                    {
                        row.Height = 30;
                        amt = MyFunc.formatMoneyM(item.getAmount());
                    }

					// Cells are added in the grid's column order, which later lookups rely on,
					// since colAmount, colUser2 and colMemo are found by column name. The date is
					// added twice: first formatted, then raw.
					row.Cells.Add(new TreeListCell(MyFunc.formatIlja(item.getIlja()) ?? ""));
                    row.Cells.Add(new TreeListCell(item.getIlja()));                    
                    // The icon id picks the image by index with no range check.
                    row.Cells.Add(new TreeListCell(item.getNameauto(), ilCard.Images[Convert.ToInt32(item.getIcon_id())]));
                    row.Cells.Add(new TreeListCell(amt));                    
                    // Amount colour by kind: expense red, saving green, income blue, and grey for
                    // every other kind.
                    if (item.getFgkind().Equals("E"))
                    {
                        row.Cells["colAmount"].ForeColor = Color.Red;
                    }
                    else if (item.getFgkind().Equals("S"))
                    {
                        row.Cells["colAmount"].ForeColor = Color.Green;
                    }
                    else if (item.getFgkind().Equals("I"))
                    {
                        row.Cells["colAmount"].ForeColor = Color.Blue;
                    }
                    else
                    {
                        row.Cells["colAmount"].ForeColor = Color.FromArgb(96, 96, 96);
                    }
                    row.Cells.Add(new TreeListCell(install1));                    
                    row.Cells.Add(new TreeListCell(item.getItem()));
                    row.Cells.Add(new TreeListCell(item.getItems()));                    
                    row.Cells.Add(new TreeListCell(asts1));
                    row.Cells.Add(new TreeListCell(item.getUser2()));
                    // With fewer than two second users the user column is hidden. The flag is set
                    // through each row's cell, so it is repeated per row with the same effect.
                    if (MyGlobal.user2List.Count < 2)
                    {
                        row.Cells["colUser2"].ParentColumn.Visible = false;
                    }
                    // Newlines in memos become spaces so each memo stays on one line of the cell.
                    row.Cells.Add(new TreeListCell(item.getMemo().Replace("\n", " ")));                    
                    row.Cells["colMemo"].ForeColor = Color.FromArgb(128, 128, 128);

                    tlvBooks.Rows.Add(row);

                    // Selects the just-added entry once: its row index goes to index_booksList,
                    // m_isInsert is set, and new_iBooksId is reset to 0 so later redraws do not
                    // select it again. When new_iBooksId is 0, no row matches.
                    if (MyGlobal.new_iBooksId > 0 && item.getUid() == MyGlobal.new_iBooksId)
                    {
                        m_isInsert = true;
                        MyGlobal.index_booksList = rowIdx;
                        tlvBooks.Rows[rowIdx].IsSelected = true;
                        MyGlobal.new_iBooksId = 0;
                    }

                    rowIdx++;
                }                

                // case by group
                List<TreeListColumn> colGroup = new List<TreeListColumn>();
                // Grouping by colGroup is applied after all rows exist. The selection made above
                // used the row index from before grouping.
                colGroup.Add(this.colGroup);
                tlvBooks.GroupByColumns(colGroup);

                // Focus goes back to the grid so a selected new entry is active right away.
                tlvBooks.Focus();
            }
        }
        
    }
}
