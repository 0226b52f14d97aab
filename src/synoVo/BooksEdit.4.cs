namespace synoVo
{
    using ComponentFactory.Krypton.Toolkit;
    using CG.Controls.Grid;
    using System;
    using System.Collections;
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
        private bool m_isSms = false;
        private ArrayList m_booksFavList;
        private long m_iBooksid = 0;
        private long m_iAssetsId = 0;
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
        private KryptonTextBox keAmountRev;
        private KryptonComboBox kcInstallmentTCO;
        private KryptonComboBox kcAssetsTCI;
        private KryptonRichTextBox krMemoTC;
        private KryptonComboBox kcInstallmentTSO;
        private KryptonComboBox kcAssetsTSI;
        private KryptonRichTextBox krMemoTS;
        private TreeListView tlvBooksFav;
        private TreeListView tlvSms;
        private int m_iFavIndex = 0;
        private ArrayList m_smsList;
        private int m_iSmsIndex = 0;

        private static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; }

        /// <summary>
        /// Deletes the current entry and every row that refers to it, all in one transaction, plus
        /// one sync-log record for the entry itself. Returns false, without deleting, when any of
        /// its installments has already been settled by another entry.
        /// </summary>
        private bool deleteData(bool isRedraw)
        {
            long num;
            Books books = (Books)MyGlobal.booksList[MyGlobal.index_booksList];
            // The id used for every statement below comes from this lookup, not directly from the
            // list item.
            num = getBooksInfo(books.getUid()).getUid();
            // A global busy flag guards the shared connection. Every exit path below must set it
            // back to false, or later database calls stay blocked.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteCommand command = MyGlobal.db.CreateCommand();
            // This check runs before the transaction starts, so a refused delete changes nothing.
            // The reader must be closed before other commands run on the same connection.
            command.CommandText = "select * from mbpBooksInst where books_id=@books_id and settle_books_id<>0";
            command.Parameters.AddWithValue("@books_id", num);
            SQLiteDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                reader.Close();
                MessageBox.Show("선결제된 자료는 삭제할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                MyGlobal.isDbUse = false;
                return false;
            }
            reader.Close();
            SQLiteTransaction transaction = MyGlobal.db.BeginTransaction();
            SQLiteCommand command2 = MyGlobal.db.CreateCommand();
            command2.CommandText = "delete from mbpBooks where id=@id";
            command2.Parameters.AddWithValue("@id", num);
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
            transaction.Commit();
            MyFunc.writeDB();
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
            long uid = ((Books)this.m_booksFavList[this.m_iFavIndex]).getUid();
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteTransaction transaction = MyGlobal.db.BeginTransaction();
            SQLiteCommand command = MyGlobal.db.CreateCommand();
            command.CommandText = "delete from mbpBooksFav where id=@id";
            command.Parameters.AddWithValue("@id", uid);
            if (command.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            byte[] o = new byte[0x2710];
            int startPos = 0;
            startPos = MyFunc.MakeFileLongLong(o, MyGlobal.iUserId, 1, startPos);
            startPos = MyFunc.MakeFileLongLong(o, uid, 2, startPos);
            byte[] dst = new byte[startPos];
            Array.Copy(o, dst, startPos);
            byte[] data = MyFunc.Encrypt(dst);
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
            startPos = MyFunc.MakeFileLongLong(o, uid, 1, startPos);
            byte[] dst = new byte[startPos];
            Array.Copy(o, dst, startPos);
            byte[] data = MyFunc.Encrypt(dst);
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
            long uid = ((Sms)this.m_smsList[this.m_iSmsIndex]).getUid();
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteCommand command;
            SQLiteTransaction transaction = MyGlobal.db.BeginTransaction();
            command = MyGlobal.db.CreateCommand();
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
                    if (reader3.Read() && (Convert.ToInt64(reader3["assetskind_id"]) == MyGlobal.assetskindid_SMS))
                    {
                        command.CommandText = "update mbpSmsQuick set assets_id=@assets_id,userid=@userid where id=@id";
                        command.Parameters.AddWithValue("@assets_id", this.m_iAssetsId);
                        command.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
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
                if (this.saveData())
                {
                    // The SMS is linked only after saveData succeeds, because smsProcess needs the
                    // id of the saved entry.
                    if (this.m_isSms)
                    {
                        this.smsProcess(0);
                    }
                    base.Close();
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

        /// <summary>
        /// This button does different things depending on context. On tab 7 or 8 it deletes the
        /// selected row. When editing an existing entry it deletes that entry. Otherwise it saves
        /// and keeps the dialog open for the next entry.
        /// </summary>
        private void kbSavego_Click(object sender, EventArgs e)
        {
            if (this.m_iTabIndex == 7)
            {
                this.tlvBooksFav.Focus();
                if (this.m_iFavIndex == -1)
                {
                    MessageBox.Show("자주사용에서 삭제할 자료를 먼저 선택하시기 바랍니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if ((MessageBox.Show("해당 자료를 삭제하시겠습니까?", "자주사용 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) && this.deleteFavData())
                {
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
                        this.smsProcess(1);
                        this.drawSmsList();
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
                        this.m_isItemISet = false;
                        this.keAmountI.Text = "0";
                        this.krMemoI.Text = "";
                    }
                    else if (this.m_iTabIndex == 1)
                    {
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
            this.kcAssetsE.DroppedDown = true;
        }

        private void clickAssetsIFunc()
        {
            this.kcAssetsI.DroppedDown = true;
        }

        private void kcAssetsE_Enter(object sender, EventArgs e)
        {
            this.kcAssetsE.StateActive.ComboBox.Border.Color1 = Color.Black;
            // Opening the asset list is deferred by 100 ms rather than done inside the Enter
            // handler.
            MyFunc.Delay(100, delegate (object o, EventArgs a) {
                this.clickAssetsEFunc();
            });
        }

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
    }
}
