namespace synoVo
{
    partial class AssetsMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetsMain));
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            CG.Controls.Grid.Render.MetroTreeListRenderer metroTreeListRenderer1 = new CG.Controls.Grid.Render.MetroTreeListRenderer();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.tlvMain = new CG.Controls.Grid.TreeListView();
            this.colGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colIlja = new CG.Controls.Grid.Data.TreeListColumn();
            this.colName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.colRemainder = new CG.Controls.Grid.Data.TreeListColumn();
            this.colInfo = new CG.Controls.Grid.Data.TreeListColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelBottomRight = new System.Windows.Forms.Panel();
            this.kbExport = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbAssetsEdit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.kbRemainderEdit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ktbMainSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klMainSum = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.panelHeaderRight = new System.Windows.Forms.Panel();
            this.kbAssetsInstAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panelHeaderLeft = new System.Windows.Forms.Panel();
            this.kcsMonth = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kpButton = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kcsMonth12 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcsMonth6 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcsMonth3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcsMonth1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.lHeaderDesc = new System.Windows.Forms.Label();
            this.lHeader = new System.Windows.Forms.Label();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.tlvKind = new CG.Controls.Grid.TreeListView();
            this.colkindGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colkindName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colkindAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.panelLeftBottom = new System.Windows.Forms.Panel();
            this.kbAssetsAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ktbKindSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klKindSum = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelLeftTop = new System.Windows.Forms.Panel();
            this.kcbKind4 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcbKind3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcbKind2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcbKind1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kbHeaderStats = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kbHeaderList = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kpHeader = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kcsKind = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.kcsPeriod = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.cmsExport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMain.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelBottomLeft.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelHeaderRight.SuspendLayout();
            this.panelHeaderLeft.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelLeftBottom.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcsKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcsPeriod)).BeginInit();
            this.cmsExport.SuspendLayout();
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
            this.panelMain.Size = new System.Drawing.Size(1000, 462);
            this.panelMain.TabIndex = 0;
            this.panelMain.Enter += new System.EventHandler(this.panelMain_Enter);
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.tlvMain);
            this.panelRight.Controls.Add(this.panelBottom);
            this.panelRight.Controls.Add(this.panelHeader);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(347, 40);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(653, 422);
            this.panelRight.TabIndex = 17;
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
            this.tlvMain.Columns.Add(this.colIlja);
            this.tlvMain.Columns.Add(this.colName);
            this.tlvMain.Columns.Add(this.colAmount);
            this.tlvMain.Columns.Add(this.colRemainder);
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
            this.tlvMain.Size = new System.Drawing.Size(653, 330);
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
            this.colName.Width = 150;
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
            this.colAmount.Width = 120;
            this.colAmount.WordWrap = false;
            // 
            // colRemainder
            // 
            this.colRemainder.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colRemainder.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colRemainder.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colRemainder.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colRemainder.AllowEdit = false;
            this.colRemainder.AllowResize = true;
            this.colRemainder.ColumnImage = null;
            this.colRemainder.DataPropertyName = null;
            this.colRemainder.Filter = null;
            this.colRemainder.FormatString = "";
            this.colRemainder.Grouped = false;
            this.colRemainder.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colRemainder.MinWidth = 0;
            this.colRemainder.Name = "colRemainder";
            this.colRemainder.ShowCellSelection = true;
            this.colRemainder.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colRemainder.Text = "잔액";
            this.colRemainder.TextNonDisplay = null;
            this.colRemainder.Visible = true;
            this.colRemainder.Width = 120;
            this.colRemainder.WordWrap = false;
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
            this.colInfo.Width = 300;
            this.colInfo.WordWrap = false;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelBottom.Controls.Add(this.panelBottomRight);
            this.panelBottom.Controls.Add(this.panelBottomLeft);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 376);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(653, 46);
            this.panelBottom.TabIndex = 10;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.kbExport);
            this.panelBottomRight.Controls.Add(this.kbAssetsEdit);
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Location = new System.Drawing.Point(455, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(198, 46);
            this.panelBottomRight.TabIndex = 1;
            // 
            // kbExport
            // 
            this.kbExport.Location = new System.Drawing.Point(103, 11);
            this.kbExport.Name = "kbExport";
            this.kbExport.Size = new System.Drawing.Size(75, 25);
            this.kbExport.TabIndex = 8;
            this.kbExport.TabStop = false;
            this.kbExport.Values.Text = "인쇄/엑셀";
            this.kbExport.Visible = false;
            this.kbExport.Click += new System.EventHandler(this.kbExport_Click);
            // 
            // kbAssetsEdit
            // 
            this.kbAssetsEdit.Location = new System.Drawing.Point(103, 11);
            this.kbAssetsEdit.Name = "kbAssetsEdit";
            this.kbAssetsEdit.Size = new System.Drawing.Size(75, 25);
            this.kbAssetsEdit.TabIndex = 3;
            this.kbAssetsEdit.TabStop = false;
            this.kbAssetsEdit.Values.Text = "자산수정";
            this.kbAssetsEdit.Click += new System.EventHandler(this.kbAssetsEdit_Click);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.kbRemainderEdit);
            this.panelBottomLeft.Controls.Add(this.ktbMainSum);
            this.panelBottomLeft.Controls.Add(this.klMainSum);
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(315, 46);
            this.panelBottomLeft.TabIndex = 0;
            // 
            // kbRemainderEdit
            // 
            this.kbRemainderEdit.Location = new System.Drawing.Point(144, 11);
            this.kbRemainderEdit.Name = "kbRemainderEdit";
            this.kbRemainderEdit.Size = new System.Drawing.Size(75, 25);
            this.kbRemainderEdit.TabIndex = 7;
            this.kbRemainderEdit.TabStop = false;
            this.kbRemainderEdit.Values.Text = "잔액수정";
            this.kbRemainderEdit.Click += new System.EventHandler(this.kbRemainderEdit_Click);
            // 
            // ktbMainSum
            // 
            this.ktbMainSum.Location = new System.Drawing.Point(25, 22);
            this.ktbMainSum.Name = "ktbMainSum";
            this.ktbMainSum.ReadOnly = true;
            this.ktbMainSum.Size = new System.Drawing.Size(100, 20);
            this.ktbMainSum.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.ktbMainSum.TabIndex = 6;
            this.ktbMainSum.Text = "0";
            this.ktbMainSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // klMainSum
            // 
            this.klMainSum.AutoSize = false;
            this.klMainSum.Location = new System.Drawing.Point(26, 4);
            this.klMainSum.Name = "klMainSum";
            this.klMainSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.klMainSum.Size = new System.Drawing.Size(100, 20);
            this.klMainSum.TabIndex = 5;
            this.klMainSum.Values.Text = "잔액";
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelHeader.Controls.Add(this.panelHeaderRight);
            this.panelHeader.Controls.Add(this.panelHeaderLeft);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(653, 46);
            this.panelHeader.TabIndex = 7;
            // 
            // panelHeaderRight
            // 
            this.panelHeaderRight.Controls.Add(this.kbAssetsInstAdd);
            this.panelHeaderRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelHeaderRight.Location = new System.Drawing.Point(555, 0);
            this.panelHeaderRight.Name = "panelHeaderRight";
            this.panelHeaderRight.Size = new System.Drawing.Size(98, 46);
            this.panelHeaderRight.TabIndex = 3;
            // 
            // kbAssetsInstAdd
            // 
            this.kbAssetsInstAdd.Location = new System.Drawing.Point(3, 11);
            this.kbAssetsInstAdd.Name = "kbAssetsInstAdd";
            this.kbAssetsInstAdd.Size = new System.Drawing.Size(75, 25);
            this.kbAssetsInstAdd.TabIndex = 0;
            this.kbAssetsInstAdd.TabStop = false;
            this.kbAssetsInstAdd.Values.Text = "내역추가";
            this.kbAssetsInstAdd.Click += new System.EventHandler(this.kbAssetsInstAdd_Click);
            // 
            // panelHeaderLeft
            // 
            this.panelHeaderLeft.Controls.Add(this.kcsMonth);
            this.panelHeaderLeft.Controls.Add(this.kcsMonth12);
            this.panelHeaderLeft.Controls.Add(this.kcsMonth6);
            this.panelHeaderLeft.Controls.Add(this.kcsMonth3);
            this.panelHeaderLeft.Controls.Add(this.kcsMonth1);
            this.panelHeaderLeft.Controls.Add(this.lHeaderDesc);
            this.panelHeaderLeft.Controls.Add(this.lHeader);
            this.panelHeaderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHeaderLeft.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderLeft.Name = "panelHeaderLeft";
            this.panelHeaderLeft.Size = new System.Drawing.Size(552, 46);
            this.panelHeaderLeft.TabIndex = 5;
            // 
            // kcsMonth
            // 
            this.kcsMonth.Location = new System.Drawing.Point(407, 9);
            this.kcsMonth.Name = "kcsMonth";
            this.kcsMonth.Palette = this.kpButton;
            this.kcsMonth.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcsMonth.Size = new System.Drawing.Size(56, 29);
            this.kcsMonth.TabIndex = 23;
            this.kcsMonth.Values.Text = "전체";
            // 
            // kpButton
            // 
            this.kpButton.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // kcsMonth12
            // 
            this.kcsMonth12.Location = new System.Drawing.Point(352, 9);
            this.kcsMonth12.Name = "kcsMonth12";
            this.kcsMonth12.Palette = this.kpButton;
            this.kcsMonth12.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcsMonth12.Size = new System.Drawing.Size(56, 29);
            this.kcsMonth12.TabIndex = 22;
            this.kcsMonth12.Values.Text = "12개월";
            // 
            // kcsMonth6
            // 
            this.kcsMonth6.Location = new System.Drawing.Point(303, 9);
            this.kcsMonth6.Name = "kcsMonth6";
            this.kcsMonth6.Palette = this.kpButton;
            this.kcsMonth6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcsMonth6.Size = new System.Drawing.Size(51, 29);
            this.kcsMonth6.TabIndex = 21;
            this.kcsMonth6.Values.Text = "6개월";
            // 
            // kcsMonth3
            // 
            this.kcsMonth3.Location = new System.Drawing.Point(253, 9);
            this.kcsMonth3.Name = "kcsMonth3";
            this.kcsMonth3.Palette = this.kpButton;
            this.kcsMonth3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcsMonth3.Size = new System.Drawing.Size(51, 29);
            this.kcsMonth3.TabIndex = 20;
            this.kcsMonth3.Values.Text = "3개월";
            // 
            // kcsMonth1
            // 
            this.kcsMonth1.Location = new System.Drawing.Point(203, 9);
            this.kcsMonth1.Name = "kcsMonth1";
            this.kcsMonth1.Palette = this.kpButton;
            this.kcsMonth1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcsMonth1.Size = new System.Drawing.Size(51, 29);
            this.kcsMonth1.TabIndex = 19;
            this.kcsMonth1.Values.Text = "1개월";
            // 
            // lHeaderDesc
            // 
            this.lHeaderDesc.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lHeaderDesc.ForeColor = System.Drawing.Color.Gray;
            this.lHeaderDesc.Location = new System.Drawing.Point(20, 27);
            this.lHeaderDesc.Name = "lHeaderDesc";
            this.lHeaderDesc.Size = new System.Drawing.Size(200, 15);
            this.lHeaderDesc.TabIndex = 18;
            this.lHeaderDesc.Text = "조회기간 : 12.05.12~12.06.11";
            // 
            // lHeader
            // 
            this.lHeader.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lHeader.Location = new System.Drawing.Point(20, 6);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new System.Drawing.Size(200, 25);
            this.lHeader.TabIndex = 0;
            this.lHeader.Text = "자산명";
            // 
            // panelCenter
            // 
            this.panelCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCenter.Location = new System.Drawing.Point(345, 40);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(2, 422);
            this.panelCenter.TabIndex = 12;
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
            this.panelLeft.Size = new System.Drawing.Size(345, 422);
            this.panelLeft.TabIndex = 10;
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
            this.tlvKind.Columns.Add(this.colkindAmount);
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
            this.tlvKind.Location = new System.Drawing.Point(0, 46);
            this.tlvKind.MultiSelect = false;
            this.tlvKind.Name = "tlvKind";
            this.tlvKind.RangeSelect = true;
            metroTreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            metroTreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.Empty;
            metroTreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            metroTreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(172)))), ((int)(((byte)(176)))));
            metroTreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            metroTreeListRenderer1.ForeColorColumn = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            metroTreeListRenderer1.ScrollBarGapColor = System.Drawing.Color.WhiteSmoke;
            metroTreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("metroTreeListRenderer1.SortImageDown")));
            metroTreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("metroTreeListRenderer1.SortImageUp")));
            metroTreeListRenderer1.UseSelectionBackColor = true;
            this.tlvKind.Renderer = metroTreeListRenderer1;
            this.tlvKind.RenderType = CG.Controls.Common.EnRenderType.Metro;
            this.tlvKind.RowHeadersWidth = 22;
            this.tlvKind.RowHeight = 22;
            this.tlvKind.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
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
            this.tlvKind.Size = new System.Drawing.Size(345, 330);
            this.tlvKind.SummaryRowHeight = 45;
            this.tlvKind.TabIndex = 12;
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
            this.colkindName.Text = "자산명";
            this.colkindName.TextNonDisplay = null;
            this.colkindName.Visible = true;
            this.colkindName.Width = 200;
            this.colkindName.WordWrap = false;
            // 
            // colkindAmount
            // 
            this.colkindAmount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colkindAmount.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colkindAmount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colkindAmount.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colkindAmount.AllowEdit = false;
            this.colkindAmount.AllowResize = true;
            this.colkindAmount.ColumnImage = null;
            this.colkindAmount.DataPropertyName = null;
            this.colkindAmount.Filter = null;
            this.colkindAmount.FormatString = "";
            this.colkindAmount.Grouped = false;
            this.colkindAmount.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colkindAmount.MinWidth = 0;
            this.colkindAmount.Name = "colkindAmount";
            this.colkindAmount.ShowCellSelection = true;
            this.colkindAmount.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colkindAmount.Text = "잔액";
            this.colkindAmount.TextNonDisplay = null;
            this.colkindAmount.Visible = true;
            this.colkindAmount.Width = 120;
            this.colkindAmount.WordWrap = false;
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelLeftBottom.Controls.Add(this.kbAssetsAdd);
            this.panelLeftBottom.Controls.Add(this.ktbKindSum);
            this.panelLeftBottom.Controls.Add(this.klKindSum);
            this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLeftBottom.Location = new System.Drawing.Point(0, 376);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new System.Drawing.Size(345, 46);
            this.panelLeftBottom.TabIndex = 9;
            // 
            // kbAssetsAdd
            // 
            this.kbAssetsAdd.Location = new System.Drawing.Point(250, 11);
            this.kbAssetsAdd.Name = "kbAssetsAdd";
            this.kbAssetsAdd.Size = new System.Drawing.Size(75, 25);
            this.kbAssetsAdd.TabIndex = 7;
            this.kbAssetsAdd.TabStop = false;
            this.kbAssetsAdd.Values.Text = "자산추가";
            this.kbAssetsAdd.Click += new System.EventHandler(this.kbAssetsAdd_Click);
            // 
            // ktbKindSum
            // 
            this.ktbKindSum.Location = new System.Drawing.Point(24, 22);
            this.ktbKindSum.Name = "ktbKindSum";
            this.ktbKindSum.ReadOnly = true;
            this.ktbKindSum.Size = new System.Drawing.Size(100, 20);
            this.ktbKindSum.StateActive.Content.Color1 = System.Drawing.Color.Blue;
            this.ktbKindSum.TabIndex = 4;
            this.ktbKindSum.Text = "0";
            this.ktbKindSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // klKindSum
            // 
            this.klKindSum.AutoSize = false;
            this.klKindSum.Location = new System.Drawing.Point(25, 4);
            this.klKindSum.Name = "klKindSum";
            this.klKindSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.klKindSum.Size = new System.Drawing.Size(100, 20);
            this.klKindSum.TabIndex = 3;
            this.klKindSum.Values.Text = "현금자산합계";
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelLeftTop.Controls.Add(this.kcbKind4);
            this.panelLeftTop.Controls.Add(this.kcbKind3);
            this.panelLeftTop.Controls.Add(this.kcbKind2);
            this.panelLeftTop.Controls.Add(this.kcbKind1);
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new System.Drawing.Size(345, 46);
            this.panelLeftTop.TabIndex = 8;
            // 
            // kcbKind4
            // 
            this.kcbKind4.Location = new System.Drawing.Point(246, 9);
            this.kcbKind4.Name = "kcbKind4";
            this.kcbKind4.Palette = this.kpButton;
            this.kcbKind4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbKind4.Size = new System.Drawing.Size(75, 29);
            this.kcbKind4.TabIndex = 8;
            this.kcbKind4.Values.Text = "부채";
            // 
            // kcbKind3
            // 
            this.kcbKind3.Location = new System.Drawing.Point(172, 9);
            this.kcbKind3.Name = "kcbKind3";
            this.kcbKind3.Palette = this.kpButton;
            this.kcbKind3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbKind3.Size = new System.Drawing.Size(75, 29);
            this.kcbKind3.TabIndex = 7;
            this.kcbKind3.Values.Text = "고정자산";
            // 
            // kcbKind2
            // 
            this.kcbKind2.Location = new System.Drawing.Point(98, 9);
            this.kcbKind2.Name = "kcbKind2";
            this.kcbKind2.Palette = this.kpButton;
            this.kcbKind2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbKind2.Size = new System.Drawing.Size(75, 29);
            this.kcbKind2.TabIndex = 6;
            this.kcbKind2.Values.Text = "금융자산";
            // 
            // kcbKind1
            // 
            this.kcbKind1.Location = new System.Drawing.Point(24, 9);
            this.kcbKind1.Name = "kcbKind1";
            this.kcbKind1.Palette = this.kpButton;
            this.kcbKind1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbKind1.Size = new System.Drawing.Size(75, 29);
            this.kcbKind1.TabIndex = 5;
            this.kcbKind1.Values.Text = "현금자산";
            // 
            // kHeader
            // 
            this.kHeader.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.kbHeaderStats,
            this.kbHeaderList});
            this.kHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.kHeader.Location = new System.Drawing.Point(0, 0);
            this.kHeader.Name = "kHeader";
            this.kHeader.Palette = this.kpHeader;
            this.kHeader.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kHeader.Size = new System.Drawing.Size(1000, 40);
            this.kHeader.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.kHeader.TabIndex = 8;
            this.kHeader.Values.Description = "";
            this.kHeader.Values.Heading = " 자산";
            this.kHeader.Values.Image = null;
            // 
            // kbHeaderStats
            // 
            this.kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            this.kbHeaderStats.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderStats.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderStats.Text = "자산통계";
            this.kbHeaderStats.UniqueName = "ACCC31FC771D40CF09A23543AE505DCF";
            this.kbHeaderStats.Click += new System.EventHandler(this.kbHeaderStats_Click);
            // 
            // kbHeaderList
            // 
            this.kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            this.kbHeaderList.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderList.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderList.Text = "자산관리";
            this.kbHeaderList.UniqueName = "0F4D62537DB54FF0558978F49D096D22";
            this.kbHeaderList.Click += new System.EventHandler(this.kbHeaderList_Click);
            // 
            // kpHeader
            // 
            this.kpHeader.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
            this.kpHeader.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            // 
            // kcsKind
            // 
            this.kcsKind.CheckButtons.Add(this.kcbKind1);
            this.kcsKind.CheckButtons.Add(this.kcbKind2);
            this.kcsKind.CheckButtons.Add(this.kcbKind3);
            this.kcsKind.CheckButtons.Add(this.kcbKind4);
            this.kcsKind.CheckedButtonChanged += new System.EventHandler(this.kcsKind_CheckedButtonChanged);
            // 
            // kcsPeriod
            // 
            this.kcsPeriod.CheckButtons.Add(this.kcsMonth12);
            this.kcsPeriod.CheckButtons.Add(this.kcsMonth6);
            this.kcsPeriod.CheckButtons.Add(this.kcsMonth3);
            this.kcsPeriod.CheckButtons.Add(this.kcsMonth1);
            this.kcsPeriod.CheckButtons.Add(this.kcsMonth);
            this.kcsPeriod.CheckedButtonChanged += new System.EventHandler(this.kcsPeriod_CheckedButtonChanged);
            // 
            // cmsExport
            // 
            this.cmsExport.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmsExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPrint,
            this.toolStripSeparator8,
            this.menuExcel,
            this.toolStripSeparator12,
            this.menuClose});
            this.cmsExport.Name = "cmsBooks";
            this.cmsExport.Size = new System.Drawing.Size(186, 82);
            // 
            // menuPrint
            // 
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Size = new System.Drawing.Size(185, 22);
            this.menuPrint.Text = "인쇄하기";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(182, 6);
            // 
            // menuExcel
            // 
            this.menuExcel.Name = "menuExcel";
            this.menuExcel.Size = new System.Drawing.Size(185, 22);
            this.menuExcel.Text = "엑셀파일로 저장하기";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(182, 6);
            // 
            // menuClose
            // 
            this.menuClose.Name = "menuClose";
            this.menuClose.Size = new System.Drawing.Size(185, 22);
            this.menuClose.Text = "취소";
            // 
            // AssetsMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 462);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AssetsMain";
            this.Text = "AssetsMain";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelRight.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelBottomLeft.ResumeLayout(false);
            this.panelBottomLeft.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            this.panelHeaderRight.ResumeLayout(false);
            this.panelHeaderLeft.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelLeftBottom.ResumeLayout(false);
            this.panelLeftBottom.PerformLayout();
            this.panelLeftTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kcsKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcsPeriod)).EndInit();
            this.cmsExport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelMain;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kHeader;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderStats;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderList;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelLeftTop;
        private System.Windows.Forms.Panel panelLeftBottom;
        private CG.Controls.Grid.TreeListView tlvKind;
        private CG.Controls.Grid.Data.TreeListColumn colkindGroup;
        private CG.Controls.Grid.Data.TreeListColumn colkindName;
        private CG.Controls.Grid.Data.TreeListColumn colkindAmount;
        private System.Windows.Forms.Panel panelCenter;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsKind;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbKindSum;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel klKindSum;
        private System.Windows.Forms.Panel panelRight;
        private CG.Controls.Grid.TreeListView tlvMain;
        private CG.Controls.Grid.Data.TreeListColumn colGroup;
        private CG.Controls.Grid.Data.TreeListColumn colIlja;
        private CG.Controls.Grid.Data.TreeListColumn colName;
        private CG.Controls.Grid.Data.TreeListColumn colAmount;
        private CG.Controls.Grid.Data.TreeListColumn colRemainder;
        private CG.Controls.Grid.Data.TreeListColumn colInfo;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelBottomRight;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAssetsEdit;
        private System.Windows.Forms.Panel panelBottomLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbRemainderEdit;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbMainSum;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel klMainSum;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelHeaderRight;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAssetsInstAdd;
        private System.Windows.Forms.Panel panelHeaderLeft;
        private System.Windows.Forms.Label lHeader;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAssetsAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpHeader;
        private System.Windows.Forms.Label lHeaderDesc;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth12;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth6;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcsMonth1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsPeriod;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbExport;
        private System.Windows.Forms.ContextMenuStrip cmsExport;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem menuExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
    }
}
