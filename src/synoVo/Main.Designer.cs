namespace synoVo
{
    partial class Main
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
            this.components = new System.ComponentModel.Container();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelAD = new System.Windows.Forms.Panel();
            this.lAD = new System.Windows.Forms.Label();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.kcbBooks = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcbCard = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcbSettle = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcbAssets = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcbSetting = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kpButton = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kcsMenu = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.panelAD.SuspendLayout();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcsMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(100, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(1124, 708);
            this.panelRight.TabIndex = 0;
            // 
            // panelAD
            // 
            this.panelAD.BackColor = System.Drawing.Color.White;
            this.panelAD.Controls.Add(this.lAD);
            this.panelAD.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAD.Location = new System.Drawing.Point(100, 708);
            this.panelAD.Name = "panelAD";
            this.panelAD.Size = new System.Drawing.Size(1124, 60);
            this.panelAD.TabIndex = 1;
            this.panelAD.Visible = false;
            // 
            // lAD
            // 
            this.lAD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lAD.ForeColor = System.Drawing.Color.Gray;
            this.lAD.Location = new System.Drawing.Point(0, 0);
            this.lAD.Name = "lAD";
            this.lAD.Size = new System.Drawing.Size(1124, 60);
            this.lAD.TabIndex = 0;
            this.lAD.Text = "광고";
            this.lAD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.FromArgb(239, 234, 230);
            this.panelLeft.Controls.Add(this.kcbSetting);
            this.panelLeft.Controls.Add(this.kcbAssets);
            this.panelLeft.Controls.Add(this.kcbSettle);
            this.panelLeft.Controls.Add(this.kcbCard);
            this.panelLeft.Controls.Add(this.kcbBooks);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(100, 768);
            this.panelLeft.TabIndex = 2;
            // 
            // kcbBooks
            // 
            this.kcbBooks.Checked = true;
            this.kcbBooks.Location = new System.Drawing.Point(8, 12);
            this.kcbBooks.Name = "kcbBooks";
            this.kcbBooks.Palette = this.kpButton;
            this.kcbBooks.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbBooks.Size = new System.Drawing.Size(84, 50);
            this.kcbBooks.TabIndex = 0;
            this.kcbBooks.Values.Text = "가계부";
            // 
            // kcbCard
            // 
            this.kcbCard.Location = new System.Drawing.Point(8, 68);
            this.kcbCard.Name = "kcbCard";
            this.kcbCard.Palette = this.kpButton;
            this.kcbCard.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbCard.Size = new System.Drawing.Size(84, 50);
            this.kcbCard.TabIndex = 1;
            this.kcbCard.Values.Text = "카드";
            // 
            // kcbSettle
            // 
            this.kcbSettle.Location = new System.Drawing.Point(8, 124);
            this.kcbSettle.Name = "kcbSettle";
            this.kcbSettle.Palette = this.kpButton;
            this.kcbSettle.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbSettle.Size = new System.Drawing.Size(84, 50);
            this.kcbSettle.TabIndex = 2;
            this.kcbSettle.Values.Text = "결산";
            // 
            // kcbAssets
            // 
            this.kcbAssets.Location = new System.Drawing.Point(8, 180);
            this.kcbAssets.Name = "kcbAssets";
            this.kcbAssets.Palette = this.kpButton;
            this.kcbAssets.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbAssets.Size = new System.Drawing.Size(84, 50);
            this.kcbAssets.TabIndex = 3;
            this.kcbAssets.Values.Text = "자산";
            // 
            // kcbSetting
            // 
            this.kcbSetting.Location = new System.Drawing.Point(8, 236);
            this.kcbSetting.Name = "kcbSetting";
            this.kcbSetting.Palette = this.kpButton;
            this.kcbSetting.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbSetting.Size = new System.Drawing.Size(84, 50);
            this.kcbSetting.TabIndex = 4;
            this.kcbSetting.Values.Text = "설정";
            // 
            // kpButton
            // 
            this.kpButton.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kpButton.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            // 
            // kcsMenu
            // 
            this.kcsMenu.CheckButtons.Add(this.kcbBooks);
            this.kcsMenu.CheckButtons.Add(this.kcbCard);
            this.kcsMenu.CheckButtons.Add(this.kcbSettle);
            this.kcsMenu.CheckButtons.Add(this.kcbAssets);
            this.kcsMenu.CheckButtons.Add(this.kcbSetting);
            this.kcsMenu.CheckedButton = this.kcbBooks;
            this.kcsMenu.CheckedButtonChanged += new System.EventHandler(this.kcsMenu_CheckedButtonChanged);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(239, 234, 230);
            this.ClientSize = new System.Drawing.Size(1224, 768);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelAD);
            this.Controls.Add(this.panelLeft);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "synoVo 가계부";
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.panelAD.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kcsMenu)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panelAD;
        private System.Windows.Forms.Label lAD;
        private System.Windows.Forms.Panel panelLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbBooks;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbCard;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbSettle;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbAssets;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbSetting;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpButton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsMenu;
    }
}
