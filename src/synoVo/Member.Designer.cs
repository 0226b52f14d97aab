namespace synoVo
{
    partial class Member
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
            this.tcMember = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.kllAgree = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kcAgree = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.kePasswd2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.kePasswd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.keEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tcMember.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // kbCancel
            // 
            this.kbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kbCancel.Location = new System.Drawing.Point(346, 390);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(90, 25);
            this.kbCancel.TabIndex = 2;
            this.kbCancel.Values.Text = "취소";
            this.kbCancel.Click += new System.EventHandler(this.kbCancel_Click);
            // 
            // kbSave
            // 
            this.kbSave.Location = new System.Drawing.Point(241, 390);
            this.kbSave.Name = "kbSave";
            this.kbSave.Size = new System.Drawing.Size(90, 25);
            this.kbSave.TabIndex = 1;
            this.kbSave.Values.Text = "만들기";
            this.kbSave.Click += new System.EventHandler(this.kbSave_Click);
            // 
            // tcMember
            // 
            this.tcMember.Controls.Add(this.tpInfo);
            this.tcMember.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcMember.ItemSize = new System.Drawing.Size(64, 20);
            this.tcMember.Location = new System.Drawing.Point(6, 10);
            this.tcMember.Name = "tcMember";
            this.tcMember.SelectedIndex = 0;
            this.tcMember.Size = new System.Drawing.Size(441, 363);
            this.tcMember.TabIndex = 0;
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.label4);
            this.tpInfo.Controls.Add(this.kllAgree);
            this.tpInfo.Controls.Add(this.kcAgree);
            this.tpInfo.Controls.Add(this.label2);
            this.tpInfo.Controls.Add(this.kePasswd2);
            this.tpInfo.Controls.Add(this.label1);
            this.tpInfo.Controls.Add(this.label3);
            this.tpInfo.Controls.Add(this.kePasswd);
            this.tpInfo.Controls.Add(this.keEmail);
            this.tpInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpInfo.Location = new System.Drawing.Point(4, 24);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(433, 335);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "클머니 Cloud 계정";
            this.tpInfo.UseVisualStyleBackColor = true;
            this.tpInfo.Enter += new System.EventHandler(this.tpInfo_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(200, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(165, 12);
            this.label4.TabIndex = 54;
            this.label4.Text = "을 읽었으며 이에 동의합니다.";
            // 
            // kllAgree
            // 
            this.kllAgree.Location = new System.Drawing.Point(125, 185);
            this.kllAgree.Name = "kllAgree";
            this.kllAgree.Size = new System.Drawing.Size(76, 18);
            this.kllAgree.StateCommon.ShortText.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.kllAgree.TabIndex = 53;
            this.kllAgree.TabStop = false;
            this.kllAgree.Values.Text = "서비스 약관";
            this.kllAgree.LinkClicked += new System.EventHandler(this.kllAgree_LinkClicked);
            // 
            // kcAgree
            // 
            this.kcAgree.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kcAgree.Location = new System.Drawing.Point(110, 185);
            this.kcAgree.Name = "kcAgree";
            this.kcAgree.Size = new System.Drawing.Size(19, 13);
            this.kcAgree.TabIndex = 3;
            this.kcAgree.Values.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.TabIndex = 51;
            this.label2.Text = "비밀번호 확인";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // kePasswd2
            // 
            this.kePasswd2.Location = new System.Drawing.Point(112, 122);
            this.kePasswd2.Name = "kePasswd2";
            this.kePasswd2.PasswordChar = '*';
            this.kePasswd2.Size = new System.Drawing.Size(180, 20);
            this.kePasswd2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 49;
            this.label1.Text = "비밀번호";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 16);
            this.label3.TabIndex = 48;
            this.label3.Text = "이메일";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // kePasswd
            // 
            this.kePasswd.Location = new System.Drawing.Point(112, 98);
            this.kePasswd.Name = "kePasswd";
            this.kePasswd.PasswordChar = '*';
            this.kePasswd.Size = new System.Drawing.Size(180, 20);
            this.kePasswd.TabIndex = 1;
            // 
            // keEmail
            // 
            this.keEmail.AccessibleDescription = "";
            this.keEmail.Location = new System.Drawing.Point(112, 74);
            this.keEmail.Name = "keEmail";
            this.keEmail.Size = new System.Drawing.Size(180, 20);
            this.keEmail.TabIndex = 0;
            // 
            // Member
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(452, 430);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.tcMember);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Member";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "계정 만들기";
            this.Load += new System.EventHandler(this.Member_Load);
            this.tcMember.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSave;
        private System.Windows.Forms.TabControl tcMember;
        private System.Windows.Forms.TabPage tpInfo;
        private System.Windows.Forms.Label label2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kePasswd2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kePasswd;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keEmail;
        private System.Windows.Forms.Label label4;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kllAgree;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kcAgree;
    }
}
