namespace synoVo
{
    partial class ItemEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbDel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcItemEdit = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.keName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tcItemEdit.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // kbCancel
            // 
            this.kbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kbCancel.Location = new System.Drawing.Point(440, 384);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(90, 25);
            this.kbCancel.TabIndex = 10;
            this.kbCancel.Values.Text = "취소";
            this.kbCancel.Click += new System.EventHandler(this.kbCancel_Click);
            // 
            // kbSave
            // 
            this.kbSave.Location = new System.Drawing.Point(335, 384);
            this.kbSave.Name = "kbSave";
            this.kbSave.Size = new System.Drawing.Size(90, 25);
            this.kbSave.TabIndex = 9;
            this.kbSave.Values.Text = "저장";
            this.kbSave.Click += new System.EventHandler(this.kbSave_Click);
            // 
            // kbDel
            // 
            this.kbDel.Location = new System.Drawing.Point(10, 384);
            this.kbDel.Name = "kbDel";
            this.kbDel.Size = new System.Drawing.Size(90, 25);
            this.kbDel.TabIndex = 11;
            this.kbDel.Values.Text = "삭제";
            this.kbDel.Click += new System.EventHandler(this.kbDel_Click);
            // 
            // tcItemEdit
            // 
            this.tcItemEdit.Controls.Add(this.tpInfo);
            this.tcItemEdit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcItemEdit.ItemSize = new System.Drawing.Size(64, 20);
            this.tcItemEdit.Location = new System.Drawing.Point(6, 10);
            this.tcItemEdit.Name = "tcItemEdit";
            this.tcItemEdit.SelectedIndex = 0;
            this.tcItemEdit.Size = new System.Drawing.Size(528, 363);
            this.tcItemEdit.TabIndex = 8;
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
            this.tpInfo.Text = "지출";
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
            this.label6.Text = "대분류명";
            // 
            // ItemEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 418);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.kbDel);
            this.Controls.Add(this.tcItemEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "대분류 편집";
            this.Load += new System.EventHandler(this.ItemEdit_Load);
            this.tcItemEdit.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDel;
        private System.Windows.Forms.TabControl tcItemEdit;
        private System.Windows.Forms.TabPage tpInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keName;
        private System.Windows.Forms.Label label6;
    }
}
