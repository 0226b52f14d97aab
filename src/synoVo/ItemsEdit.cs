/*
 * A dialog that adds, renames or deletes one row of mbpItems that belongs to a parent mbpItem row
 * given by id. The constructor puts the parent's name in the tab caption and, in edit mode, loads
 * the current name. Save runs isCheckInput and then saveData, and delete asks for confirmation
 * before deleteData. Each write changes mbpItems and inserts an encrypted mbpLog entry with fgsync
 * 'N' inside one transaction. It then calls MyFunc.writeDB and redraws whichever list
 * MyGlobal.itemCaller names. All database work is wrapped in MyFunc.isDbUsedCheck, with the shared
 * MyGlobal.isDbUse flag set to true and then back to false.
 */
using System;
using System.Drawing;
using System.Data.SQLite;
using System.Windows.Forms;
using System.ComponentModel;

using ComponentFactory.Krypton.Toolkit;


namespace synoVo
{
    public class ItemsEdit : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// 1 selects add mode. The constructor and isCheckInput treat every other value as edit,
        /// while saveData updates only when the value is 2 and inserts otherwise.
        /// </summary>
        private int m_iSqlMode;
        /// <summary>
        /// Border colour captured when the tab page is entered and put back when the name box loses
        /// focus.
        /// </summary>
        private Color m_tempColor;
        /// <summary>
        /// Id of the mbpItems row being edited or deleted. It is assigned only in edit mode, so in
        /// add mode it keeps its default of 0.
        /// </summary>
        private long m_iItemsId;
        /// <summary>
        /// Id of the parent mbpItem row. It is stored as item_id on new rows and limits the
        /// duplicate-name check to that parent.
        /// </summary>
        private long m_iItemId;
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDel;
        private System.Windows.Forms.TabControl tcItemsEdit;
        private System.Windows.Forms.TabPage tpInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keName;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// Each reader is closed before the next command reuses the variable, and the flag is
        /// cleared only after both queries have run.
        /// </summary>
        public ItemsEdit(int iMode, long iItemsId, long iItemId)
        {
            InitializeComponent();

            m_iItemId = iItemId;

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteCommand cmd1 = MyGlobal.db.CreateCommand();
            cmd1.CommandText = "select * from mbpItem where id=@id";
            cmd1.Parameters.AddWithValue("@id", m_iItemId);
            SQLiteDataReader dr1 = cmd1.ExecuteReader();
            // If no parent row matches, the tab keeps the caption set in InitializeComponent.
            if (dr1.Read())
            {
                tpInfo.Text = Convert.ToString(dr1["name"]);
            }
            dr1.Close();

            m_iSqlMode = iMode;
            // Add mode has no row yet, so the delete button is hidden.
            if (m_iSqlMode == 1)
            {
                Text = "소분류 추가";
                kbDel.Visible = false;
            }
            else
            {
                Text = "소분류 편집";
                kbDel.Visible = true;
                m_iItemsId = iItemsId;

                SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpItems where id=@id";
                cmd.Parameters.AddWithValue("@id", m_iItemsId);
                dr1 = cmd.ExecuteReader();
                if (dr1.Read())
                {
                    keName.Text = Convert.ToString(dr1["name"]);
                }
                dr1.Close();
            }
            MyGlobal.isDbUse = false;

            // The focus call is handed to MyFunc.Delay with 100 instead of being made directly in
            // the constructor.
            MyFunc.Delay(100, delegate (object o, EventArgs a)
            {
                setDefaultFocusFunc();
            });
        }

        private void setDefaultFocusFunc()
        {
            keName.Focus();
        }

        private void kbCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The saved colour must be read before keName_Enter paints the border black. WinForms
        /// raises a container's Enter before its child's, so the page handler runs first.
        /// </summary>
        private void tpInfo_Enter(object sender, EventArgs e)
        {
            m_tempColor = keName.StateActive.Border.Color1;
        }

        private void keName_Enter(object sender, EventArgs e)
        {
            keName.StateActive.Border.Color1 = Color.Black;
            keName.SelectAll();
        }

        private void keName_Leave(object sender, EventArgs e)
        {
            keName.StateActive.Border.Color1 = m_tempColor;
        }

        private void ItemsEdit_Load(object sender, EventArgs e)
        {
            // The fixed background colour is applied at load, after the designer values have been
            // set.
            Color backgroundColor = Color.FromArgb(239, 234, 230);
            BackColor = backgroundColor;
        }

