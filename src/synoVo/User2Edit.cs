/*
 * A dialog for adding or renaming one row of the mbpUser2 table, or deleting it. The constructor
 * picks the mode and, when editing, loads the current name into keName. Save runs isCheckInput and
 * then saveData. Delete asks for confirmation and then runs deleteData. Every database step claims
 * the shared MyGlobal.isDbUse flag after MyFunc.isDbUsedCheck and clears it afterwards, and writes
 * an encrypted record to mbpLog. After saving or deleting, the code rebuilds MyGlobal.user2List
 * and calls drawMainList on MyGlobal.settingMain.m_settingUser2.
 */
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections;

namespace synoVo
{
    //User(사용자) 편집/추가에 대한 다이얼 로그 클래스 
    public class User2Edit : KryptonForm
    {
        /// <summary>
        /// Mode passed by the caller: the constructor and isCheckInput treat 1 as add and any other
        /// value as edit, while saveData treats 2 as update and any other value as insert.
        /// </summary>
        private int m_iSqlMode;
        /// <summary>
        /// Id of the row being edited or deleted; in add mode it keeps its default of 0.
        /// </summary>
        private long m_iUser2Id;
        /// <summary>
        /// Border colour of keName saved by tpInfo_Enter, so that keName_Leave can undo the black
        /// border set by keName_Enter.
        /// </summary>
        private Color m_tempColor;
  
        // 생성자
        public User2Edit(int iMode, long iUser2Id)
        {
            InitializeComponent();
            m_iSqlMode = iMode;

            // Add mode hides the delete button, since there is no stored row to remove yet.
            if(m_iSqlMode==1)
            {
                this.Text = "사용자 추가";

                kbDel.Visible = false;
            }
            else
            {
                this.Text = "사용자 편집";

                kbDel.Visible = true;

                m_iUser2Id = iUser2Id;

                // The flag is set only after isDbUsedCheck returns, and it is cleared once the
                // reader is closed.
                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;

                SQLiteCommand command = MyGlobal.db.CreateCommand();
                command.CommandText = "select * from mbpUser2 where id=@id";
                command.Parameters.AddWithValue("@id", m_iUser2Id);
                SQLiteDataReader data = command.ExecuteReader();
                // If no row matches the id, keName stays empty, and isCheckInput will then reject
                // a save until a name is typed.
                if (data.Read())
                {
                    keName.Text = Convert.ToString(data["username"]);
                }
                data.Close();

                MyGlobal.isDbUse = false;
            }

            // Focus is handed to keName through MyFunc.Delay with a value of 100 rather than set
            // here, while the form is still being constructed.
            MyFunc.Delay(100, setDefaultFocusFunc);
        }

        // 포커스를 준다.
        private void setDefaultFocusFunc(object o, EventArgs a)
        {
            keName.Focus();
        }
        
        // 폼로드, 폼의 초기화를 진행
        private void User2Edit_Load(object sender, EventArgs e)
        {
            Color backColor = Color.FromArgb(239, 234, 230);
            this.BackColor = backColor;
        }

        // 탭 컨트롤에서 다른 탭으로 이동할 때 발생하는 메소드
        // 텝 컨트롤 입력창의 색을 저장한다
        private void tpInfo_Enter(object sender, EventArgs e)
        {
            // WinForms raises Enter on the tab page before its child text box, so this captures
            // the colour before keName_Enter overwrites it with black.
            m_tempColor = keName.StateActive.Border.Color1;
        }

        // 취소버튼( X 버튼 )을 클릭했을 때 발생하는 메소드
        private void kbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 사용자명 컨트롤에 포커스가 있으면 발생하는 메소드
        private void keName_Enter(object sender, EventArgs e)
        {
            keName.StateActive.Border.Color1 = Color.Black;
            // Selecting all the text lets a new name replace the loaded one as soon as the user
            // types.
            keName.SelectAll();
        }

