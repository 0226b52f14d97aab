namespace synoVo
{
    partial class CardBooksEdit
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
            this.tcCardBooksEdit = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.labelReqdc = new System.Windows.Forms.Label();
            this.keInstallment = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.kdReq = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.keAmountCharge = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.keAmount = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.keAmountUse = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.keName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kdIlja = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbEdit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcCardBooksEdit.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcCardBooksEdit
            // 
            this.tcCardBooksEdit.Controls.Add(this.tpInfo);
            this.tcCardBooksEdit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcCardBooksEdit.ItemSize = new System.Drawing.Size(64, 20);
            this.tcCardBooksEdit.Location = new System.Drawing.Point(7, 7);
            this.tcCardBooksEdit.Name = "tcCardBooksEdit";
            this.tcCardBooksEdit.SelectedIndex = 0;
            this.tcCardBooksEdit.Size = new System.Drawing.Size(528, 363);
            this.tcCardBooksEdit.TabIndex = 0;
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.labelReqdc);
            this.tpInfo.Controls.Add(this.keInstallment);
            this.tpInfo.Controls.Add(this.label42);
            this.tpInfo.Controls.Add(this.label41);
            this.tpInfo.Controls.Add(this.kdReq);
            this.tpInfo.Controls.Add(this.keAmountCharge);
            this.tpInfo.Controls.Add(this.label39);
            this.tpInfo.Controls.Add(this.keAmount);
            this.tpInfo.Controls.Add(this.label37);
            this.tpInfo.Controls.Add(this.keAmountUse);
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
            this.tpInfo.Text = "카드내역";
            this.tpInfo.UseVisualStyleBackColor = true;
            this.tpInfo.Enter += new System.EventHandler(this.tpInfo_Enter);
            // 
            // labelReqdc
            // 
            this.labelReqdc.AutoSize = true;
            this.labelReqdc.ForeColor = System.Drawing.Color.Tan;
            this.labelReqdc.Location = new System.Drawing.Point(186, 73);
            this.labelReqdc.Name = "labelReqdc";
            this.labelReqdc.Size = new System.Drawing.Size(121, 12);
            this.labelReqdc.TabIndex = 92;
            this.labelReqdc.Text = "(청구할인 7% -4,807)";
            // 
            // keInstallment
            // 
            this.keInstallment.Enabled = false;
            this.keInstallment.Location = new System.Drawing.Point(80, 137);
            this.keInstallment.MaxLength = 13;
            this.keInstallment.Name = "keInstallment";
            this.keInstallment.ReadOnly = true;
            this.keInstallment.Size = new System.Drawing.Size(100, 20);
            this.keInstallment.TabIndex = 4;
            this.keInstallment.TabStop = false;
            this.keInstallment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(20, 141);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 12);
            this.label42.TabIndex = 91;
            this.label42.Text = "회차/할부";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(20, 113);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 90;
            this.label41.Text = "청구년월";
            // 
            // kdReq
            // 
            this.kdReq.CustomFormat = "yyyy년 M월";
            this.kdReq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.kdReq.Location = new System.Drawing.Point(80, 109);
            this.kdReq.Name = "kdReq";
            this.kdReq.Size = new System.Drawing.Size(100, 21);
            this.kdReq.TabIndex = 0;
            this.kdReq.Enter += new System.EventHandler(this.kdReq_Enter);
            this.kdReq.Leave += new System.EventHandler(this.kdReq_Leave);
            // 
            // keAmountCharge
            // 
            this.keAmountCharge.Location = new System.Drawing.Point(80, 188);
            this.keAmountCharge.MaxLength = 13;
            this.keAmountCharge.Name = "keAmountCharge";
            this.keAmountCharge.Size = new System.Drawing.Size(100, 20);
            this.keAmountCharge.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.keAmountCharge.TabIndex = 2;
            this.keAmountCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountCharge.TextChanged += new System.EventHandler(this.keAmountCharge_TextChanged);
            this.keAmountCharge.Enter += new System.EventHandler(this.keAmountCharge_Enter);
            this.keAmountCharge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountCharge_KeyPress);
            this.keAmountCharge.Leave += new System.EventHandler(this.keAmountCharge_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(20, 192);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(41, 12);
            this.label39.TabIndex = 89;
            this.label39.Text = "수수료";
            // 
            // keAmount
            // 
            this.keAmount.Location = new System.Drawing.Point(80, 163);
            this.keAmount.MaxLength = 13;
            this.keAmount.Name = "keAmount";
            this.keAmount.Size = new System.Drawing.Size(100, 20);
            this.keAmount.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.keAmount.TabIndex = 1;
            this.keAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmount.TextChanged += new System.EventHandler(this.keAmount_TextChanged);
            this.keAmount.Enter += new System.EventHandler(this.keAmount_Enter);
            this.keAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmount_KeyPress);
            this.keAmount.Leave += new System.EventHandler(this.keAmount_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(20, 167);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 88;
            this.label37.Text = "원금";
            // 
            // keAmountUse
            // 
            this.keAmountUse.Enabled = false;
            this.keAmountUse.Location = new System.Drawing.Point(80, 69);
            this.keAmountUse.MaxLength = 13;
            this.keAmountUse.Name = "keAmountUse";
            this.keAmountUse.ReadOnly = true;
            this.keAmountUse.Size = new System.Drawing.Size(100, 20);
            this.keAmountUse.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.keAmountUse.TabIndex = 2;
            this.keAmountUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // keName
            // 
            this.keName.Enabled = false;
            this.keName.Location = new System.Drawing.Point(80, 43);
            this.keName.Name = "keName";
            this.keName.ReadOnly = true;
            this.keName.Size = new System.Drawing.Size(240, 20);
            this.keName.TabIndex = 1;
            // 
            // kdIlja
            // 
            this.kdIlja.Enabled = false;
            this.kdIlja.Location = new System.Drawing.Point(80, 16);
            this.kdIlja.Name = "kdIlja";
            this.kdIlja.Size = new System.Drawing.Size(163, 21);
            this.kdIlja.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 46;
            this.label5.Text = "이용금액";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 45;
            this.label6.Text = "이용내역";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 44;
            this.label13.Text = "이용일자";
            // 
            // kbCancel
            // 
            this.kbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kbCancel.Location = new System.Drawing.Point(441, 381);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(90, 25);
            this.kbCancel.TabIndex = 2;
            this.kbCancel.Values.Text = "취소";
            this.kbCancel.Click += new System.EventHandler(this.kbCancel_Click);
            // 
            // kbSave
            // 
            this.kbSave.Location = new System.Drawing.Point(336, 381);
            this.kbSave.Name = "kbSave";
            this.kbSave.Size = new System.Drawing.Size(90, 25);
            this.kbSave.TabIndex = 1;
            this.kbSave.Values.Text = "저장";
            this.kbSave.Click += new System.EventHandler(this.kbSave_Click);
            // 
            // kbEdit
            // 
            this.kbEdit.Location = new System.Drawing.Point(11, 381);
            this.kbEdit.Name = "kbEdit";
            this.kbEdit.Size = new System.Drawing.Size(90, 25);
            this.kbEdit.TabIndex = 3;
            this.kbEdit.Values.Text = "이용내역편집";
            this.kbEdit.Click += new System.EventHandler(this.kbEdit_Click);
            // 
            // CardBooksEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 418);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.kbEdit);
            this.Controls.Add(this.tcCardBooksEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardBooksEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "카드내역 편집";
            this.Load += new System.EventHandler(this.CardBooksEdit_Load);
            this.tcCardBooksEdit.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tcCardBooksEdit;
        private System.Windows.Forms.TabPage tpInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keAmountUse;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keName;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdIlja;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label13;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keInstallment;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdReq;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keAmountCharge;
        private System.Windows.Forms.Label label39;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keAmount;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label labelReqdc;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbEdit;
    }
}