        /// <summary>
        /// Returns false after a warning and refocusing the name box. Only an empty name is
        /// rejected, because the test is on Length, so a name of spaces passes.
        /// </summary>
        private bool isCheckInput()
        {
            if (keName.Text.Length == 0)
            {
                MessageBox.Show("소분류명은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                keName.Focus();
                return false;
            }

            // A name counts as a duplicate when another row has the same userid, item_id and name.
            if (m_iSqlMode == 1)
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "select * from mbpItems where userid=@userid and item_id=@item_id and name=@name";
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd.Parameters.AddWithValue("@item_id", m_iItemId);
                cmd.Parameters.AddWithValue("@name", keName.Text);
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // The reader is closed and the flag cleared before the early return, so the
                    // flag is not left set.
                    dr.Close();
                    MessageBox.Show("입력한 소분류명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    keName.Focus();
                    MyGlobal.isDbUse = false;
                    return false;
                }
                dr.Close();
                MyGlobal.isDbUse = false;
            }
            else
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                // The row's own id is excluded. For example, when row 7 is saved with its name
                // unchanged, only row 7 matches and id<>7 drops it, so the check passes.
                cmd.CommandText = "select * from mbpItems where userid=@userid and item_id=@item_id and name=@name and id<>@id";
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd.Parameters.AddWithValue("@item_id", m_iItemId);
                cmd.Parameters.AddWithValue("@name", keName.Text);
                cmd.Parameters.AddWithValue("@id", m_iItemsId);
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    dr.Close();
                    MessageBox.Show("입력한 소분류명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    keName.Focus();
                    MyGlobal.isDbUse = false;
                    return false;
                }
                dr.Close();
                MyGlobal.isDbUse = false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when nothing needed saving or the write went through, and false when
        /// ExecuteNonQuery returns -1.
        /// </summary>
        private bool saveData()
        {
            // m_iSqlMode=2 = Update
            if (m_iSqlMode == 2)
            {
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                // The transaction starts before the current name is read, so the comparison and
                // the update happen under the same transaction.
                SQLiteTransaction dbTrans = MyGlobal.db.BeginTransaction();

                string strName = keName.Text;

                bool isSave = true;
                SQLiteCommand ccmd = MyGlobal.db.CreateCommand();
                ccmd.CommandText = "select * from mbpItems where id=@id";
                ccmd.Parameters.AddWithValue("@id", m_iItemsId);
                SQLiteDataReader dr = ccmd.ExecuteReader();
                if (dr.Read())
                {
                    // String.Equals is ordinal, so changing only the letter case, such as "abc" to
                    // "ABC", still counts as a change and gets saved.
                    if (strName.Equals(Convert.ToString(dr["name"])))
                    {
                        isSave = false;
                    }
                }
                dr.Close();
                // An unchanged name rolls back and returns at once, with no log entry, no
                // selection change and no list redraw.
                if (!isSave)
                {
                    MyFunc.NSLog("mbpItems Not Change");
                    dbTrans.Rollback();
                    MyGlobal.isDbUse = false;
                    return true;
                }

                SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "update mbpItems set name=@name where id=@id";
                cmd.Parameters.AddWithValue("@name", strName);
                cmd.Parameters.AddWithValue("@id", m_iItemsId);
                if (cmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // Each MakeFile call takes the buffer, a value, a field number and the current
                // offset, and its result becomes the next offset. The update entry holds the name
                // as field 1 and the row id as field 2.
                byte[] fileBuf1 = new byte[10000];
                int iPos1 = 0;

                iPos1 = MyFunc.MakeFileString(fileBuf1, strName, 1, iPos1);
                iPos1 = MyFunc.MakeFileLongLong(fileBuf1, m_iItemsId, 2, iPos1);

                // Only the iPos bytes actually written are copied, so Encrypt never sees the
                // unused tail of the 10000-byte buffer.
                byte[] saveBuf1 = new byte[iPos1];
                Array.Copy(fileBuf1, saveBuf1, iPos1);
                byte[] enBuf1 = MyFunc.Encrypt(saveBuf1);

                // The entry name is the uid, a dot, the table number padded to three digits and
                // then an operation digit. Here that digit is 2; the insert path uses 1 and
                // deleteData uses 3. For example, table number 5 gives "<uid>.0052".
                string strLname1 = string.Format("{0}.{1:000}2", MyFunc.getUid(), MyFunc.getTableNo("mbpItems"));

                SQLiteCommand cmdl1 = MyGlobal.db.CreateCommand();
                cmdl1.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                cmdl1.Parameters.AddWithValue("@lname", strLname1);
                cmdl1.Parameters.AddWithValue("@ldata", enBuf1);
                if (cmdl1.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // The commit comes after both the row change and its log entry succeed, so the two
                // are written together.
                dbTrans.Commit();

                MyFunc.writeDB();

                MyGlobal.isDbUse = false;

                // The edited id becomes the caller's selection before that list is redrawn further
                // below.
                if (MyGlobal.itemCaller.Equals("ItemMain"))
                {
                    MyGlobal.settingMain.m_itemMain.m_iSelItemsId = m_iItemsId;
                }
                else if (MyGlobal.itemCaller.Equals("ItemSub"))
                {
                    MyGlobal.itemSub.m_iSelItemsId = m_iItemsId;
                }
            }
            else
            {
                // The new row's id and its iorder come from MyFunc before the transaction starts.
                long iItemsId = MyFunc.getUid();
                long iOrderId = MyFunc.getOrderid();
                string strName = keName.Text;

                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;
                SQLiteTransaction dbTrans = MyGlobal.db.BeginTransaction();
                SQLiteCommand cmd = MyGlobal.db.CreateCommand();
                cmd.CommandText = "insert into mbpItems (id,userid,item_id,name,fgfix,iorder) values (@id,@userid,@item_id,@name,@fgfix,@iorder)";
                cmd.Parameters.AddWithValue("@id", iItemsId);
                cmd.Parameters.AddWithValue("@userid", MyGlobal.iUserId);
                cmd.Parameters.AddWithValue("@item_id", m_iItemId);
                cmd.Parameters.AddWithValue("@name", strName);
                cmd.Parameters.AddWithValue("@fgfix", "");
                cmd.Parameters.AddWithValue("@iorder", iOrderId);
                if (cmd.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                byte[] fileBuf = new byte[10000];
                int iPos = 0;

                // Fields 1 to 6 follow the column order of the insert, with the empty fgfix
                // written as field 5.
                iPos = MyFunc.MakeFileLongLong(fileBuf, iItemsId, 1, iPos);
                iPos = MyFunc.MakeFileLongLong(fileBuf, MyGlobal.iUserId, 2, iPos);
                iPos = MyFunc.MakeFileLongLong(fileBuf, m_iItemId, 3, iPos);
                iPos = MyFunc.MakeFileString(fileBuf, strName, 4, iPos);
                iPos = MyFunc.MakeFileString(fileBuf, "", 5, iPos);
                iPos = MyFunc.MakeFileLongLong(fileBuf, iOrderId, 6, iPos);

                byte[] saveBuf = new byte[iPos];
                Array.Copy(fileBuf, saveBuf, iPos);
                byte[] enBuf = MyFunc.Encrypt(saveBuf);

                // Operation digit 1 marks an insert.
                string strLname = string.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpItems"));

                SQLiteCommand cmdl = MyGlobal.db.CreateCommand();
                cmdl.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                cmdl.Parameters.AddWithValue("@lname", strLname);
                cmdl.Parameters.AddWithValue("@ldata", enBuf);
                if (cmdl.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                dbTrans.Commit();

                MyFunc.writeDB();

                MyGlobal.isDbUse = false;

                if (MyGlobal.itemCaller.Equals("ItemMain"))
                {
                    MyGlobal.settingMain.m_itemMain.m_iSelItemsId = iItemsId;
                }
                else if (MyGlobal.itemCaller.Equals("ItemSub"))
                {
                    MyGlobal.itemSub.m_iSelItemsId = iItemsId;
                }
            }

            // The redraw reached here after an update or an insert. After an add, the list also
            // scrolls to its end.
            if (MyGlobal.itemCaller.Equals("ItemMain"))
            {
                MyGlobal.settingMain.m_itemMain.drawItemsList();

                if (m_iSqlMode == 1)
                {
                    MyGlobal.settingMain.m_itemMain.scrollItemsBottom();
                }
            }
            else if (MyGlobal.itemCaller.Equals("ItemSub"))
            {
                MyGlobal.itemSub.drawItemsList(true);

                if (m_iSqlMode == 1)
                {
                    MyGlobal.itemSub.scrollItemsBottom();
                }
            }
            return true;
        }

        /// <summary>
        /// A failed validation returns early and keeps the dialog open. The result of saveData is
        /// not checked before Close.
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
        /// Only the mbpItems row with m_iItemsId is deleted. Its log entry carries just that id as
        /// field 1, with operation digit 3.
        /// </summary>
        private bool deleteData()
        {
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;
            SQLiteTransaction dbTrans = MyGlobal.db.BeginTransaction();
            SQLiteCommand cmd = MyGlobal.db.CreateCommand();
            cmd.CommandText = "delete from mbpItems where id=@id";
            cmd.Parameters.AddWithValue("@id", m_iItemsId);
            if (cmd.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            byte[] fileBuf = new byte[10000];
            int iPos = 0;

            iPos = MyFunc.MakeFileLongLong(fileBuf, m_iItemsId, 1, iPos);

            byte[] saveBuf = new byte[iPos];
            Array.Copy(fileBuf, saveBuf, iPos);
            byte[] enBuf = MyFunc.Encrypt(saveBuf);

            string strLname = string.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpItems"));

            SQLiteCommand cmdl = MyGlobal.db.CreateCommand();
            cmdl.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            cmdl.Parameters.AddWithValue("@lname", strLname);
            cmdl.Parameters.AddWithValue("@ldata", enBuf);
            if (cmdl.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            dbTrans.Commit();

            MyFunc.writeDB();

            MyGlobal.isDbUse = false;

            // The caller's selection is reset to 0, because the selected row no longer exists, and
            // its list is redrawn and scrolled to the top.
            if (MyGlobal.itemCaller.Equals("ItemMain"))
            {
                MyGlobal.settingMain.m_itemMain.m_iSelItemsId = 0;
                MyGlobal.settingMain.m_itemMain.drawItemsList();
                MyGlobal.settingMain.m_itemMain.scrollItemsTop();
            }
            else if (MyGlobal.itemCaller.Equals("ItemSub"))
            {
                MyGlobal.itemSub.m_iSelItemsId = 0;
                MyGlobal.itemSub.drawItemsList(true);
                MyGlobal.itemSub.scrollItemsTop();
            }
            return true;
        }

        private void kbDel_Click(object sender, EventArgs e)
        {
            // Focus moves to the name box before the confirmation prompt appears.
            keName.Focus();
            if (MessageBox.Show("소분류를 삭제하시겠습니까?", "분류삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // When deleteData returns false the dialog stays open.
                if (deleteData() == false)
                {
                    return;
                }
                Close();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// kbCancel is both the CancelButton and a Close handler, so Escape or a click closes the
        /// dialog. The tab caption and form title set here are replaced in the constructor, and
        /// ImeMode starts input in Hangul.
        /// </summary>
        private void InitializeComponent()
        {
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbDel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcItemsEdit = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.keName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tcItemsEdit.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.SuspendLayout();

            this.kbCancel.DialogResult = DialogResult.Cancel;
            this.kbCancel.Location = new System.Drawing.Point(440, 384);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(90, 25);
            this.kbCancel.TabIndex = 14;
            this.kbCancel.Values.Text = "취소";
            this.kbCancel.Click += new EventHandler(this.kbCancel_Click);

            this.kbSave.Location = new System.Drawing.Point(335, 384);
            this.kbSave.Name = "kbSave";
            this.kbSave.Size = new System.Drawing.Size(90, 25);
            this.kbSave.TabIndex = 13;
            this.kbSave.Values.Text = "저장";
            this.kbSave.Click += new EventHandler(this.kbSave_Click);

            this.kbDel.Location = new System.Drawing.Point(10, 384);
            this.kbDel.Name = "kbDel";
            this.kbDel.Size = new System.Drawing.Size(90, 25);
            this.kbDel.TabIndex = 15;
            this.kbDel.Values.Text = "삭제";
            this.kbDel.Click += new EventHandler(this.kbDel_Click);

            this.tcItemsEdit.Controls.Add(this.tpInfo);
            this.tcItemsEdit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcItemsEdit.ItemSize = new System.Drawing.Size(64, 20);
            this.tcItemsEdit.Location = new System.Drawing.Point(6, 10);
            this.tcItemsEdit.Name = "tcItemsEdit";
            this.tcItemsEdit.SelectedIndex = 0;
            this.tcItemsEdit.Size = new System.Drawing.Size(528, 363);
            this.tcItemsEdit.TabIndex = 12;

            this.tpInfo.Controls.Add(this.keName);
            this.tpInfo.Controls.Add(this.label6);
            this.tpInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpInfo.Location = new System.Drawing.Point(4, 24);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(520, 335);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "대분류";
            this.tpInfo.UseVisualStyleBackColor = true;
            this.tpInfo.Enter += new System.EventHandler(this.tpInfo_Enter);

            this.keName.Location = new System.Drawing.Point(80, 16);
            this.keName.Name = "keName";
            this.keName.Size = new System.Drawing.Size(240, 20);
            this.keName.TabIndex = 0;
            this.keName.Enter += new System.EventHandler(this.keName_Enter);
            this.keName.Leave += new System.EventHandler(this.keName_Leave);

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 45;
            this.label6.Text = "소분류명";

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 418);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.kbDel);
            this.Controls.Add(this.tcItemsEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemsEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "소분류 편집";
            this.Load += new System.EventHandler(this.ItemsEdit_Load);
            this.tcItemsEdit.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