        // 사용자명 컨트롤이 포커스가 없으면 발생하는 메소드
        private void keName_Leave(object sender, EventArgs e)
        {
            keName.StateActive.Border.Color1 = m_tempColor;
        }

        // 입력에 대한 예외처리와 무결성을 점검한다
        private bool isCheckInput()
        {
            // Only a zero-length name is rejected here; the remaining checks depend on the mode.
            if (keName.Text.Length == 0)
            {
                MessageBox.Show("사용자명은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                keName.Focus();
                return false;
            }

            // In add mode the reserved name used for user id 1 is refused, and any existing row
            // with the same username blocks the insert.
            if (m_iSqlMode == 1)
            {
                if (keName.Text.Equals("주사용자"))
                {
                    MessageBox.Show("주사용자는 사용자명으로 추가할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    keName.Focus();
                    return false;
                }

                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;

                SQLiteCommand command = MyGlobal.db.CreateCommand();
                command.CommandText = "select * from mbpUser2 where username=@username";
                command.Parameters.AddWithValue("@username", keName.Text);
                SQLiteDataReader data = command.ExecuteReader();
                if (data.Read())
                {
                    // The reader is closed before the message box is shown, and the flag is
                    // cleared before returning, so the next database call is not blocked.
                    data.Close();

                    MessageBox.Show("입력한 사용자명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    keName.Focus();

                    MyGlobal.isDbUse = false;

                    return false;
                }
                data.Close();

                MyGlobal.isDbUse = false;
            }
            else
            {

                MyFunc.isDbUsedCheck();
                MyGlobal.isDbUse = true;

                SQLiteCommand command = MyGlobal.db.CreateCommand();
                // In edit mode the row being edited is excluded by id. For example, saving id 5
                // under its own unchanged name matches only row 5, which id<>@id filters out, so
                // the check passes.
                command.CommandText = "select * from mbpUser2 where username=@username and id<>@id";
                command.Parameters.AddWithValue("@username", keName.Text);
                command.Parameters.AddWithValue("@id", m_iUser2Id);
                SQLiteDataReader data = command.ExecuteReader();
                if (data.Read())
                {
                    data.Close();

                    MessageBox.Show("입력한 사용자명은 이미 존재합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    keName.Focus();

                    MyGlobal.isDbUse = false;

                    return false;
                }
                data.Close();

                MyGlobal.isDbUse = false;
            }

            return true;
        }
        
        // 데이터를 저장한다.
        private bool saveData()
        {

            SQLiteDataReader data;
            String t_username = keName.Text;

            // The flag stays set across the whole method, and each return path clears it.
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            if (m_iSqlMode == 2)
            {

                SQLiteTransaction transaction = MyGlobal.db.BeginTransaction();
                // This is set to false only when the stored name equals the typed name, so an
                // unchanged name writes nothing.
                Boolean isChangeCheck = true;

                SQLiteCommand command = MyGlobal.db.CreateCommand();
                command.CommandText = "select * from mbpUser2 where id=@id";
                command.Parameters.AddWithValue("@id", m_iUser2Id);
                data = command.ExecuteReader();
                if (data.Read())
                {
                    if (t_username.Equals(Convert.ToString(data["username"])))
                    {
                        isChangeCheck = false;
                    }
                }
                data.Close();

                // For an unchanged name the transaction is rolled back and the method returns true
                // early, which also skips the rebuild of the user list below.
                if (isChangeCheck == false)
                {
                    MyFunc.NSLog("mbpUser2 Not Change");
                    transaction.Rollback();
                    MyGlobal.isDbUse = false;
                    return true;
                }

                command = MyGlobal.db.CreateCommand();
                command.CommandText = "update mbpUser2 set username=@username where id=@id";
                command.Parameters.AddWithValue("@username", t_username);
                command.Parameters.AddWithValue("@id", m_iUser2Id);
                if (command.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                // The scratch buffer holds 10000 bytes. Each MakeFile call writes one numbered
                // field at tmpPosi and returns the next offset, so only the first tmpPosi bytes
                // are copied out and encrypted.
                Byte[] tmpLog = new Byte[10000];
                int tmpPosi = 0;

                //[사용자이름] 사용자이름 
                tmpPosi = MyFunc.MakeFileString(tmpLog, t_username, 1, tmpPosi);

                //@값 시스템 ID ------------ //
                tmpPosi = MyFunc.MakeFileLongLong(tmpLog, m_iUser2Id, 2, tmpPosi);

                Byte[] tmpStream = new Byte[tmpPosi];
                Array.Copy(tmpLog, tmpStream, tmpPosi);
                Byte[] enStream = MyFunc.Encrypt(tmpStream);

                // The log name is getUid, a dot, the table number padded to three digits, and a
                // trailing digit of 2 for an update. For example, uid 12345 and table 7 give
                // "12345.0072"; inserts end in 1 and deletes end in 3.
                String t_lname = String.Format("{0}.{1:000}2", MyFunc.getUid(), MyFunc.getTableNo("mbpUser2"));

                command = MyGlobal.db.CreateCommand();
                command.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                command.Parameters.AddWithValue("@lname", t_lname);
                command.Parameters.AddWithValue("@ldata", enStream);
                if (command.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }
                // The name update and its log row are committed together, and only then is
                // MyFunc.writeDB called.
                transaction.Commit();

                MyFunc.writeDB();

            }
            else
            {

                // The new row's id is taken from getUid before the transaction starts.
                long iUser2Id = MyFunc.getUid();
                MyFunc.getOrderid();

                SQLiteTransaction transaction = MyGlobal.db.BeginTransaction();
                
                SQLiteCommand command = MyGlobal.db.CreateCommand();
                command.CommandText = "insert into mbpUser2 (id,username) values (@id,@username)";
                command.Parameters.AddWithValue("@id", iUser2Id);
                command.Parameters.AddWithValue("@username", t_username);
                if (command.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }

                Byte[] tmpLog = new Byte[10000];
                int tmpPosi = 0;

                //@값 시스템 ID ------------ //
                tmpPosi = MyFunc.MakeFileLongLong(tmpLog, iUser2Id, 1, tmpPosi);
                tmpPosi = MyFunc.MakeFileString(tmpLog, t_username, 2, tmpPosi);
                
                Byte[] tmpStream = new Byte[tmpPosi];
                Array.Copy(tmpLog, tmpStream, tmpPosi);
                Byte[] enStream = MyFunc.Encrypt(tmpStream);

                // A separate getUid call, not iUser2Id, supplies the prefix of the log name.
                String t_lname = String.Format("{0}.{1:000}1", MyFunc.getUid(), MyFunc.getTableNo("mbpUser2"));

                command = MyGlobal.db.CreateCommand();
                command.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
                command.Parameters.AddWithValue("@lname", t_lname);
                command.Parameters.AddWithValue("@ldata", enStream);
                if (command.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }
                transaction.Commit();

                MyFunc.writeDB();

            }

            // The list is rebuilt from scratch in id order, and the loop also checks whether the
            // active MyGlobal.iUser2Id still exists.
            MyGlobal.user2List = new ArrayList();
            bool isActiveUserCheck = false;

            SQLiteCommand t_command = MyGlobal.db.CreateCommand();
            t_command.CommandText = "select * from mbpUser2 order by id";
            data = t_command.ExecuteReader();
            while (data.Read())
            {
                User t_user = new User();
                t_user.setUid(Convert.ToInt64(data["id"]));
                t_user.setUsername(Convert.ToString(data["username"]));

                if (MyGlobal.iUser2Id == Convert.ToInt64(data["id"]))
                {
                    isActiveUserCheck = true;
                    MyGlobal.user2name = Convert.ToString(data["username"]);
                }
                MyGlobal.user2List.Add(t_user);
            }
            data.Close();

            // If the active id was not found among the rows, the active user falls back to id 1
            // with the reserved name.
            if (isActiveUserCheck == false)
            {
                MyGlobal.iUser2Id = 1;
                MyGlobal.user2name = "주사용자";
            }

            MyGlobal.isDbUse = false;

            // The list is redrawn only after the flag is cleared.
            MyGlobal.settingMain.m_settingUser2.drawMainList();

            return true;
        }
        // 저장버튼을 클릭했을 때 발생하는 메소드
        private void kbSave_Click(object sender, EventArgs e)
        {
            if (isCheckInput() == false)
            {
                return;
            }

            // The dialog closes after saveData returns, whatever result it gives.
            saveData();

            this.Close();
        }

        // 데이터를 삭제한다
        private bool deleteData()
        {

            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            // The row delete, the log insert, the reassignment of books and the environment update
            // all share this one transaction, which is committed near the end.
            SQLiteTransaction transaction = MyGlobal.db.BeginTransaction();

            SQLiteCommand command = MyGlobal.db.CreateCommand();
            command.CommandText = "delete from mbpUser2 where id=@id";
            command.Parameters.AddWithValue("@id", m_iUser2Id);
            if (command.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            Byte[] tmpLog = new Byte[10000];
            int tmpPosi = 0;

            //@값 시스템 ID ------------ //
            tmpPosi = MyFunc.MakeFileLongLong(tmpLog, m_iUser2Id, 1, tmpPosi);

            Byte[] tmpStream = new Byte[tmpPosi];
            Array.Copy(tmpLog, tmpStream, tmpPosi);
            Byte[] enStream = MyFunc.Encrypt(tmpStream);

            String t_lname = String.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpUser2"));

            command = MyGlobal.db.CreateCommand();
            command.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            command.Parameters.AddWithValue("@lname", t_lname);
            command.Parameters.AddWithValue("@ldata", enStream);
            if (command.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }
                        
            command = MyGlobal.db.CreateCommand();
            // Books owned by the deleted user are moved to user id 1, as the confirmation message
            // in kbDel_Click warns.
            command.CommandText = "update mbpBooks set user2id=1 where user2id=@user2id";
            command.Parameters.AddWithValue("@user2id", m_iUser2Id);
            if (command.ExecuteNonQuery() == -1)
            {
                MyGlobal.isDbUse = false;
                return false;
            }

            // The list is rebuilt ordered by id, so index 0 is the row with the lowest remaining
            // id.
            MyGlobal.user2List = new ArrayList();
            SQLiteDataReader data;

            command = MyGlobal.db.CreateCommand();
            command.CommandText = "select * from mbpUser2 order by id";
            data = command.ExecuteReader();
            while (data.Read())
            {
                User t_user = new User();
                t_user.setUid(Convert.ToInt64(data["id"]));
                t_user.setUsername(Convert.ToString(data["username"]));

                MyGlobal.user2List.Add(t_user);
            }
            data.Close();

            // Indexing element 0 relies on at least one row remaining after the delete.
            User initUser = (User)MyGlobal.user2List[0];

            // Only when the deleted user was the active one does the active id move to the first
            // remaining user. That id is then written to every row of mbpUserEnv, since the update
            // has no where clause.
            if (MyGlobal.iUser2Id == m_iUser2Id)
            {
                MyGlobal.iUser2Id = initUser.uid;

                command = MyGlobal.db.CreateCommand();
                command.CommandText = "update mbpUserEnv set user2=@user2";
                command.Parameters.AddWithValue("@user2", MyGlobal.iUser2Id);
                if (command.ExecuteNonQuery() == -1)
                {
                    MyGlobal.isDbUse = false;
                    return false;
                }
            }

            transaction.Commit();
            MyFunc.writeDB();
            // The active name is refreshed after the commit, because the active id may have
            // changed above.
            MyFunc.EZ_setActiveUser2Name();

            MyGlobal.isDbUse = false;

            MyGlobal.settingMain.m_settingUser2.drawMainList();
            return true;
        }

        // 사용자명 삭제 버튼을 클릭했을 때 발생하는 메소드
        private void kbDel_Click(object sender, EventArgs e)
        {
            keName.Focus();
            // The confirmation is asked first; the check that protects user id 1 runs only after
            // the user answers Yes.
            if (MessageBox.Show("사용자를 삭제하시겠습니까?\n\n[주의] 사용자를 삭제하시면 해당 사용자가 작성한 가계부 자료의 작성자가 주사용자로 변경됩니다", "사용자삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                if (m_iUser2Id == 1)
                {
                    MessageBox.Show("주사용자는 삭제할 수 없습니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The dialog stays open if deleteData reports a failure.
                if (deleteData())
                {
                    this.Close();
                }

            }
        }

        #region Dispose
        /// <summary>
        /// This releases the designer container and then the base form resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Clean up any resources being used.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbDel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcUser2Edit = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.keName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tcUser2Edit.SuspendLayout();
            this.tpInfo.SuspendLayout();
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
            this.kbSave.Location = new System.Drawing.Point(335, 384);
            this.kbSave.Name = "kbSave";
            this.kbSave.Size = new System.Drawing.Size(90, 25);
            this.kbSave.TabIndex = 1;
            this.kbSave.Values.Text = "저장";
            this.kbSave.Click += new System.EventHandler(this.kbSave_Click);
            // 
            // kbDel
            // 
            this.kbDel.Location = new System.Drawing.Point(10, 384);
            this.kbDel.Name = "kbDel";
            this.kbDel.Size = new System.Drawing.Size(90, 25);
            this.kbDel.TabIndex = 7;
            this.kbDel.Values.Text = "삭제";
            this.kbDel.Click += new System.EventHandler(this.kbDel_Click);
            // 
            // tcUser2Edit
            // 
            this.tcUser2Edit.Controls.Add(this.tpInfo);
            this.tcUser2Edit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcUser2Edit.ItemSize = new System.Drawing.Size(64, 20);
            this.tcUser2Edit.Location = new System.Drawing.Point(6, 10);
            this.tcUser2Edit.Name = "tcUser2Edit";
            this.tcUser2Edit.SelectedIndex = 0;
            this.tcUser2Edit.Size = new System.Drawing.Size(528, 363);
            this.tcUser2Edit.TabIndex = 0;
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.keName);
            this.tpInfo.Controls.Add(this.label6);
            this.tpInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpInfo.Location = new System.Drawing.Point(4, 24);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(520, 335);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "사용자";
            this.tpInfo.UseVisualStyleBackColor = true;
            this.tpInfo.Enter += new System.EventHandler(this.tpInfo_Enter);
            // 
            // keName
            // 
            this.keName.Location = new System.Drawing.Point(80, 16);
            this.keName.Name = "keName";
            this.keName.Size = new System.Drawing.Size(240, 20);
            this.keName.TabIndex = 0;
            this.keName.Enter += new System.EventHandler(this.keName_Enter);
            this.keName.Leave += new System.EventHandler(this.keName_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 45;
            this.label6.Text = "사용자명";
            // 
            // User2Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 418);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.kbDel);
            this.Controls.Add(this.tcUser2Edit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "User2Edit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "사용자 편집";
            this.Load += new System.EventHandler(this.User2Edit_Load);
            this.tcUser2Edit.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// This container is disposed in Dispose; InitializeComponent never assigns it, so it stays
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDel;
        private System.Windows.Forms.TabControl tcUser2Edit;
        private System.Windows.Forms.TabPage tpInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keName;
        private System.Windows.Forms.Label label6;
    }
}
