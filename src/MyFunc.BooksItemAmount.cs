/*
 * Sums the amounts of one income or expense item over a date range for the current user, reading
 * the SQLite ledger table mbpBooks and, in installment mode, the per-payment table mbpBooksInst.
 * When isList is true, it also builds a Books object for each counted row and appends it to the
 * shared MyGlobal.booksSubList. That object gets an icon id from a lookup in mbpAssets.
 * MyGlobal.iInstMode picks the path: mode 0 takes every matching ledger row at its net amount. Any
 * other mode takes ledger rows with installment<=1 plus the dated installment rows whose parent
 * entry has installment>1.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

public static partial class MyFunc
{




    /// <summary>
    /// 수입, 지출 항목에 대한 다른 월의 합계를 구하는 함수
    /// </summary>
    /// <param name="fgkind">Books.getFgkind()</param>
    /// <param name="item">Books.getItem()</param>
    /// <param name="iYear"></param>
    /// <param name="iMonth"></param>
    public static double getBooksItemAmount(string fgkind, string item, int iYear, int iMonth, Boolean isList)
    {
        // Running total returned to the caller; it starts at 0, so a range with no matching rows
        // returns 0.
        double dRtn;
        SQLiteDataReader srdr;
        // s1 and s2 are used only as the inclusive lower and upper bounds on the ilja column. The
        // SQL compares them as strings, so they must sort the same way as the stored ilja values.
        string s1 = getUseIlja1(iYear, iMonth);
        string s2 = getUseIlja2(iYear, iMonth);
        dRtn = 0;

        string sql;
        // rid is reused for every mbpAssets lookup below. Each use assigns it just before its
        // query, so no value carries over between rows.
        long rid;

        // Mode 0 (normal entry) counts ledger rows as they are. Any other value goes to the
        // installment branch, which splits ledger rows from dated installment payments.
        if (MyGlobal.iInstMode == 0) // 일반입력
        {

            SQLiteCommand cmd11 = MyGlobal.db.CreateCommand();
            // This query has no filter on installment, so a multi-installment entry counts here in
            // full on its own ilja date. Rows come ordered by ilja, then iorder, then id, and list
            // entries are appended in that order.
            cmd11.CommandText = @"select * from mbpBooks " +
                               " where userid=@userid " +
                               "   and fgkind=@fgkind" +
                               "   and ilja>=@ilja1" +
                               "   and ilja<=@ilja2" +
                               "   and item=@item" +
                               " order by ilja, iorder, id";
            cmd11.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd11.Parameters.AddWithValue("@fgkind", fgkind);
            cmd11.Parameters.AddWithValue("@ilja1", s1);
            cmd11.Parameters.AddWithValue("@ilja2", s2);
            cmd11.Parameters.AddWithValue("@item", item);
            srdr = cmd11.ExecuteReader();
            while (srdr.Read())
            {
                // Building the list is optional; the total at the end of the loop body is added
                // whether or not isList is set.
                if (isList)
                {
                    Books bt = new Books();
                    bt.setUid(Convert.ToInt64(srdr["id"]));
                    bt.setIlja(Convert.ToString(srdr["ilja"]));
                    bt.setFgkind(Convert.ToString(srdr["fgkind"]));
                    bt.setFgcard(Convert.ToString(srdr["fgcard"]));
                    bt.setName(Convert.ToString(srdr["name"]));
                    // Nameauto gets the same name column as Name; no other source is read for it
                    // here.
                    bt.setNameauto(Convert.ToString(srdr["name"]));
                    bt.setItem(Convert.ToString(srdr["item"]));
                    bt.setItems(Convert.ToString(srdr["items"]));
                    bt.setAssetsinname(Convert.ToString(srdr["assetsinname"]));
                    bt.setAssetsoutname(Convert.ToString(srdr["assetsoutname"]));
                    bt.setAmount(Convert.ToDouble(srdr["amount"]));
                    bt.setAmountdc(Convert.ToDouble(srdr["amountdc"]));
                    bt.setInstallment(Convert.ToInt32(srdr["installment"]));
                    bt.setUser2id(Convert.ToInt64(srdr["user2id"]));
                    // A user2id of 1 means the default (일반) and shows as an empty name. Any other
                    // id is resolved through EZ_getUser2Name.
                    if (Convert.ToInt64(srdr["user2id"]) == 1)
                    {   // 일반(기본값으로)
                        bt.setUser2("");
                    }
                    else
                    {
                        bt.setUser2(EZ_getUser2Name(Convert.ToInt64(srdr["user2id"])));
                    }
                    bt.setMemo(Convert.ToString(srdr["memo"]));

                    // The icon depends on fgcard. For "C", the linked asset's card_id is read from
                    // mbpAssets. Income uses assetsin_id; expense and transfer use assetsout_id.
                    // For "K", the icon is fixed at 19. For any other fgcard, no icon is set here.
                    if (bt.getFgcard().Equals("C"))
                    {
                        if (bt.getFgkind().Equals("I"))     // 수입(IN)
                        {
                            rid = Convert.ToInt64(srdr["assetsin_id"]);
                        }
                        else                                // 지출(OUT), 이체(T)
                        {
                            rid = Convert.ToInt64(srdr["assetsout_id"]);
                        }


                        SQLiteCommand cmd31 = MyGlobal.db.CreateCommand();
                        cmd31.CommandText = @"select * from mbpAssets where id=@id";
                        cmd31.Parameters.AddWithValue("@id", rid);
                        // This second reader runs while srdr is still open on the same connection,
                        // and it is closed before the outer loop moves on.
                        SQLiteDataReader srdr4 = cmd31.ExecuteReader();
                        if (srdr4.Read())
                        {
                            // A card_id of 99 is mapped to icon 18. Every other card_id becomes
                            // the icon id unchanged.
                            if (Convert.ToInt64(srdr4["card_id"]) == 99)     // 임시
                            {
                                bt.setIcon_id(Convert.ToInt64(18));
                            }
                            else
                            {
                                bt.setIcon_id(Convert.ToInt64(srdr4["card_id"]));
                            }
                        }
                        else
                        {
                            // When the referenced asset row does not exist, the icon is set to 0.
                            bt.setIcon_id(0);
                        }
                        srdr4.Close();
                    }
                    else if (bt.getFgcard().Equals("K"))
                    {
                        bt.setIcon_id(Convert.ToInt64(19));
                    }

                    // For a transfer whose items is one of the two listed values, the icon is
                    // taken again from the asset on the assetsin_id side. This overwrites any icon
                    // set by the fgcard step, so a "C" transfer ends with the incoming asset's
                    // icon.
                    if (bt.getFgkind().Equals("T"))
                    {
                        // The single | evaluates both Equals calls; the branch runs when either
                        // one matches.
                        if (bt.getItems().Equals("카드대금") | bt.getItems().Equals("선결제"))
                        {
                            rid = Convert.ToInt64(srdr["assetsin_id"]);

                            SQLiteCommand cmd32 = MyGlobal.db.CreateCommand();
                            cmd32.CommandText = @"select * from mbpAssets where id=@id";
                            cmd32.Parameters.AddWithValue("@id", rid);
                            SQLiteDataReader srdr5 = cmd32.ExecuteReader();
                            if (srdr5.Read())
                            {
                                if (Convert.ToInt64(srdr5["card_id"]) == 99)     // 임시
                                {
                                    bt.setIcon_id(Convert.ToInt64(18));
                                }
                                else
                                {
                                    bt.setIcon_id(Convert.ToInt64(srdr5["card_id"]));
                                }
                            }
                            else
                            {
                                bt.setIcon_id(0);
                            }
                            srdr5.Close();

                        }
                    }


                    // Entries are appended to the global list, which this method never clears.
                    // Calling it twice with isList true without the caller emptying the list
                    // leaves both sets of rows in it.
                    MyGlobal.booksSubList.Add(bt);
                }

                // The net amount is added. For example, amount 10000 with amountdc 1000 adds 9000
                // to dRtn.
                dRtn = dRtn + Convert.ToDouble(srdr["amount"]) - Convert.ToDouble(srdr["amountdc"]);

            }
            srdr.Close();
        }
        else   // 할부입력
        {

            /////////////////////////////////////////////////////////////////////////////
            //////////////// 일반입력부터 계산 //////////////////////////////////////////
            /////////////////////////////////////////////////////////////////////////////
            SQLiteCommand cmd13 = MyGlobal.db.CreateCommand();
            // In installment mode, only rows with installment<=1 are taken from the ledger. A
            // multi-installment entry is left out here and counted through its dated payments in
            // mbpBooksInst below, so its full amount is not added on the purchase date.
            cmd13.CommandText = @"select * from mbpBooks  " +
                               " where userid=@userid " +
                               "   and fgkind=@fgkind " +
                               "   and ilja>=@ilja1 " +
                               "   and ilja<=@ilja2 " +
                               "   and item=@item " +
                               "   and installment<=1  " +         // 일반입력분만
                               " order by ilja, iorder, id";
            cmd13.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd13.Parameters.AddWithValue("@fgkind", fgkind);
            cmd13.Parameters.AddWithValue("@ilja1", s1);
            cmd13.Parameters.AddWithValue("@ilja2", s2);
            cmd13.Parameters.AddWithValue("@item", item);
            srdr = cmd13.ExecuteReader();
            // This loop matches the mode-0 loop line for line; only the installment<=1 filter in
            // the query differs.
            while (srdr.Read())
            {
                if (isList)
                {
                    Books bt = new Books();
                    bt.setUid(Convert.ToInt64(srdr["id"]));
                    bt.setIlja(Convert.ToString(srdr["ilja"]));
                    bt.setFgkind(Convert.ToString(srdr["fgkind"]));
                    bt.setFgcard(Convert.ToString(srdr["fgcard"]));
                    bt.setName(Convert.ToString(srdr["name"]));
                    bt.setNameauto(Convert.ToString(srdr["name"]));
                    bt.setItem(Convert.ToString(srdr["item"]));
                    bt.setItems(Convert.ToString(srdr["items"]));
                    bt.setAssetsinname(Convert.ToString(srdr["assetsinname"]));
                    bt.setAssetsoutname(Convert.ToString(srdr["assetsoutname"]));
                    bt.setAmount(Convert.ToDouble(srdr["amount"]));
                    bt.setAmountdc(Convert.ToDouble(srdr["amountdc"]));
                    bt.setInstallment(Convert.ToInt32(srdr["installment"]));
                    bt.setUser2id(Convert.ToInt64(srdr["user2id"]));
                    if (Convert.ToInt64(srdr["user2id"]) == 1)
                    {   // 일반(기본값으로)
                        bt.setUser2("");
                    }
                    else
                    {
                        bt.setUser2(EZ_getUser2Name(Convert.ToInt64(srdr["user2id"])));
                    }
                    bt.setMemo(Convert.ToString(srdr["memo"]));



                    // Icon rules are the same as in the mode-0 branch: "C" uses an asset lookup
                    // with 99 mapped to 18 and a missing asset mapped to 0, "K" uses 19, and a
                    // matching transfer uses assetsin_id.
                    if (bt.getFgcard().Equals("C"))
                    {
                        if (bt.getFgkind().Equals("I"))     // 수입(IN)
                        {
                            rid = Convert.ToInt64(srdr["assetsin_id"]);
                        }
                        else                                // 지출(OUT), 이체(T)
                        {
                            rid = Convert.ToInt64(srdr["assetsout_id"]);
                        }


                        SQLiteCommand cmd33 = MyGlobal.db.CreateCommand();
                        cmd33.CommandText = @"select * from mbpAssets where id=@id";
                        cmd33.Parameters.AddWithValue("@id", rid);
                        SQLiteDataReader srdr6 = cmd33.ExecuteReader();
                        if (srdr6.Read())
                        {
                            if (Convert.ToInt64(srdr6["card_id"]) == 99)     // 임시
                            {
                                bt.setIcon_id(Convert.ToInt64(18));
                            }
                            else
                            {
                                bt.setIcon_id(Convert.ToInt64(srdr6["card_id"]));
                            }
                        }
                        else
                        {
                            bt.setIcon_id(0);
                        }
                        srdr6.Close();
                    }
                    else if (bt.getFgcard().Equals("K"))
                    {
                        bt.setIcon_id(Convert.ToInt64(19));
                    }

                    if (bt.getFgkind().Equals("T"))
                    {
                        if (bt.getItems().Equals("카드대금") | bt.getItems().Equals("선결제"))
                        {
                            rid = Convert.ToInt64(srdr["assetsin_id"]);

                            SQLiteCommand cmd31 = MyGlobal.db.CreateCommand();
                            cmd31.CommandText = @"select * from mbpAssets where id=@id";
                            cmd31.Parameters.AddWithValue("@id", rid);
                            SQLiteDataReader srdr2 = cmd31.ExecuteReader();
                            if (srdr2.Read())
                            {
                                if (Convert.ToInt64(srdr2["card_id"]) == 99)     // 임시
                                {
                                    bt.setIcon_id(Convert.ToInt64(18));
                                }
                                else
                                {
                                    bt.setIcon_id(Convert.ToInt64(srdr2["card_id"]));
                                }
                            }
                            else
                            {
                                bt.setIcon_id(0);
                            }
                            srdr2.Close();

                        }
                    }


                    MyGlobal.booksSubList.Add(bt);
                }

                // The net amount (amount minus amountdc) is added, as in mode 0.
                dRtn = dRtn + Convert.ToDouble(srdr["amount"]) - Convert.ToDouble(srdr["amountdc"]);
            }
            // srdr must be closed here because the installment loop below reassigns it to a new
            // reader for each payment row.
            srdr.Close();


            /////////////////////////////////////////////////////////////////////////////
            //////////////// 할부입력분에서 합산할 것들 적용 ////////////////////////////
            /////////////////////////////////////////////////////////////////////////////

            SQLiteCommand cmd12 = MyGlobal.db.CreateCommand();
            // Selects this user's payment rows dated inside the range with ino of 1 or more. The
            // SQL does not filter on fgkind or item, and it has no ORDER BY. Matching is done per
            // row after the parent lookup, and list entries follow the order the rows come back
            // in.
            cmd12.CommandText = @"select * from mbpBooksInst " +
                                   " where userid=@userid " +
                                   "   and ilja>=@ilja1 " +
                                   "   and ilja<=@ilja2 " +
                                   "   and ino>=1";              // 날짜에 해당하는 것만
            cmd12.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd12.Parameters.AddWithValue("@ilja1", s1);
            cmd12.Parameters.AddWithValue("@ilja2", s2);
            SQLiteDataReader srdr3 = cmd12.ExecuteReader();
            while (srdr3.Read())
            {

                sql = @"select * from mbpBooks where id=@id";
                SQLiteCommand cmd34 = MyGlobal.db.CreateCommand();
                cmd34.CommandText = sql;
                // books_id links each payment row to its parent ledger entry; the parent's id,
                // kind, item and descriptive columns come from that entry.
                cmd34.Parameters.AddWithValue("@id", srdr3["books_id"]);
                srdr = cmd34.ExecuteReader();
                if (srdr.Read())
                {
                    // A payment counts only when its parent matches the requested fgkind and item
                    // and is a real multi-installment entry (installment>1). Parents with
                    // installment<=1 were already counted by the first query, and this check keeps
                    // them from being added twice. A payment whose parent row is missing is
                    // skipped.
                    if (Convert.ToString(srdr["fgkind"]).Equals(fgkind)
                        && Convert.ToString(srdr["item"]).Equals(item)
                        && Convert.ToInt32(srdr["installment"]) > 1)         // 할부금만
                    {
                        if (isList)
                        {
                            Books bt = new Books();
                            // Uid is the parent ledger id, so several list entries can share one
                            // Uid. The date comes from the payment row, which places each entry in
                            // the month it is paid.
                            bt.setUid(Convert.ToInt64(srdr["id"]));
                            bt.setIlja(Convert.ToString(srdr3["ilja"]));
                            bt.setFgkind(Convert.ToString(srdr["fgkind"]));
                            bt.setFgcard(Convert.ToString(srdr["fgcard"]));
                            bt.setName(Convert.ToString(srdr["name"]));
                            bt.setNameauto(Convert.ToString(srdr["name"]));
                            bt.setItem(Convert.ToString(srdr["item"]));
                            bt.setItems(Convert.ToString(srdr["items"]));
                            bt.setAssetsinname(Convert.ToString(srdr["assetsinname"]));
                            bt.setAssetsoutname(Convert.ToString(srdr["assetsoutname"]));
                            // The list shows the payment's own amount with no discount. The
                            // amountcharge added to the total below is not included in this
                            // Amount.
                            bt.setAmount(Convert.ToDouble(srdr3["amount"]));
                            bt.setAmountdc(0);
                            bt.setInstallment(Convert.ToInt32(srdr["installment"]));
                            // Ino records which installment this payment is; it is set only on
                            // entries built in this branch.
                            bt.setIno(Convert.ToInt32(srdr3["ino"]));
                            bt.setUser2id(Convert.ToInt64(srdr["user2id"]));
                            if (Convert.ToInt64(srdr["user2id"]) == 1)
                            {   // 일반(기본값으로)
                                bt.setUser2("");
                            }
                            else
                            {
                                bt.setUser2(EZ_getUser2Name(Convert.ToInt64(srdr["user2id"])));
                            }
                            bt.setMemo(Convert.ToString(srdr["memo"]));

                            // Icon assignment uses the parent entry's fgcard, fgkind, items and
                            // asset ids, with the same rules as the ledger branches.
                            if (bt.getFgcard().Equals("C"))
                            {
                                if (bt.getFgkind().Equals("I"))     // 수입(IN)
                                {
                                    rid = Convert.ToInt64(srdr["assetsin_id"]);
                                }
                                else                                // 지출(OUT), 이체(T)
                                {
                                    rid = Convert.ToInt64(srdr["assetsout_id"]);
                                }


                                SQLiteCommand cmd35 = MyGlobal.db.CreateCommand();
                                cmd35.CommandText = @"select * from mbpAssets where id=@id";
                                cmd35.Parameters.AddWithValue("@id", rid);
                                SQLiteDataReader srdr7 = cmd35.ExecuteReader();
                                if (srdr7.Read())
                                {
                                    if (Convert.ToInt64(srdr7["card_id"]) == 99)     // 임시
                                    {
                                        bt.setIcon_id(Convert.ToInt64(18));
                                    }
                                    else
                                    {
                                        bt.setIcon_id(Convert.ToInt64(srdr7["card_id"]));
                                    }
                                }
                                else
                                {
                                    bt.setIcon_id(0);
                                }
                                srdr7.Close();
                            }
                            else if (bt.getFgcard().Equals("K"))
                            {
                                bt.setIcon_id(Convert.ToInt64(19));
                            }


                            if (bt.getFgkind().Equals("T"))
                            {
                                if (bt.getItems().Equals("카드대금") | bt.getItems().Equals("선결제"))
                                {
                                    rid = Convert.ToInt64(srdr["assetsin_id"]);

                                    SQLiteCommand cmd43 = MyGlobal.db.CreateCommand();
                                    cmd43.CommandText = @"select * from mbpAssets where id=@id";
                                    cmd43.Parameters.AddWithValue("@id", rid);
                                    SQLiteDataReader srdr8 = cmd43.ExecuteReader();
                                    if (srdr8.Read())
                                    {
                                        if (Convert.ToInt64(srdr8["card_id"]) == 99)     // 임시
                                        {
                                            bt.setIcon_id(Convert.ToInt64(18));
                                        }
                                        else
                                        {
                                            bt.setIcon_id(Convert.ToInt64(srdr8["card_id"]));
                                        }
                                    }
                                    else
                                    {
                                        bt.setIcon_id(0);
                                    }
                                    srdr8.Close();

                                }
                            }



                            MyGlobal.booksSubList.Add(bt);
                        }

                        // A payment adds its amount plus amountcharge, not a discounted amount.
                        // For example, a payment of 30000 with a charge of 500 adds 30500, while
                        // its list entry shows 30000.
                        dRtn = dRtn + Convert.ToDouble(srdr3["amount"]) + Convert.ToDouble(srdr3["amountcharge"]);
                    }

                }
                // The parent lookup reader is closed on every iteration, including when no parent
                // row was found or the filter did not match.
                srdr.Close();
            }
            srdr3.Close();
        }


        // The result is the sum of the ledger rows (net of amountdc) and, in installment mode, the
        // matching payments (plus amountcharge). Any list entries were already appended to
        // MyGlobal.booksSubList as a side effect.
        return dRtn;
    }

}
