/*
 * A dialog that adds, edits, deletes or resets one account book row in mbpUser, working directly
 * on the shared SQLite connection MyGlobal.db. The constructor picks add or edit mode and, for
 * edit, loads that row into the controls; Save runs isCheckInput then saveData, Delete runs
 * deleteData and Reset runs initData, the last two behind two confirmation prompts each. Each
 * write method sets MyGlobal.isDbUse around its commands, works inside one transaction and pairs
 * each logged row change with an encrypted record in mbpLog. After a save or delete,
 * MyGlobal.userList and the current-book globals are rebuilt from mbpUser and the main and
 * settings screens are redrawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data.SQLite;

namespace synoVo
{
    /// <summary>
    /// The constructor must be given the mode and, for editing, the id of an existing mbpUser row.
    /// The designer makes kbCancel the form's CancelButton, so Esc goes through kbCancel_Click.
    /// </summary>
    public class UserEdit : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Mode passed to the constructor. The constructor treats 1 as the add dialog and any other
        /// value as edit, while saveData takes its update path only for 2 and inserts otherwise.
        /// </summary>
        private int m_iSqlMode = 0;
        /// <summary>
        /// Border colour read from keName each time focus enters tcUserEdit. Every Leave handler
        /// puts this colour back after the matching Enter handler turned the border black.
        /// </summary>
        private System.Drawing.Color m_tempColor;

        /// <summary>
        /// Id of the mbpUser row being edited, read by every query in edit mode. It stays 0 in add
        /// mode, where saveData draws a fresh id instead.
        /// </summary>
        private long m_iUserId = 0;

        /// <summary>
        /// Entries shown in kcKind, kept index-aligned with kcKind.Items so a selected index can be
        /// used directly on this list. Position 0 is a fixed entry with uid 0; the rest are mbpUser
        /// rows in iorder order. Rebuilt by readKindList.
        /// </summary>
        private System.Collections.ArrayList m_kindList = null;
        /// <summary>
        /// Uid of the kcKind entry that is chosen; starts at 0, which selects the fixed first
        /// entry. When a new book is saved, the mbpItem and mbpItems rows whose userid equals this
        /// value are copied into it.
        /// </summary>
        private long m_iKindId = 0;

        /// <summary>
        /// Book name as loaded in edit mode. The delete and reset prompts show this value, not
        /// whatever has since been typed into keName. It is never set in add mode, where those
        /// buttons are hidden.
        /// </summary>
        private string m_sName;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDel;
        private System.Windows.Forms.TabControl tcUserEdit;
        private System.Windows.Forms.TabPage tpInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keName;
        private System.Windows.Forms.Label labelName;
        /// <summary>
        /// Selects the source of a new book's categories. It is hidden in edit mode and filled in
        /// tcUserEdit_Enter.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcKind;
        private System.Windows.Forms.Label labelKind;
        /// <summary>
        /// krUse0 and krUse1 form the dotmoney choice: krUse1 checked saves 1, krUse0 saves 0.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton krUse0;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton krUse1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds days 1 to 28 plus a final last-day entry. The stored startil is SelectedIndex + 1,
        /// so index 0 saves 1 and the final entry (index 28) saves 29.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcStartil;
        private System.Windows.Forms.Label label1;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox krMemo;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Reset button. It is visible only in edit mode and runs initData after two confirmations.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbInit;

        /// <summary>
        /// Sets up the form for the requested mode. Add mode hides delete and reset and fills in
        /// defaults. Edit mode hides the kind selector, shows the name field and reads the row for
        /// iUserId into the controls. If no row matches, the controls keep their designer values.
        /// </summary>
        public UserEdit(int iMode, long iUserId)
        {
            InitializeComponent();

            m_iSqlMode = iMode;
            // Mode 1 is the add dialog. The two branches also give the window different titles:
            // add here, edit below.
            if (m_iSqlMode == 1)
            {
                Text = "가계부 추가";

                this.kbDel.Visible = false;
                this.kbInit.Visible = false;

                // First start-day entry, saved as startil 1; dotmoney defaults to off.
                this.kcStartil.SelectedIndex = 0;
                this.krUse0.Checked = true;
            }
            else
            {
                Text = "가계부 편집";

                this.kbDel.Visible = true;

                // The kind selector is hidden when editing because saveData's update path never
                // copies categories into an existing book.
                this.labelName.Visible = true;
                this.keName.Visible = true;

                this.kbInit.Visible = true;

                m_iUserId = iUserId;

                this.labelKind.Visible = false;
                this.kcKind.Visible = false;

                // The shared isDbUse flag is raised before the read and lowered once the reader is
                // closed. Every method here that uses the database calls isDbUsedCheck first.
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;

                SQLiteCommand command = MyGlobal.db.CreateCommand();
                // Parameterised lookup of the one row being edited.
                command.CommandText = "select * from mbpUser where id=@id"; command.Parameters.AddWithValue("@id", m_iUserId);
                SQLiteDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    keName.Text = Convert.ToString(reader["username"]);
                    // startil is stored 1-based, so a stored 29 selects index 28, the last-day
                    // entry.
                    kcStartil.SelectedIndex = (Convert.ToInt32(reader["startil"]) - 1);
                    // Only a stored 1 turns krUse1 on; any other value shows krUse0 checked.
                    if (Convert.ToInt32(reader["dotmoney"]) == 1)
                    {
                        krUse1.Checked = true;
                    }
                    else
                    {
                        krUse0.Checked = true;
                    }

                    this.krMemo.Text = Convert.ToString(reader["memo"]);
                }
                reader.Close();

                MyGlobal.isDbUse = false;

                // Taken after the row is loaded so the prompts in kbDel_Click and kbInit_Click
                // name the book as it was when the form opened.
                m_sName = keName.Text;
            }

            // Focus is requested through MyFunc.Delay instead of a direct call. While the
            // constructor runs, the form is not shown yet, so a direct Focus call would have
            // nothing to act on.
            MyFunc.Delay(100, delegate(object o, EventArgs a)
            {
                setDefaultFocusFunc();
            });
        }

        /// <summary>
        /// Puts the caret in the name box. It is the only callback passed to MyFunc.Delay.
        /// </summary>
        private void setDefaultFocusFunc()
        {
            keName.Focus();
        }

        /// <summary>
        /// Closes without writing anything. It is also reached by pressing Esc, through the form's
        /// CancelButton.
        /// </summary>
        private void kbCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rebuilds m_kindList from scratch on every call. First comes a fixed entry with uid 0 for
        /// the default category set, then one entry per mbpUser row in iorder order, labelled with
        /// that row's username plus a categories suffix. Rows 'A' (id 5) and 'B' (id 9) give three
        /// entries with uids 0, 5 and 9.
        /// </summary>
        private void readKindList()
        {
            m_kindList = new System.Collections.ArrayList();

            User user = new User();
            user.setUid(0); 
            user.setUsername("기본분류"); ;
            m_kindList.Add(user);

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteCommand command = MyGlobal.db.CreateCommand();
            // No filter: every book is listed, in the same order the rest of the program reloads
            // userList.
            command.CommandText = "select * from mbpUser order by iorder";
            SQLiteDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                user = new User();
                user.setUid(Convert.ToInt64(reader["id"]));
                user.setUsername(string.Format("{0}의 분류", Convert.ToString(reader["username"])));
                m_kindList.Add(user);
            }
            // Reader closed before the flag is lowered, matching the pattern used throughout this
            // form.
            reader.Close();

            MyGlobal.isDbUse = false;
        }

        /// <summary>
        /// Sets the form background to RGB 239, 234, 230 when it loads.
        /// </summary>
        private void UserEdit_Load(object sender, EventArgs e)
        {
            Color cc = Color.FromArgb(239, 234, 230);
            this.BackColor = cc; 
        }

        /// <summary>
        /// Runs each time focus enters the tab control, including the first time the form gets
        /// focus. It saves keName's current border colour for the Leave handlers, reloads the kind
        /// list and refills kcKind. It then reselects the entry whose uid equals m_iKindId, so an
        /// earlier choice survives leaving and re-entering the control; if nothing matches, index 0
        /// is used.
        /// </summary>
        private void tcUserEdit_Enter(object sender, EventArgs e)
        {
            m_tempColor = keName.StateActive.Border.Color1;

            readKindList();
            kcKind.Items.Clear();

            // index holds the match and temp the running position. With uids 0, 5, 9 and m_iKindId
            // 9, index ends at 2.
            int index = 0, temp = 0;

            foreach (User user in m_kindList)
            {
                kcKind.Items.Add(user.getUsername());
                if (user.getUid() == m_iKindId) { index = temp; }
                temp++;
            }

            // Setting the index also raises kcKind_SelectedIndexChanged, which updates m_iKindId
            // the same way as the next two lines.
            kcKind.SelectedIndex = index;

            User aKind = (User)m_kindList[kcKind.SelectedIndex];
            m_iKindId = aKind.uid;
        }

        /// <summary>
        /// Black border while editing. SelectAll makes typing replace the whole name.
        /// </summary>
        private void keName_Enter(object sender, EventArgs e)
        {
            keName.StateActive.Border.Color1 = Color.Black;
            keName.SelectAll();
        }

        /// <summary>
        /// Restores the colour saved in tcUserEdit_Enter.
        /// </summary>
        private void keName_Leave(object sender, EventArgs e)
        {
            keName.StateActive.Border.Color1 = m_tempColor;
        }

        /// <summary>
        /// The combo boxes colour their inner ComboBox border, not the outer border used for keName
        /// and krMemo. They still restore the same saved colour on leave.
        /// </summary>
        private void kcKind_Enter(object sender, EventArgs e)
        {
            kcKind.StateActive.ComboBox.Border.Color1 = Color.Black;
        }

        private void kcKind_Leave(object sender, EventArgs e)
        {
            kcKind.StateActive.ComboBox.Border.Color1 = m_tempColor;
        }

        /// <summary>
        /// Same black-on-enter pattern as kcKind.
        /// </summary>
        private void kcStartil_Enter(object sender, EventArgs e)
        {
            kcStartil.StateActive.ComboBox.Border.Color1 = Color.Black;
        }

        private void kcStartil_Leave(object sender, EventArgs e)
        {
            kcStartil.StateActive.ComboBox.Border.Color1 = m_tempColor;
        }

        /// <summary>
        /// The memo box follows the same pattern: black border on enter, saved colour on leave.
        /// </summary>
        private void krMemo_Enter(object sender, EventArgs e)
        {
            this.krMemo.StateActive.Border.Color1 = Color.Black;

        }

        private void krMemo_Leave(object sender, EventArgs e)
        {
            this.krMemo.StateActive.Border.Color1 = m_tempColor;
        }

        /// <summary>
        /// Keeps m_iKindId in step with the user's choice. This relies on m_kindList and
        /// kcKind.Items sharing indexes, which tcUserEdit_Enter guarantees by building both from
        /// the same list.
        /// </summary>
        private void kcKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            User aKind = (User)m_kindList[kcKind.SelectedIndex];
            m_iKindId = aKind.uid;
        }

        /// <summary>
        /// Returns false when the name is empty or already used by another book, after showing a
        /// notice and putting focus back in keName; otherwise returns true. The duplicate test is a
        /// SQL equality on username. Add mode checks against every row. Edit mode leaves out the
        /// row being edited, so saving with the name unchanged passes.
        /// </summary>
        private bool isCheckInput()
        {
            if (keName.Text.Length == 0)
            {
                MessageBox.Show("가계부명은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                keName.Focus();
                return false;
            }

            if (m_iSqlMode == 1)
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;

                SQLiteCommand command = MyGlobal.db.CreateCommand();
                command.CommandText = "select * from mbpUser where username=@username"; command.Parameters.AddWithValue("@username", keName.Text);
                SQLiteDataReader reader = command.ExecuteReader();
                // Any matching row is enough. On this path the reader is closed and the flag
                // lowered before returning, as on the success path.
                if (reader.Read())
                {
                    reader.Close();

                    MessageBox.Show("입력한 가계부명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    keName.Focus();

                    MyGlobal.isDbUse = false;
                    return false;
                }
                reader.Close();

                MyGlobal.isDbUse = false;
            }
            else
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;

                SQLiteCommand command = MyGlobal.db.CreateCommand();
                // id<>@id leaves out the edited row. Renaming book 5 to the name held by book 9 is
                // refused, while keeping book 5's own name is accepted.
                command.CommandText = "select * from mbpUser where username=@username and id<>@id"; command.Parameters.AddWithValue("@username", keName.Text); command.Parameters.AddWithValue("@id", m_iUserId);
                SQLiteDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    reader.Close();

                    MessageBox.Show("입력한 가계부명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    keName.Focus();

                    MyGlobal.isDbUse = false;
                    return false;
                }
                reader.Close();

                MyGlobal.isDbUse = false;
            }
             
            return true;
        }

        /// <summary>
        /// Writes the form's values. Mode 2 updates the existing row unless nothing changed. Other
        /// modes insert a new book, give it a default asset, copy categories from the chosen source
        /// and make it the current book. Every row write is paired with an encrypted mbpLog record
        /// in the same transaction. Both paths then rebuild MyGlobal.userList and the current-book
        /// globals and redraw. Returns false as soon as a command reports -1, or, for copied
        /// category rows, anything other than one affected row.
        /// </summary>
        private bool saveData()
        { 
            // The values are read once and used for the change test, the SQL parameters and the
            // log record.
            string username = keName.Text;
            // 1-based: index 0 gives 1, and the last-day entry (index 28) gives 29.
            int startil = kcStartil.SelectedIndex + 1;
            int dotmoney = 0; if (krUse1.Checked == true) { dotmoney = 1; }
            string memo = krMemo.Text;

            // Default used for a new book. The update path replaces it with the stored value, so
            // the form never changes withstartil.
            int iWithStartil = 1; 

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            // 2 is the update path; any other mode inserts.
            if (m_iSqlMode == 2)
            {
                bool isUpdate = true;

                SQLiteCommand command = MyGlobal.db.CreateCommand();
                command.CommandText = "select * from mbpUser where id=@id"; command.Parameters.AddWithValue("@id", m_iUserId);
                SQLiteDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    // withstartil has no control on the form, so the stored value is carried into
                    // both the update and its log record.
                    iWithStartil = Convert.ToInt32(reader["withstartil"]);

                    // All four editable fields must equal the stored row for the update to be
                    // skipped; changing only the memo still writes. If no row is read, isUpdate
                    // stays true and the update runs with withstartil 1.
                    if (username.Equals(Convert.ToString(reader["username"])) &&
                        startil == Convert.ToInt32(reader["startil"]) &&
                        dotmoney == Convert.ToInt32(reader["dotmoney"]) &&
                        memo.Equals(Convert.ToString(reader["memo"])))
                    {
                        isUpdate = false;
                    }
                }
                reader.Close();

                // Nothing changed, so no transaction or log record is created. It still returns
                // true, and the list reload and redraw at the end are skipped.
                if (isUpdate == false)
                {
                    MyFunc.NSLog("mbpUser Not Change");

                    MyGlobal.isDbUse = false;

                    return true;
                }

                // The update and its log record share this transaction.
                SQLiteTransaction sqlTrans = MyGlobal.db.BeginTransaction();

                SQLiteCommand command2 = MyGlobal.db.CreateCommand();
                command2.CommandText = "update mbpUser set username=@username,startil=@startil,withstartil=@withstartil,dotmoney=@dotmoney,memo=@memo where id=@id";
                command2.Parameters.AddWithValue("@username", username);
                command2.Parameters.AddWithValue("@startil", startil);
                command2.Parameters.AddWithValue("@withstartil", iWithStartil);
                command2.Parameters.AddWithValue("@dotmoney", dotmoney);
                command2.Parameters.AddWithValue("@memo", memo);
                command2.Parameters.AddWithValue("@id", m_iUserId);
                if (command2.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // Log payload: each MakeFile call receives the size so far and returns the new
                // size, so fields 1 to 6 are appended in order. The order is username, startil,
                // withstartil, dotmoney, memo, then the id. On this update record the id comes
                // last, unlike the insert record.
                byte[] iData = new byte[10000];
                int iSize = 0;
                iSize = MyFunc.MakeFileString(iData, username, 1, iSize);
                iSize = MyFunc.MakeFileInt(iData, startil, 2, iSize);
                iSize = MyFunc.MakeFileInt(iData, iWithStartil, 3, iSize);
                iSize = MyFunc.MakeFileInt(iData, dotmoney, 4, iSize);
                iSize = MyFunc.MakeFileString(iData, memo, 5, iSize);
                iSize = MyFunc.MakeFileLongLong(iData, m_iUserId, 6, iSize);

                // Only the first iSize bytes are copied, so Encrypt sees the record without the
                // unused tail of the working buffer.
                byte[] iData2 = new byte[iSize];
                Array.Copy(iData, iData2, iSize);
                byte[] iData3 = MyFunc.Encrypt(iData2);

                // The log name is a fresh uid, a dot, the table number padded to three digits and
                // a trailing operation digit, here 2 for an update. For example, uid 123456 and
                // table number 7 give "123456.0072". In this form, inserts end in 1, the delete in
                // 3 and the reset in 9.
                string logName = string.Format("{0}.{1:000}2", MyFunc.getUid(), MyFunc.getTableNo("mbpUser"));
                SQLiteCommand command4 = MyGlobal.db.CreateCommand();
                // Every log row in this form is written with fgsync 'N'.
                command4.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                command4.Parameters.AddWithValue("@lname", logName); command4.Parameters.AddWithValue("@ldata", iData3);
                if (command4.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                sqlTrans.Commit();

                // Called only after Commit, here and in the other write paths.
                MyFunc.writeDB();
            }
            else
            {
                // The new book id and its order value both come from MyFunc. The id is also the
                // userid of the asset, category and subcategory rows created below.
                long id = MyFunc.getUid();
                long iOrder = MyFunc.getOrderid();

                SQLiteTransaction sqlTrans = MyGlobal.db.BeginTransaction();

                SQLiteCommand command2 = MyGlobal.db.CreateCommand();
                // A new book starts with an empty passwd and withstartil 1.
                command2.CommandText = "insert into mbpUser (id,username,passwd,startil,withstartil,dotmoney,iorder,memo) values (@id,@username,@passwd,@startil,@withstartil,@dotmoney,@iorder,@memo)";
                command2.Parameters.AddWithValue("@id", id);
                command2.Parameters.AddWithValue("@username", username);
                command2.Parameters.AddWithValue("@passwd", "");
                command2.Parameters.AddWithValue("@startil", startil);
                command2.Parameters.AddWithValue("@withstartil", iWithStartil);
                command2.Parameters.AddWithValue("@dotmoney", dotmoney);
                command2.Parameters.AddWithValue("@iorder", iOrder);
                command2.Parameters.AddWithValue("@memo", memo);
                if (command2.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // Fields 1 to 8 of the insert record follow the column list of the insert: id
                // first, then an empty string where passwd goes.
                byte[] iData = new byte[10000];
                int iSize = 0;
                iSize = MyFunc.MakeFileLongLong(iData, id, 1, iSize);
                iSize = MyFunc.MakeFileString(iData, username, 2, iSize);
                iSize = MyFunc.MakeFileString(iData, "", 3, iSize);
                iSize = MyFunc.MakeFileInt(iData, startil, 4, iSize);
                iSize = MyFunc.MakeFileInt(iData, iWithStartil, 5, iSize);
                iSize = MyFunc.MakeFileInt(iData, dotmoney, 6, iSize);
                iSize = MyFunc.MakeFileLongLong(iData, iOrder, 7, iSize);
                iSize = MyFunc.MakeFileString(iData, memo, 8, iSize);

                byte[] iData2 = new byte[iSize];
                Array.Copy(iData, iData2, iSize);
                byte[] iData3 = MyFunc.Encrypt(iData2);

                string logName = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpUser"));
                SQLiteCommand command4 = MyGlobal.db.CreateCommand();
                command4.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                command4.Parameters.AddWithValue("@lname", logName); command4.Parameters.AddWithValue("@ldata", iData3);
                if (command4.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                #region 2011.09.28 basic mypocket(출금,자산,저축,신용)

                // Every new book gets one default asset row named as a wallet, with assetskind_id
                // 1, fguse 'Y', order 1, zero amount and settle id 0.
                long uId = MyFunc.getUid();

                SQLiteCommand command6 = MyGlobal.db.CreateCommand();
                command6.CommandText = "insert into mbpAssets (id,userid,assetskind_id,name,fguse,iorder,amount,settle_assets_id,ilja,memo) values (@id,@userid,1,@name,'Y',1,0,0,'','')";
                command6.Parameters.AddWithValue("@id", uId);
                command6.Parameters.AddWithValue("@userid", id);
                command6.Parameters.AddWithValue("@name", "내지갑");
                if (command6.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // The asset log record has 20 numbered fields. Fields 1 to 8 carry the inserted
                // id, userid, kind 1, name, 'Y', order 1, amount and settle id; fields 9 to 20
                // hold zeros and empty strings.
                byte[] iData5 = new byte[10000];
                iSize = 0;
                iSize = MyFunc.MakeFileLongLong(iData5, uId, 1, iSize);
                iSize = MyFunc.MakeFileLongLong(iData5, id, 2, iSize);
                iSize = MyFunc.MakeFileLongLong(iData5, 1, 3, iSize);
                iSize = MyFunc.MakeFileString(iData5, "내지갑", 4, iSize);
                iSize = MyFunc.MakeFileString(iData5, "Y", 5, iSize);
                iSize = MyFunc.MakeFileInt(iData5, 1, 6, iSize);
                // The amount goes in as a double, unlike the integer fields around it.
                iSize = MyFunc.MakeFileDouble(iData5, 0, 7, iSize);
                iSize = MyFunc.MakeFileLongLong(iData5, 0, 8, iSize);
                iSize = MyFunc.MakeFileLongLong(iData5, 0, 9, iSize);
                iSize = MyFunc.MakeFileInt(iData5, 0, 10, iSize);
                iSize = MyFunc.MakeFileInt(iData5, 0, 11, iSize);
                iSize = MyFunc.MakeFileInt(iData5, 0, 12, iSize);
                iSize = MyFunc.MakeFileInt(iData5, 0, 13, iSize);
                iSize = MyFunc.MakeFileInt(iData5, 0, 14, iSize);
                iSize = MyFunc.MakeFileInt(iData5, 0, 15, iSize);
                iSize = MyFunc.MakeFileInt(iData5, 0, 16, iSize);
                iSize = MyFunc.MakeFileInt(iData5, 0, 17, iSize);
                iSize = MyFunc.MakeFileInt(iData5, 0, 18, iSize);
                iSize = MyFunc.MakeFileString(iData5, "", 19, iSize);
                iSize = MyFunc.MakeFileString(iData5, "", 20, iSize);


                byte[] iData6 = new byte[iSize];
                Array.Copy(iData5, iData6, iSize);
                byte[] iData7 = MyFunc.Encrypt(iData6);

                // Each log name draws its own new uid, separate from the ids of the rows it
                // describes.
                logName = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpAssets"));
                SQLiteCommand command7 = MyGlobal.db.CreateCommand();
                command7.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                command7.Parameters.AddWithValue("@lname", logName); command7.Parameters.AddWithValue("@ldata", iData7);
                if (command7.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // Ids are drawn ahead of use and redrawn after each copy, so every new mbpItem and
                // mbpItems row gets its own uid.
                long itemId = MyFunc.getUid();
                long itemsId = MyFunc.getUid();

                SQLiteCommand command8 = MyGlobal.db.CreateCommand();
                // Source categories are the mbpItem rows whose userid equals m_iKindId. If there
                // are none, the new book gets no categories and nothing is logged for them.
                command8.CommandText = "select * from mbpItem where userid=@userid"; command8.Parameters.AddWithValue("@userid", m_iKindId);
                SQLiteDataReader reader8 = command8.ExecuteReader();
                while (reader8.Read())
                {
                    SQLiteCommand command10 = MyGlobal.db.CreateCommand();
                    // The copy keeps fgkind, name, fgexpense and iorder, but takes the new itemId
                    // and the new book's id.
                    command10.CommandText = "insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (@id,@userid,@fgkind,@name,@fgexpense,@iorder)";
                    command10.Parameters.AddWithValue("@id", itemId);
                    command10.Parameters.AddWithValue("@userid", id);
                    command10.Parameters.AddWithValue("@fgkind", Convert.ToString(reader8["fgkind"]));
                    command10.Parameters.AddWithValue("@name", Convert.ToString(reader8["name"]));
                    command10.Parameters.AddWithValue("@fgexpense", Convert.ToString(reader8["fgexpense"]));
                    command10.Parameters.AddWithValue("@iorder", Convert.ToInt64(reader8["iorder"]));
                    // Here anything other than exactly one affected row ends the method with
                    // false.
                    if (command10.ExecuteNonQuery() != 1)
                    {
                        MyGlobal.isDbUse = false;
                        return false;
                    }

                    // Category log record: new id, book id, then the copied fgkind, name,
                    // fgexpense and iorder as fields 1 to 6.
                    byte[] iData9 = new byte[10000];
                    iSize = 0;
                    iSize = MyFunc.MakeFileLongLong(iData9, itemId, 1, iSize);
                    iSize = MyFunc.MakeFileLongLong(iData9, id, 2, iSize);
                    iSize = MyFunc.MakeFileString(iData9, Convert.ToString(reader8["fgkind"]), 3, iSize);
                    iSize = MyFunc.MakeFileString(iData9, Convert.ToString(reader8["name"]), 4, iSize);
                    iSize = MyFunc.MakeFileString(iData9,  Convert.ToString(reader8["fgexpense"]), 5, iSize);
                    iSize = MyFunc.MakeFileLongLong(iData9, Convert.ToInt64(reader8["iorder"]), 6, iSize);

                    byte[] iData10 = new byte[iSize];
                    Array.Copy(iData9, iData10, iSize);
                    byte[] iData11 = MyFunc.Encrypt(iData10);

                    logName = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpItem"));
                    SQLiteCommand command13 = MyGlobal.db.CreateCommand();
                    command13.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    command13.Parameters.AddWithValue("@lname", logName); command13.Parameters.AddWithValue("@ldata", iData11);
                    if (command13.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return false;
                    }

                    SQLiteCommand command11 = MyGlobal.db.CreateCommand();
                    // Subcategories come from the same source as the categories (the template rows
                    // for m_iKindId 0, else the chosen book's), matched to the source category's id.
                    command11.CommandText = "select * from mbpItems where userid=@userid and item_id=@item_id"; command11.Parameters.AddWithValue("@userid", m_iKindId); command11.Parameters.AddWithValue("@item_id", Convert.ToInt64(reader8["id"]));
                    // Nested reader over the subcategories of one source category. It is opened
                    // while reader8 is still being read.
                    SQLiteDataReader reader9 = command11.ExecuteReader();
                    while (reader9.Read())
                    {
                        SQLiteCommand command12 = MyGlobal.db.CreateCommand();
                        command12.CommandText = "insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (@id,@userid,@item_id,@name,@fgfix,@iorder)";
                        command12.Parameters.AddWithValue("@id", itemsId);
                        command12.Parameters.AddWithValue("@userid", id);
                        // A subcategory points at the new category id, not the source one. If
                        // source category 7 is copied as itemId 101, its subcategories get item_id
                        // 101.
                        command12.Parameters.AddWithValue("@item_id", itemId);
                        command12.Parameters.AddWithValue("@name", Convert.ToString(reader9["name"]));
                        command12.Parameters.AddWithValue("@fgfix", Convert.ToString(reader9["fgfix"]));
                        command12.Parameters.AddWithValue("@iorder", Convert.ToInt64(reader9["iorder"]));
                        if (command12.ExecuteNonQuery() != 1)
                        {
                            MyGlobal.isDbUse = false;
                            return false;
                        }

                        // Subcategory log record: its id, the book id, the parent category id,
                        // then name, fgfix and iorder.
                        byte[] iData13 = new byte[10000];
                        iSize = 0;
                        iSize = MyFunc.MakeFileLongLong(iData13, itemsId, 1, iSize);
                        iSize = MyFunc.MakeFileLongLong(iData13, id, 2, iSize);
                        iSize = MyFunc.MakeFileLongLong(iData13, itemId, 3, iSize);
                        iSize = MyFunc.MakeFileString(iData13, Convert.ToString(reader9["name"]), 4, iSize);
                        iSize = MyFunc.MakeFileString(iData13, Convert.ToString(reader9["fgfix"]), 5, iSize);
                        iSize = MyFunc.MakeFileLongLong(iData13, Convert.ToInt64(reader9["iorder"]), 6, iSize);

                        byte[] iData14 = new byte[iSize];
                        Array.Copy(iData13, iData14, iSize);
                        byte[] iData15 = MyFunc.Encrypt(iData14);

                        logName = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpItems"));
                        SQLiteCommand command17 = MyGlobal.db.CreateCommand();
                        command17.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                        command17.Parameters.AddWithValue("@lname", logName); command17.Parameters.AddWithValue("@ldata", iData15);
                        if (command17.ExecuteNonQuery() == -1)
                        {
                            MyGlobal.isDbUse = false;
                            return false;
                        }

                        // Fresh id for the next subcategory copy.
                        itemsId = MyFunc.getUid();
                    }
                    reader9.Close();

                    // Fresh id for the next category copy, drawn after all of this category's
                    // subcategories are written.
                    itemId = MyFunc.getUid();
                }
                reader8.Close(); 
                #endregion

                // The new book becomes the current one, both in memory and in mbpUserEnv. The
                // update has no where clause, so every mbpUserEnv row receives the new id.
                MyGlobal.iUserId = id;

                SQLiteCommand command9 = MyGlobal.db.CreateCommand();
                command9.CommandText = "update mbpUserEnv set user=@user"; command9.Parameters.AddWithValue("@user", MyGlobal.iUserId);
                if (command9.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // The book, its asset, the copied categories, their log records and the
                // environment change are all committed together.
                sqlTrans.Commit();

                MyFunc.writeDB();
            }

            // Shared by both paths. The list is replaced by a new object rather than cleared, then
            // filled in iorder order.
            MyGlobal.userList = new System.Collections.ArrayList();

            SQLiteCommand command3 = MyGlobal.db.CreateCommand();
            command3.CommandText = "select * from mbpUser order by iorder";
            SQLiteDataReader reader3 = command3.ExecuteReader();
            while (reader3.Read())
            {
                User user3 = new User();
                user3.setUid(Convert.ToInt64(reader3["id"]));
                user3.setUsername(Convert.ToString(reader3["username"]));
                user3.setIorder(Convert.ToInt64(reader3["iorder"]));
                user3.setStartil(Convert.ToInt32(reader3["startil"]));
                user3.setDotmoney(Convert.ToInt32(reader3["dotmoney"]));
                user3.setMemo(Convert.ToString(reader3["memo"]));

                // Only the current book's row refreshes the username, startil, withstartil and
                // dotmoney globals. An iUserId of 0 or less matches no row.
                if (MyGlobal.iUserId > 0 && MyGlobal.iUserId == Convert.ToInt64(reader3["id"]))
                {
                    MyGlobal.username = Convert.ToString(reader3["username"]);
                    MyGlobal.startil_mbpUser = Convert.ToInt32(reader3["startil"]);
                    MyGlobal.withStartil_mbpUser = Convert.ToInt32(reader3["withstartil"]);
                    // As in the constructor, only a stored 1 counts as dotmoney on.
                    if (Convert.ToInt32(reader3["dotmoney"]) == 1)
                    {
                        MyGlobal.isDotMoney = true;
                    }
                    else
                    {
                        MyGlobal.isDotMoney = false;
                    }
                }

                MyGlobal.userList.Add(user3);
            }
            reader3.Close();

            // These calls read the refreshed globals, so they must come after the reload.
            // MyGlobal.main and MyGlobal.settingMain.m_settingUser must already exist.
            MyFunc.EZ_setActiveUserName();
            MyGlobal.isDbUse = false;

            MyGlobal.main.drawTitle();
            MyGlobal.settingMain.m_settingUser.drawMainList();

            return true;
        }

        /// <summary>
        /// If validation fails, the form stays open with focus on keName; otherwise it closes once
        /// saveData has run.
        /// </summary>
        private void kbSave_Click(object sender, EventArgs e)
        {
            if (isCheckInput() == false)
            {
                return;
            }

            saveData();

            Close();
        }

        /// <summary>
        /// Removes the book in one transaction. First its mbpUser row is deleted and logged with
        /// operation digit 3 and only the id as payload. Then every row with that userid is deleted
        /// from 21 dependent tables, and these deletes are not logged. If it was the current book,
        /// the current id moves to another book. After the commit, the list and globals are
        /// reloaded as in saveData.
        /// </summary>
        private bool deleteData()
        {
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteTransaction sqlTrans = MyGlobal.db.BeginTransaction();

            SQLiteCommand command = MyGlobal.db.CreateCommand();
            command.CommandText = "delete from mbpUser where id=@id";
            command.Parameters.AddWithValue("@id", m_iUserId);
            if (command.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            // The delete record carries only the id, as field 1.
            byte[] iData = new byte[10000];
            int iSize = 0;
            iSize = MyFunc.MakeFileLongLong(iData, m_iUserId, 1, iSize);

            byte[] iData2 = new byte[iSize];
            Array.Copy(iData, iData2, iSize);
            byte[] iData3 = MyFunc.Encrypt(iData2);

            string logName = string.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpUser"));
            SQLiteCommand command4 = MyGlobal.db.CreateCommand();
            command4.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            command4.Parameters.AddWithValue("@lname", logName); command4.Parameters.AddWithValue("@ldata", iData3);
            if (command4.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            #region 2011.03.18

            // Each statement below clears one table's rows for this userid. A -1 result returns
            // false before the commit is reached.
            SQLiteCommand command5 = MyGlobal.db.CreateCommand();
            command5.CommandText = "delete from mbpBooks where userid=@userid";
            command5.Parameters.AddWithValue("@userid", m_iUserId);
            if (command5.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command6 = MyGlobal.db.CreateCommand();
            command6.CommandText = "delete from mbpBooksFav where userid=@userid";
            command6.Parameters.AddWithValue("@userid", m_iUserId);
            if (command6.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command7 = MyGlobal.db.CreateCommand();
            command7.CommandText = "delete from mbpBooksRepeat where userid=@userid";
            command7.Parameters.AddWithValue("@userid", m_iUserId);
            if (command7.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command8 = MyGlobal.db.CreateCommand();
            command8.CommandText = "delete from mbpBooksFixed where userid=@userid";
            command8.Parameters.AddWithValue("@userid", m_iUserId);
            if (command8.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command9 = MyGlobal.db.CreateCommand();
            command9.CommandText = "delete from mbpBooksMemo where userid=@userid";
            command9.Parameters.AddWithValue("@userid", m_iUserId);
            if (command9.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command10 = MyGlobal.db.CreateCommand();
            command10.CommandText = "delete from mbpAssetsInst where userid=@userid";
            command10.Parameters.AddWithValue("@userid", m_iUserId);
            if (command10.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command11 = MyGlobal.db.CreateCommand();
            command11.CommandText = "delete from mbpBooksInst where userid=@userid";
            command11.Parameters.AddWithValue("@userid", m_iUserId);
            if (command11.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command12 = MyGlobal.db.CreateCommand();
            command12.CommandText = "delete from mbpBooksPayment where userid=@userid";
            command12.Parameters.AddWithValue("@userid", m_iUserId);
            if (command12.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command13 = MyGlobal.db.CreateCommand();
            command13.CommandText = "delete from mbpBooksQuick where userid=@userid";
            command13.Parameters.AddWithValue("@userid", m_iUserId);
            if (command13.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command14 = MyGlobal.db.CreateCommand();
            command14.CommandText = "delete from mbpBooksDc where userid=@userid";
            command14.Parameters.AddWithValue("@userid", m_iUserId);
            if (command14.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            // Assets, categories and subcategories are cleared here along with the entry tables.
            SQLiteCommand command16 = MyGlobal.db.CreateCommand();
            command16.CommandText = "delete from mbpAssets where userid=@userid";
            command16.Parameters.AddWithValue("@userid", m_iUserId);
            if (command16.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command17 = MyGlobal.db.CreateCommand();
            command17.CommandText = "delete from mbpItem where userid=@userid";
            command17.Parameters.AddWithValue("@userid", m_iUserId);
            if (command17.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command18 = MyGlobal.db.CreateCommand();
            command18.CommandText = "delete from mbpItems where userid=@userid";
            command18.Parameters.AddWithValue("@userid", m_iUserId);
            if (command18.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command19 = MyGlobal.db.CreateCommand();
            command19.CommandText = "delete from mbpAssetsPhoto where userid=@userid";
            command19.Parameters.AddWithValue("@userid", m_iUserId);
            if (command19.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command20 = MyGlobal.db.CreateCommand();
            command20.CommandText = "delete from mbpBooksPhoto where userid=@userid";
            command20.Parameters.AddWithValue("@userid", m_iUserId);
            if (command20.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command25 = MyGlobal.db.CreateCommand();
            command25.CommandText = "delete from mbpCardIcon where userid=@userid";
            command25.Parameters.AddWithValue("@userid", m_iUserId);
            if (command25.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command26 = MyGlobal.db.CreateCommand();
            command26.CommandText = "delete from mbpCardReqsheet where userid=@userid";
            command26.Parameters.AddWithValue("@userid", m_iUserId);
            if (command26.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command27 = MyGlobal.db.CreateCommand();
            command27.CommandText = "delete from mbpAuto where userid=@userid";
            command27.Parameters.AddWithValue("@userid", m_iUserId);
            if (command27.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command28 = MyGlobal.db.CreateCommand();
            command28.CommandText = "delete from mbpSms where userid=@userid";
            command28.Parameters.AddWithValue("@userid", m_iUserId);
            if (command28.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command29 = MyGlobal.db.CreateCommand();
            command29.CommandText = "delete from mbpSmsQuick where userid=@userid";
            command29.Parameters.AddWithValue("@userid", m_iUserId);
            if (command29.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command30 = MyGlobal.db.CreateCommand();
            command30.CommandText = "delete from mbpBudget where userid=@userid";
            command30.Parameters.AddWithValue("@userid", m_iUserId);
            if (command30.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            #endregion

            // This works on the list as it was before the delete, so the deleted book is still in
            // it. The first entry is taken, or the second if the first is the deleted book. With
            // [A, B, C] and A deleted, B becomes current; deleting current C makes A current.
            if (MyGlobal.iUserId == m_iUserId)
            {
                // 첫번째 사용중인 userId로 변경해줍니다..
                User firstUser = (User)MyGlobal.userList[0];
                // kbDel_Click refuses to delete when the list has a single entry, before calling
                // here.
                if (firstUser.uid == m_iUserId && MyGlobal.userList.Count > 1)
                {
                    firstUser = (User)MyGlobal.userList[1];
                }
                MyGlobal.iUserId = firstUser.uid;

                SQLiteCommand command31 = MyGlobal.db.CreateCommand();
                // The new current book is saved in the same transaction as the delete.
                command31.CommandText = "update mbpUserEnv set user=@user"; command31.Parameters.AddWithValue("@user", MyGlobal.iUserId);
                if (command31.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }
            }

            sqlTrans.Commit();

            MyFunc.writeDB();

            // Same reload as at the end of saveData, now reflecting the possibly changed current
            // book.
            MyGlobal.userList = new System.Collections.ArrayList();

            SQLiteCommand command2 = MyGlobal.db.CreateCommand();
            command2.CommandText = "select * from mbpUser order by iorder";
            SQLiteDataReader reader2 = command2.ExecuteReader();
            while (reader2.Read())
            {
                User user = new User();
                user.setUid(Convert.ToInt64(reader2["id"]));
                user.setUsername(Convert.ToString(reader2["username"]));
                user.setIorder(Convert.ToInt64(reader2["iorder"]));
                user.setStartil(Convert.ToInt32(reader2["startil"]));
                user.setDotmoney(Convert.ToInt32(reader2["dotmoney"]));
                user.setMemo(Convert.ToString(reader2["memo"]));

                if (MyGlobal.iUserId > 0 && MyGlobal.iUserId == Convert.ToInt64(reader2["id"]))
                {
                    MyGlobal.username = Convert.ToString(reader2["username"]);
                    MyGlobal.startil_mbpUser = Convert.ToInt32(reader2["startil"]);
                    MyGlobal.withStartil_mbpUser = Convert.ToInt32(reader2["withstartil"]);
                    if (Convert.ToInt32(reader2["dotmoney"]) == 1)
                    {
                        MyGlobal.isDotMoney = true;
                    }
                    else
                    {
                        MyGlobal.isDotMoney = false;
                    }
                }

                MyGlobal.userList.Add(user);
            }
            reader2.Close();

            MyFunc.EZ_setActiveUserName();
            MyGlobal.isDbUse = false;

            MyGlobal.main.drawTitle();
            MyGlobal.settingMain.m_settingUser.drawMainList();

            return true;
        }

        /// <summary>
        /// Asks once, then refuses if only one book exists, then asks again before calling
        /// deleteData. The second prompt says the data cannot be restored; when MyGlobal.isSync is
        /// true, it also warns that synced devices lose the book. The form closes only if
        /// deleteData returns true.
        /// </summary>
        private void kbDel_Click(object sender, EventArgs e)
        {
            keName.Focus();

            if (MessageBox.Show(string.Format("가계부({0})를 삭제하시겠습니까?\n\n[중요] 가계부를 삭제하시면 해당 가계부의 모든 자료가 삭제됩니다", this.m_sName), "가계부 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // At least one book must remain.
                if (MyGlobal.userList.Count == 1)
                {
                    MessageBox.Show("적어도 한개의 가계부는 존재해야함으로 삭제할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                string msg = "";
                // Only the wording of the second prompt depends on isSync; the delete itself is
                // the same in both cases.
                if (MyGlobal.isSync == false)
                {
                    msg = string.Format("정말 가계부({0})를 삭제하시겠습니까?\n\n[매우중요] 가계부를 삭제하시면 해당 가계부의 모두 자료가 삭제되고 복원이 불가능합니다", this.m_sName);
                }
                else
                {
                    msg = string.Format("정말 가계부({0})를 삭제하시겠습니까?\n\n[매우중요] 가계부를 삭제하시면 클머니 Cloud 동기화 서비스를 이용중인 모든 기기의 가계부도 함께 삭제되며 복원이 불가능합니다", this.m_sName);
                }

                if (MessageBox.Show(msg, "가계부 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    if (deleteData())
                    {
                        MessageBox.Show(string.Format("가계부{0}가 삭제되었습니다", this.m_sName), "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the book without removing it. It logs a record with operation digit 9 and the id,
        /// then clears the same 21 tables as deleteData while keeping the mbpUser row. It then
        /// recreates the default asset and copies the template categories with userid 0, as a new
        /// book built from the default entry would get. Unlike saveData and deleteData, it neither
        /// reloads MyGlobal.userList nor redraws other screens.
        /// </summary>
        private bool initData()
        {
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteTransaction sqlTrans = MyGlobal.db.BeginTransaction();

            byte[] iData = new byte[10000];
            int iSize = 0;
            iSize = MyFunc.MakeFileLongLong(iData, m_iUserId, 1, iSize);

            byte[] iData2 = new byte[iSize];
            Array.Copy(iData, iData2, iSize);
            byte[] iData3 = MyFunc.Encrypt(iData2);

            // The reset is logged with digit 9, before the deletions it stands for.
            string logName = string.Format("{0}.{1:000}9", MyFunc.getUid(), MyFunc.getTableNo("mbpUser"));
            SQLiteCommand command4 = MyGlobal.db.CreateCommand();
            command4.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            command4.Parameters.AddWithValue("@lname", logName); command4.Parameters.AddWithValue("@ldata", iData3);
            if (command4.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            #region 2011.03.18

            SQLiteCommand command5 = MyGlobal.db.CreateCommand();
            command5.CommandText = "delete from mbpBooks where userid=@userid";
            command5.Parameters.AddWithValue("@userid", m_iUserId);
            if (command5.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command6 = MyGlobal.db.CreateCommand();
            command6.CommandText = "delete from mbpBooksFav where userid=@userid";
            command6.Parameters.AddWithValue("@userid", m_iUserId);
            if (command6.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command7 = MyGlobal.db.CreateCommand();
            command7.CommandText = "delete from mbpBooksRepeat where userid=@userid";
            command7.Parameters.AddWithValue("@userid", m_iUserId);
            if (command7.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command8 = MyGlobal.db.CreateCommand();
            command8.CommandText = "delete from mbpBooksFixed where userid=@userid";
            command8.Parameters.AddWithValue("@userid", m_iUserId);
            if (command8.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command9 = MyGlobal.db.CreateCommand();
            command9.CommandText = "delete from mbpBooksMemo where userid=@userid";
            command9.Parameters.AddWithValue("@userid", m_iUserId);
            if (command9.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command10 = MyGlobal.db.CreateCommand();
            command10.CommandText = "delete from mbpAssetsInst where userid=@userid";
            command10.Parameters.AddWithValue("@userid", m_iUserId);
            if (command10.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command11 = MyGlobal.db.CreateCommand();
            command11.CommandText = "delete from mbpBooksInst where userid=@userid";
            command11.Parameters.AddWithValue("@userid", m_iUserId);
            if (command11.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command12 = MyGlobal.db.CreateCommand();
            command12.CommandText = "delete from mbpBooksPayment where userid=@userid";
            command12.Parameters.AddWithValue("@userid", m_iUserId);
            if (command12.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command13 = MyGlobal.db.CreateCommand();
            command13.CommandText = "delete from mbpBooksQuick where userid=@userid";
            command13.Parameters.AddWithValue("@userid", m_iUserId);
            if (command13.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command14 = MyGlobal.db.CreateCommand();
            command14.CommandText = "delete from mbpBooksDc where userid=@userid";
            command14.Parameters.AddWithValue("@userid", m_iUserId);
            if (command14.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command16 = MyGlobal.db.CreateCommand();
            command16.CommandText = "delete from mbpAssets where userid=@userid";
            command16.Parameters.AddWithValue("@userid", m_iUserId);
            if (command16.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command17 = MyGlobal.db.CreateCommand();
            command17.CommandText = "delete from mbpItem where userid=@userid";
            command17.Parameters.AddWithValue("@userid", m_iUserId);
            if (command17.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command18 = MyGlobal.db.CreateCommand();
            command18.CommandText = "delete from mbpItems where userid=@userid";
            command18.Parameters.AddWithValue("@userid", m_iUserId);
            if (command18.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command19 = MyGlobal.db.CreateCommand();
            command19.CommandText = "delete from mbpAssetsPhoto where userid=@userid";
            command19.Parameters.AddWithValue("@userid", m_iUserId);
            if (command19.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command20 = MyGlobal.db.CreateCommand();
            command20.CommandText = "delete from mbpBooksPhoto where userid=@userid";
            command20.Parameters.AddWithValue("@userid", m_iUserId);
            if (command20.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command25 = MyGlobal.db.CreateCommand();
            command25.CommandText = "delete from mbpCardIcon where userid=@userid";
            command25.Parameters.AddWithValue("@userid", m_iUserId);
            if (command25.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command26 = MyGlobal.db.CreateCommand();
            command26.CommandText = "delete from mbpCardReqsheet where userid=@userid";
            command26.Parameters.AddWithValue("@userid", m_iUserId);
            if (command26.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command27 = MyGlobal.db.CreateCommand();
            command27.CommandText = "delete from mbpAuto where userid=@userid";
            command27.Parameters.AddWithValue("@userid", m_iUserId);
            if (command27.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command28 = MyGlobal.db.CreateCommand();
            command28.CommandText = "delete from mbpSms where userid=@userid";
            command28.Parameters.AddWithValue("@userid", m_iUserId);
            if (command28.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command29 = MyGlobal.db.CreateCommand();
            command29.CommandText = "delete from mbpSmsQuick where userid=@userid";
            command29.Parameters.AddWithValue("@userid", m_iUserId);
            if (command29.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            SQLiteCommand command30 = MyGlobal.db.CreateCommand();
            command30.CommandText = "delete from mbpBudget where userid=@userid";
            command30.Parameters.AddWithValue("@userid", m_iUserId);
            if (command30.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
            #endregion


            // One new uid for the recreated asset; the book keeps its existing id.
            long id = MyFunc.getUid();

            long userId = m_iUserId;

            #region 2011.09.28 basic mypocket(출금,자산,저축,신용)

            SQLiteCommand command31 = MyGlobal.db.CreateCommand();
            command31.CommandText = "insert into mbpAssets (id,userid,assetskind_id,name,fguse,iorder,amount,settle_assets_id,ilja,memo) values (@id,@userid,1,@name,'Y',1,0,0,'','')";
            command31.Parameters.AddWithValue("@id", id);
            command31.Parameters.AddWithValue("@userid", userId);
            command31.Parameters.AddWithValue("@name", "내지갑");
            if (command31.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            // Same 20-field asset record as in saveData, with the existing book id as field 2.
            byte[] iData5 = new byte[10000];
            iSize = 0;
            iSize = MyFunc.MakeFileLongLong(iData5, id, 1, iSize);
            iSize = MyFunc.MakeFileLongLong(iData5, userId, 2, iSize);
            iSize = MyFunc.MakeFileLongLong(iData5, 1, 3, iSize);
            iSize = MyFunc.MakeFileString(iData5, "내지갑", 4, iSize);
            iSize = MyFunc.MakeFileString(iData5, "Y", 5, iSize);
            iSize = MyFunc.MakeFileInt(iData5, 1, 6, iSize);
            iSize = MyFunc.MakeFileDouble(iData5, 0, 7, iSize);
            iSize = MyFunc.MakeFileLongLong(iData5, 0, 8, iSize);
            iSize = MyFunc.MakeFileLongLong(iData5, 0, 9, iSize);
            iSize = MyFunc.MakeFileInt(iData5, 0, 10, iSize);
            iSize = MyFunc.MakeFileInt(iData5, 0, 11, iSize);
            iSize = MyFunc.MakeFileInt(iData5, 0, 12, iSize);
            iSize = MyFunc.MakeFileInt(iData5, 0, 13, iSize);
            iSize = MyFunc.MakeFileInt(iData5, 0, 14, iSize);
            iSize = MyFunc.MakeFileInt(iData5, 0, 15, iSize);
            iSize = MyFunc.MakeFileInt(iData5, 0, 16, iSize);
            iSize = MyFunc.MakeFileInt(iData5, 0, 17, iSize);
            iSize = MyFunc.MakeFileInt(iData5, 0, 18, iSize);
            iSize = MyFunc.MakeFileString(iData5, "", 19, iSize);
            iSize = MyFunc.MakeFileString(iData5, "", 20, iSize);


            byte[] iData6 = new byte[iSize];
            Array.Copy(iData5, iData6, iSize);
            byte[] iData7 = MyFunc.Encrypt(iData6);

            logName = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpAssets"));
            SQLiteCommand command32 = MyGlobal.db.CreateCommand();
            command32.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            command32.Parameters.AddWithValue("@lname", logName); command32.Parameters.AddWithValue("@ldata", iData7);
            if (command32.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            long itemId = MyFunc.getUid();
            long itemsId = MyFunc.getUid();

            SQLiteCommand command33 = MyGlobal.db.CreateCommand();
            // The userid is fixed at 0 here, so the copy always comes from the template rows,
            // never from another book.
            command33.CommandText = "select * from mbpItem where userid=0";
            SQLiteDataReader reader8 = command33.ExecuteReader();
            while (reader8.Read())
            {
                SQLiteCommand command34 = MyGlobal.db.CreateCommand();
                command34.CommandText = "insert into mbpItem (id,userid,fgkind,name,fgexpense,iorder) values (@id,@userid,@fgkind,@name,@fgexpense,@iorder)";
                command34.Parameters.AddWithValue("@id", itemId);
                command34.Parameters.AddWithValue("@userid", userId);
                command34.Parameters.AddWithValue("@fgkind", Convert.ToString(reader8["fgkind"]));
                command34.Parameters.AddWithValue("@name", Convert.ToString(reader8["name"]));
                command34.Parameters.AddWithValue("@fgexpense", Convert.ToString(reader8["fgexpense"]));
                command34.Parameters.AddWithValue("@iorder", Convert.ToInt64(reader8["iorder"]));
                if (command34.ExecuteNonQuery() != 1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                byte[] iData9 = new byte[10000];
                iSize = 0;
                iSize = MyFunc.MakeFileLongLong(iData9, itemId, 1, iSize);
                iSize = MyFunc.MakeFileLongLong(iData9, userId, 2, iSize);
                iSize = MyFunc.MakeFileString(iData9, Convert.ToString(reader8["fgkind"]), 3, iSize);
                iSize = MyFunc.MakeFileString(iData9, Convert.ToString(reader8["name"]), 4, iSize);
                iSize = MyFunc.MakeFileString(iData9, Convert.ToString(reader8["fgexpense"]), 5, iSize);
                iSize = MyFunc.MakeFileLongLong(iData9, Convert.ToInt64(reader8["iorder"]), 6, iSize);

                byte[] iData10 = new byte[iSize];
                Array.Copy(iData9, iData10, iSize);
                byte[] iData11 = MyFunc.Encrypt(iData10);

                logName = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpItem"));
                SQLiteCommand command35 = MyGlobal.db.CreateCommand();
                command35.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                command35.Parameters.AddWithValue("@lname", logName); command35.Parameters.AddWithValue("@ldata", iData11);
                if (command35.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                SQLiteCommand command36 = MyGlobal.db.CreateCommand();
                // Subcategories are likewise taken from the template rows, matched to the source
                // category's id.
                command36.CommandText = "select * from mbpItems where userid=0 and item_id=@item_id"; command36.Parameters.AddWithValue("@item_id", Convert.ToInt64(reader8["id"]));
                SQLiteDataReader reader9 = command36.ExecuteReader();
                while (reader9.Read())
                {
                    SQLiteCommand command37 = MyGlobal.db.CreateCommand();
                    command37.CommandText = "insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (@id,@userid,@item_id,@name,@fgfix,@iorder)";
                    command37.Parameters.AddWithValue("@id", itemsId);
                    command37.Parameters.AddWithValue("@userid", userId);
                    command37.Parameters.AddWithValue("@item_id", itemId);
                    command37.Parameters.AddWithValue("@name", Convert.ToString(reader9["name"]));
                    command37.Parameters.AddWithValue("@fgfix", Convert.ToString(reader9["fgfix"]));
                    command37.Parameters.AddWithValue("@iorder", Convert.ToInt64(reader9["iorder"]));
                    if (command37.ExecuteNonQuery() != 1)
                    {
                        MyGlobal.isDbUse = false;
                        return false;
                    }

                    byte[] iData13 = new byte[10000];
                    iSize = 0;
                    iSize = MyFunc.MakeFileLongLong(iData13, itemsId, 1, iSize);
                    iSize = MyFunc.MakeFileLongLong(iData13, userId, 2, iSize);
                    iSize = MyFunc.MakeFileLongLong(iData13, itemId, 3, iSize);
                    iSize = MyFunc.MakeFileString(iData13, Convert.ToString(reader9["name"]), 4, iSize);
                    iSize = MyFunc.MakeFileString(iData13, Convert.ToString(reader9["fgfix"]), 5, iSize);
                    iSize = MyFunc.MakeFileLongLong(iData13, Convert.ToInt64(reader9["iorder"]), 6, iSize);

                    byte[] iData14 = new byte[iSize];
                    Array.Copy(iData13, iData14, iSize);
                    byte[] iData15 = MyFunc.Encrypt(iData14);

                    logName = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpItems"));
                    SQLiteCommand command38 = MyGlobal.db.CreateCommand();
                    command38.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                    command38.Parameters.AddWithValue("@lname", logName); command38.Parameters.AddWithValue("@ldata", iData15);
                    if (command38.ExecuteNonQuery() == -1)
                    {
                        MyGlobal.isDbUse = false;
                        return false;
                    }

                    // Fresh id for the next subcategory, as in saveData.
                    itemsId = MyFunc.getUid();
                }
                reader9.Close();

                // Fresh id for the next category, drawn once its subcategories are copied.
                itemId = MyFunc.getUid();
            }
            reader8.Close();

            #endregion

            sqlTrans.Commit();

            MyFunc.writeDB();

            // The flag is lowered last, after writeDB.
            MyGlobal.isDbUse = false;

            return true;
        }

        /// <summary>
        /// Two confirmations, then initData. The second prompt always warns about synced devices,
        /// whatever MyGlobal.isSync holds. The form closes only when initData returns true.
        /// </summary>
        private void kbInit_Click(object sender, EventArgs e)
        {
            keName.Focus();

            string msg = string.Format("가계부({0})를 초기화하시겠습니까?\n\n[중요] 가계부를 초기화하시면 해당 가계부의 모든 자료가 삭제되고 초기화됩니다", this.m_sName);

            if (MessageBox.Show(msg, "가계부 초기화", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                msg = string.Format("정말 가계부({0})를 초기화하시겠습니까?\n\n[매우중요] 가계부를 초기화하시면 클머니 Cloud 동기화 서비스를 이용중인 모든 기기의 가계부도 함께 초기화되며 복원이 불가능합니다", this.m_sName);

                if (MessageBox.Show(msg, "가계부 초기화", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {


                    if (initData())
                    {
                        MessageBox.Show(string.Format("가계부({0})가 초기화되었습니다", this.m_sName), "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Close();
                    }
                }
            }
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when disposing from code; the base class
            // then releases the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbDel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcUserEdit = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.krMemo = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.krUse0 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.krUse1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.kcStartil = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.kcKind = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.labelKind = new System.Windows.Forms.Label();
            this.keName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.kbInit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcUserEdit.SuspendLayout();
            this.tpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcStartil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcKind)).BeginInit();
            this.SuspendLayout();
            // 
            // kbCancel
            // 
            this.kbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kbCancel.Location = new System.Drawing.Point(440, 384);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(90, 25);
            this.kbCancel.TabIndex = 2;
            this.kbCancel.Values.Text = "취소";
            this.kbCancel.Click += new System.EventHandler(this.kbCancel_Click);
            // 
            // kbSave
            // 
            this.kbSave.Location = new System.Drawing.Point(344, 384);
            this.kbSave.Name = "kbSave";
            this.kbSave.Size = new System.Drawing.Size(90, 25);
            this.kbSave.TabIndex = 1;
            this.kbSave.Values.Text = "저장";
            this.kbSave.Click += new System.EventHandler(this.kbSave_Click);
            // 
            // kbDel
            // 
            this.kbDel.Location = new System.Drawing.Point(107, 384);
            this.kbDel.Name = "kbDel";
            this.kbDel.Size = new System.Drawing.Size(90, 25);
            this.kbDel.TabIndex = 11;
            this.kbDel.TabStop = false;
            this.kbDel.Values.Text = "삭제";
            this.kbDel.Click += new System.EventHandler(this.kbDel_Click);
            // 
            // tcUserEdit
            // 
            this.tcUserEdit.Controls.Add(this.tpInfo);
            this.tcUserEdit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcUserEdit.ItemSize = new System.Drawing.Size(64, 20);
            this.tcUserEdit.Location = new System.Drawing.Point(6, 10);
            this.tcUserEdit.Name = "tcUserEdit";
            this.tcUserEdit.SelectedIndex = 0;
            this.tcUserEdit.Size = new System.Drawing.Size(528, 363);
            this.tcUserEdit.TabIndex = 0;
            this.tcUserEdit.TabStop = false;
            this.tcUserEdit.Enter += new System.EventHandler(this.tcUserEdit_Enter);
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.krMemo);
            this.tpInfo.Controls.Add(this.label7);
            this.tpInfo.Controls.Add(this.krUse0);
            this.tpInfo.Controls.Add(this.krUse1);
            this.tpInfo.Controls.Add(this.label2);
            this.tpInfo.Controls.Add(this.kcStartil);
            this.tpInfo.Controls.Add(this.label1);
            this.tpInfo.Controls.Add(this.kcKind);
            this.tpInfo.Controls.Add(this.labelKind);
            this.tpInfo.Controls.Add(this.keName);
            this.tpInfo.Controls.Add(this.labelName);
            this.tpInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpInfo.Location = new System.Drawing.Point(4, 24);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(520, 335);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "가계부";
            this.tpInfo.UseVisualStyleBackColor = true;
            // 
            // krMemo
            // 
            this.krMemo.Location = new System.Drawing.Point(80, 124);
            this.krMemo.Name = "krMemo";
            this.krMemo.Size = new System.Drawing.Size(386, 60);
            this.krMemo.TabIndex = 5;
            this.krMemo.Text = "";
            this.krMemo.Enter += new System.EventHandler(this.krMemo_Enter);
            this.krMemo.Leave += new System.EventHandler(this.krMemo_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 112;
            this.label7.Text = "메모";
            // 
            // krUse0
            // 
            this.krUse0.Location = new System.Drawing.Point(119, 99);
            this.krUse0.Name = "krUse0";
            this.krUse0.Size = new System.Drawing.Size(60, 20);
            this.krUse0.TabIndex = 3;
            this.krUse0.TabStop = false;
            this.krUse0.Values.Text = "미사용";
            // 
            // krUse1
            // 
            this.krUse1.Location = new System.Drawing.Point(185, 99);
            this.krUse1.Name = "krUse1";
            this.krUse1.Size = new System.Drawing.Size(47, 20);
            this.krUse1.TabIndex = 4;
            this.krUse1.TabStop = false;
            this.krUse1.Values.Text = "사용";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 12);
            this.label2.TabIndex = 53;
            this.label2.Text = "소수점금액 사용";
            // 
            // kcStartil
            // 
            this.kcStartil.DropDownHeight = 300;
            this.kcStartil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcStartil.DropDownWidth = 200;
            this.kcStartil.Items.AddRange(new object[] {
            "1일",
            "2일",
            "3일",
            "4일",
            "5일",
            "6일",
            "7일",
            "8일",
            "9일",
            "10일",
            "11일",
            "12일",
            "13일",
            "14일",
            "15일",
            "16일",
            "17일",
            "18일",
            "19일",
            "20일",
            "21일",
            "22일",
            "23일",
            "24일",
            "25일",
            "26일",
            "27일",
            "28일",
            "말일"});
            this.kcStartil.Location = new System.Drawing.Point(80, 71);
            this.kcStartil.MaxDropDownItems = 15;
            this.kcStartil.Name = "kcStartil";
            this.kcStartil.Size = new System.Drawing.Size(80, 21);
            this.kcStartil.TabIndex = 2;
            this.kcStartil.Enter += new System.EventHandler(this.kcStartil_Enter);
            this.kcStartil.Leave += new System.EventHandler(this.kcStartil_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 52;
            this.label1.Text = "월시작일";
            // 
            // kcKind
            // 
            this.kcKind.DropDownHeight = 300;
            this.kcKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcKind.DropDownWidth = 200;
            this.kcKind.Location = new System.Drawing.Point(80, 43);
            this.kcKind.MaxDropDownItems = 15;
            this.kcKind.Name = "kcKind";
            this.kcKind.Size = new System.Drawing.Size(200, 21);
            this.kcKind.TabIndex = 1;
            this.kcKind.SelectedIndexChanged += new System.EventHandler(this.kcKind_SelectedIndexChanged);
            this.kcKind.Enter += new System.EventHandler(this.kcKind_Enter);
            this.kcKind.Leave += new System.EventHandler(this.kcKind_Leave);
            // 
            // labelKind
            // 
            this.labelKind.AutoSize = true;
            this.labelKind.Location = new System.Drawing.Point(20, 47);
            this.labelKind.Name = "labelKind";
            this.labelKind.Size = new System.Drawing.Size(29, 12);
            this.labelKind.TabIndex = 50;
            this.labelKind.Text = "분류";
            // 
            // keName
            // 
            this.keName.Location = new System.Drawing.Point(80, 14);
            this.keName.Name = "keName";
            this.keName.Size = new System.Drawing.Size(240, 23);
            this.keName.TabIndex = 0;
            this.keName.Enter += new System.EventHandler(this.keName_Enter);
            this.keName.Leave += new System.EventHandler(this.keName_Leave);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(20, 18);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(53, 12);
            this.labelName.TabIndex = 45;
            this.labelName.Text = "가계부명";
            // 
            // kbInit
            // 
            this.kbInit.Location = new System.Drawing.Point(10, 384);
            this.kbInit.Name = "kbInit";
            this.kbInit.Size = new System.Drawing.Size(90, 25);
            this.kbInit.TabIndex = 12;
            this.kbInit.TabStop = false;
            this.kbInit.Values.Text = "초기화";
            this.kbInit.Click += new System.EventHandler(this.kbInit_Click);
            // 
            // UserEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 418);
            this.Controls.Add(this.kbInit);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.kbDel);
            this.Controls.Add(this.tcUserEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "가계부 편집";
            this.Load += new System.EventHandler(this.UserEdit_Load);
            this.tcUserEdit.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcStartil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcKind)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
