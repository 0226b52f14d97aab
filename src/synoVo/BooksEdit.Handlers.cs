/*
 * Handles the events and database work of a bookkeeping entry dialog with nine tabs. Tabs 0 to 6
 * are entry forms, tab 7 lists frequently used entries and tab 8 lists SMS messages not yet turned
 * into entries. Deletes and the SMS link each run in a transaction on the shared SQLite
 * connection, under the MyGlobal.isDbUse busy flag. Alongside each logged change, an encrypted
 * record is written to mbpLog with fgsync 'N'. For an SMS, drawSmsList fills m_smsList, setSmsFunc
 * loads one message into a tab, a save stores the entry, and smsProcess links the message to it.
 * m_iTabIndex, m_iFavIndex, m_iSmsIndex, m_isSms and m_iEnterTab carry state between these
 * handlers.
 */
namespace synoVo
{
    using ComponentFactory.Krypton.Toolkit;
    using CG.Controls.Grid;
    using CG.Controls.Grid.Data;
    using CG.Controls.Grid.Events;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Windows.Forms;

    public partial class BooksEdit : KryptonForm
    {
        /// <summary>
        /// Accepts a server certificate only when the platform reported no policy errors at all.
        /// </summary>
        private bool m_isItemISet = false;
        /// <summary>
        /// Set by setSmsFunc when an SMS is loaded into the form. While it is true, both save
        /// buttons call smsProcess after a successful save, and the tab handler shows kbSmsDel on
        /// entry tabs.
        /// </summary>
        private bool m_isSms = false;
        /// <summary>
        /// Filled by drawBooksFavList from mbpBooksFav. It is indexed by the row SelectionIndex of
        /// tlvBooksFav, through m_iFavIndex or an event's row.
        /// </summary>
        private ArrayList m_booksFavList;
        /// <summary>
        /// Read by smsProcess as the books_id written into mbpSms and as field 1 of its log record,
        /// so it must hold the saved entry's id before smsProcess runs.
        /// </summary>
        private long m_iBooksid = 0;
        /// <summary>
        /// smsProcess stores or repoints a card-to-asset mapping in mbpSmsQuick only when this is
        /// greater than 0.
        /// </summary>
        private long m_iAssetsId = 0;
        /// <summary>
        /// Indexes 0 to 6 are the entry tabs, 7 the favourites and 8 the SMS list, matching the
        /// m_iTabIndex checks below. Tab page texts also serve as group labels in the favourites
        /// list.
        /// </summary>
        private TabControl tcBooksEdit;
        private KryptonComboBox kcAssetsSO;
        private KryptonRichTextBox krMemoS;
        private KryptonComboBox kcInstallmentSO;
        private KryptonComboBox kcInstallmentTO;
        private KryptonComboBox kcAssetsTO;
        private KryptonRichTextBox krMemoT;
        private KryptonComboBox kcInstallmentTHO;
        private KryptonComboBox kcAssetsTHO;
        private KryptonRichTextBox krMemoTH;
        /// <summary>
        /// Formatted by MyFunc.inputMoney and keyAmountPress, not the M variants used by the other
        /// amount boxes. It is reset together with the tab 4 fields after a save.
        /// </summary>
        private KryptonTextBox keAmountRev;
        private KryptonComboBox kcInstallmentTCO;
        private KryptonComboBox kcAssetsTCI;
        private KryptonRichTextBox krMemoTC;
        private KryptonComboBox kcInstallmentTSO;
        private KryptonComboBox kcAssetsTSI;
        private KryptonRichTextBox krMemoTS;
        /// <summary>
        /// Grouped by colfavGroup after each redraw. Its rows are selected and activated through
        /// m_iFavIndex.
        /// </summary>
        private TreeListView tlvBooksFav;
        /// <summary>
        /// Grouped by colsmsGroup. Row SelectionIndex values index m_smsList.
        /// </summary>
        private TreeListView tlvSms;
        /// <summary>
        /// -1 means no favourite is selected. drawBooksFavList sets it to -1 when it points past
        /// the refreshed list, and deleteFavData and the Enter key handler rely on it not being -1.
        /// </summary>
        private int m_iFavIndex = 0;
        private ArrayList m_smsList;
        /// <summary>
        /// Not reset when the list is redrawn. After the SMS at this index is linked or deleted,
        /// the same index names the next message, or lies past the end when the last one was
        /// handled.
        /// </summary>
        private int m_iSmsIndex = 0;

        /// <summary>
        /// Neither the certificate nor the chain is examined. The result depends only on the flags
        /// passed in by the platform.
        /// </summary>
        private static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; }

