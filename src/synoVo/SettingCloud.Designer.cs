namespace synoVo
{
    partial class SettingCloud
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
            this.wbCloud = new System.Windows.Forms.WebBrowser();
            this.panelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.wbCloud);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(0, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(637, 552);
            this.panelRight.TabIndex = 0;
            // 
            // wbCloud
            // 
            this.wbCloud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbCloud.Location = new System.Drawing.Point(0, 0);
            this.wbCloud.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbCloud.Name = "wbCloud";
            this.wbCloud.Size = new System.Drawing.Size(637, 552);
            this.wbCloud.TabIndex = 0;
            // 
            // SettingCloud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 552);
            this.Controls.Add(this.panelRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SettingCloud";
            this.Text = "SettingCloud";
            this.panelRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelRight;
        public System.Windows.Forms.WebBrowser wbCloud;
    }
}
