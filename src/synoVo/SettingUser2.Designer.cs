namespace synoVo
{
    partial class SettingUser2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingUser2));
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            this.panelRight = new System.Windows.Forms.Panel();
            this.tlvMain = new CG.Controls.Grid.TreeListView();
            this.colGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colSel = new CG.Controls.Grid.Data.TreeListColumn();
            this.colName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colInfo = new CG.Controls.Grid.Data.TreeListColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelBottomRight = new System.Windows.Forms.Panel();
            this.kbSel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.panelHeaderRight = new System.Windows.Forms.Panel();
            this.kbAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panelHeaderLeft = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.panelRight.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelHeaderRight.SuspendLayout();
            this.panelHeaderLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.tlvMain);
            this.panelRight.Controls.Add(this.panelBottom);
            this.panelRight.Controls.Add(this.panelHeader);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(0, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(863, 519);
            this.panelRight.TabIndex = 18;
            this.panelRight.Enter += new System.EventHandler(this.panelRight_Enter);
            // 
            // tlvMain
            // 
            this.tlvMain.AllowDrag = false;
            this.tlvMain.AllowReorderColumns = true;
            this.tlvMain.AllowResizeColumns = true;
            this.tlvMain.AllowResizeRows = false;
            this.tlvMain.AllowSort = false;
            this.tlvMain.AlphaBackColor = 255;
            this.tlvMain.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvMain.BackColorContent = System.Drawing.Color.White;
            this.tlvMain.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvMain.BusyWaitImage")));
            this.tlvMain.BusyWaitText = "Loading data...";
            this.tlvMain.ChildRowIndent = 18;
            this.tlvMain.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvMain.ColumnHeadersHeight = 23;
            this.tlvMain.Columns.Add(this.colGroup);
            this.tlvMain.Columns.Add(this.colSel);
            this.tlvMain.Columns.Add(this.colName);
            this.tlvMain.Columns.Add(this.colInfo);
            this.tlvMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlvMain.FixedColumnCount = 0;
            this.tlvMain.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvMain.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvMain.ForeColor = System.Drawing.Color.Black;
            this.tlvMain.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvMain.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvMain.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvMain.GroupBoxHeight = 35;
            this.tlvMain.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvMain.GroupHeight = 48;
            this.tlvMain.HotTracking = true;
            this.tlvMain.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvMain.Location = new System.Drawing.Point(0, 46);
            this.tlvMain.MultiSelect = false;
            this.tlvMain.Name = "tlvMain";
            this.tlvMain.RangeSelect = true;
            office2010TreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageDown")));
            office2010TreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageUp")));
            office2010TreeListRenderer1.UseSelectionBackColor = false;
            this.tlvMain.Renderer = office2010TreeListRenderer1;
            this.tlvMain.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvMain.RowHeadersWidth = 22;
            this.tlvMain.RowHeight = 22;
            this.tlvMain.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvMain.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvMain.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvMain.ShowBorder = false;
            this.tlvMain.ShowColumnHeaders = true;
            this.tlvMain.ShowFilterRow = false;
            this.tlvMain.ShowFocusRectangle = false;
            this.tlvMain.ShowGroupBox = false;
            this.tlvMain.ShowHeaderSelection = true;
            this.tlvMain.ShowRowHeaders = false;
            this.tlvMain.ShowSelection = true;
            this.tlvMain.ShowSelectionBorder = false;
            this.tlvMain.ShowSummaryRow = false;
            this.tlvMain.Size = new System.Drawing.Size(863, 427);
            this.tlvMain.SummaryRowHeight = 45;
            this.tlvMain.TabIndex = 11;
            this.tlvMain.TreeColumn = this.colGroup;
            this.tlvMain.TreeMode = false;
            this.tlvMain.WheelDelta = 120;
            this.tlvMain.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvMain_AfterSelectionChange);
            this.tlvMain.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvMain_DoubleClickElement);
            this.tlvMain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tlvMain_KeyPress);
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
            // colSel
            // 
            this.colSel.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            this.colSel.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colSel.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            this.colSel.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colSel.AllowEdit = false;
            this.colSel.AllowResize = true;
            this.colSel.ColumnImage = null;
            this.colSel.DataPropertyName = null;
            this.colSel.Filter = null;
            this.colSel.FormatString = "";
            this.colSel.Grouped = false;
            this.colSel.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colSel.MinWidth = 0;
            this.colSel.Name = "colSel";
            this.colSel.ShowCellSelection = true;
            this.colSel.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colSel.Text = "선택";
            this.colSel.TextNonDisplay = null;
            this.colSel.Visible = true;
            this.colSel.Width = 60;
            this.colSel.WordWrap = false;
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
            this.colName.Text = "사용자명";
            this.colName.TextNonDisplay = null;
            this.colName.Visible = true;
            this.colName.Width = 300;
            this.colName.WordWrap = false;
            // 
            // colInfo
            // 
            this.colInfo.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colInfo.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colInfo.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colInfo.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colInfo.AllowEdit = false;
            this.colInfo.AllowResize = true;
            this.colInfo.ColumnImage = null;
            this.colInfo.DataPropertyName = null;
            this.colInfo.Filter = null;
            this.colInfo.FormatString = "";
            this.colInfo.Grouped = false;
            this.colInfo.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colInfo.MinWidth = 0;
            this.colInfo.Name = "colInfo";
            this.colInfo.ShowCellSelection = true;
            this.colInfo.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colInfo.Text = "비고";
            this.colInfo.TextNonDisplay = null;
            this.colInfo.Visible = true;
            this.colInfo.Width = 200;
            this.colInfo.WordWrap = false;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelBottom.Controls.Add(this.panelBottomRight);
            this.panelBottom.Controls.Add(this.panelBottomLeft);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 473);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(863, 46);
            this.panelBottom.TabIndex = 10;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.kbSel);
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Location = new System.Drawing.Point(708, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(155, 46);
            this.panelBottomRight.TabIndex = 1;
            // 
            // kbSel
            // 
            this.kbSel.Location = new System.Drawing.Point(50, 11);
            this.kbSel.Name = "kbSel";
            this.kbSel.Size = new System.Drawing.Size(85, 25);
            this.kbSel.TabIndex = 3;
            this.kbSel.TabStop = false;
            this.kbSel.Values.Text = "사용자선택";
            this.kbSel.Click += new System.EventHandler(this.kbSel_Click);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(315, 46);
            this.panelBottomLeft.TabIndex = 0;
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelHeader.Controls.Add(this.panelHeaderRight);
            this.panelHeader.Controls.Add(this.panelHeaderLeft);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(863, 46);
            this.panelHeader.TabIndex = 7;
            // 
            // panelHeaderRight
            // 
            this.panelHeaderRight.Controls.Add(this.kbAdd);
            this.panelHeaderRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelHeaderRight.Location = new System.Drawing.Point(708, 0);
            this.panelHeaderRight.Name = "panelHeaderRight";
            this.panelHeaderRight.Size = new System.Drawing.Size(155, 46);
            this.panelHeaderRight.TabIndex = 3;
            // 
            // kbAdd
            // 
            this.kbAdd.Location = new System.Drawing.Point(50, 11);
            this.kbAdd.Name = "kbAdd";
            this.kbAdd.Size = new System.Drawing.Size(85, 25);
            this.kbAdd.TabIndex = 0;
            this.kbAdd.TabStop = false;
            this.kbAdd.Values.Text = "사용자추가";
            this.kbAdd.Click += new System.EventHandler(this.kbAdd_Click);
            // 
            // panelHeaderLeft
            // 
            this.panelHeaderLeft.Controls.Add(this.lHeader);
            this.panelHeaderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHeaderLeft.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderLeft.Name = "panelHeaderLeft";
            this.panelHeaderLeft.Size = new System.Drawing.Size(511, 46);
            this.panelHeaderLeft.TabIndex = 5;
            // 
            // lHeader
            // 
            this.lHeader.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lHeader.Location = new System.Drawing.Point(20, 15);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new System.Drawing.Size(437, 25);
            this.lHeader.TabIndex = 0;
            this.lHeader.Text = "사용자 설정";
            // 
            // SettingUser2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 519);
            this.Controls.Add(this.panelRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SettingUser2";
            this.Text = "SettingUser2";
            this.panelRight.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.panelHeaderRight.ResumeLayout(false);
            this.panelHeaderLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelRight;
        private CG.Controls.Grid.TreeListView tlvMain;
        private CG.Controls.Grid.Data.TreeListColumn colGroup;
        private CG.Controls.Grid.Data.TreeListColumn colSel;
        private CG.Controls.Grid.Data.TreeListColumn colName;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelBottomRight;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSel;
        private System.Windows.Forms.Panel panelBottomLeft;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelHeaderRight;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAdd;
        private System.Windows.Forms.Panel panelHeaderLeft;
        private System.Windows.Forms.Label lHeader;
        private CG.Controls.Grid.Data.TreeListColumn colInfo;
    }
}
