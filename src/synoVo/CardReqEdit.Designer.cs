namespace synoVo
{
    partial class CardReqEdit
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
            this.tcCardReqEdit = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.kdIlja2h = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.kdIlja1h = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.kdIlja2 = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.label41 = new System.Windows.Forms.Label();
            this.kdIlja1 = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.label37 = new System.Windows.Forms.Label();
            this.kdIlja = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.tcCardReqEdit.SuspendLayout();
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
            // tcCardReqEdit
            // 
            this.tcCardReqEdit.Controls.Add(this.tpInfo);
            this.tcCardReqEdit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcCardReqEdit.ItemSize = new System.Drawing.Size(64, 20);
            this.tcCardReqEdit.Location = new System.Drawing.Point(6, 10);
            this.tcCardReqEdit.Name = "tcCardReqEdit";
            this.tcCardReqEdit.SelectedIndex = 0;
            this.tcCardReqEdit.Size = new System.Drawing.Size(528, 363);
            this.tcCardReqEdit.TabIndex = 0;
            this.tcCardReqEdit.TabStop = false;
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.kdIlja2h);
            this.tpInfo.Controls.Add(this.label1);
            this.tpInfo.Controls.Add(this.kdIlja1h);
            this.tpInfo.Controls.Add(this.label2);
            this.tpInfo.Controls.Add(this.kdIlja2);
            this.tpInfo.Controls.Add(this.label41);
            this.tpInfo.Controls.Add(this.kdIlja1);
            this.tpInfo.Controls.Add(this.label37);
            this.tpInfo.Controls.Add(this.kdIlja);
            this.tpInfo.Controls.Add(this.label13);
            this.tpInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpInfo.Location = new System.Drawing.Point(4, 24);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(520, 335);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "청구기간";
            this.tpInfo.UseVisualStyleBackColor = true;
            this.tpInfo.Click += new System.EventHandler(this.tpInfo_Click);
            // 
            // kdIlja2h
            // 
            this.kdIlja2h.CustomFormat = "yyyy.MM.dd";
            this.kdIlja2h.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.kdIlja2h.Location = new System.Drawing.Point(202, 112);
            this.kdIlja2h.Name = "kdIlja2h";
            this.kdIlja2h.Size = new System.Drawing.Size(100, 21);
            this.kdIlja2h.TabIndex = 4;
            this.kdIlja2h.Enter += new System.EventHandler(this.kdIlja2h_Enter);
            this.kdIlja2h.Leave += new System.EventHandler(this.kdIlja2h_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 12);
            this.label1.TabIndex = 95;
            this.label1.Text = "현금서비스 이용기간";
            // 
            // kdIlja1h
            // 
            this.kdIlja1h.CustomFormat = "yyyy.MM.dd";
            this.kdIlja1h.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.kdIlja1h.Location = new System.Drawing.Point(80, 112);
            this.kdIlja1h.Name = "kdIlja1h";
            this.kdIlja1h.Size = new System.Drawing.Size(100, 21);
            this.kdIlja1h.TabIndex = 3;
            this.kdIlja1h.Enter += new System.EventHandler(this.kdIlja1h_Enter);
            this.kdIlja1h.Leave += new System.EventHandler(this.kdIlja1h_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(184, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 12);
            this.label2.TabIndex = 94;
            this.label2.Text = "~";
            // 
            // kdIlja2
            // 
            this.kdIlja2.CustomFormat = "yyyy.MM.dd";
            this.kdIlja2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.kdIlja2.Location = new System.Drawing.Point(202, 68);
            this.kdIlja2.Name = "kdIlja2";
            this.kdIlja2.Size = new System.Drawing.Size(100, 21);
            this.kdIlja2.TabIndex = 2;
            this.kdIlja2.Enter += new System.EventHandler(this.kdIlja2_Enter);
            this.kdIlja2.Leave += new System.EventHandler(this.kdIlja2_Leave);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(20, 53);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(123, 12);
            this.label41.TabIndex = 90;
            this.label41.Text = "일시불/할부 이용기간";
            // 
            // kdIlja1
            // 
            this.kdIlja1.CustomFormat = "yyyy.MM.dd";
            this.kdIlja1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.kdIlja1.Location = new System.Drawing.Point(80, 68);
            this.kdIlja1.Name = "kdIlja1";
            this.kdIlja1.Size = new System.Drawing.Size(100, 21);
            this.kdIlja1.TabIndex = 1;
            this.kdIlja1.Enter += new System.EventHandler(this.kdIlja1_Enter);
            this.kdIlja1.Leave += new System.EventHandler(this.kdIlja1_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(184, 73);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(14, 12);
            this.label37.TabIndex = 88;
            this.label37.Text = "~";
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
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 44;
            this.label13.Text = "청구일자";
            // 
            // CardReqEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 418);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.tcCardReqEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardReqEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "청구기간 편집";
            this.Load += new System.EventHandler(this.CardReqEdit_Load);
            this.tcCardReqEdit.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSave;
        private System.Windows.Forms.TabControl tcCardReqEdit;
        private System.Windows.Forms.TabPage tpInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdIlja2h;
        private System.Windows.Forms.Label label1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdIlja1h;
        private System.Windows.Forms.Label label2;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdIlja2;
        private System.Windows.Forms.Label label41;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdIlja1;
        private System.Windows.Forms.Label label37;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdIlja;
        private System.Windows.Forms.Label label13;
    }
}