        /// <summary>
        /// Deletes the current entry and every row that refers to it, all in one transaction, plus
        /// one sync-log record for the entry itself. Returns false, without deleting, when any of
        /// its installments has already been settled by another entry.
        /// </summary>
        private bool deleteData(bool isRedraw)
        {
            long num;
            // Takes the entry selected in the global books list. MyGlobal.index_booksList must be
            // a valid index into MyGlobal.booksList.
            Books books = (Books)MyGlobal.booksList[MyGlobal.index_booksList];
            // The id used for every statement below comes from this lookup, not directly from the
            // list item.
            num = getBooksInfo(books.getUid()).getUid();
            // A global busy flag guards the shared connection. Every exit path below must set it
            // back to false, or later database calls stay blocked.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            // The first command only reads. If any installment of this entry has a nonzero
            // settle_books_id, the method stops here.
            SQLiteCommand command = MyGlobal.db.CreateCommand();
            // This check runs before the transaction starts, so a refused delete changes nothing.
            // The reader must be closed before other commands run on the same connection.
            command.CommandText = "select * from mbpBooksInst where books_id=@books_id and settle_books_id<>0";
            command.Parameters.AddWithValue("@books_id", num);
            SQLiteDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                reader.Close();
                // Warns that the entry cannot be deleted and clears the busy flag. The method
                // returns false with no transaction open and nothing changed.
                MessageBox.Show("선결제된 자료는 삭제할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                MyGlobal.isDbUse = false;
                return false;
            }
            reader.Close();
            // Every write from here to the commit shares this transaction, so the entry row, its
            // log record and its child rows are committed together.
            SQLiteTransaction transaction = MyGlobal.db.BeginTransaction();
            SQLiteCommand command2 = MyGlobal.db.CreateCommand();
            command2.CommandText = "delete from mbpBooks where id=@id";
            command2.Parameters.AddWithValue("@id", num);
            // ExecuteNonQuery returns the count of changed rows. A delete that matches no row
            // returns 0, not -1, so it does not stop the remaining steps.
            if (command2.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            // Scratch buffer of 10000 bytes. Only the bytes written, startPos of them, are copied
            // out and encrypted, so the record carries no padding.
            byte[] o = new byte[0x2710];
            int startPos = 0;
            // Packed in this order with field numbers 1 and 2: user id, then entry id. Changing
            // the order or numbering changes the log record that synchronisation reads.
            startPos = MyFunc.MakeFileLongLong(o, MyGlobal.iUserId, 1, startPos);
            startPos = MyFunc.MakeFileLongLong(o, num, 2, startPos);
            byte[] dst = new byte[startPos];
            Array.Copy(o, dst, startPos);
            // The packed field bytes are passed through MyFunc.Encrypt, and the result is what the
            // log's ldata column stores.
            byte[] data = MyFunc.Encrypt(dst);
            // The log name is the new uid, a dot, the table number padded to three digits, then an
            // operation digit. For example, uid 12345 and table 7 give "12345.0073". Every delete
            // in this file ends in 3; the update in smsProcess ends in 2.
            string lname = string.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpBooks"));
            SQLiteCommand command3 = MyGlobal.db.CreateCommand();
            // The log row is written inside the same transaction as the delete, so the change and
            // its log entry commit together. fgsync 'N' marks it as not yet synchronised.
            command3.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            command3.Parameters.AddWithValue("@lname", lname);
            command3.Parameters.AddWithValue("@ldata", data);
            if (command3.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            SQLiteCommand command4 = MyGlobal.db.CreateCommand();
            // The child rows below are removed without log records of their own; only the mbpBooks
            // delete is logged.
            command4.CommandText = "delete from mbpSms where books_id=@books_id";
            command4.Parameters.AddWithValue("@books_id", num);
            if (command4.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            SQLiteCommand command5 = MyGlobal.db.CreateCommand();
            // Like the three deletes after it, this one is scoped to MyGlobal.iUserId as well as
            // the entry id.
            command5.CommandText = "delete from mbpBooksDc where userid=@userid and books_id=@books_id";
            command5.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            command5.Parameters.AddWithValue("@books_id", num);
            if (command5.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            SQLiteCommand command6 = MyGlobal.db.CreateCommand();
            command6.CommandText = "delete from mbpAssetsInst where userid=@userid and books_id=@books_id";
            command6.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            command6.Parameters.AddWithValue("@books_id", num);
            if (command6.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            SQLiteCommand command7 = MyGlobal.db.CreateCommand();
            command7.CommandText = "delete from mbpBooksInst where userid=@userid and books_id=@books_id";
            command7.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            command7.Parameters.AddWithValue("@books_id", num);
            if (command7.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            SQLiteCommand command8 = MyGlobal.db.CreateCommand();
            // Installments that this entry had settled are released, not deleted, by resetting
            // their link to 0. Unlike the deletes around it, this update is not limited to the
            // current user.
            command8.CommandText = "update mbpBooksInst set settle_books_id=0 where settle_books_id=@settle_books_id";
            command8.Parameters.AddWithValue("@settle_books_id", num);
            if (command8.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            SQLiteCommand command9 = MyGlobal.db.CreateCommand();
            command9.CommandText = "delete from mbpBooksPayment where userid=@userid and books_id=@books_id";
            command9.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            command9.Parameters.AddWithValue("@books_id", num);
            if (command9.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            // Commits the entry delete, its log record, the child deletes and the settlement
            // release as one unit.
            transaction.Commit();
            // From saveData (isRedraw false) this transaction is nested in the save's, which
            // commits and writes the file; reopening the connection here would drop it.
            if (isRedraw) MyFunc.writeDB();
            // The busy flag is cleared only after writeDB, so no other database call starts while
            // the file is being written.
            MyGlobal.isDbUse = false;
            // Only one screen is refreshed. The card screen (menu 2) and the assets screen (menu
            // 4) take priority over the search view, and the main book view is the fallback.
            if (isRedraw)
            {
                if (MyGlobal.main.m_iMenu == 2)
                {
                    MyGlobal.cardMain.cardMainRedraw();
                    return true;
                }
                if (MyGlobal.main.m_iMenu == 4)
                {
                    MyGlobal.assetsMain.assetsMainRedraw();
                    return true;
                }
                if (MyGlobal.iBooksHeader == 1)
                {
                    MyGlobal.booksSearch.booksSearchRedraw();
                    return true;
                }
                // Reached when the menu is neither 2 nor 4 and iBooksHeader is not 1.
                MyGlobal.booksMain.booksMainRedraw();
            }
            return true;
        }

        /// <summary>
        /// Deletes the selected frequently-used entry and logs it. The caller must ensure
        /// m_iFavIndex is not -1.
        /// </summary>
        private bool deleteFavData()
        {
            // The index is used unchecked, so it must be a valid row of m_booksFavList.
            // kbSavego_Click checks it against -1 before calling.
            long uid = ((Books)this.m_booksFavList[this.m_iFavIndex]).getUid();
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            // The favourite delete and its log record share this transaction and commit together.
            SQLiteTransaction transaction = MyGlobal.db.BeginTransaction();
            SQLiteCommand command = MyGlobal.db.CreateCommand();
            command.CommandText = "delete from mbpBooksFav where id=@id";
            command.Parameters.AddWithValue("@id", uid);
            if (command.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            // Same layout as the entry delete log: user id as field 1, then the favourite's id as
            // field 2.
            byte[] o = new byte[0x2710];
            int startPos = 0;
            startPos = MyFunc.MakeFileLongLong(o, MyGlobal.iUserId, 1, startPos);
            startPos = MyFunc.MakeFileLongLong(o, uid, 2, startPos);
            byte[] dst = new byte[startPos];
            Array.Copy(o, dst, startPos);
            byte[] data = MyFunc.Encrypt(dst);
            // Built like the entry delete name, with mbpBooksFav's table number and operation
            // digit 3. For uid 500 and table 12 this gives "500.0123".
            string lname = string.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpBooksFav"));
            SQLiteCommand command2 = MyGlobal.db.CreateCommand();
            command2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            command2.Parameters.AddWithValue("@lname", lname);
            command2.Parameters.AddWithValue("@ldata", data);
            if (command2.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            transaction.Commit();
            // The file is written only on the success path, after the commit.
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;
            return true;
        }

        /// <summary>
        /// Deletes the selected SMS and logs only its id as field 1, unlike the entry and favourite
        /// deletes, which also log the user id.
        /// </summary>
        private bool deleteSmsData()
        {
            // m_iSmsIndex must point into m_smsList. kbSavego_Click checks it against -1 first.
            long uid = ((Sms)this.m_smsList[this.m_iSmsIndex]).getUid();
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteTransaction transaction = MyGlobal.db.BeginTransaction();
            SQLiteCommand command = MyGlobal.db.CreateCommand();
            command.CommandText = "delete from mbpSms where id=@id";
            command.Parameters.AddWithValue("@id", uid);
            if (command.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            byte[] o = new byte[0x2710];
            int startPos = 0;
            // The SMS id alone makes up the record, so its length is whatever one MakeFileLongLong
            // field takes.
            startPos = MyFunc.MakeFileLongLong(o, uid, 1, startPos);
            byte[] dst = new byte[startPos];
            Array.Copy(o, dst, startPos);
            byte[] data = MyFunc.Encrypt(dst);
            // Same naming scheme, with mbpSms's table number and operation digit 3 for a delete.
            string lname = string.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpSms"));
            SQLiteCommand command2 = MyGlobal.db.CreateCommand();
            command2.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            command2.Parameters.AddWithValue("@lname", lname);
            command2.Parameters.AddWithValue("@ldata", data);
            if (command2.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            transaction.Commit();
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;
            return true;
        }

        /// <summary>
        /// Links the selected SMS to the entry just saved (m_iBooksid), logs that update, and
        /// remembers which asset the card maps to. iMode 1 keeps the dialog on the SMS list; iMode
        /// 0 leaves closing to the caller.
        /// </summary>
        private bool smsProcess(int iMode)
        {
            // The SMS linked is the one at m_iSmsIndex, which setSmsFunc set when it loaded the
            // message into the form.
            long uid = ((Sms)this.m_smsList[this.m_iSmsIndex]).getUid();
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteCommand command;
            SQLiteTransaction transaction = MyGlobal.db.BeginTransaction();
            command = MyGlobal.db.CreateCommand();
            // Setting books_id to the saved entry removes this SMS from drawSmsList, which lists
            // only rows with books_id 0.
            command.CommandText = "update mbpSms set books_id=@books_id,userid=@userid where id=@id";
            command.Parameters.AddWithValue("@books_id", this.m_iBooksid);
            command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
            command.Parameters.AddWithValue("@id", uid);
            if (command.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            byte[] o = new byte[0x2710];
            int startPos = 0;
            // Field order here is entry id, user id, then SMS id, matching the order of the
            // update's parameters.
            startPos = MyFunc.MakeFileLongLong(o, this.m_iBooksid, 1, startPos);
            startPos = MyFunc.MakeFileLongLong(o, MyGlobal.iUserId, 2, startPos);
            startPos = MyFunc.MakeFileLongLong(o, uid, 3, startPos);
            byte[] dst = new byte[startPos];
            Array.Copy(o, dst, startPos);
            byte[] data = MyFunc.Encrypt(dst);
            // Operation digit 2 marks this record as an update, unlike the deletes in this file,
            // which end in 3.
            string lname = string.Format("{0}.{1:000}2", MyFunc.getUid(), MyFunc.getTableNo("mbpSms"));
            command = MyGlobal.db.CreateCommand();
            command.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            command.Parameters.AddWithValue("@lname", lname);
            command.Parameters.AddWithValue("@ldata", data);
            if (command.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            // The card-to-asset mapping is kept only when an asset was chosen, and only when that
            // asset's kind matches the kind parsed from the SMS. Otherwise the SMS is linked but
            // no mapping is stored.
            if (this.m_iAssetsId > 0L)
            {
                SQLiteCommand command2 = MyGlobal.db.CreateCommand();
                // card_SMS, owner_SMS and assetskindid_SMS are globals filled by
                // MySms.EZ_analsisSMS during setSmsFunc. That call must come first, or the lookup
                // uses stale values.
                command2.CommandText = "select * from mbpSmsQuick where card=@card and owner=@owner and assetskind_id=@assetskind_id";
                command2.Parameters.AddWithValue("@card", MyGlobal.card_SMS);
                command2.Parameters.AddWithValue("@owner", MyGlobal.owner_SMS);
                command2.Parameters.AddWithValue("@assetskind_id", MyGlobal.assetskindid_SMS);
                SQLiteDataReader reader = command2.ExecuteReader();
                if (reader.Read())
                {
                    // An existing mapping for this card, owner and kind is repointed to the chosen
                    // asset.
                    command2 = MyGlobal.db.CreateCommand();
                    command2.CommandText = "select * from mbpAssets where id=@id";
                    command2.Parameters.AddWithValue("@id", this.m_iAssetsId);
                    SQLiteDataReader reader3 = command2.ExecuteReader();
                    // Only an asset whose kind equals the kind parsed from the SMS is mapped. Any
                    // other asset leaves the existing mapping as it was.
                    if (reader3.Read() && (Convert.ToInt64(reader3["assetskind_id"]) == MyGlobal.assetskindid_SMS))
                    {
                        command.CommandText = "update mbpSmsQuick set assets_id=@assets_id,userid=@userid where id=@id";
                        command.Parameters.AddWithValue("@assets_id", this.m_iAssetsId);
                        command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        // The mapping row's id comes from the outer reader over mbpSmsQuick, which
                        // is still open at this point.
                        command.Parameters.AddWithValue("@id", Convert.ToInt64(reader["id"]));
                        if (command.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return false;
                        }
                    }
                    reader3.Close();
                }
                else
                {
                    SQLiteCommand command4 = MyGlobal.db.CreateCommand();
                    command4.CommandText = "select * from mbpAssets where id=@id";
                    command4.Parameters.AddWithValue("@id", this.m_iAssetsId);
                    SQLiteDataReader reader2 = command4.ExecuteReader();
                    if (reader2.Read() && (Convert.ToInt64(reader2["assetskind_id"]) == MyGlobal.assetskindid_SMS))
                    {
                        // No mapping exists yet, so one is created with a fresh uid as its key.
                        long quickId = MyFunc.getUid();
                        command.CommandText = "insert into mbpSmsQuick (id,card,owner,userid,assets_id,assetskind_id) values (@id,@card,@owner,@userid,@assets_id,@assetskind_id)";
                        command.Parameters.AddWithValue("@id", quickId);
                        command.Parameters.AddWithValue("@card", MyGlobal.card_SMS);
                        command.Parameters.AddWithValue("@owner", MyGlobal.owner_SMS);
                        command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                        command.Parameters.AddWithValue("@assets_id", this.m_iAssetsId);
                        command.Parameters.AddWithValue("@assetskind_id", MyGlobal.assetskindid_SMS);
                        if (command.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return false;
                        }
                    }
                    reader2.Close();
                }
                reader.Close();
            }
            // Commits the SMS link, its log record and any mapping change together.
            transaction.Commit();
            MyFunc.writeDB();
            MyGlobal.isDbUse = false;
            // The dialog closes once no unprocessed SMS remains or the processed one was the last
            // in the list.
            if ((MyGlobal.booksMain.readSmsInfo() == 0) || ((this.m_iSmsIndex + 1) >= this.m_smsList.Count))
            {
                base.Close();
            }
            else if (iMode == 1)
            {
                this.drawSmsList();
            }
            return true;
        }

        /// <summary>
        /// Closes without saving. A loaded SMS stays unlinked and remains in the SMS list.
        /// </summary>
        private void kbCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void kbSave_Click(object sender, EventArgs e)
        {
            // New frequently-used entries cannot be made on this tab. Save only explains where
            // they are added from.
            if (this.m_iTabIndex == 7)
            {
                this.tlvBooksFav.Focus();
                MessageBox.Show("자주사용에 추가하려면 [가계부]에서 해당 내역을 선택하신 후\n[자주/월고정/반복] 버튼을 눌러 [자주사용에 추가]를 선택하시면 됩니다\n\n[중요] 자주사용을 이용해 가계부를 작성하려면 해당 내역을 더블클릭하시면 됩니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.isCheckInput())
            {
                // saveData runs only when isCheckInput has accepted the current tab's fields.
                if (this.saveData())
                {
                    // The SMS is linked only after saveData succeeds, because smsProcess needs the
                    // id of the saved entry.
                    if (this.m_isSms)
                    {
                        // iMode 0 makes smsProcess skip the list redraw, since the dialog closes
                        // right after.
                        this.smsProcess(0);
                    }
                    base.Close();
                }
                else
                {
                    // A failed save leaves the dialog open and puts focus back on the current
                    // tab's first field.
                    this.setDefaultFocus();
                }
            }
            else
            {
                this.setDefaultFocus();
            }
        }

        /// <summary>
        /// This button does different things depending on context. On tab 7 or 8 it deletes the
        /// selected row. When editing an existing entry it deletes that entry. Otherwise it saves
        /// and keeps the dialog open for the next entry.
        /// </summary>
        private void kbSavego_Click(object sender, EventArgs e)
        {
            // The second button deletes on tabs 7 and 8. The confirmation comes first, and through
            // && the delete runs only on Yes.
            if (this.m_iTabIndex == 7)
            {
                this.tlvBooksFav.Focus();
                if (this.m_iFavIndex == -1)
                {
                    MessageBox.Show("자주사용에서 삭제할 자료를 먼저 선택하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if ((MessageBox.Show("해당 자료를 삭제하시겠습니까?", "자주사용 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) && this.deleteFavData())
                {
                    // Redrawn after the delete. drawBooksFavList sets m_iFavIndex to -1 if the old
                    // index now lies past the end.
                    this.drawBooksFavList();
                }
            }
            else if (this.m_iTabIndex == 8)
            {
                this.tlvSms.Focus();
                if (this.m_iSmsIndex == -1)
                {
                    MessageBox.Show("SMS에서 삭제할 자료를 먼저 선택하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if ((MessageBox.Show("해당 자료를 삭제하시겠습니까?", "SMS 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) && this.deleteSmsData())
                {
                    // After an SMS is deleted, the dialog closes if none remain; otherwise the
                    // list is redrawn.
                    if (MyGlobal.booksMain.readSmsInfo() == 0)
                    {
                        base.Close();
                    }
                    else
                    {
                        this.drawSmsList();
                    }
                }
            }
            else if (this.m_iSqlMode == 2)
            {
                this.setDefaultFocus();
                if ((MessageBox.Show("해당 자료를 삭제하시겠습니까?", "자료삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) && this.deleteData(true))
                {
                    base.Close();
                }
            }
            else if (this.isCheckInput())
            {
                if (this.saveData())
                {
                    if (this.m_isSms)
                    {
                        // smsProcess(1) redraws the list itself and may already have closed the
                        // dialog. The list is then drawn again here before m_iSmsIndex is checked.
                        this.smsProcess(1);
                        this.drawSmsList();
                        // The processed SMS has left the list, so the unchanged index names the
                        // next one. For example, with index 2 in a list that is now 2 long, 3 > 2
                        // means no SMS is left, and the dialog closes.
                        if ((this.m_iSmsIndex + 1) > this.m_smsList.Count)
                        {
                            base.Close();
                            return;
                        }
                        // The next SMS is loaded into the form after a 100 ms delay, once the list
                        // has been redrawn.
                        MyFunc.Delay(100, delegate (object o, EventArgs a) {
                            this.setSmsFunc(this.m_iSmsIndex);
                        });
                    }
                    // Only the fields of the current tab are reset, to amount 0, an empty memo and
                    // the first combo choice. Date, asset and name stay as they were for quick
                    // repeated entry.
                    if (this.m_iTabIndex == 0)
                    {
                        // Clearing m_isItemISet lets keNameI_Leave run exitNameI again for the
                        // next name typed.
                        this.m_isItemISet = false;
                        this.keAmountI.Text = "0";
                        this.krMemoI.Text = "";
                    }
                    else if (this.m_iTabIndex == 1)
                    {
                        // The same reset for tab 1, which also returns the discount amount, the
                        // discount choice and the installment combo to their first state.
                        this.m_isItemESet = false;
                        this.keAmountE.Text = "0";
                        this.krMemoE.Text = "";
                        this.keAmountdcE.Text = "0";
                        this.kcReqdcE.SelectedIndex = 0;
                        this.kcInstallmentE.SelectedIndex = 0;
                    }
                    else if (this.m_iTabIndex == 2)
                    {
                        this.keAmountS.Text = "0";
                        this.krMemoS.Text = "";
                        this.kcInstallmentSO.SelectedIndex = 0;
                    }
                    else if (this.m_iTabIndex == 3)
                    {
                        this.keAmountT.Text = "0";
                        this.krMemoT.Text = "";
                        this.kcInstallmentTO.SelectedIndex = 0;
                    }
                    else if (this.m_iTabIndex == 4)
                    {
                        this.keAmountTC.Text = "0";
                        this.keAmountRev.Text = "0";
                        this.krMemoTC.Text = "";
                        this.kcInstallmentTCO.SelectedIndex = 0;
                    }
                    else if (this.m_iTabIndex == 5)
                    {
                        this.keAmountTS.Text = "0";
                        this.krMemoTS.Text = "";
                        this.kcInstallmentTSO.SelectedIndex = 0;
                    }
                    else if (this.m_iTabIndex == 6)
                    {
                        this.keAmountTH.Text = "0";
                        this.krMemoTH.Text = "";
                        this.kcInstallmentTHO.SelectedIndex = 0;
                    }
                    this.setDefaultFocus();
                }
                else
                {
                    this.setDefaultFocus();
                }
            }
            else
            {
                this.setDefaultFocus();
            }
        }

        private void clickAssetsEFunc()
        {
            // Opens the income account drop-down, as the expense version above does.
            this.kcAssetsE.DroppedDown = true;
        }

        private void clickAssetsIFunc()
        {
            this.kcAssetsI.DroppedDown = true;
        }

        private void kcAssetsE_Enter(object sender, EventArgs e)
        {
            // The border turns black on Enter and goes back to m_tempColor on Leave, as in every
            // Enter and Leave pair below.
            this.kcAssetsE.StateActive.ComboBox.Border.Color1 = Color.Black;
            // Opening the asset list is deferred by 100 ms rather than done inside the Enter
            // handler.
            MyFunc.Delay(100, delegate (object o, EventArgs a) {
                this.clickAssetsEFunc();
            });
        }

        /// <summary>
        /// Border-only handlers. m_tempColor holds the colour the border returns to.
        /// </summary>
        private void klItemE_Enter(object sender, EventArgs e)
        {
            this.klItemE.StateActive.Border.Color1 = Color.Black;
        }

        private void klItemE_Leave(object sender, EventArgs e)
        {
            this.klItemE.StateActive.Border.Color1 = this.m_tempColor;
        }

        private void klItemsE_Enter(object sender, EventArgs e)
        {
            this.klItemsE.StateActive.Border.Color1 = Color.Black;
        }

        private void klItemsE_Leave(object sender, EventArgs e)
        {
            this.klItemsE.StateActive.Border.Color1 = this.m_tempColor;
        }

        private void kdIljaE_Enter(object sender, EventArgs e)
        {
            this.kdIljaE.StateActive.Border.Color1 = Color.Black;
        }

        private void kdIljaE_Leave(object sender, EventArgs e)
        {
            this.kdIljaE.StateActive.Border.Color1 = this.m_tempColor;
        }

        private void krMemoE_Enter(object sender, EventArgs e)
        {
            this.krMemoE.StateActive.Border.Color1 = Color.Black;
            // Selecting all the text on entry lets typing replace the old memo.
            this.krMemoE.SelectAll();
        }

        private void krMemoE_Leave(object sender, EventArgs e)
        {
            this.krMemoE.StateActive.Border.Color1 = this.m_tempColor;
        }

        /// <summary>
        /// The lists on tabs 7 and 8 have no default focus target here; their callers focus them
        /// directly.
        /// </summary>
        private void setDefaultFocus()
        {
            // Tabs 0 and 1 focus their name box and tabs 2 to 6 their account combo. Any other
            // index leaves focus where it is.
            if (this.m_iTabIndex == 0)
            {
                this.keNameI.Focus();
            }
            else if (this.m_iTabIndex == 1)
            {
                this.keNameE.Focus();
            }
            else if (this.m_iTabIndex == 2)
            {
                this.kcAssetsSO.Focus();
            }
            else if (this.m_iTabIndex == 3)
            {
                this.kcAssetsTO.Focus();
            }
            else if (this.m_iTabIndex == 4)
            {
                this.kcAssetsTCI.Focus();
            }
            else if (this.m_iTabIndex == 5)
            {
                this.kcAssetsTSI.Focus();
            }
            else if (this.m_iTabIndex == 6)
            {
                this.kcAssetsTHO.Focus();
            }
        }

        // 테두리: 들어오면 검정, 나가면 원래 색(m_tempColor), as for the E controls
        private void kcAssetsI_Enter(object sender, EventArgs e)
        {
            this.kcAssetsI.StateActive.ComboBox.Border.Color1 = Color.Black;
            // Opens the income account list after the same 100 ms delay as the expense combo.
            MyFunc.Delay(100, delegate (object o, EventArgs a) {
                this.clickAssetsIFunc();
            });
        }
        private void kcAssetsI_Leave(object sender, EventArgs e) { this.kcAssetsI.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcAssetsSI_Enter(object sender, EventArgs e) { this.kcAssetsSI.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcAssetsSI_Leave(object sender, EventArgs e) { this.kcAssetsSI.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcAssetsSO_Enter(object sender, EventArgs e) { this.kcAssetsSO.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcAssetsSO_Leave(object sender, EventArgs e) { this.kcAssetsSO.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcAssetsTI_Enter(object sender, EventArgs e) { this.kcAssetsTI.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcAssetsTI_Leave(object sender, EventArgs e) { this.kcAssetsTI.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcAssetsTO_Enter(object sender, EventArgs e) { this.kcAssetsTO.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcAssetsTO_Leave(object sender, EventArgs e) { this.kcAssetsTO.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcAssetsTCI_Enter(object sender, EventArgs e) { this.kcAssetsTCI.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcAssetsTCI_Leave(object sender, EventArgs e) { this.kcAssetsTCI.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcAssetsTCO_Enter(object sender, EventArgs e) { this.kcAssetsTCO.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcAssetsTCO_Leave(object sender, EventArgs e) { this.kcAssetsTCO.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcAssetsTSI_Enter(object sender, EventArgs e) { this.kcAssetsTSI.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcAssetsTSI_Leave(object sender, EventArgs e) { this.kcAssetsTSI.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcAssetsTSO_Enter(object sender, EventArgs e) { this.kcAssetsTSO.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcAssetsTSO_Leave(object sender, EventArgs e) { this.kcAssetsTSO.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcAssetsTHI_Enter(object sender, EventArgs e) { this.kcAssetsTHI.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcAssetsTHI_Leave(object sender, EventArgs e) { this.kcAssetsTHI.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcAssetsTHO_Enter(object sender, EventArgs e) { this.kcAssetsTHO.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcAssetsTHO_Leave(object sender, EventArgs e) { this.kcAssetsTHO.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcInstallmentE_Enter(object sender, EventArgs e) { this.kcInstallmentE.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcInstallmentE_Leave(object sender, EventArgs e) { this.kcInstallmentE.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcInstallmentSO_Enter(object sender, EventArgs e) { this.kcInstallmentSO.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcInstallmentSO_Leave(object sender, EventArgs e) { this.kcInstallmentSO.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcInstallmentTO_Enter(object sender, EventArgs e) { this.kcInstallmentTO.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcInstallmentTO_Leave(object sender, EventArgs e) { this.kcInstallmentTO.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        /// <summary>
        /// These handlers are named TC but act on kcInstallmentTCO.
        /// </summary>
        private void kcInstallmentTC_Enter(object sender, EventArgs e) { this.kcInstallmentTCO.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcInstallmentTC_Leave(object sender, EventArgs e) { this.kcInstallmentTCO.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcInstallmentTSO_Enter(object sender, EventArgs e) { this.kcInstallmentTSO.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcInstallmentTSO_Leave(object sender, EventArgs e) { this.kcInstallmentTSO.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcInstallmentTHO_Enter(object sender, EventArgs e) { this.kcInstallmentTHO.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcInstallmentTHO_Leave(object sender, EventArgs e) { this.kcInstallmentTHO.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcReqdcE_Enter(object sender, EventArgs e) { this.kcReqdcE.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcReqdcE_Leave(object sender, EventArgs e) { this.kcReqdcE.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcUser2E_Enter(object sender, EventArgs e) { this.kcUser2E.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcUser2E_Leave(object sender, EventArgs e) { this.kcUser2E.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcUser2I_Enter(object sender, EventArgs e) { this.kcUser2I.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcUser2I_Leave(object sender, EventArgs e) { this.kcUser2I.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcUser2S_Enter(object sender, EventArgs e) { this.kcUser2S.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcUser2S_Leave(object sender, EventArgs e) { this.kcUser2S.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcUser2T_Enter(object sender, EventArgs e) { this.kcUser2T.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcUser2T_Leave(object sender, EventArgs e) { this.kcUser2T.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcUser2TC_Enter(object sender, EventArgs e) { this.kcUser2TC.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcUser2TC_Leave(object sender, EventArgs e) { this.kcUser2TC.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcUser2TS_Enter(object sender, EventArgs e) { this.kcUser2TS.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcUser2TS_Leave(object sender, EventArgs e) { this.kcUser2TS.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kcUser2TH_Enter(object sender, EventArgs e) { this.kcUser2TH.StateActive.ComboBox.Border.Color1 = Color.Black; }
        private void kcUser2TH_Leave(object sender, EventArgs e) { this.kcUser2TH.StateActive.ComboBox.Border.Color1 = this.m_tempColor; }
        private void kdIljaI_Enter(object sender, EventArgs e) { this.kdIljaI.StateActive.Border.Color1 = Color.Black; }
        private void kdIljaI_Leave(object sender, EventArgs e) { this.kdIljaI.StateActive.Border.Color1 = this.m_tempColor; }
        private void kdIljaS_Enter(object sender, EventArgs e) { this.kdIljaS.StateActive.Border.Color1 = Color.Black; }
        private void kdIljaS_Leave(object sender, EventArgs e) { this.kdIljaS.StateActive.Border.Color1 = this.m_tempColor; }
        private void kdIljaT_Enter(object sender, EventArgs e) { this.kdIljaT.StateActive.Border.Color1 = Color.Black; }
        private void kdIljaT_Leave(object sender, EventArgs e) { this.kdIljaT.StateActive.Border.Color1 = this.m_tempColor; }
        private void kdIljaTC_Enter(object sender, EventArgs e) { this.kdIljaTC.StateActive.Border.Color1 = Color.Black; }
        private void kdIljaTC_Leave(object sender, EventArgs e) { this.kdIljaTC.StateActive.Border.Color1 = this.m_tempColor; }
        private void kdIljaTS_Enter(object sender, EventArgs e) { this.kdIljaTS.StateActive.Border.Color1 = Color.Black; }
        private void kdIljaTS_Leave(object sender, EventArgs e) { this.kdIljaTS.StateActive.Border.Color1 = this.m_tempColor; }
        private void kdIljaTH_Enter(object sender, EventArgs e) { this.kdIljaTH.StateActive.Border.Color1 = Color.Black; }
        private void kdIljaTH_Leave(object sender, EventArgs e) { this.kdIljaTH.StateActive.Border.Color1 = this.m_tempColor; }
        private void kdReqTC_Enter(object sender, EventArgs e) { this.kdReqTC.StateActive.Border.Color1 = Color.Black; }
        private void kdReqTC_Leave(object sender, EventArgs e) { this.kdReqTC.StateActive.Border.Color1 = this.m_tempColor; }
        private void klItemI_Enter(object sender, EventArgs e) { this.klItemI.StateActive.Border.Color1 = Color.Black; }
        private void klItemI_Leave(object sender, EventArgs e) { this.klItemI.StateActive.Border.Color1 = this.m_tempColor; }
        private void klItemsI_Enter(object sender, EventArgs e) { this.klItemsI.StateActive.Border.Color1 = Color.Black; }
        private void klItemsI_Leave(object sender, EventArgs e) { this.klItemsI.StateActive.Border.Color1 = this.m_tempColor; }
        private void klItemS_Enter(object sender, EventArgs e) { this.klItemS.StateActive.Border.Color1 = Color.Black; }
        private void klItemS_Leave(object sender, EventArgs e) { this.klItemS.StateActive.Border.Color1 = this.m_tempColor; }
        private void klItemsS_Enter(object sender, EventArgs e) { this.klItemsS.StateActive.Border.Color1 = Color.Black; }
        private void klItemsS_Leave(object sender, EventArgs e) { this.klItemsS.StateActive.Border.Color1 = this.m_tempColor; }
        /// <summary>
        /// The memo Enter handlers also select all the text, like krMemoE_Enter.
        /// </summary>
        private void krMemoI_Enter(object sender, EventArgs e) { this.krMemoI.StateActive.Border.Color1 = Color.Black; this.krMemoI.SelectAll(); }
        private void krMemoI_Leave(object sender, EventArgs e) { this.krMemoI.StateActive.Border.Color1 = this.m_tempColor; }
        private void krMemoS_Enter(object sender, EventArgs e) { this.krMemoS.StateActive.Border.Color1 = Color.Black; this.krMemoS.SelectAll(); }
        private void krMemoS_Leave(object sender, EventArgs e) { this.krMemoS.StateActive.Border.Color1 = this.m_tempColor; }
        private void krMemoT_Enter(object sender, EventArgs e) { this.krMemoT.StateActive.Border.Color1 = Color.Black; this.krMemoT.SelectAll(); }
        private void krMemoT_Leave(object sender, EventArgs e) { this.krMemoT.StateActive.Border.Color1 = this.m_tempColor; }
        private void krMemoTC_Enter(object sender, EventArgs e) { this.krMemoTC.StateActive.Border.Color1 = Color.Black; this.krMemoTC.SelectAll(); }
        private void krMemoTC_Leave(object sender, EventArgs e) { this.krMemoTC.StateActive.Border.Color1 = this.m_tempColor; }
        private void krMemoTH_Enter(object sender, EventArgs e) { this.krMemoTH.StateActive.Border.Color1 = Color.Black; this.krMemoTH.SelectAll(); }
        private void krMemoTH_Leave(object sender, EventArgs e) { this.krMemoTH.StateActive.Border.Color1 = this.m_tempColor; }
        /// <summary>
        /// Named keMemoTS, these handlers act on krMemoTS.
        /// </summary>
        private void keMemoTS_Enter(object sender, EventArgs e) { this.krMemoTS.StateActive.Border.Color1 = Color.Black; this.krMemoTS.SelectAll(); }
        private void keMemoTS_Leave(object sender, EventArgs e) { this.krMemoTS.StateActive.Border.Color1 = this.m_tempColor; }
        /// <summary>
        /// The name box and amount boxes select their whole text on Enter, so a new value replaces
        /// the old one.
        /// </summary>
        private void keNameI_Enter(object sender, EventArgs e) { this.keNameI.StateActive.Border.Color1 = Color.Black; this.keNameI.SelectAll(); }
        private void keAmountI_Enter(object sender, EventArgs e) { this.keAmountI.StateActive.Border.Color1 = Color.Black; this.keAmountI.SelectAll(); }
        private void keAmountS_Enter(object sender, EventArgs e) { this.keAmountS.StateActive.Border.Color1 = Color.Black; this.keAmountS.SelectAll(); }
        private void keAmountT_Enter(object sender, EventArgs e) { this.keAmountT.StateActive.Border.Color1 = Color.Black; this.keAmountT.SelectAll(); }
        private void keAmountTC_Enter(object sender, EventArgs e) { this.keAmountTC.StateActive.Border.Color1 = Color.Black; this.keAmountTC.SelectAll(); }
        private void keAmountTH_Enter(object sender, EventArgs e) { this.keAmountTH.StateActive.Border.Color1 = Color.Black; this.keAmountTH.SelectAll(); }

        /// <summary>
        /// Every amount box except keAmountE and keAmountRev leaves through the shared leaveAmount.
        /// </summary>
        private void keAmountI_Leave(object sender, EventArgs e) { this.leaveAmount(this.keAmountI); }
        private void keAmountS_Leave(object sender, EventArgs e) { this.leaveAmount(this.keAmountS); }
        private void keAmountT_Leave(object sender, EventArgs e) { this.leaveAmount(this.keAmountT); }
        private void keAmountTC_Leave(object sender, EventArgs e) { this.leaveAmount(this.keAmountTC); }
        private void keAmountTH_Leave(object sender, EventArgs e) { this.leaveAmount(this.keAmountTH); }
        /// <summary>
        /// All five boxes reformat through MyFunc.inputMoneyM on each change and filter keys
        /// through MyFunc.keyAmountMPress.
        /// </summary>
        private void keAmountI_TextChanged(object sender, EventArgs e) { MyFunc.inputMoneyM(this.keAmountI); }
        private void keAmountS_TextChanged(object sender, EventArgs e) { MyFunc.inputMoneyM(this.keAmountS); }
        private void keAmountT_TextChanged(object sender, EventArgs e) { MyFunc.inputMoneyM(this.keAmountT); }
        private void keAmountTC_TextChanged(object sender, EventArgs e) { MyFunc.inputMoneyM(this.keAmountTC); }
        private void keAmountTH_TextChanged(object sender, EventArgs e) { MyFunc.inputMoneyM(this.keAmountTH); }
        private void keAmountI_KeyPress(object sender, KeyPressEventArgs e) { MyFunc.keyAmountMPress(e); }
        private void keAmountS_KeyPress(object sender, KeyPressEventArgs e) { MyFunc.keyAmountMPress(e); }
        private void keAmountT_KeyPress(object sender, KeyPressEventArgs e) { MyFunc.keyAmountMPress(e); }
        private void keAmountTC_KeyPress(object sender, KeyPressEventArgs e) { MyFunc.keyAmountMPress(e); }
        private void keAmountTH_KeyPress(object sender, KeyPressEventArgs e) { MyFunc.keyAmountMPress(e); }

        /// <summary>
        /// As keAmountE_Leave: an empty box or a lone minus counts as zero, and the amount shows
        /// with thousands separators.
        /// </summary>
        private void leaveAmount(KryptonTextBox keAmount)
        {
            // Restores the normal border first, then turns the text into a formatted number.
            keAmount.StateActive.Border.Color1 = this.m_tempColor;
            this.m_amount = keAmount.Text.Replace(",", "");
            if (this.m_amount.Equals("") || this.m_amount.Equals("-"))
            {
                this.m_amount = "0";
            }
            keAmount.Text = MyFunc.formatMoneyM(Convert.ToDouble(this.m_amount));
        }

        // 리볼빙: 청구할인 금액과 같은 입력
        private void keAmountRev_TextChanged(object sender, EventArgs e) { MyFunc.inputMoney(this.keAmountRev); }
        private void keAmountRev_KeyPress(object sender, KeyPressEventArgs e) { MyFunc.keyAmountPress(e); }
        private void keAmountRev_Enter(object sender, EventArgs e) { this.keAmountRev.SelectAll(); }
        /// <summary>
        /// Only empty text maps to 0 here, and the border is left alone because Enter does not
        /// change it.
        /// </summary>
        private void keAmountRev_Leave(object sender, EventArgs e)
        {
            this.m_amount = this.keAmountRev.Text.Replace(",", "");
            if (this.m_amount.Equals(""))
            {
                this.m_amount = "0";
            }
            this.keAmountRev.Text = MyFunc.formatMoneyM(Convert.ToDouble(this.m_amount));
        }

        // 일자: every tab takes the new date (kdIljaSet), then focus moves on as on the E tab.
        private void kdIljaI_ValueChanged(object sender, EventArgs e) { this.kdIljaSet(this.kdIljaI.Value); this.setDefaultFocus(); }
        private void kdIljaS_ValueChanged(object sender, EventArgs e) { this.kdIljaSet(this.kdIljaS.Value); this.setDefaultFocus(); }
        private void kdIljaT_ValueChanged(object sender, EventArgs e) { this.kdIljaSet(this.kdIljaT.Value); this.setDefaultFocus(); }
        private void kdIljaTC_ValueChanged(object sender, EventArgs e) { this.kdIljaSet(this.kdIljaTC.Value); this.setDefaultFocus(); }
        private void kdIljaTS_ValueChanged(object sender, EventArgs e) { this.kdIljaSet(this.kdIljaTS.Value); this.setDefaultFocus(); }
        private void kdIljaTH_ValueChanged(object sender, EventArgs e) { this.kdIljaSet(this.kdIljaTH.Value); this.setDefaultFocus(); }

        /// <summary>
        /// Setting Value raises the tab's ValueChanged handler, which calls kdIljaSet and moves
        /// focus, provided the date actually changes.
        /// </summary>
        private void bTodayI_Click(object sender, EventArgs e) { this.kdIljaI.Value = DateTime.Now; }
        private void bTodayE_Click(object sender, EventArgs e) { this.kdIljaE.Value = DateTime.Now; }
        private void bTodayS_Click(object sender, EventArgs e) { this.kdIljaS.Value = DateTime.Now; }
        private void bTodayT_Click(object sender, EventArgs e) { this.kdIljaT.Value = DateTime.Now; }
        private void bTodayTC_Click(object sender, EventArgs e) { this.kdIljaTC.Value = DateTime.Now; }
        private void bTodayTS_Click(object sender, EventArgs e) { this.kdIljaTS.Value = DateTime.Now; }
        private void bTodayTH_Click(object sender, EventArgs e) { this.kdIljaTH.Value = DateTime.Now; }

        // 청구년월
        private void kdReqTC_ValueChanged(object sender, EventArgs e)
        {
            // Only the year and month parts of the picker are kept. setReqAmountTC then recomputes
            // the amount for that month.
            this.m_iReqYearTC = this.kdReqTC.Value.Year;
            this.m_iReqMonthTC = this.kdReqTC.Value.Month;
            this.setReqAmountTC();
        }

        /// <summary>
        /// The account at the combo's index in the list it was filled from, or null while the combo
        /// has no selection.
        /// </summary>
        private Assets selAssets(KryptonComboBox kcAssets, ArrayList assetsList)
        {
            // SelectedIndex is -1 when the combo is cleared. The combo's items must be in the same
            // order as assetsList for the index to name the right account.
            if (kcAssets.SelectedIndex < 0 || kcAssets.SelectedIndex >= assetsList.Count)
            {
                return null;
            }
            return (Assets)assetsList[kcAssets.SelectedIndex];
        }

        private void kcAssetsE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Expense and every out combo read from m_assetsOutList, while income, the in combos
            // and TCI and TSI read from m_assetsInList.
            Assets assets = this.selAssets(this.kcAssetsE, this.m_assetsOutList);
            if (assets == null) return;
            this.m_iAssetsE = assets.getUid();
            // 할부와 청구할인은 신용카드만
            bool isCard = (assets.getAssetskind_id() == 2);
            this.kcInstallmentE.Visible = isCard;
            this.kcReqdcE.Visible = isCard;
            this.keAmountdcE.Visible = isCard;
            if (!isCard)
            {
                // A discount typed before switching to a non-card account is cleared, so nothing
                // stays behind in the hidden box.
                this.keAmountdcE.Text = "0";
            }
        }

        private void kcAssetsI_SelectedIndexChanged(object sender, EventArgs e)
        {
            Assets assets = this.selAssets(this.kcAssetsI, this.m_assetsInList);
            // A null result, meaning no selection, leaves the stored account id as it was.
            if (assets != null) this.m_iAssetsI = assets.getUid();
        }

        private void kcAssetsSI_SelectedIndexChanged(object sender, EventArgs e)
        {
            Assets assets = this.selAssets(this.kcAssetsSI, this.m_assetsInList);
            if (assets != null) this.m_iAssetsSI = assets.getUid();
        }

        private void kcAssetsTI_SelectedIndexChanged(object sender, EventArgs e)
        {
            Assets assets = this.selAssets(this.kcAssetsTI, this.m_assetsInList);
            if (assets != null) this.m_iAssetsTI = assets.getUid();
        }

        private void kcAssetsTHI_SelectedIndexChanged(object sender, EventArgs e)
        {
            Assets assets = this.selAssets(this.kcAssetsTHI, this.m_assetsInList);
            if (assets != null) this.m_iAssetsTHI = assets.getUid();
        }

        // 출금 계좌: 할부는 신용카드일 때만 보임
        private void kcAssetsSO_SelectedIndexChanged(object sender, EventArgs e)
        {
            Assets assets = this.selAssets(this.kcAssetsSO, this.m_assetsOutList);
            if (assets == null) return;
            this.m_iAssetsSO = assets.getUid();
            // The installment combo shows only for asset kind 2, the same test used for the
            // expense tab.
            this.kcInstallmentSO.Visible = (assets.getAssetskind_id() == 2);
        }

        private void kcAssetsTO_SelectedIndexChanged(object sender, EventArgs e)
        {
            Assets assets = this.selAssets(this.kcAssetsTO, this.m_assetsOutList);
            if (assets == null) return;
            this.m_iAssetsTO = assets.getUid();
            this.kcInstallmentTO.Visible = (assets.getAssetskind_id() == 2);
        }

        private void kcAssetsTCO_SelectedIndexChanged(object sender, EventArgs e)
        {
            Assets assets = this.selAssets(this.kcAssetsTCO, this.m_assetsOutList);
            if (assets == null) return;
            this.m_iAssetsTCO = assets.getUid();
            this.kcInstallmentTCO.Visible = (assets.getAssetskind_id() == 2);
        }

        private void kcAssetsTSO_SelectedIndexChanged(object sender, EventArgs e)
        {
            Assets assets = this.selAssets(this.kcAssetsTSO, this.m_assetsOutList);
            if (assets == null) return;
            this.m_iAssetsTSO = assets.getUid();
            this.kcInstallmentTSO.Visible = (assets.getAssetskind_id() == 2);
        }

        private void kcAssetsTHO_SelectedIndexChanged(object sender, EventArgs e)
        {
            Assets assets = this.selAssets(this.kcAssetsTHO, this.m_assetsOutList);
            if (assets == null) return;
            this.m_iAssetsTHO = assets.getUid();
            this.kcInstallmentTHO.Visible = (assets.getAssetskind_id() == 2);
        }

        // 카드대금: 카드를 바꾸면 청구금액을 다시 구함
        private void kcAssetsTCI_SelectedIndexChanged(object sender, EventArgs e)
        {
            Assets assets = this.selAssets(this.kcAssetsTCI, this.m_assetsInList);
            if (assets == null) return;
            this.m_iAssetsTCI = assets.getUid();
            // m_isLoad skips the recomputation while the form is still loading.
            if (!this.m_isLoad) this.setReqAmountTC();
        }

        // 선결제: 카드를 바꾸면 할부 내역을 다시 그림
        private void kcAssetsTSI_SelectedIndexChanged(object sender, EventArgs e)
        {
            Assets assets = this.selAssets(this.kcAssetsTSI, this.m_assetsInList);
            if (assets == null) return;
            this.m_iAssetsTSI = assets.getUid();
            // The settlement list is redrawn for the new card only after loading has finished.
            if (!this.m_isLoad) this.drawSettleList();
        }

        private void tlvBooksTS_AfterCellValueChange(object sender, CellValueChangeEventArgs e)
        {
            // Only the 선택 column changes; its cell holds whether the installment is settled.
            BooksInst booksInst = (BooksInst)this.m_booksInstSettleList[e.RelatedElement.SelectionIndex];
            booksInst.isSel = Convert.ToBoolean(e.Cell.Value);
            // Recomputes the settlement total from the isSel flags after each check or uncheck.
            this.setSettleAmount();
        }

        private void klItemI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While m_isItemIClick is false, a change only arms it. Once it is armed, each further
            // change sets m_isItemISet, which keNameI_Leave and klSearchI_SelectedValueChanged
            // read to skip exitNameI.
            if (this.m_isItemIClick)
            {
                this.m_isItemISet = true;
            }
            this.m_isItemIClick = true;

            this.displayItems(false);
        }

        private void klItemsI_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_isItemsIClick)
            {
                this.m_isItemISet = true;
            }
            this.m_isItemsIClick = true;

            // Index 0 is never copied into MyGlobal.items.
            if (this.klItemsI.SelectedIndex > 0)
            {
                MyGlobal.items = (string)this.klItemsI.SelectedItem;
            }
        }

        // 저축은 내역이 없으므로 선택 여부(Set)는 쓰지 않음; readItem and displayItems clear the E flags on tab 2.
        private void klItemS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 2 sets only the click flags, with no Set flag of its own.
            this.m_isItemEClick = true;
            this.displayItems(false);
        }

        private void klItemsS_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.m_isItemsEClick = true;
            if (this.klItemsS.SelectedIndex > 0)
            {
                MyGlobal.items = (string)this.klItemsS.SelectedItem;
            }
        }

        private void keNameI_Leave(object sender, EventArgs e)
        {
            this.keNameI.StateActive.Border.Color1 = this.m_tempColor;

            // Zero width and height hide the suggestion list.
            this.klSearchI.Width = 0;
            this.klSearchI.Height = 0;

            // exitNameI runs only while the user has not picked a category by hand for this entry.
            if (this.m_isItemISet == false)
            {
                this.exitNameI();
            }
        }

        // 내역 검색: as keNameE_TextChanged, names that start with the text first, then names that contain it.
        private void keNameI_TextChanged(object sender, EventArgs e)
        {
            // A one-shot guard: setting the name by code sets m_isNotSearchPopup, so the change it
            // raises hides the popup and clears the flag instead of searching.
            if (this.m_isNotSearchPopup)
            {
                this.klSearchI.Width = 0;
                this.klSearchI.Height = 0;
                this.m_isNotSearchPopup = false;
                return;
            }

            this.klSearchI.Items.Clear();
            if (this.keNameI.Text.Length == 0)
            {
                return;
            }

            // Matching ignores case. For the text "ca" and names {"Cafe", "Tea cake", "Cash"}, the
            // prefix pass gives Cafe and Cash, then the contains pass adds "Tea cake", found at
            // index 4.
            this.m_searchSortList = new ArrayList();
            if ((this.m_searchList != null) && (this.m_searchList.Count > 0))
            {
                foreach (string str in this.m_searchList)
                {
                    if (str.ToUpper().IndexOf(this.keNameI.Text.ToUpper()) == 0) this.m_searchSortList.Add(str);
                }
                foreach (string str in this.m_searchList)
                {
                    if (str.ToUpper().IndexOf(this.keNameI.Text.ToUpper()) > 0) this.m_searchSortList.Add(str);
                }
            }
            foreach (string str in this.m_searchSortList)
            {
                this.klSearchI.Items.Add(str);
            }

            if (this.klSearchI.Items.Count >= 1)
            {
                // Matches open the list at 178 by 267 pixels (0xb2 by 0x10b). No match sets both
                // sizes to 0.
                this.klSearchI.Width = 0xb2;
                this.klSearchI.Height = 0x10b;
            }
            else
            {
                this.klSearchI.Width = 0;
                this.klSearchI.Height = 0;
            }
        }

        private void klSearchI_SelectedValueChanged(object sender, EventArgs e)
        {
            // Set before Text changes, so the TextChanged raised here does not reopen the list.
            this.m_isNotSearchPopup = true;
            this.keNameI.Text = (string) this.klSearchI.SelectedItem;
            this.klSearchI.SelectedItem = "";
            if (!this.m_isItemISet)
            {
                this.exitNameI();
            }
            // After a suggestion is picked, focus moves on to the amount.
            this.keAmountI.Focus();
        }

        /// <summary>
        /// Keeps m_iTabIndex on the shown tab and moves focus into it, so its Enter handler reads
        /// its lists. On the favourite and SMS lists, and when editing, the second button deletes.
        /// </summary>
        private void tcBooksEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.m_iTabIndex = this.tcBooksEdit.SelectedIndex;

            // The second button reads as delete on tabs 7 and 8 and while editing an existing
            // entry, and as save-and-continue otherwise.
            this.kbSavego.Values.Text = (this.m_iTabIndex >= 7 || this.m_iSqlMode == 2) ? "삭제" : "저장후 계속";
            // The SMS delete button shows only while an SMS is loaded and an entry tab is shown.
            this.kbSmsDel.Visible = this.m_isSms && this.m_iTabIndex < 7;

            if (this.m_iTabIndex == 7)
            {
                this.tlvBooksFav.Focus();
            }
            else if (this.m_iTabIndex == 8)
            {
                this.tlvSms.Focus();
            }
            else
            {
                this.setDefaultFocus();
            }
        }

        /// <summary>
        /// The entry goes into the book chosen here, so the tab reads that book's categories and
        /// accounts again when focus goes back into it.
        /// </summary>
        private void kcUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex indexes MyGlobal.userList, so the combo must be filled in the same
            // order as that list.
            User user = (User)MyGlobal.userList[this.kcUser.SelectedIndex];
            if (user.getUid() == MyGlobal.iUserId)
            {
                return;
            }
            MyGlobal.iUserId = user.getUid();
            MyFunc.EZ_setActiveUserName();

            // Resetting m_iEnterTab to -1 clears the guard in the tab Enter handlers, so the next
            // Enter reads the lists again for the new book.
            this.m_iEnterTab = -1;
            this.setDefaultFocus();
        }

        // 분류: the item picker, as ItemMain opens it; on closing it reads the categories back (readItem).
        private void bItemI_Click(object sender, EventArgs e) { this.openItemSub(0); }
        private void bItemE_Click(object sender, EventArgs e) { this.openItemSub(1); }
        private void bItemS_Click(object sender, EventArgs e) { this.openItemSub(2); }

        private void openItemSub(int iTab)
        {
            // Both globals are set before the picker is built, and ShowDialog blocks until it
            // closes.
            MyGlobal.booksEdit = this;
            MyGlobal.itemSubCaller = "BooksEdit";
            Form form2 = new ItemSub(iTab);
            form2.ShowInTaskbar = false;
            form2.ShowDialog();
        }

        // 계좌: the asset picker; the chosen account is selected in the tab's combo (readAssets).
        private void bAssetsI_Click(object sender, EventArgs e) { this.m_iAssetsI = this.openAssetsSub(0, this.m_iAssetsI); this.readAssets(); }
        private void bAssetsE_Click(object sender, EventArgs e) { this.m_iAssetsE = this.openAssetsSub(0, this.m_iAssetsE); this.readAssets(); }
        private void bAssetsSI_Click(object sender, EventArgs e) { this.m_iAssetsSI = this.openAssetsSub(0, this.m_iAssetsSI); this.readAssets(); }
        private void bAssetsSO_Click(object sender, EventArgs e) { this.m_iAssetsSO = this.openAssetsSub(0, this.m_iAssetsSO); this.readAssets(); }
        private void bAssetsTI_Click(object sender, EventArgs e) { this.m_iAssetsTI = this.openAssetsSub(0, this.m_iAssetsTI); this.readAssets(); }
        private void bAssetsTO_Click(object sender, EventArgs e) { this.m_iAssetsTO = this.openAssetsSub(0, this.m_iAssetsTO); this.readAssets(); }
        private void bAssetsTCI_Click(object sender, EventArgs e) { this.m_iAssetsTCI = this.openAssetsSub(1, this.m_iAssetsTCI); this.readAssets(); }
        private void bAssetsTCO_Click(object sender, EventArgs e) { this.m_iAssetsTCO = this.openAssetsSub(0, this.m_iAssetsTCO); this.readAssets(); }
        private void bAssetsTSI_Click(object sender, EventArgs e) { this.m_iAssetsTSI = this.openAssetsSub(1, this.m_iAssetsTSI); this.readAssets(); }
        private void bAssetsTSO_Click(object sender, EventArgs e) { this.m_iAssetsTSO = this.openAssetsSub(0, this.m_iAssetsTSO); this.readAssets(); }
        private void bAssetsTHI_Click(object sender, EventArgs e) { this.m_iAssetsTHI = this.openAssetsSub(0, this.m_iAssetsTHI); this.readAssets(); }
        private void bAssetsTHO_Click(object sender, EventArgs e) { this.m_iAssetsTHO = this.openAssetsSub(1, this.m_iAssetsTHO); this.readAssets(); }

        /// <summary>
        /// AssetsSub lists every account (iMode 0) or only the credit cards (1), as readAssetsIn and
        /// readAssetsOut read them, with iAssetsId selected. Returns the account chosen there, or
        /// iAssetsId when it was cancelled.
        /// </summary>
        private long openAssetsSub(int iMode, long iAssetsId)
        {
            AssetsSub form2 = new AssetsSub(iMode, iAssetsId);
            form2.ShowInTaskbar = false;
            if (form2.ShowDialog() == DialogResult.OK)
            {
                // m_iSelAssetsId is read only when the dialog ends with OK.
                return form2.m_iSelAssetsId;
            }
            return iAssetsId;
        }

        // 자주사용
        private void tpRepeat_Enter(object sender, EventArgs e)
        {
            // m_iEnterTab stops repeated Enter events on the same tab from querying again. Only a
            // change of tab or user resets it.
            if (m_iEnterTab == 7) return;
            m_iEnterTab = 7;

            this.m_iTabIndex = 7;
            this.drawBooksFavList();
        }

        /// <summary>
        /// Lists this book's frequently used entries (mbpBooksFav), grouped by their tab; the row
        /// at m_iFavIndex stays selected when it still exists.
        /// </summary>
        public void drawBooksFavList()
        {
            this.m_booksFavList = new ArrayList();

            // The busy flag is held only while reading. The grid is built afterwards from
            // m_booksFavList.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteCommand command = MyGlobal.db.CreateCommand();
            // iorder sets the row order, and with it the index that m_iFavIndex refers to.
            command.CommandText = "select * from mbpBooksFav where userid=@userid order by iorder";
            command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);

            SQLiteDataReader dr = command.ExecuteReader();
            while (dr.Read())
            {
                Books books = new Books();
                books.setUid(Convert.ToInt64(dr["id"]));
                books.setFgkind(Convert.ToString(dr["fgkind"]));
                books.setFgcard(Convert.ToString(dr["fgcard"]));
                books.setName(Convert.ToString(dr["name"]));
                books.setAmount(Convert.ToDouble(dr["amount"]));
                books.setItem(Convert.ToString(dr["item"]));
                books.setItems(Convert.ToString(dr["items"]));
                books.setAssetsinname(Convert.ToString(dr["assetsinname"]));
                books.setAssetsoutname(Convert.ToString(dr["assetsoutname"]));
                books.setAssetsin_id(Convert.ToInt64(dr["assetsin_id"]));
                books.setAssetsout_id(Convert.ToInt64(dr["assetsout_id"]));
                books.setInstallment(Convert.ToInt32(dr["installment"]));
                books.setMemo(Convert.ToString(dr["memo"]));
                this.m_booksFavList.Add(books);
            }
            dr.Close();

            MyGlobal.isDbUse = false;

            // The data source is detached before clearing, so the grid uses only the rows added by
            // hand below.
            this.tlvBooksFav.DataSource = null;
            this.tlvBooksFav.Rows.Clear();

            foreach (Books books in this.m_booksFavList)
            {
                string assets;
                // Income shows the in account, expense the out account, and any other kind shows
                // "out → in".
                if (books.getFgkind().Equals("I")) assets = books.getAssetsinname();
                else if (books.getFgkind().Equals("E")) assets = books.getAssetsoutname();
                else assets = string.Format("{0} → {1}", books.getAssetsoutname(), books.getAssetsinname());

                TreeListRow row = new TreeListRow(this.tlvBooksFav);
                // The group cell holds the text of the tab the favourite belongs to, as chosen by
                // getTabIndex.
                row.Cells.Add(new TreeListCell(this.tcBooksEdit.TabPages[this.getTabIndex(books)].Text));
                row.Cells.Add(new TreeListCell(books.getName()));
                row.Cells.Add(new TreeListCell(MyFunc.formatMoneyM(books.getAmount())));
                // The months show only for card entries ('C') with more than one installment. For
                // example, 3 gives "3개월", and 1 gives an empty cell.
                row.Cells.Add(new TreeListCell((books.getFgcard().Equals("C") && books.getInstallment() > 1) ? string.Format("{0}개월", books.getInstallment()) : ""));
                row.Cells.Add(new TreeListCell(books.getItem()));
                row.Cells.Add(new TreeListCell(books.getItems()));
                row.Cells.Add(new TreeListCell(assets));
                row.Cells.Add(new TreeListCell(books.getMemo().Replace("\n", " ")));
                this.tlvBooksFav.Rows.Add(row);
            }

            List<TreeListColumn> colGroup = new List<TreeListColumn>();
            colGroup.Add(this.colfavGroup);
            this.tlvBooksFav.GroupByColumns(colGroup);

            // A stale index past the end becomes -1. A valid one keeps its row selected after the
            // refresh.
            if (this.m_iFavIndex >= this.m_booksFavList.Count)
            {
                this.m_iFavIndex = -1;
            }
            if (this.m_iFavIndex >= 0)
            {
                this.tlvBooksFav.Rows[this.m_iFavIndex].IsSelected = true;
            }
        }

        /// <summary>
        /// Writes a new entry from the favourite at iIndex: its tab, accounts, category, name,
        /// amount and memo.
        /// </summary>
        private void setFavFunc(int iIndex)
        {
            Books m = (Books)this.m_booksFavList[iIndex];
            // getTabIndex picks the target tab from the favourite, and that index also drives
            // setEntryFields.
            int iTab = this.getTabIndex(m);

            this.setAssetsIds(m.getAssetsin_id(), m.getAssetsout_id());
            this.m_sItem = m.getItem();
            // The stored installment count becomes a combo index one lower. For example, 3 months
            // gives index 2, while 1 and 0 both give index 0.
            this.m_iInstallmentE = (m.getInstallment() > 0) ? m.getInstallment() - 1 : 0;

            // Switching tabs raises tcBooksEdit_SelectedIndexChanged, which updates m_iTabIndex
            // and focus before the fields are filled.
            this.tcBooksEdit.SelectedIndex = iTab;

            this.setEntryFields(iTab, m);
        }

        // 내역, 금액, 메모, 소분류 of m into the tab's fields (favourite and SMS entries)
        private void setEntryFields(int iTab, Books m)
        {
            // Both arrays follow tab order 0 to 6, so index iTab picks that tab's amount and memo
            // boxes.
            KryptonTextBox[] keAmount = { keAmountI, keAmountE, keAmountS, keAmountT, keAmountTC, keAmountTS, keAmountTH };
            KryptonRichTextBox[] krMemo = { krMemoI, krMemoE, krMemoS, krMemoT, krMemoTC, krMemoTS, krMemoTH };

            // The guard is raised only around setting the name, which keeps that change from
            // opening the suggestion list.
            this.m_isNotSearchPopup = true;
            if (iTab == 0) this.keNameI.Text = m.getName();
            else if (iTab == 1) this.keNameE.Text = m.getName();
            this.m_isNotSearchPopup = false;

            // 선결제 금액은 선택한 할부 내역의 합
            if (iTab != 5) keAmount[iTab].Text = MyFunc.formatMoneyM(m.getAmount());
            krMemo[iTab].Text = m.getMemo();

            // Only tabs 0 to 2 have a sub-category list. It is taken from MyGlobal.items and shown
            // by displayItems(true).
            if (iTab <= 2)
            {
                MyGlobal.items = m.getItems();
                this.displayItems(true);
            }
        }

        private void tlvBooksFav_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            TreeListRow row = e.RelatedElement as TreeListRow;
            // Clicking and changing the selection both keep m_iFavIndex on the row's
            // SelectionIndex.
            if (row != null) this.m_iFavIndex = row.SelectionIndex;
        }

        private void tlvBooksFav_ClickElement(object sender, TreeListElementEventArgs e)
        {
            TreeListRow row = e.RelatedElement as TreeListRow;
            if (row != null) this.m_iFavIndex = row.SelectionIndex;
        }

        private void tlvBooksFav_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            TreeListRow row = e.RelatedElement as TreeListRow;
            // A double-click fills the form from that favourite at once, without waiting for the
            // selection events.
            if (row != null && this.m_booksFavList.Count > 0)
            {
                this.setFavFunc(row.SelectionIndex);
            }
        }

        private void tlvBooksFav_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies the favourite that is currently selected. Nothing happens while none
            // is selected.
            if (e.KeyChar == (char)Keys.Enter && this.m_iFavIndex != -1)
            {
                this.setFavFunc(this.m_iFavIndex);
            }
        }

        // SMS
        private void tpSms_Enter(object sender, EventArgs e)
        {
            // The same once-per-visit guard as the favourites tab.
            if (m_iEnterTab == 8) return;
            m_iEnterTab = 8;

            this.m_iTabIndex = 8;
            this.drawSmsList();
        }

        /// <summary>
        /// Lists the SMS rows not yet made into an entry (books_id 0), grouped by day. m_iSmsIndex is
        /// kept, so after one is processed or deleted it names the next one.
        /// </summary>
        public void drawSmsList()
        {
            this.m_smsList = new ArrayList();

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteCommand command = MyGlobal.db.CreateCommand();
            // Only SMS rows not yet linked to an entry, books_id 0, are listed, oldest first by
            // ilja, then sigan, then id.
            command.CommandText = "select * from mbpSms where books_id=0 order by ilja,sigan,id";

            this.tlvSms.DataSource = null;
            this.tlvSms.Rows.Clear();

            SQLiteDataReader dr = command.ExecuteReader();
            while (dr.Read())
            {
                Sms sms = new Sms();
                // Only the id is kept. setSmsFunc reads the full row again when the message is
                // used.
                sms.uid = Convert.ToInt64(dr["id"]);
                this.m_smsList.Add(sms);

                TreeListRow row = new TreeListRow(this.tlvSms);
                // The group column holds the formatted day, or "" when formatIlja returns null.
                row.Cells.Add(new TreeListCell(MyFunc.formatIlja(Convert.ToString(dr["ilja"])) ?? ""));
                row.Cells.Add(new TreeListCell(string.Format("{0} {1}", dr["ilja"], dr["sigan"])));
                row.Cells.Add(new TreeListCell(Convert.ToString(dr["body"]).Replace("\n", " ")));
                this.tlvSms.Rows.Add(row);
            }
            dr.Close();

            MyGlobal.isDbUse = false;

            List<TreeListColumn> colGroup = new List<TreeListColumn>();
            colGroup.Add(this.colsmsGroup);
            this.tlvSms.GroupByColumns(colGroup);

            // Unlike the favourites list, an index out of range is left as it is rather than set
            // to -1.
            if (this.m_iSmsIndex >= 0 && this.m_iSmsIndex < this.m_smsList.Count)
            {
                this.tlvSms.Rows[this.m_iSmsIndex].IsSelected = true;
            }
        }

        /// <summary>
        /// Makes the SMS at iIndex into an entry: MySms.EZ_analsisSMS reads it into the MyGlobal.*_SMS
        /// values; a deposit goes to the income tab, a cash service to its tab, anything else to
        /// expense, with the account last used for this card and owner (mbpSmsQuick).
        /// </summary>
        public void setSmsFunc(int iIndex)
        {
            // Remembers which SMS is loaded, so smsProcess and deleteSmsData act on this one.
            this.m_iSmsIndex = iIndex;
            long uid = ((Sms)this.m_smsList[iIndex]).getUid();

            // If the row is not found, the parser gets kind 0, an empty body and asset kind 2.
            long kindid = 0;
            long assetskind_id = 2;
            string body = "";

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteCommand command = MyGlobal.db.CreateCommand();
            command.CommandText = "select * from mbpSms where id=@id";
            command.Parameters.AddWithValue("@id", uid);

            SQLiteDataReader dr = command.ExecuteReader();
            if (dr.Read())
            {
                kindid = Convert.ToInt64(dr["kindid"]);
                body = Convert.ToString(dr["body"]);
                assetskind_id = Convert.ToInt64(dr["assetskind_id"]);
            }
            dr.Close();

            // The busy flag is released before the parse and taken again for the mapping query.
            MyGlobal.isDbUse = false;

            MySms.EZ_analsisSMS(kindid, body, assetskind_id);

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            command = MyGlobal.db.CreateCommand();
            command.CommandText = "select * from mbpSmsQuick where card=@card and owner=@owner and assetskind_id=@assetskind_id";
            command.Parameters.AddWithValue("@card", MyGlobal.card_SMS);
            command.Parameters.AddWithValue("@owner", MyGlobal.owner_SMS);
            command.Parameters.AddWithValue("@assetskind_id", MyGlobal.assetskindid_SMS);

            dr = command.ExecuteReader();
            if (dr.Read())
            {
                // The mapped account fills both the in and the out account ids, so whichever tab
                // is chosen below starts on it.
                this.setAssetsIds(Convert.ToInt64(dr["assets_id"]), Convert.ToInt64(dr["assets_id"]));
            }
            dr.Close();

            MyGlobal.isDbUse = false;

            // A deposit goes to tab 0, a cash service to tab 6, and anything else to tab 1.
            int iTab = MyGlobal.isipgum_SMS ? 0 : (MyGlobal.ishservice_SMS ? 6 : 1);
            // As for favourites, the count becomes a combo index one lower. For example, 3 months
            // gives index 2.
            this.m_iInstallmentE = (MyGlobal.installment_SMS > 1) ? MyGlobal.installment_SMS - 1 : 0;
            this.m_isSms = true;

            // The entry date is taken from the date read out of the SMS.
            this.kdIljaSet(MyFunc.getDate(MyGlobal.ilja_SMS));

            this.tcBooksEdit.SelectedIndex = iTab;
            this.kbSmsDel.Visible = true;

            // The tab may already be shown (저장후 계속), so its accounts and installments are set here too.
            this.readAssets();
            // Tab 6 uses its own installment combo and tab 1 the expense combo. Tab 0 has none,
            // and an index past the combo's items is not applied.
            KryptonComboBox kcInstallment = (iTab == 6) ? this.kcInstallmentTHO : this.kcInstallmentE;
            if (iTab != 0 && this.m_iInstallmentE < kcInstallment.Items.Count)
            {
                kcInstallment.SelectedIndex = this.m_iInstallmentE;
            }

            // A temporary Books holds the parsed name and amount, so setEntryFields can fill SMS
            // entries and favourites the same way.
            Books m = new Books();
            m.setName(MyGlobal.name_SMS);
            m.setAmount(MyGlobal.amount_SMS);
            m.setItems("");
            m.setMemo("");
            this.setEntryFields(iTab, m);

            // 내역으로 마지막 분류를 찾음
            if (iTab == 0) this.exitNameI();
            else if (iTab == 1) this.exitNameE();
        }

        private void tlvSms_AfterSelectionChange(object sender, TreeListElementEventArgs e)
        {
            TreeListRow row = e.RelatedElement as TreeListRow;
            // Tracks the selected row, so Enter and the delete buttons act on it.
            if (row != null) this.m_iSmsIndex = row.SelectionIndex;
        }

        private void tlvSms_DoubleClickElement(object sender, TreeListElementEventArgs e)
        {
            TreeListRow row = e.RelatedElement as TreeListRow;
            if (row != null && this.m_smsList.Count > 0)
            {
                // A double-click loads that SMS into its entry tab at once.
                this.setSmsFunc(row.SelectionIndex);
            }
        }

        private void tlvSms_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter && this.m_iSmsIndex != -1)
            {
                // Enter loads the selected SMS. Nothing happens while m_iSmsIndex is -1.
                this.setSmsFunc(this.m_iSmsIndex);
            }
        }

        /// <summary>
        /// Deletes the SMS being written and goes on to the next one; the dialog closes when none
        /// is left.
        /// </summary>
        private void kbSmsDel_Click(object sender, EventArgs e)
        {
            if ((MessageBox.Show("해당 자료를 삭제하시겠습니까?", "SMS 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) && this.deleteSmsData())
            {
                // The dialog closes first when readSmsInfo reports that no SMS remain.
                if (MyGlobal.booksMain.readSmsInfo() == 0)
                {
                    base.Close();
                    return;
                }
                this.drawSmsList();
                // The deleted SMS has left the list, so the same index names the next one. For
                // example, with index 1 and one row left, 2 > 1 closes the dialog.
                if ((this.m_iSmsIndex + 1) > this.m_smsList.Count)
                {
                    base.Close();
                    return;
                }
                this.setSmsFunc(this.m_iSmsIndex);
            }
        }
    }
}
