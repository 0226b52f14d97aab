namespace synoVo
{
    partial class Login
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
            this.panelLogin = new System.Windows.Forms.Panel();
            this.kllForgot = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.kbMember = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kePasswd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.keEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kcAutoLogin = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kcEmail = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kbLogin = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lMember = new System.Windows.Forms.Label();
            this.pbLogin = new System.Windows.Forms.PictureBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogin)).BeginInit();
            this.SuspendLayout();
            // 
            // panelLogin
            // 
            this.panelLogin.BackColor = System.Drawing.SystemColors.Control;
            this.panelLogin.Controls.Add(this.kllForgot);
            this.panelLogin.Controls.Add(this.label1);
            this.panelLogin.Controls.Add(this.label3);
            this.panelLogin.Controls.Add(this.kbMember);
            this.panelLogin.Controls.Add(this.panel1);
            this.panelLogin.Controls.Add(this.kePasswd);
            this.panelLogin.Controls.Add(this.keEmail);
            this.panelLogin.Controls.Add(this.kcAutoLogin);
            this.panelLogin.Controls.Add(this.kcEmail);
            this.panelLogin.Controls.Add(this.kbLogin);
            this.panelLogin.Controls.Add(this.lMember);
            this.panelLogin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLogin.Location = new System.Drawing.Point(0, 298);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new System.Drawing.Size(452, 164);
            this.panelLogin.TabIndex = 1;
            // 
            // kllForgot
            // 
            this.kllForgot.AutoSize = false;
            this.kllForgot.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kllForgot.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.kllForgot.Location = new System.Drawing.Point(235, 139);
            this.kllForgot.Name = "kllForgot";
            this.kllForgot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kllForgot.Size = new System.Drawing.Size(200, 22);
            this.kllForgot.TabIndex = 39;
            this.kllForgot.Values.Text = "?비밀번호를 잊으셨습니까";
            this.kllForgot.LinkClicked += new System.EventHandler(this.kllForgot_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 38;
            this.label1.Text = "비밀번호";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 37;
            this.label3.Text = "이메일";
            // 
            // kbMember
            // 
            this.kbMember.Location = new System.Drawing.Point(342, 88);
            this.kbMember.Name = "kbMember";
            this.kbMember.Size = new System.Drawing.Size(93, 25);
            this.kbMember.TabIndex = 6;
            this.kbMember.TabStop = false;
            this.kbMember.Values.Text = "계정 만들기";
            this.kbMember.Click += new System.EventHandler(this.kbMember_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Location = new System.Drawing.Point(18, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 1);
            this.panel1.TabIndex = 5;
            // 
            // kePasswd
            // 
            this.kePasswd.Location = new System.Drawing.Point(79, 41);
            this.kePasswd.Name = "kePasswd";
            this.kePasswd.PasswordChar = '*';
            this.kePasswd.Size = new System.Drawing.Size(180, 23);
            this.kePasswd.TabIndex = 1;
            this.kePasswd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kePasswd_KeyPress);
            // 
            // keEmail
            // 
            this.keEmail.AccessibleDescription = "";
            this.keEmail.Location = new System.Drawing.Point(79, 19);
            this.keEmail.Name = "keEmail";
            this.keEmail.Size = new System.Drawing.Size(180, 23);
            this.keEmail.TabIndex = 0;
            this.keEmail.Enter += new System.EventHandler(this.keEmail_Enter);
            this.keEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keEmail_KeyPress);
            // 
            // kcAutoLogin
            // 
            this.kcAutoLogin.AutoSize = false;
            this.kcAutoLogin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kcAutoLogin.Location = new System.Drawing.Point(350, 31);
            this.kcAutoLogin.Name = "kcAutoLogin";
            this.kcAutoLogin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.kcAutoLogin.Size = new System.Drawing.Size(95, 20);
            this.kcAutoLogin.TabIndex = 4;
            this.kcAutoLogin.Text = "자동로그인";
            this.kcAutoLogin.Values.Text = "자동로그인";
            // 
            // kcEmail
            // 
            this.kcEmail.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kcEmail.Location = new System.Drawing.Point(343, 5);
            this.kcEmail.Name = "kcEmail";
            this.kcEmail.Size = new System.Drawing.Size(85, 20);
            this.kcEmail.TabIndex = 3;
            this.kcEmail.Text = "이메일저장";
            this.kcEmail.Values.Text = "이메일저장";
            this.kcEmail.Visible = false;
            // 
            // kbLogin
            // 
            this.kbLogin.Location = new System.Drawing.Point(263, 19);
            this.kbLogin.Name = "kbLogin";
            this.kbLogin.Size = new System.Drawing.Size(65, 41);
            this.kbLogin.TabIndex = 2;
            this.kbLogin.Values.Text = "로그인";
            this.kbLogin.Click += new System.EventHandler(this.kbLogin_Click);
            // 
            // lMember
            // 
            this.lMember.Location = new System.Drawing.Point(12, 79);
            this.lMember.Name = "lMember";
            this.lMember.Size = new System.Drawing.Size(324, 48);
            this.lMember.TabIndex = 36;
            this.lMember.Text = "프리미엄 클라우드 가계부를 경험해 보세요 .";
            this.lMember.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbLogin
            // 
            this.pbLogin.BackgroundImage = global::synoVo.Properties.Resources.pclogin;
            this.pbLogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbLogin.Location = new System.Drawing.Point(1, 1);
            this.pbLogin.Name = "pbLogin";
            this.pbLogin.Size = new System.Drawing.Size(450, 300);
            this.pbLogin.TabIndex = 0;
            this.pbLogin.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 462);
            this.Controls.Add(this.pbLogin);
            this.Controls.Add(this.panelLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "로그인";
            this.Load += new System.EventHandler(this.Login_Load);
            this.panelLogin.ResumeLayout(false);
            this.panelLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogin)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pbLogin;
        private System.Windows.Forms.Panel panelLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kcAutoLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kcEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kePasswd;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keEmail;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbMember;
        private System.Windows.Forms.Label lMember;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kllForgot;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
