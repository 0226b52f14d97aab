/*
 * Sums one month's ledger amounts from the SQLite tables mbpBooks and mbpBooksInst for the current
 * user and a given fgkind/item/items combination. When isList is true, each counted row is also
 * turned into a Books object and appended to the shared MyGlobal.booksSubList. When
 * MyGlobal.iInstMode is 0, every matching mbpBooks row is counted at its own date. Otherwise,
 * parent rows with installment above 1 are left out of the main query. Their share for the month
 * is taken instead from mbpBooksInst rows dated in that month.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using ComponentFactory.Krypton.Toolkit;

using Button = System.Windows.Forms.Button;
using TextBox = System.Windows.Forms.TextBox;
using Label = System.Windows.Forms.Label;
using ComboBox = System.Windows.Forms.ComboBox;
using GroupBox = System.Windows.Forms.GroupBox;
using ListBox = System.Windows.Forms.ListBox;
using TreeView = System.Windows.Forms.TreeView;
using TreeNode = System.Windows.Forms.TreeNode;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;



public static partial class MyFunc
{

    /// <summary>
    /// Returns the month total as a double and, only when isList is true, fills
    /// MyGlobal.booksSubList as a side effect. The list is only appended to here and nothing in
    /// this method clears it, so calling it twice with isList true adds the same entries twice.
    /// With no matching rows the result is 0 and nothing is added.
    /// </summary>
    public static double getBooksItemsAmount(string fgkind, string item, string items, int iYear, int iMonth, Boolean isList)
    {

        double tempAmount;

        SQLiteDataReader rdr;

        // Both bounds come from getUseIlja1/getUseIlja2 for iYear and iMonth, and both queries
        // below include both ends (>= and <=).
        string 월1일 = getUseIlja1(iYear, iMonth);
        string 월말일 = getUseIlja2(iYear, iMonth);

        tempAmount = 0;

        // Mode 0 counts installment purchases at their booking date. Any other value spreads them
        // over the months of mbpBooksInst.
        if (MyGlobal.iInstMode == 0)
        {
            SQLiteCommand cmd3 = MyGlobal.db.CreateCommand();
            // The order by (ilja, iorder, id) fixes the order in which Books objects reach
            // booksSubList. It does not change the total.
            cmd3.CommandText = "select * from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and item=@item and items=@items order by ilja, iorder, id";
            cmd3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd3.Parameters.AddWithValue("@fgkind", fgkind);
            cmd3.Parameters.AddWithValue("@ilja1", 월1일);
            cmd3.Parameters.AddWithValue("@ilja2", 월말일);
            cmd3.Parameters.AddWithValue("@item", item);
            cmd3.Parameters.AddWithValue("@items", items);
            rdr = cmd3.ExecuteReader();
            while (rdr.Read())
            {
                // The Books object is only built for display. The running total below is updated
                // whether or not isList is set.
                if (isList)
                {
                    Books books = new Books();
                    books.setUid(Convert.ToInt64(rdr["id"]));
                    books.setIlja(Convert.ToString(rdr["ilja"]));
                    books.setFgkind(Convert.ToString(rdr["fgkind"]));
                    books.setFgcard(Convert.ToString(rdr["fgcard"]));
                    books.setName(Convert.ToString(rdr["name"]));
                    // Nameauto is filled from the same name column as Name.
                    books.setNameauto(Convert.ToString(rdr["name"]));
                    books.setItem(Convert.ToString(rdr["item"]));
                    books.setItems(Convert.ToString(rdr["items"]));
                    books.setAssetsinname(Convert.ToString(rdr["assetsinname"]));
                    books.setAssetsoutname(Convert.ToString(rdr["assetsoutname"]));
                    books.setAmount(Convert.ToDouble(rdr["amount"]));
                    books.setAmountdc(Convert.ToDouble(rdr["amountdc"]));
                    books.setInstallment(Convert.ToInt32(rdr["installment"]));
                    books.setUser2id(Convert.ToInt64(rdr["user2id"]));
                    // Only user2id equal to 1 gets an empty name. Every other id is resolved
                    // through EZ_getUser2Name, which costs one extra lookup per row.
                    if(Convert.ToInt64(rdr["user2id"])==1)
                    {
                        books.setUser2("");//기본이면 비운다.
                    }else{
                        books.setUser2(EZ_getUser2Name(Convert.ToInt64(rdr["user2id"])));
                    }
                    books.setMemo(Convert.ToString(rdr["memo"]));

                    // Icon selection: for fgcard "C" the asset side depends on fgkind. "I" reads
                    // assetsin_id and any other kind reads assetsout_id. The icon is that asset's
                    // card_id, with card_id 99 mapped to icon 18. For fgcard "K" the icon is 19.
                    // For any other fgcard no icon is set here.
                    long assets_id;
                    if (books.getFgcard().Equals("C"))
                    {
                        if (books.getFgkind().Equals("I"))
                        {
                            assets_id = Convert.ToInt64(rdr["assetsin_id"]);
                        }
                        else
                        {
                            assets_id = Convert.ToInt64(rdr["assetsout_id"]);
                        }
                        // A second reader is opened on the same connection while rdr is still
                        // positioned on the current row. It is closed right after the single row
                        // is read.
                        SQLiteCommand cmdsub = MyGlobal.db.CreateCommand();
                        cmdsub.CommandText = "select * from mbpAssets where id=@id";
                        cmdsub.Parameters.AddWithValue("@id", assets_id);
                        SQLiteDataReader rdrsub = cmdsub.ExecuteReader();
                        if (rdrsub.Read())
                        {
                            // Example: an asset row with card_id 99 gives icon 18. An asset row
                            // with card_id 7 gives icon 7.
                            if (Convert.ToInt64(rdrsub["card_id"]) == 99)
                            {
                                books.setIcon_id(Convert.ToInt64(18));
                            }
                            else
                            {
                                books.setIcon_id(Convert.ToInt64(rdrsub["card_id"]));
                            }
                        }
                        else
                        {
                            // A missing asset row gives icon 0 rather than leaving the icon unset.
                            books.setIcon_id(0);
                        }
                        rdrsub.Close();
                    }
                    else if (books.getFgcard().Equals("K"))
                    {
                        books.setIcon_id(Convert.ToInt64(19));
                    }
                    // This check runs after the fgcard branch, so for a "T" row whose items equals
                    // either listed string, the icon from the assetsin_id asset overwrites any
                    // icon set above.
                    if (books.getFgkind().Equals("T"))
                    {
                        if (books.getItems().Equals("카드대금") || books.getItems().Equals("선결제"))
                        {
                            assets_id = Convert.ToInt64(rdr["assetsin_id"]);
                            SQLiteCommand cmdsub = MyGlobal.db.CreateCommand();
                            cmdsub.CommandText = "select * from mbpAssets where id=@id";
                            cmdsub.Parameters.AddWithValue("@id", assets_id);
                            SQLiteDataReader rdrsub = cmdsub.ExecuteReader();
                            if (rdrsub.Read())
                            {
                                if (Convert.ToInt64(rdrsub["card_id"]) == 99)
                                {
                                    books.setIcon_id(Convert.ToInt64(18));
                                }
                                else
                                {
                                    books.setIcon_id(Convert.ToInt64(rdrsub["card_id"]));
                                }
                            }
                            else
                            {
                                books.setIcon_id(0);
                            }
                            rdrsub.Close();
                        }
                   }

                    // Appended in the reader's order, so the list follows the sort order of the
                    // query.
                    MyGlobal.booksSubList.Add(books);
                }

                // Each row adds amount minus amountdc. Example: rows (10000, 1000) and (5000, 0)
                // give 9000 + 5000 = 14000.
                tempAmount = tempAmount + Convert.ToDouble(rdr["amount"]) - Convert.ToDouble(rdr["amountdc"]);
            }
            // rdr is reused for the per-row lookups in the installment branch, so it has to be
            // closed first in that branch as well.
            rdr.Close();
        }
        else
        {
            SQLiteCommand cmd3 = MyGlobal.db.CreateCommand();
            // Same query as mode 0 plus installment<=1. Rows with installment above 1 are excluded
            // here so they are not counted in full in their booking month. Their monthly parts are
            // added from mbpBooksInst below.
            cmd3.CommandText = "select * from mbpBooks where userid=@userid and fgkind=@fgkind and ilja>=@ilja1 and ilja<=@ilja2 and item=@item and items=@items and installment<=1 order by ilja, iorder, id";
            cmd3.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd3.Parameters.AddWithValue("@fgkind", fgkind);
            cmd3.Parameters.AddWithValue("@ilja1", 월1일);
            cmd3.Parameters.AddWithValue("@ilja2", 월말일);
            cmd3.Parameters.AddWithValue("@item", item);
            cmd3.Parameters.AddWithValue("@items", items);
            rdr = cmd3.ExecuteReader();
            while (rdr.Read())
            {
                // List building is the same as in mode 0.
                if (isList)
                {
                    Books books = new Books();
                    books.setUid(Convert.ToInt64(rdr["id"]));
                    books.setIlja(Convert.ToString(rdr["ilja"]));
                    books.setFgkind(Convert.ToString(rdr["fgkind"]));
                    books.setFgcard(Convert.ToString(rdr["fgcard"]));
                    books.setName(Convert.ToString(rdr["name"]));
                    books.setNameauto(Convert.ToString(rdr["name"]));
                    books.setItem(Convert.ToString(rdr["item"]));
                    books.setItems(Convert.ToString(rdr["items"]));
                    books.setAssetsinname(Convert.ToString(rdr["assetsinname"]));
                    books.setAssetsoutname(Convert.ToString(rdr["assetsoutname"]));
                    books.setAmount(Convert.ToDouble(rdr["amount"]));
                    books.setAmountdc(Convert.ToDouble(rdr["amountdc"]));
                    books.setInstallment(Convert.ToInt32(rdr["installment"]));
                    books.setUser2id(Convert.ToInt64(rdr["user2id"]));
                    if(Convert.ToInt64(rdr["user2id"])==1)
                    {
                        books.setUser2("");//기본이면 비운다.
                    }else{
                        books.setUser2(EZ_getUser2Name(Convert.ToInt64(rdr["user2id"])));
                    }
                    books.setMemo(Convert.ToString(rdr["memo"]));

                    long assets_id;
                    if (books.getFgcard().Equals("C"))
                    {
                        if (books.getFgkind().Equals("I"))
                        {
                            assets_id = Convert.ToInt64(rdr["assetsin_id"]);
                        }
                        else
                        {
                            assets_id = Convert.ToInt64(rdr["assetsout_id"]);
                        }
                        SQLiteCommand cmdsub = MyGlobal.db.CreateCommand();
                        cmdsub.CommandText = "select * from mbpAssets where id=@id";
                        cmdsub.Parameters.AddWithValue("@id", assets_id);
                        SQLiteDataReader rdrsub = cmdsub.ExecuteReader();
                        if (rdrsub.Read())
                        {
                            if (Convert.ToInt64(rdrsub["card_id"]) == 99)
                            {
                                books.setIcon_id(Convert.ToInt64(18));
                            }
                            else
                            {
                                books.setIcon_id(Convert.ToInt64(rdrsub["card_id"]));
                            }
                        }
                        else
                        {
                            books.setIcon_id(0);
                        }
                        rdrsub.Close();
                    }
                    else if (books.getFgcard().Equals("K"))
                    {
                        books.setIcon_id(Convert.ToInt64(19));
                    }
                    if (books.getFgkind().Equals("T"))
                    {
                        if (books.getItems().Equals("카드대금") || books.getItems().Equals("선결제"))
                        {
                            assets_id = Convert.ToInt64(rdr["assetsin_id"]);
                            SQLiteCommand cmdsub = MyGlobal.db.CreateCommand();
                            cmdsub.CommandText = "select * from mbpAssets where id=@id";
                            cmdsub.Parameters.AddWithValue("@id", assets_id);
                            SQLiteDataReader rdrsub = cmdsub.ExecuteReader();
                            if (rdrsub.Read())
                            {
                                if (Convert.ToInt64(rdrsub["card_id"]) == 99)
                                {
                                    books.setIcon_id(Convert.ToInt64(18));
                                }
                                else
                                {
                                    books.setIcon_id(Convert.ToInt64(rdrsub["card_id"]));
                                }
                            }
                            else
                            {
                                books.setIcon_id(0);
                            }
                            rdrsub.Close();
                        }
                    }

                    MyGlobal.booksSubList.Add(books);
                }

                // Only single-payment rows reach this sum, so amountdc is subtracted exactly as in
                // mode 0.
                tempAmount = tempAmount + Convert.ToDouble(rdr["amount"]) - Convert.ToDouble(rdr["amountdc"]);
            }
            // Closing rdr here frees the variable for reuse by cmd8 inside the installment loop.
            rdr.Close();

            SQLiteCommand cmd7 = MyGlobal.db.CreateCommand();
            // This query filters only by user, month and ino>=1. Every installment row of the
            // month is fetched, and the fgkind/item/items match is checked in C# against each
            // parent row.
            cmd7.CommandText = "select * from mbpBooksInst where userid=@userid and ilja>=@ilja1 and ilja<=@ilja2 and ino>=1";
            cmd7.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            cmd7.Parameters.AddWithValue("@ilja1", 월1일);
            cmd7.Parameters.AddWithValue("@ilja2", 월말일);
            SQLiteDataReader rdr2 = cmd7.ExecuteReader();
            while (rdr2.Read())
            {

                // Each installment row causes one lookup of its parent mbpBooks row by books_id,
                // which is read through rdr.
                SQLiteCommand cmd8 = MyGlobal.db.CreateCommand();
                cmd8.CommandText = "select * from mbpBooks where id=@id";
                cmd8.Parameters.AddWithValue("@id", rdr2["books_id"]);
                // rdr now points at the parent row, while rdr2 still holds the installment row.
                // The fields below read from whichever of the two they name.
                rdr = cmd8.ExecuteReader();
                if (rdr.Read())
                {
                    // The parent must match all three filter values and have installment greater
                    // than 1. Without the installment check, a parent with installment 1 or 0 that
                    // has an mbpBooksInst row with ino>=1 would be counted twice, once in the
                    // query above and once here.
                    if (Convert.ToString(rdr["fgkind"]).Equals(fgkind) && Convert.ToString(rdr["item"]).Equals(item) && Convert.ToString(rdr["items"]).Equals(items) && Convert.ToInt32(rdr["installment"]) > 1)
                    {
                        if (isList)
                        {
                            Books books = new Books();
                            // Uid is the parent's id, so all monthly parts of one purchase share
                            // it.
                            books.setUid(Convert.ToInt64(rdr["id"]));
                            // The date is the installment row's date, not the parent's booking
                            // date, so the entry appears in the month being summed.
                            books.setIlja(Convert.ToString(rdr2["ilja"]));
                            books.setFgkind(Convert.ToString(rdr["fgkind"]));
                            books.setFgcard(Convert.ToString(rdr["fgcard"]));
                            books.setName(Convert.ToString(rdr["name"]));
                            books.setNameauto(Convert.ToString(rdr["name"]));
                            books.setItem(Convert.ToString(rdr["item"]));
                            books.setItems(Convert.ToString(rdr["items"]));
                            books.setAssetsinname(Convert.ToString(rdr["assetsinname"]));
                            books.setAssetsoutname(Convert.ToString(rdr["assetsoutname"]));
                            // Amount is the monthly part from mbpBooksInst, and amountdc is forced
                            // to 0 because the parent's discount is not split per installment
                            // here.
                            books.setAmount(Convert.ToDouble(rdr2["amount"]));
                            books.setAmountdc(0);
                            books.setInstallment(Convert.ToInt32(rdr["installment"]));
                            // Ino is copied from the installment row. It is set only on entries
                            // built in this branch.
                            books.setIno(Convert.ToInt32(rdr2["ino"]));
                            books.setUser2id(Convert.ToInt64(rdr["user2id"]));
                            if(Convert.ToInt64(rdr["user2id"])==1)
                            {
                                books.setUser2("");//기본이면 비운다.
                            }else{
                                books.setUser2(EZ_getUser2Name(Convert.ToInt64(rdr["user2id"])));
                            }
                            books.setMemo(Convert.ToString(rdr["memo"]));

                            long assets_id;
                            // Icon selection repeats the rules above, using the parent row's asset
                            // ids.
                            if (books.getFgcard().Equals("C"))
                            {
                                if (books.getFgkind().Equals("I"))
                                {
                                    assets_id = Convert.ToInt64(rdr["assetsin_id"]);
                                }
                                else
                                {
                                    assets_id = Convert.ToInt64(rdr["assetsout_id"]);
                                }
                                SQLiteCommand cmdsub = MyGlobal.db.CreateCommand();
                                cmdsub.CommandText = "select * from mbpAssets where id=@id";
                                cmdsub.Parameters.AddWithValue("@id", assets_id);
                                SQLiteDataReader rdrsub = cmdsub.ExecuteReader();
                                if (rdrsub.Read())
                                {
                                    if (Convert.ToInt64(rdrsub["card_id"]) == 99)
                                    {
                                        books.setIcon_id(Convert.ToInt64(18));
                                    }
                                    else
                                    {
                                        books.setIcon_id(Convert.ToInt64(rdrsub["card_id"]));
                                    }
                                }
                                else
                                {
                                    books.setIcon_id(0);
                                }
                                rdrsub.Close();
                            }
                            else if (books.getFgcard().Equals("K"))
                            {
                                books.setIcon_id(Convert.ToInt64(19));
                            }
                            if (books.getFgkind().Equals("T"))
                            {
                                if (books.getItems().Equals("카드대금") || books.getItems().Equals("선결제"))
                                {
                                    assets_id = Convert.ToInt64(rdr["assetsin_id"]);
                                    SQLiteCommand cmdsub = MyGlobal.db.CreateCommand();
                                    cmdsub.CommandText = "select * from mbpAssets where id=@id";
                                    cmdsub.Parameters.AddWithValue("@id", assets_id);
                                    SQLiteDataReader rdrsub = cmdsub.ExecuteReader();
                                    if (rdrsub.Read())
                                    {
                                        if (Convert.ToInt64(rdrsub["card_id"]) == 99)
                                        {
                                            books.setIcon_id(Convert.ToInt64(18));
                                        }
                                        else
                                        {
                                            books.setIcon_id(Convert.ToInt64(rdrsub["card_id"]));
                                        }
                                    }
                                    else
                                    {
                                        books.setIcon_id(0);
                                    }
                                    rdrsub.Close();
                                }
                            }
                            // Installment entries are appended after every single-payment entry,
                            // so the list is not sorted by date across the two groups.
                            MyGlobal.booksSubList.Add(books);
                        }

                        // Installment rows add amount plus amountcharge, with no amountdc
                        // subtracted. Example: amount 30000 and amountcharge 500 add 30500.
                        tempAmount = tempAmount + Convert.ToDouble(rdr2["amount"]) + Convert.ToDouble(rdr2["amountcharge"]);
                    }

                }
                // Closed on every pass, whether or not the parent row was found, so the next cmd8
                // can open a new reader.
                rdr.Close();

            }
            // Both readers are closed before returning. The reader in mode 0 is closed at the end
            // of its own loop.
            rdr2.Close();
        }

        // The total is the mbpBooks part plus, when iInstMode is not 0, the installment part,
        // summed in double precision.
        return tempAmount;

        
    }
}
