namespace synoVo
{
    partial class SettingMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingMain));
            CG.Controls.Grid.Render.MetroTreeListRenderer metroTreeListRenderer2 = new CG.Controls.Grid.Render.MetroTreeListRenderer();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.tlvKind = new CG.Controls.Grid.TreeListView();
            this.colkindGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colkindName = new CG.Controls.Grid.Data.TreeListColumn();
            this.panelLeftBottom = new System.Windows.Forms.Panel();
            this.pbSync = new System.Windows.Forms.ProgressBar();
            this.kbSync = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panelLeftTop = new System.Windows.Forms.Panel();
            this.kHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kbHeaderList = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kpHeader = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.colGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colIlja = new CG.Controls.Grid.Data.TreeListColumn();
            this.colName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.colInstallment = new CG.Controls.Grid.Data.TreeListColumn();
            this.colMemo = new CG.Controls.Grid.Data.TreeListColumn();
            this.ilSetting = new System.Windows.Forms.ImageList(this.components);
            this.panelMain.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelLeftBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelRight);
            this.panelMain.Controls.Add(this.panelCenter);
            this.panelMain.Controls.Add(this.panelLeft);
            this.panelMain.Controls.Add(this.kHeader);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(984, 882);
            this.panelMain.TabIndex = 1;
            this.panelMain.Enter += new System.EventHandler(this.panelMain_Enter);
            // 
            // panelRight
            // 
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(347, 40);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(637, 842);
            this.panelRight.TabIndex = 16;
            // 
            // panelCenter
            // 
            this.panelCenter.BackColor = System.Drawing.Color.FromArgb(191, 182, 171);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCenter.Location = new System.Drawing.Point(345, 40);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(2, 842);
            this.panelCenter.TabIndex = 13;
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.SystemColors.Control;
            this.panelLeft.Controls.Add(this.tlvKind);
            this.panelLeft.Controls.Add(this.panelLeftBottom);
            this.panelLeft.Controls.Add(this.panelLeftTop);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 40);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(345, 842);
            this.panelLeft.TabIndex = 11;
            // 
            // tlvKind
            // 
            this.tlvKind.AllowDrag = false;
            this.tlvKind.AllowReorderColumns = true;
            this.tlvKind.AllowResizeColumns = true;
            this.tlvKind.AllowResizeRows = false;
            this.tlvKind.AllowSort = false;
            this.tlvKind.AlphaBackColor = 255;
            this.tlvKind.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvKind.BackColorContent = System.Drawing.Color.White;
            this.tlvKind.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvKind.BusyWaitImage")));
            this.tlvKind.BusyWaitText = "Loading data...";
            this.tlvKind.ChildRowIndent = 18;
            this.tlvKind.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvKind.ColumnHeadersHeight = 23;
            this.tlvKind.Columns.Add(this.colkindGroup);
            this.tlvKind.Columns.Add(this.colkindName);
            this.tlvKind.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlvKind.FixedColumnCount = 0;
            this.tlvKind.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvKind.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvKind.ForeColor = System.Drawing.Color.Black;
            this.tlvKind.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvKind.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvKind.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvKind.GroupBoxHeight = 35;
            this.tlvKind.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvKind.GroupHeight = 48;
            this.tlvKind.HotTracking = true;
            this.tlvKind.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvKind.Location = new System.Drawing.Point(0, 53);
            this.tlvKind.MultiSelect = false;
            this.tlvKind.Name = "tlvKind";
            this.tlvKind.RangeSelect = true;
            metroTreeListRenderer2.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(216, 216, 216);
            metroTreeListRenderer2.BackColorColumnHeaderTo = System.Drawing.Color.Empty;
            metroTreeListRenderer2.BackColorGroupBox = System.Drawing.Color.FromArgb(252, 252, 252);
            metroTreeListRenderer2.ColorMoveIndicator = System.Drawing.Color.FromArgb(167, 172, 176);
            metroTreeListRenderer2.ColorResizeIndicator = System.Drawing.Color.FromArgb(216, 216, 216);
            metroTreeListRenderer2.ForeColorColumn = System.Drawing.Color.FromArgb(140, 140, 140);
            metroTreeListRenderer2.ScrollBarGapColor = System.Drawing.Color.WhiteSmoke;
            metroTreeListRenderer2.SortImageDown = ((System.Drawing.Image)(resources.GetObject("metroTreeListRenderer2.SortImageDown")));
            metroTreeListRenderer2.SortImageUp = ((System.Drawing.Image)(resources.GetObject("metroTreeListRenderer2.SortImageUp")));
            metroTreeListRenderer2.UseSelectionBackColor = true;
            this.tlvKind.Renderer = metroTreeListRenderer2;
            this.tlvKind.RenderType = CG.Controls.Common.EnRenderType.Metro;
            this.tlvKind.RowHeadersWidth = 22;
            this.tlvKind.RowHeight = 22;
            this.tlvKind.SelectionBackColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.tlvKind.SelectionForeColor = System.Drawing.Color.Black;
            this.tlvKind.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvKind.ShowBorder = false;
            this.tlvKind.ShowColumnHeaders = false;
            this.tlvKind.ShowFilterRow = false;
            this.tlvKind.ShowFocusRectangle = false;
            this.tlvKind.ShowGroupBox = false;
            this.tlvKind.ShowHeaderSelection = true;
            this.tlvKind.ShowRowHeaders = false;
            this.tlvKind.ShowSelection = true;
            this.tlvKind.ShowSelectionBorder = false;
            this.tlvKind.ShowSummaryRow = false;
            this.tlvKind.Size = new System.Drawing.Size(345, 736);
            this.tlvKind.SummaryRowHeight = 45;
            this.tlvKind.TabIndex = 15;
            this.tlvKind.TreeColumn = this.colkindGroup;
            this.tlvKind.TreeMode = false;
            this.tlvKind.WheelDelta = 120;
            this.tlvKind.GroupCollapsed += new System.EventHandler<CG.Controls.Grid.Events.GroupEventArgs>(this.tlvKind_GroupCollapsed);
            this.tlvKind.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvKind_AfterSelectionChange);
            // 
            // colkindGroup
            // 
            this.colkindGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colkindGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colkindGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colkindGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colkindGroup.AllowEdit = false;
            this.colkindGroup.AllowResize = true;
            this.colkindGroup.ColumnImage = null;
            this.colkindGroup.DataPropertyName = null;
            this.colkindGroup.Filter = null;
            this.colkindGroup.FormatString = "";
            this.colkindGroup.Grouped = true;
            this.colkindGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colkindGroup.MinWidth = 0;
            this.colkindGroup.Name = "colkindGroup";
            this.colkindGroup.ShowCellSelection = true;
            this.colkindGroup.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colkindGroup.Text = "그룹";
            this.colkindGroup.TextNonDisplay = null;
            this.colkindGroup.Visible = true;
            this.colkindGroup.Width = 1;
            this.colkindGroup.WordWrap = false;
            // 
            // colkindName
            // 
            this.colkindName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colkindName.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colkindName.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colkindName.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colkindName.AllowEdit = false;
            this.colkindName.AllowResize = true;
            this.colkindName.ColumnImage = null;
            this.colkindName.DataPropertyName = null;
            this.colkindName.Filter = null;
            this.colkindName.FormatString = "";
            this.colkindName.Grouped = false;
            this.colkindName.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colkindName.MinWidth = 0;
            this.colkindName.Name = "colkindName";
            this.colkindName.ShowCellSelection = true;
            this.colkindName.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colkindName.Text = "메뉴명";
            this.colkindName.TextNonDisplay = null;
            this.colkindName.Visible = true;
            this.colkindName.Width = 300;
            this.colkindName.WordWrap = false;
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.BackColor = System.Drawing.Color.FromArgb(239, 234, 230);
            this.panelLeftBottom.Controls.Add(this.pbSync);
            this.panelLeftBottom.Controls.Add(this.kbSync);
            this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLeftBottom.Location = new System.Drawing.Point(0, 789);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new System.Drawing.Size(345, 53);
            this.panelLeftBottom.TabIndex = 9;
            this.panelLeftBottom.Visible = false;
            // 
            // pbSync
            // 
            this.pbSync.Location = new System.Drawing.Point(20, 15);
            this.pbSync.Name = "pbSync";
            this.pbSync.Size = new System.Drawing.Size(222, 23);
            this.pbSync.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbSync.TabIndex = 6;
            // 
            // kbSync
            // 
            this.kbSync.Location = new System.Drawing.Point(249, 14);
            this.kbSync.Name = "kbSync";
            this.kbSync.Size = new System.Drawing.Size(75, 25);
            this.kbSync.TabIndex = 5;
            this.kbSync.TabStop = false;
            this.kbSync.Values.Text = "동기화";
            this.kbSync.Click += new System.EventHandler(this.kbSync_Click);
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.BackColor = System.Drawing.Color.FromArgb(239, 234, 230);
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new System.Drawing.Size(345, 53);
            this.panelLeftTop.TabIndex = 8;
            this.panelLeftTop.Visible = false;
            // 
            // kHeader
            // 
            this.kHeader.AutoSize = false;
            this.kHeader.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.kbHeaderList});
            this.kHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.kHeader.Location = new System.Drawing.Point(0, 0);
            this.kHeader.Name = "kHeader";
            this.kHeader.Palette = this.kpHeader;
            this.kHeader.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kHeader.Size = new System.Drawing.Size(984, 40);
            this.kHeader.TabIndex = 15;
            this.kHeader.Values.Description = "";
            this.kHeader.Values.Heading = " 설정";
            this.kHeader.Values.Image = null;
            // 
            // kbHeaderList
            // 
            this.kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            this.kbHeaderList.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.kbHeaderList.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderList.Text = "설정메뉴";
            this.kbHeaderList.UniqueName = "0F4D62537DB54FF0558978F49D096D22";
            this.kbHeaderList.Visible = false;
            this.kbHeaderList.Click += new System.EventHandler(this.kbHeaderList_Click);
            // 
            // kpHeader
            // 
            this.kpHeader.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
            this.kpHeader.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            // 
            // colGroup
            // 
            this.colGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colGroup.AllowEdit = false;
            this.colGroup.AllowResize = true;
            this.colGroup.ColumnImage = null;
            this.colGroup.DataPropertyName = null;
            this.colGroup.Filter = null;
            this.colGroup.FormatString = "";
            this.colGroup.Grouped = true;
            this.colGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colGroup.MinWidth = 0;
            this.colGroup.Name = "colGroup";
            this.colGroup.ShowCellSelection = true;
            this.colGroup.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colGroup.Text = "그룹";
            this.colGroup.TextNonDisplay = null;
            this.colGroup.Visible = true;
            this.colGroup.Width = 1;
            this.colGroup.WordWrap = false;
            // 
            // colIlja
            // 
            this.colIlja.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            this.colIlja.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colIlja.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            this.colIlja.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colIlja.AllowEdit = false;
            this.colIlja.AllowResize = true;
            this.colIlja.ColumnImage = null;
            this.colIlja.DataPropertyName = null;
            this.colIlja.Filter = null;
            this.colIlja.FormatString = "";
            this.colIlja.Grouped = false;
            this.colIlja.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colIlja.MinWidth = 0;
            this.colIlja.Name = "colIlja";
            this.colIlja.ShowCellSelection = true;
            this.colIlja.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colIlja.Text = "일자";
            this.colIlja.TextNonDisplay = null;
            this.colIlja.Visible = true;
            this.colIlja.Width = 100;
            this.colIlja.WordWrap = false;
            // 
            // colName
            // 
            this.colName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colName.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colName.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colName.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colName.AllowEdit = false;
            this.colName.AllowResize = true;
            this.colName.ColumnImage = null;
            this.colName.DataPropertyName = null;
            this.colName.Filter = null;
            this.colName.FormatString = "";
            this.colName.Grouped = false;
            this.colName.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colName.MinWidth = 0;
            this.colName.Name = "colName";
            this.colName.ShowCellSelection = true;
            this.colName.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colName.Text = "내역";
            this.colName.TextNonDisplay = null;
            this.colName.Visible = true;
            this.colName.Width = 200;
            this.colName.WordWrap = false;
            // 
            // colAmount
            // 
            this.colAmount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colAmount.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colAmount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colAmount.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colAmount.AllowEdit = false;
            this.colAmount.AllowResize = true;
            this.colAmount.ColumnImage = null;
            this.colAmount.DataPropertyName = null;
            this.colAmount.Filter = null;
            this.colAmount.FormatString = "";
            this.colAmount.Grouped = false;
            this.colAmount.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colAmount.MinWidth = 0;
            this.colAmount.Name = "colAmount";
            this.colAmount.ShowCellSelection = true;
            this.colAmount.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colAmount.Text = "금액";
            this.colAmount.TextNonDisplay = null;
            this.colAmount.Visible = true;
            this.colAmount.Width = 100;
            this.colAmount.WordWrap = false;
            // 
            // colInstallment
            // 
            this.colInstallment.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            this.colInstallment.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colInstallment.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            this.colInstallment.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colInstallment.AllowEdit = false;
            this.colInstallment.AllowResize = true;
            this.colInstallment.ColumnImage = null;
            this.colInstallment.DataPropertyName = null;
            this.colInstallment.Filter = null;
            this.colInstallment.FormatString = "";
            this.colInstallment.Grouped = false;
            this.colInstallment.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colInstallment.MinWidth = 0;
            this.colInstallment.Name = "colInstallment";
            this.colInstallment.ShowCellSelection = true;
            this.colInstallment.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colInstallment.Text = "할부";
            this.colInstallment.TextNonDisplay = null;
            this.colInstallment.Visible = true;
            this.colInstallment.Width = 60;
            this.colInstallment.WordWrap = false;
            // 
            // colMemo
            // 
            this.colMemo.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colMemo.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colMemo.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colMemo.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colMemo.AllowEdit = false;
            this.colMemo.AllowResize = true;
            this.colMemo.ColumnImage = null;
            this.colMemo.DataPropertyName = null;
            this.colMemo.Filter = null;
            this.colMemo.FormatString = "";
            this.colMemo.Grouped = false;
            this.colMemo.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colMemo.MinWidth = 0;
            this.colMemo.Name = "colMemo";
            this.colMemo.ShowCellSelection = true;
            this.colMemo.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colMemo.Text = "메모";
            this.colMemo.TextNonDisplay = null;
            this.colMemo.Visible = true;
            this.colMemo.Width = 370;
            this.colMemo.WordWrap = false;
            // 
            // ilSetting
            // 
            this.ilSetting.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSetting.ImageStream")));
            this.ilSetting.TransparentColor = System.Drawing.Color.Transparent;
            this.ilSetting.Images.SetKeyName(0, "m_info32.png");
            this.ilSetting.Images.SetKeyName(1, "m_cloud32.png");
            this.ilSetting.Images.SetKeyName(2, "m_multi32.png");
            this.ilSetting.Images.SetKeyName(3, "m_user32.png");
            this.ilSetting.Images.SetKeyName(4, "m_lock32.png");
            this.ilSetting.Images.SetKeyName(5, "m_time32.png");
            this.ilSetting.Images.SetKeyName(6, "m_repeat32.png");
            this.ilSetting.Images.SetKeyName(7, "m_folder32.png");
            this.ilSetting.Images.SetKeyName(8, "m_ask32.png");
            this.ilSetting.Images.SetKeyName(9, "m_cart32.png");
            // 
            // SettingMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 882);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SettingMain";
            this.Text = "SettingMain";
            this.panelMain.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelLeftBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelRight;
        private CG.Controls.Grid.Data.TreeListColumn colGroup;
        private CG.Controls.Grid.Data.TreeListColumn colIlja;
        private CG.Controls.Grid.Data.TreeListColumn colName;
        private CG.Controls.Grid.Data.TreeListColumn colAmount;
        private CG.Controls.Grid.Data.TreeListColumn colInstallment;
        private CG.Controls.Grid.Data.TreeListColumn colMemo;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelLeftBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSync;
        private System.Windows.Forms.Panel panelLeftTop;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kHeader;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderList;
        private CG.Controls.Grid.TreeListView tlvKind;
        private CG.Controls.Grid.Data.TreeListColumn colkindGroup;
        private CG.Controls.Grid.Data.TreeListColumn colkindName;
        private System.Windows.Forms.ImageList ilSetting;
        private System.Windows.Forms.ProgressBar pbSync;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpHeader;
    }
}
