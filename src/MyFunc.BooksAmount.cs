/*
 * Sums the book entries of one fgkind for the current user within an ilja range built from a year
 * and month, and can also turn each counted entry into a Books object for display. getBooksAmount
 * reads mbpBooks through the shared MyGlobal.db connection, filtered by MyGlobal.iUserId. When
 * MyGlobal.iInstMode is 0, every matching row counts in full. Otherwise only rows with installment
 * of at most 1 are read directly, and multi-installment entries are counted through their
 * mbpBooksInst rows instead. With isList true, each counted row gets an icon id from an mbpAssets
 * lookup and is appended to MyGlobal.booksSubList, while the running total is returned.
 */
using System;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using CG.Controls.Grid;
using CG.Controls.Grid.Columns;

public static partial class MyFunc
{

    /// <summary>
    /// Returns the summed amount, and 0 when nothing matches. With isList true it also appends to
    /// MyGlobal.booksSubList, which is only added to here and never cleared, so rows pile up across
    /// calls unless the caller empties the list first.
    /// </summary>
    public static double getBooksAmount(string fgkind, int iYear, int iMonth, bool isList)
    {
        double iTotal;

        SQLiteDataReader myData;

        // Both bounds come from helpers given the same year and month. Each query below compares
        // ilja against them inclusively at both ends.
        string useIlja1 = getUseIlja1(iYear,iMonth);
        string useIlja2 = getUseIlja2(iYear, iMonth);

        iTotal = 0;

        // Any iInstMode other than exactly 0 takes the else branch.
        if(MyGlobal.iInstMode==0)//정상모드
        {
            // Commands are created on the shared MyGlobal.db connection, so it has to be open
            // before this method runs or ExecuteReader throws.
            SQLiteCommand myDBCmd = MyGlobal.db.CreateCommand();
            // Ordering by ilja, then iorder, then id fixes the order in which Books objects are
            // appended to the list.
            myDBCmd.CommandText = "select * from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 order by ilja, iorder, id";
            myDBCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            myDBCmd.Parameters.AddWithValue("@fgkind", fgkind);
            myDBCmd.Parameters.AddWithValue("@ilja1", useIlja1);
            myDBCmd.Parameters.AddWithValue("@ilja2", useIlja2);
            myData = myDBCmd.ExecuteReader();
            // This reader stays open while the nested mbpAssets lookups run on the same
            // connection, and it is closed only after the loop.
            while (myData.Read())
            {
                // isList only controls building the Books object; the total at the end of the loop
                // body is added for every row either way.
                if (isList == true)
                {
                    bool isAdd = true;

                    Books newBooks = new Books();
                    // Every column goes through Convert, so a DBNull in a numeric column such as
                    // amount or installment throws instead of reading as zero.
                    newBooks.setUid(Convert.ToInt64(myData["id"]));
                    newBooks.setIlja(Convert.ToString(myData["ilja"]));
                    newBooks.setFgkind(Convert.ToString(myData["fgkind"]));
                    newBooks.setFgcard(Convert.ToString(myData["fgcard"]));
                    newBooks.setName(Convert.ToString(myData["name"]));
                    // Nameauto is filled from the same name column as Name.
                    newBooks.setNameauto(Convert.ToString(myData["name"]));
                    newBooks.setItem(Convert.ToString(myData["item"]));
                    newBooks.setItems(Convert.ToString(myData["items"]));
                    newBooks.setAssetsinname(Convert.ToString(myData["assetsinname"]));
                    newBooks.setAssetsoutname(Convert.ToString(myData["assetsoutname"]));
                    newBooks.setAmount(Convert.ToDouble(myData["amount"]));
                    newBooks.setAmountdc(Convert.ToDouble(myData["amountdc"]));
                    newBooks.setInstallment(Convert.ToInt32(myData["installment"]));
                    newBooks.setUser2id(Convert.ToInt64(myData["user2id"]));
                    // A user2id of exactly 1 gets an empty User2 without calling EZ_getUser2Name;
                    // every other id is looked up by name.
                    if (Convert.ToInt64(myData["user2id"]) == 1)
                    {
                        newBooks.setUser2("");
                    }
                    else
                    {
                        newBooks.setUser2(EZ_getUser2Name(Convert.ToInt64(myData["user2id"])));
                    }
                    newBooks.setMemo(Convert.ToString(myData["memo"]));

                    if (newBooks.getFgcard().Equals("C"))//신용카드
                    {
                        long l_assets_id;
                        if (newBooks.getFgkind().Equals("I"))
                        {
                            l_assets_id = Convert.ToInt64(myData["assetsin_id"]);
                        }
                        else
                        {
                            l_assets_id = Convert.ToInt64(myData["assetsout_id"]);
                        }

                        SQLiteCommand myDBCmd2 = MyGlobal.db.CreateCommand();
                        myDBCmd2.CommandText = "select * from mbpAssets where id=@id";
                        myDBCmd2.Parameters.AddWithValue("@id", l_assets_id);
                        // This lookup reader is closed before the outer loop moves on, so only one
                        // extra reader is open at a time.
                        SQLiteDataReader myData2 = myDBCmd2.ExecuteReader();
                        if (myData2.Read())
                        {
                            if (Convert.ToInt64(myData2["card_id"]) == 99)
                            {
                                newBooks.setIcon_id(Convert.ToInt64(18));
                            }
                            else
                            {
                                newBooks.setIcon_id(Convert.ToInt64(myData2["card_id"]));
                            }
                        }
                        else
                        {
                            newBooks.setIcon_id(0);
                        }
                        myData2.Close();
                    }
                    else if (newBooks.getFgcard().Equals("K"))
                    {
                        newBooks.setIcon_id(Convert.ToInt64(19));
                    }

                    // T rows whose items is one of the two listed names repeat the asset lookup
                    // using assetsin_id. Because this check runs after the fgcard one, it
                    // overrides any icon set above for such rows.
                    if (newBooks.getFgkind().Equals("T"))
                    {
                        if (newBooks.getItems().Equals("카드대금") || newBooks.getItems().Equals("선결제"))
                        {
                            long l_assets_id = Convert.ToInt64(myData["assetsin_id"]);

                            SQLiteCommand myDBCmd2 = MyGlobal.db.CreateCommand();
                            myDBCmd2.CommandText = "select * from mbpAssets where id=@id";
                            myDBCmd2.Parameters.AddWithValue("@id", l_assets_id);
                            SQLiteDataReader myData2 = myDBCmd2.ExecuteReader();
                            if (myData2.Read())
                            {
                                if (Convert.ToInt64(myData2["card_id"]) == 99)
                                {
                                    newBooks.setIcon_id(Convert.ToInt64(18));
                                }
                                else
                                {
                                    newBooks.setIcon_id(Convert.ToInt64(myData2["card_id"]));
                                }
                            }
                            else
                            {
                                newBooks.setIcon_id(0);
                            }
                            myData2.Close();
                        }
                    }

                    if (isAdd == true)
                    {
                        MyGlobal.booksSubList.Add(newBooks);
                    }

                }

                // Each row adds amount minus amountdc. Rows of 10000/500 and 3000/0 give 9500 +
                // 3000 = 12500.
                iTotal = iTotal + Convert.ToDouble(myData["amount"])-Convert.ToDouble(myData["amountdc"]);
            }
            myData.Close();
        }
        else//할부모드
        {
            SQLiteCommand myDBCmd = MyGlobal.db.CreateCommand();
            // Entries with installment above 1 are left out here and counted in the second pass
            // through their installment rows. Since that pass requires installment above 1, no
            // entry is counted by both passes.
            myDBCmd.CommandText = "select * from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and installment<=1 order by ilja, iorder, id";
            myDBCmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            myDBCmd.Parameters.AddWithValue("@fgkind", fgkind);
            myDBCmd.Parameters.AddWithValue("@ilja1", useIlja1);
            myDBCmd.Parameters.AddWithValue("@ilja2", useIlja2);
            myData = myDBCmd.ExecuteReader();
            // The body mirrors the normal-mode loop, with the same Books fields, icon rules and
            // amount-minus-amountdc total.
            while (myData.Read())
            {
                if (isList == true)
                {
                    bool isAdd = true;

                    Books newBooks = new Books();
                    newBooks.setUid(Convert.ToInt64(myData["id"]));
                    newBooks.setIlja(Convert.ToString(myData["ilja"]));
                    newBooks.setFgkind(Convert.ToString(myData["fgkind"]));
                    newBooks.setFgcard(Convert.ToString(myData["fgcard"]));
                    newBooks.setName(Convert.ToString(myData["name"]));
                    newBooks.setNameauto(Convert.ToString(myData["name"]));
                    newBooks.setItem(Convert.ToString(myData["item"]));
                    newBooks.setItems(Convert.ToString(myData["items"]));
                    newBooks.setAssetsinname(Convert.ToString(myData["assetsinname"]));
                    newBooks.setAssetsoutname(Convert.ToString(myData["assetsoutname"]));
                    newBooks.setAmount(Convert.ToDouble(myData["amount"]));
                    newBooks.setAmountdc(Convert.ToDouble(myData["amountdc"]));
                    newBooks.setInstallment(Convert.ToInt32(myData["installment"]));
                    newBooks.setUser2id(Convert.ToInt64(myData["user2id"]));
                    if (Convert.ToInt64(myData["user2id"]) == 1)
                    {
                        newBooks.setUser2("");
                    }
                    else
                    {
                        newBooks.setUser2(EZ_getUser2Name(Convert.ToInt64(myData["user2id"])));
                    }
                    newBooks.setMemo(Convert.ToString(myData["memo"]));

                    if (newBooks.getFgcard().Equals("C"))//신용카드
                    {
                        long l_assets_id;
                        if (newBooks.getFgkind().Equals("I"))
                        {
                            l_assets_id = Convert.ToInt64(myData["assetsin_id"]);
                        }
                        else
                        {
                            l_assets_id = Convert.ToInt64(myData["assetsout_id"]);
                        }

                        SQLiteCommand myDBCmd2 = MyGlobal.db.CreateCommand();
                        myDBCmd2.CommandText = "select * from mbpAssets where id=@id";
                        myDBCmd2.Parameters.AddWithValue("@id", l_assets_id);
                        SQLiteDataReader myData2 = myDBCmd2.ExecuteReader();
                        if (myData2.Read())
                        {
                            if (Convert.ToInt64(myData2["card_id"]) == 99)
                            {
                                newBooks.setIcon_id(Convert.ToInt64(18));
                            }
                            else
                            {
                                newBooks.setIcon_id(Convert.ToInt64(myData2["card_id"]));
                            }
                        }
                        else
                        {
                            newBooks.setIcon_id(0);
                        }
                        myData2.Close();
                    }
                    else if (newBooks.getFgcard().Equals("K"))
                    {
                        newBooks.setIcon_id(Convert.ToInt64(19));
                    }

                    if (newBooks.getFgkind().Equals("T"))
                    {
                        if (newBooks.getItems().Equals("카드대금") || newBooks.getItems().Equals("선결제"))
                        {
                            long l_assets_id = Convert.ToInt64(myData["assetsin_id"]);

                            SQLiteCommand myDBCmd2 = MyGlobal.db.CreateCommand();
                            myDBCmd2.CommandText = "select * from mbpAssets where id=@id";
                            myDBCmd2.Parameters.AddWithValue("@id", l_assets_id);
                            SQLiteDataReader myData2 = myDBCmd2.ExecuteReader();
                            if (myData2.Read())
                            {
                                if (Convert.ToInt64(myData2["card_id"]) == 99)
                                {
                                    newBooks.setIcon_id(Convert.ToInt64(18));
                                }
                                else
                                {
                                    newBooks.setIcon_id(Convert.ToInt64(myData2["card_id"]));
                                }
                            }
                            else
                            {
                                newBooks.setIcon_id(0);
                            }
                            myData2.Close();
                        }
                    }

                    if (isAdd == true)
                    {
                        MyGlobal.booksSubList.Add(newBooks);
                    }

                }

                iTotal = iTotal + Convert.ToDouble(myData["amount"]) - Convert.ToDouble(myData["amountdc"]);
            }
            // The first-pass reader must be closed here because myData is reused for the parent
            // lookups below.
            myData.Close();

            SQLiteCommand myDBCmd3 = MyGlobal.db.CreateCommand();
            // This second pass reads the user's installment rows whose own ilja lies in the range
            // and whose ino is at least 1. The parent entry's ilja is not checked, so an entry
            // booked in an earlier month still contributes its installments that fall in this
            // range.
            myDBCmd3.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
            myDBCmd3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            myDBCmd3.Parameters.AddWithValue("@ilja1", useIlja1);
            myDBCmd3.Parameters.AddWithValue("@ilja2", useIlja2);
            SQLiteDataReader myData3 = myDBCmd3.ExecuteReader();
            while (myData3.Read())
            {
                // Each installment row triggers a lookup of its parent mbpBooks entry by books_id,
                // held in myData while the installment reader stays open.
                SQLiteCommand myDBCmd4 = MyGlobal.db.CreateCommand();
                myDBCmd4.CommandText = "select * from mbpBooks where id=@id";
                myDBCmd4.Parameters.AddWithValue("@id", myData3["books_id"]);
                myData = myDBCmd4.ExecuteReader();
                if (myData.Read())
                {
                    // The fgkind filter is applied in code, not in the installment query, so
                    // installment rows of other kinds are read and then skipped.
                    if (Convert.ToString(myData["fgkind"]).Equals(fgkind))
                    {
                        // Only parents with more than one installment count here, which matches
                        // the installment<=1 cut of the first pass.
                        if (Convert.ToInt32(myData["installment"]) > 1)
                        {
                            if (isList == true)
                            {
                                bool isAdd = true;

                                Books newBooks = new Books();
                                newBooks.setUid(Convert.ToInt64(myData["id"]));
                                // The Books object keeps the parent's id and descriptive fields
                                // but takes ilja and amount from the installment row, with
                                // amountdc set to 0. The listed amount is therefore this
                                // installment's share, not the parent total.
                                newBooks.setIlja(Convert.ToString(myData3["ilja"]));
                                newBooks.setFgkind(Convert.ToString(myData["fgkind"]));
                                newBooks.setFgcard(Convert.ToString(myData["fgcard"]));
                                newBooks.setName(Convert.ToString(myData["name"]));
                                newBooks.setNameauto(Convert.ToString(myData["name"]));
                                newBooks.setItem(Convert.ToString(myData["item"]));
                                newBooks.setItems(Convert.ToString(myData["items"]));
                                newBooks.setAssetsinname(Convert.ToString(myData["assetsinname"]));
                                newBooks.setAssetsoutname(Convert.ToString(myData["assetsoutname"]));
                                newBooks.setAmount(Convert.ToDouble(myData3["amount"]));
                                newBooks.setAmountdc(0);
                                newBooks.setInstallment(Convert.ToInt32(myData["installment"]));
                                // Ino is set only on these installment-derived Books, never on
                                // first-pass rows.
                                newBooks.setIno(Convert.ToInt32(myData3["ino"]));
                                newBooks.setUser2id(Convert.ToInt64(myData["user2id"]));
                                if (Convert.ToInt64(myData["user2id"]) == 1)
                                {
                                    newBooks.setUser2("");
                                }
                                else
                                {
                                    newBooks.setUser2(EZ_getUser2Name(Convert.ToInt64(myData["user2id"])));
                                }
                                newBooks.setMemo(Convert.ToString(myData["memo"]));

                                // The icon rules match the first pass and use the parent's fgcard,
                                // fgkind, items and asset ids.
                                if (newBooks.getFgcard().Equals("C"))//신용카드
                                {
                                    long l_assets_id;
                                    if (newBooks.getFgkind().Equals("I"))
                                    {
                                        l_assets_id = Convert.ToInt64(myData["assetsin_id"]);
                                    }
                                    else
                                    {
                                        l_assets_id = Convert.ToInt64(myData["assetsout_id"]);
                                    }

                                    SQLiteCommand myDBCmd2 = MyGlobal.db.CreateCommand();
                                    myDBCmd2.CommandText = "select * from mbpAssets where id=@id";
                                    myDBCmd2.Parameters.AddWithValue("@id", l_assets_id);
                                    SQLiteDataReader myData2 = myDBCmd2.ExecuteReader();
                                    if (myData2.Read())
                                    {
                                        if (Convert.ToInt64(myData2["card_id"]) == 99)
                                        {
                                            newBooks.setIcon_id(Convert.ToInt64(18));
                                        }
                                        else
                                        {
                                            newBooks.setIcon_id(Convert.ToInt64(myData2["card_id"]));
                                        }
                                    }
                                    else
                                    {
                                        newBooks.setIcon_id(0);
                                    }
                                    myData2.Close();
                                }
                                else if (newBooks.getFgcard().Equals("K"))
                                {
                                    newBooks.setIcon_id(Convert.ToInt64(19));
                                }

                                if (newBooks.getFgkind().Equals("T"))
                                {
                                    if (newBooks.getItems().Equals("카드대금") || newBooks.getItems().Equals("선결제"))
                                    {
                                        long l_assets_id = Convert.ToInt64(myData["assetsin_id"]);

                                        SQLiteCommand myDBCmd2 = MyGlobal.db.CreateCommand();
                                        myDBCmd2.CommandText = "select * from mbpAssets where id=@id";
                                        myDBCmd2.Parameters.AddWithValue("@id", l_assets_id);
                                        SQLiteDataReader myData2 = myDBCmd2.ExecuteReader();
                                        if (myData2.Read())
                                        {
                                            if (Convert.ToInt64(myData2["card_id"]) == 99)
                                            {
                                                newBooks.setIcon_id(Convert.ToInt64(18));
                                            }
                                            else
                                            {
                                                newBooks.setIcon_id(Convert.ToInt64(myData2["card_id"]));
                                            }
                                        }
                                        else
                                        {
                                            newBooks.setIcon_id(0);
                                        }
                                        myData2.Close();
                                    }
                                }

                                if (isAdd == true)
                                {
                                    MyGlobal.booksSubList.Add(newBooks);
                                }

                            }

                            // The total adds the installment row's amount plus its amountcharge,
                            // while the listed Books carries only amount. For example, amount
                            // 30000 with amountcharge 600 adds 30600 to the total but shows 30000
                            // in the list.
                            iTotal = iTotal + Convert.ToDouble(myData3["amount"]) + Convert.ToDouble(myData3["amountcharge"]);
                        }
                    }
                }
                // The parent reader is closed on every iteration, including when no parent row was
                // found or it was filtered out, so it never stays open into the next installment
                // row.
                myData.Close();
            }
            // Closed after all installment rows are processed; an exception inside the loop would
            // leave these readers open, since no using or finally guards them.
            myData3.Close();
        }

        // The total is a plain double summed in read order, with no rounding applied here.
        return iTotal;
    }
}
