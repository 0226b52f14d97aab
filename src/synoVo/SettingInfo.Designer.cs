namespace synoVo
{
    partial class SettingInfo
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
            this.panelRight = new System.Windows.Forms.Panel();
            this.lInfo = new System.Windows.Forms.Label();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.panelRight.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.White;
            this.panelRight.Controls.Add(this.lInfo);
            this.panelRight.Controls.Add(this.panelHeader);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(0, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(637, 552);
            this.panelRight.TabIndex = 0;
            // 
            // lInfo
            // 
            this.lInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lInfo.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lInfo.Location = new System.Drawing.Point(0, 46);
            this.lInfo.Name = "lInfo";
            this.lInfo.Padding = new System.Windows.Forms.Padding(20);
            this.lInfo.Size = new System.Drawing.Size(637, 506);
            this.lInfo.TabIndex = 1;
            this.lInfo.Text = "가계부를 사용하시면서 궁금한 점이나 불편한 점, 더 있었으면 하는 기능이 있으면 알려 주세요.\r\n\r\n" +
                "가계부 서비스 홈페이지(www.household-book.example)에 문의 또는 제안을 남겨 주시면,\r\n" +
                "확인한 뒤 로그인에 쓰시는 이메일로 답해 드립니다.\r\n\r\n" +
                "남기실 때 아래 내용을 함께 적어 주시면 빨리 확인할 수 있습니다.\r\n\r\n" +
                "  - 로그인에 쓰시는 이메일\r\n" +
                "  - 문의 또는 제안하시는 화면과 기능 (예: 가계부, 카드, 결산, 자산, 설정)\r\n" +
                "  - 오류라면 언제, 무엇을 했을 때 생겼는지와 화면에 나온 메시지\r\n\r\n" +
                "보내 주신 제안은 다음 버전을 만들 때 참고하겠습니다. 고맙습니다.";
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelHeader.Controls.Add(this.lHeader);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(637, 46);
            this.panelHeader.TabIndex = 0;
            // 
            // lHeader
            // 
            this.lHeader.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lHeader.Location = new System.Drawing.Point(20, 15);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new System.Drawing.Size(300, 20);
            this.lHeader.TabIndex = 0;
            this.lHeader.Text = "문의 및 제안";
            // 
            // SettingInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 552);
            this.Controls.Add(this.panelRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SettingInfo";
            this.Text = "SettingInfo";
            this.panelRight.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Label lInfo;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label lHeader;
    }
}
