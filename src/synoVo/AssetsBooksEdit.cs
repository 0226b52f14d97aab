/*
 * Edits one entry from MyGlobal.assetsInstList: its date, its name and its signed amount. Changes
 * are written back to the mbpAssetsInst table. The entry is loaded when the tab page is first
 * entered. The amount box holds only the magnitude, the swSign switch holds the sign, and
 * displayAmount shows both in klAmount. Saving compares the form with the stored row and closes
 * without writing if nothing changed; otherwise the update and an encrypted mbpLog record share
 * one transaction, and deleting follows the same pattern. Each database step sets MyGlobal.isDbUse
 * after MyFunc.isDbUsedCheck and clears it before returning.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using ComponentFactory.Krypton.Toolkit;
using CG.Controls.Grid.Slider;
using CG.Controls.Grid.Render;
using CG.Controls.Grid.Events;

namespace synoVo
{
    public class AssetsBooksEdit : KryptonForm
    {
        /// <summary>
        /// Border colour of the input boxes, captured in tpInfo_Enter; each Leave handler restores
        /// it after Enter has set the border to black.
        /// </summary>
        private Color m_tempColor;
        /// <summary>
        /// Id of the loaded row, used in every WHERE clause; it stays 0 until tpInfo_Enter has
        /// loaded an entry, which makes it the "already loaded" flag.
        /// </summary>
        private long m_iAssetsId;

        private System.ComponentModel.IContainer components;
        private KryptonButton kbCancel;
        private KryptonButton kbSave;
        private TabControl tcCardBooksEdit;
        private TabPage tpInfo;
        private KryptonTextBox keAmount;
        private KryptonTextBox keName;
        private KryptonDateTimePicker kdIlja;
        private Label label5;
        private Label label6;
        private Label label13;
        private KryptonButton kbDel;
        private KryptonLabel klAmount;
        private SwitchControl swSign;

        public AssetsBooksEdit()
        {
            InitializeComponent();

            this.swSign.Font = new System.Drawing.Font(MyGlobal.font2Name, MyGlobal.fontSize);

            // 금액 font를 확장한다
            if (MyGlobal.privateFont != null)
            {
                // The amount label uses the first family of the private font, but only when that
                // font has been loaded; otherwise it keeps its designer font.
                this.klAmount.StateCommon.ShortText.Font = new System.Drawing.Font(MyGlobal.privateFont.Families[0].Name, MyGlobal.fontSize);
            }

            // Focus is moved to the amount box through MyFunc.Delay with 100 rather than directly,
            // since the constructor runs before the form is shown.
            MyFunc.Delay(100, (o, a) =>
            {
                this.setDefaultFocusFunc();
            });
        }

        private void setDefaultFocusFunc()
        {
            this.keAmount.Focus();
        }

        private void kbCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AssetsBooksEdit_Load(object sender, EventArgs e)
        {
            Color c1 = Color.FromArgb(239, 234, 230);
            this.BackColor = c1;
        }

        private void kdIlja_Enter(object sender, EventArgs e)
        {
            this.kdIlja.StateActive.Border.Color1 = Color.Black;
        }

        private void kdIlja_Leave(object sender, EventArgs e)
        {
            this.kdIlja.StateActive.Border.Color1 = this.m_tempColor;
        }

        private void keName_Enter(object sender, EventArgs e)
        {
            this.keName.StateActive.Border.Color1 = Color.Black;
            this.keName.SelectAll();
        }

        private void keName_Leave(object sender, EventArgs e)
        {
            this.keName.StateActive.Border.Color1 = this.m_tempColor;
        }

        private void keAmount_Enter(object sender, EventArgs e)
        {
            this.keAmount.StateActive.Border.Color1 = Color.Black;
            this.keAmount.SelectAll();
        }

        private void keAmount_Leave(object sender, EventArgs e)
        {
            this.keAmount.StateActive.Border.Color1 = this.m_tempColor;

            String stringTemp = this.keAmount.Text.Replace(",", "");

            if (stringTemp.Equals("") == true)
            {
                stringTemp = "0";
            }

            this.keAmount.Text = MyFunc.formatMoneyM(Convert.ToDouble(stringTemp));
        }

        private void tpInfo_Enter(object sender, EventArgs e)
        {
            // Mono raises Enter again whenever focus moves between the page's boxes: the entry is
            // read only on the first Enter, so what was typed stays.
            if (this.m_iAssetsId != 0) return;

            this.m_tempColor = this.keAmount.StateActive.Border.Color1;

            // Reads the entry at MyGlobal.index_assetsInstList, so the caller must set that index
            // before the form's page is entered.
            AssetsInst instTemp = (AssetsInst)MyGlobal.assetsInstList[MyGlobal.index_assetsInstList];

            // 자산내역의 UID
            this.m_iAssetsId = instTemp.uid;

            // 자산내역의 일자
            this.kdIlja.Value = MyFunc.getDateWithILJA(instTemp.ilja);
            this.keName.Text = instTemp.name;

            // Only the magnitude goes into the box and the sign goes to the switch: an amount of
            // -1500 shows formatMoneyM(1500) with State2 (minus).
            this.keAmount.Text = MyFunc.formatMoneyM(Math.Abs(instTemp.amount));

            if (instTemp.amount < 0)
            {
                this.swSign.CurrentState = SwitchState.State2;    // minus
            }
            else
            {
                this.swSign.CurrentState = SwitchState.State1;    // plus
            }
        }

        private void keAmount_TextChanged(object sender, EventArgs e)
        {
            // inputMoney runs on every edit, then the label is refreshed so it matches the box.
            MyFunc.inputMoney(this.keAmount);
            displayAmount(this.swSign, this.klAmount, this.keAmount);
        }

        private void keAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key filtering is left to MyFunc.keyAmountPress, which receives the event args
            // and so can mark keys as handled.
            MyFunc.keyAmountPress(e);
        }

        private void kbSave_Click(object sender, EventArgs e)
        {
            if (this.keName.Text.Length == 0)
            {
                MessageBox.Show("내역은 반드시 입력해야 합니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.keName.Focus();
                return;
            }

            String sName = this.keName.Text;
            String ilja = MyFunc.getIljaWithDate(this.kdIlja.Value);
            // The box holds a non-negative magnitude, so the sign is taken from the switch: State2
            // with 1500 gives -1500, while 0 stays 0.
            Double dAmount = Convert.ToDouble(this.keAmount.Text);

            if (this.swSign.CurrentState == SwitchState.State2 && dAmount > 0)
            {
                dAmount = -1 * dAmount;
            }

            // database가 사용중이면 대기한다
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            // 동일한 데이타의 입력을 체크한다
            SQLiteDataReader sqlite_datareader;
            Boolean bResult = true;

            // Reads the stored row by id; when no row matches, bResult stays true and the update
            // below still runs.
            SQLiteCommand sqlite_cmdCheck = MyGlobal.db.CreateCommand();
            sqlite_cmdCheck.CommandText = "select * from mbpAssetsInst where id=@id";
            sqlite_cmdCheck.Parameters.AddWithValue("@id", m_iAssetsId);
            sqlite_datareader = sqlite_cmdCheck.ExecuteReader();

            if (sqlite_datareader.Read() == true)
            {
                // A value is counted as unchanged only when the date string, the name and the
                // amount all equal the stored values; a change to any one of them leads to a save.
                if (ilja.Equals(Convert.ToString(sqlite_datareader["ilja"])) == true
                        && sName.Equals(Convert.ToString(sqlite_datareader["name"])) == true
                            && dAmount == Convert.ToDouble(sqlite_datareader["amount"]) == true)
                {
                    // 동일한 row
                    bResult = false;
                }
            }

            sqlite_datareader.Close();
            // The flag is cleared between the check and the update and then taken again through
            // isDbUsedCheck.
            MyGlobal.isDbUse = false;

            if (bResult == false)
            {
                MyFunc.NSLog("mbpAssetsInst Not Change");
                this.Close();
                return;
            }

            // database가 사용중이면 대기한다
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            // The update and its mbpLog record are committed together at Commit below.
            SQLiteTransaction transaction = MyGlobal.db.BeginTransaction();

            SQLiteCommand sqlite_cmd = MyGlobal.db.CreateCommand();
            sqlite_cmd.CommandText = "update mbpAssetsInst set ilja=@ilja,name=@name,amount=@amount where id=@id";

            sqlite_cmd.Parameters.AddWithValue("@ilja", ilja);
            sqlite_cmd.Parameters.AddWithValue("@name", sName);
            sqlite_cmd.Parameters.AddWithValue("@amount", dAmount);
            sqlite_cmd.Parameters.AddWithValue("@id", this.m_iAssetsId);
            if (sqlite_cmd.ExecuteNonQuery() == -1) { MyGlobal.isDbUse = false; return; }

            // insert mbpLog
            Byte[] makeFileByte = new Byte[10000];
            int iMakeFileCnt = 0;

            // Fields go into a 10000-byte buffer, each with a tag (1 date, 2 name, 3 amount, 4
            // id); every MakeFile call returns the new write offset.
            iMakeFileCnt = MyFunc.MakeFileString(makeFileByte, ilja, 1, iMakeFileCnt);
            iMakeFileCnt = MyFunc.MakeFileString(makeFileByte, sName, 2, iMakeFileCnt);
            iMakeFileCnt = MyFunc.MakeFileDouble(makeFileByte, dAmount, 3, iMakeFileCnt);

            // row의 uid
            iMakeFileCnt = MyFunc.MakeFileLongLong(makeFileByte, m_iAssetsId, 4, iMakeFileCnt);

            // Only the iMakeFileCnt bytes that were written are copied out, so the unused rest of
            // the buffer is neither encrypted nor logged.
            Byte[] reFileByte = new Byte[iMakeFileCnt];
            Array.Copy(makeFileByte, reFileByte, iMakeFileCnt);

            Byte[] mbpNeighborsInfo = MyFunc.Encrypt(reFileByte);
            // The log name is the uid, a dot, the table number padded to three digits, then the
            // digit 4; a table number of 12 gives "<uid>.0124".
            String sLname = String.Format("{0}.{1:000}4", MyFunc.getUid(), MyFunc.getTableNo("mbpAssetsInst"));

            SQLiteCommand sqlite_cmdLog = MyGlobal.db.CreateCommand();
            sqlite_cmdLog.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            sqlite_cmdLog.Parameters.AddWithValue("@lname", sLname);
            sqlite_cmdLog.Parameters.AddWithValue("@ldata", mbpNeighborsInfo);
            if (sqlite_cmdLog.ExecuteNonQuery() == -1) { MyGlobal.isDbUse = false; return; }

            transaction.Commit();

            // writeDB is called only after the commit.
            MyFunc.writeDB();

            MyGlobal.isDbUse = false;

            // 동기화
            MyGlobal.assetsMain.assetsMainRedraw();

            // The form closes after the main assets view has been redrawn with the new values.
            this.Close();
        }

        /// <summary>
        /// Deletes the loaded row and logs it in one transaction, and returns true only when both
        /// commands finished and were committed.
        /// </summary>
        private Boolean deleteData()
        {
            // database에 사용중이면 대기한다
            MyFunc.isDbUsedCheck();
            MyGlobal.isDbUse = true;

            SQLiteTransaction transaction = MyGlobal.db.BeginTransaction();

            SQLiteCommand sqlite_cmd = MyGlobal.db.CreateCommand();
            sqlite_cmd.CommandText = "delete from mbpAssetsInst where id=@id";

            sqlite_cmd.Parameters.AddWithValue("@id", this.m_iAssetsId);
            if (sqlite_cmd.ExecuteNonQuery() == -1) { MyGlobal.isDbUse = false; return false; }

            // insert mbpLog
            Byte[] makeFileByte = new Byte[10000];
            int iMakeFileCnt = 0;

            // The delete record holds only the row id, under tag 1.
            iMakeFileCnt = MyFunc.MakeFileLongLong(makeFileByte, m_iAssetsId, 1, iMakeFileCnt);

            Byte[] reFileByte = new Byte[iMakeFileCnt];
            Array.Copy(makeFileByte, reFileByte, iMakeFileCnt);

            Byte[] mbpNeighborsInfo = MyFunc.Encrypt(reFileByte);
            // Same layout as the update log name, but ending in 3, e.g. "<uid>.0123" for table 12.
            String sLname = String.Format("{0}.{1:000}3", MyFunc.getUid(), MyFunc.getTableNo("mbpAssetsInst"));

            SQLiteCommand sqlite_cmdLog = MyGlobal.db.CreateCommand();
            sqlite_cmdLog.CommandText = "insert into mbpLog (lname,ldata,fgsync) values (@lname,@ldata,'N')";
            sqlite_cmdLog.Parameters.AddWithValue("@lname", sLname);
            sqlite_cmdLog.Parameters.AddWithValue("@ldata", mbpNeighborsInfo);
            if (sqlite_cmdLog.ExecuteNonQuery() == -1) { MyGlobal.isDbUse = false; return false; }

            transaction.Commit();
            MyFunc.writeDB();

            MyGlobal.isDbUse = false;

            // 동기화
            MyGlobal.assetsMain.assetsMainRedraw();
            return true;
        }

        private void kbDel_Click(object sender, EventArgs e)
        {
            // Moving focus to the name box first runs the Leave handler of whichever box had focus
            // before the confirmation dialog opens.
            this.keName.Focus();

            if (MessageBox.Show("잔액수정 내역을 삭제하시겠습니까?", "자료삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The form stays open when deleteData returns false.
                if (deleteData() == true)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The exact text "0" gives a grey label with no sign. Otherwise State1 shows the text in
        /// blue, and State2 adds a leading minus in red; "1,500" in State2 gives "(금액: -1,500)".
        /// </summary>
        private void displayAmount(SwitchControl swSign, KryptonLabel klAmount, KryptonTextBox keAmount)
        {
            if (keAmount.Text.Equals("0") == true)
            {
                klAmount.Text = String.Format("(금액: {0})", "0");
                klAmount.StateCommon.ShortText.Color1 = Color.FromArgb(96, 96, 96);
                return;
            }

            if (swSign.CurrentState == SwitchState.State1)
            {
                klAmount.Text = String.Format("(금액: {0})", keAmount.Text);
                klAmount.StateCommon.ShortText.Color1 = Color.Blue;
            }
            else
            {
                klAmount.Text = String.Format("(금액: -{0})", keAmount.Text);
                klAmount.StateCommon.ShortText.Color1 = Color.Red;
            }
        }

        /// <summary>
        /// Flipping the sign changes only the label; the box keeps its magnitude until the save
        /// applies the sign.
        /// </summary>
        private void swSign_StateChanged(object sender, SwitchEventArgs e)
        {
            displayAmount(this.swSign, this.klAmount, this.keAmount);
        }

        /// <summary>
        /// 여기서부터 초기화 코드
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not on finalisation.
            if ((disposing == true) && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Wires all event handlers. kbCancel is both the form's CancelButton and a
        /// DialogResult.Cancel button, so Esc closes the form. keAmount is limited to 13
        /// characters, and kbDel is left out of the tab order.
        /// </summary>
        private void InitializeComponent()
        {
            CG.Controls.Grid.Slider.SwitchRenderer switchRenderer1 = new CG.Controls.Grid.Slider.SwitchRenderer();
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcCardBooksEdit = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.klAmount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.swSign = new CG.Controls.Grid.Slider.SwitchControl();
            this.keAmount = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.keName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kdIlja = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.kbDel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcCardBooksEdit.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // kbCancel
            // 
            this.kbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kbCancel.Location = new System.Drawing.Point(437, 381);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(90, 25);
            this.kbCancel.TabIndex = 2;
            this.kbCancel.Values.Text = "취소";
            this.kbCancel.Click += new System.EventHandler(this.kbCancel_Click);
            // 
            // kbSave
            // 
            this.kbSave.Location = new System.Drawing.Point(332, 381);
            this.kbSave.Name = "kbSave";
            this.kbSave.Size = new System.Drawing.Size(90, 25);
            this.kbSave.TabIndex = 1;
            this.kbSave.Values.Text = "저장";
            this.kbSave.Click += new System.EventHandler(this.kbSave_Click);
            // 
            // tcCardBooksEdit
            // 
            this.tcCardBooksEdit.Controls.Add(this.tpInfo);
            this.tcCardBooksEdit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcCardBooksEdit.ItemSize = new System.Drawing.Size(64, 20);
            this.tcCardBooksEdit.Location = new System.Drawing.Point(3, 7);
            this.tcCardBooksEdit.Name = "tcCardBooksEdit";
            this.tcCardBooksEdit.SelectedIndex = 0;
            this.tcCardBooksEdit.Size = new System.Drawing.Size(528, 363);
            this.tcCardBooksEdit.TabIndex = 0;
            this.tcCardBooksEdit.TabStop = false;
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.klAmount);
            this.tpInfo.Controls.Add(this.swSign);
            this.tpInfo.Controls.Add(this.keAmount);
            this.tpInfo.Controls.Add(this.keName);
            this.tpInfo.Controls.Add(this.kdIlja);
            this.tpInfo.Controls.Add(this.label5);
            this.tpInfo.Controls.Add(this.label6);
            this.tpInfo.Controls.Add(this.label13);
            this.tpInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpInfo.Location = new System.Drawing.Point(4, 24);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(520, 335);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "잔액수정";
            this.tpInfo.UseVisualStyleBackColor = true;
            this.tpInfo.Enter += new System.EventHandler(this.tpInfo_Enter);
            // 
            // klAmount
            // 
            this.klAmount.Location = new System.Drawing.Point(251, 70);
            this.klAmount.Name = "klAmount";
            this.klAmount.Size = new System.Drawing.Size(55, 20);
            this.klAmount.TabIndex = 125;
            this.klAmount.Values.Text = "(잔액: 0)";
            // 
            // swSign
            // 
            this.swSign.BackColor = System.Drawing.Color.Transparent;
            this.swSign.BackColorState1 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.swSign.BackColorState2 = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.swSign.BorderColor = System.Drawing.Color.Gray;
            this.swSign.CurrentState = CG.Controls.Grid.Slider.SwitchState.State1;
            this.swSign.Location = new System.Drawing.Point(190, 69);
            this.swSign.MetroColorScheme = CG.Controls.Grid.Render.MetroScheme.Gray;
            this.swSign.Name = "swSign";
            this.swSign.Renderer = switchRenderer1;
            this.swSign.RenderType = CG.Controls.Common.EnRenderType.System;
            this.swSign.Size = new System.Drawing.Size(50, 19);
            this.swSign.SwitchWidthPercent = 50;
            this.swSign.TabIndex = 124;
            this.swSign.Text = "swSignH";
            this.swSign.TextColorState1 = System.Drawing.Color.White;
            this.swSign.TextColorState2 = System.Drawing.Color.White;
            this.swSign.TextState1 = "＋";
            this.swSign.TextState2 = "－";
            this.swSign.StateChanged += new System.EventHandler<CG.Controls.Grid.Events.SwitchEventArgs>(this.swSign_StateChanged);
            // 
            // keAmount
            // 
            this.keAmount.Location = new System.Drawing.Point(80, 69);
            this.keAmount.MaxLength = 13;
            this.keAmount.Name = "keAmount";
            this.keAmount.Size = new System.Drawing.Size(100, 20);
            this.keAmount.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.keAmount.TabIndex = 2;
            this.keAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmount.TextChanged += new System.EventHandler(this.keAmount_TextChanged);
            this.keAmount.Enter += new System.EventHandler(this.keAmount_Enter);
            this.keAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmount_KeyPress);
            this.keAmount.Leave += new System.EventHandler(this.keAmount_Leave);
            // 
            // keName
            // 
            this.keName.Location = new System.Drawing.Point(80, 43);
            this.keName.Name = "keName";
            this.keName.Size = new System.Drawing.Size(240, 20);
            this.keName.TabIndex = 1;
            this.keName.Enter += new System.EventHandler(this.keName_Enter);
            this.keName.Leave += new System.EventHandler(this.keName_Leave);
            // 
            // kdIlja
            // 
            this.kdIlja.Location = new System.Drawing.Point(80, 16);
            this.kdIlja.Name = "kdIlja";
            this.kdIlja.Size = new System.Drawing.Size(163, 21);
            this.kdIlja.TabIndex = 0;
            this.kdIlja.Enter += new System.EventHandler(this.kdIlja_Enter);
            this.kdIlja.Leave += new System.EventHandler(this.kdIlja_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 46;
            this.label5.Text = "금액";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 45;
            this.label6.Text = "내역";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 44;
            this.label13.Text = "일자";
            // 
            // kbDel
            // 
            this.kbDel.Location = new System.Drawing.Point(7, 381);
            this.kbDel.Name = "kbDel";
            this.kbDel.Size = new System.Drawing.Size(90, 25);
            this.kbDel.TabIndex = 4;
            this.kbDel.TabStop = false;
            this.kbDel.Values.Text = "삭제";
            this.kbDel.Click += new System.EventHandler(this.kbDel_Click);
            // 
            // AssetsBooksEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 418);
            this.Controls.Add(this.kbDel);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.tcCardBooksEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssetsBooksEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "자산내역 편집";
            this.Load += new System.EventHandler(this.AssetsBooksEdit_Load);
            this.tcCardBooksEdit.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
