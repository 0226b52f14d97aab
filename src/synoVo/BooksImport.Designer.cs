namespace synoVo
{
    partial class BooksImport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BooksImport));
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            this.ktbSaving = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kpHeader = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.panelHeader = new System.Windows.Forms.Panel();
            this.panelHeaderMenu = new System.Windows.Forms.Panel();
            this.panelHeaderLeft = new System.Windows.Forms.Panel();
            this.lMonth = new System.Windows.Forms.Label();
            this.panelHeaderRight = new System.Windows.Forms.Panel();
            this.kbImport = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kbHeaderImport = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kbHeaderStats = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kbHeaderSearch = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kbHeaderList = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.ilCard = new System.Windows.Forms.ImageList(this.components);
            this.ktbExpense = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.tlvImport = new CG.Controls.Grid.TreeListView();
            this.colGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colIlja = new CG.Controls.Grid.Data.TreeListColumn();
            this.colAssets = new CG.Controls.Grid.Data.TreeListColumn();
            this.colItem = new CG.Controls.Grid.Data.TreeListColumn();
            this.colItems = new CG.Controls.Grid.Data.TreeListColumn();
            this.colName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.colKind = new CG.Controls.Grid.Data.TreeListColumn();
            this.colMemo = new CG.Controls.Grid.Data.TreeListColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelBottomRight = new System.Windows.Forms.Panel();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ktbIncome = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelHeader.SuspendLayout();
            this.panelHeaderLeft.SuspendLayout();
            this.panelHeaderRight.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottomLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // ktbSaving
            // 
            this.ktbSaving.Location = new System.Drawing.Point(244, 22);
            this.ktbSaving.Name = "ktbSaving";
            this.ktbSaving.ReadOnly = true;
            this.ktbSaving.Size = new System.Drawing.Size(100, 20);
            this.ktbSaving.StateActive.Content.Color1 = System.Drawing.Color.Green;
            this.ktbSaving.TabIndex = 6;
            this.ktbSaving.Text = "0";
            this.ktbSaving.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kpHeader
            // 
            this.kpHeader.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
            this.kpHeader.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelHeader.Controls.Add(this.panelHeaderMenu);
            this.panelHeader.Controls.Add(this.panelHeaderLeft);
            this.panelHeader.Controls.Add(this.panelHeaderRight);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(979, 46);
            this.panelHeader.TabIndex = 11;
            // 
            // panelHeaderMenu
            // 
            this.panelHeaderMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHeaderMenu.Location = new System.Drawing.Point(476, 0);
            this.panelHeaderMenu.Name = "panelHeaderMenu";
            this.panelHeaderMenu.Size = new System.Drawing.Size(126, 46);
            this.panelHeaderMenu.TabIndex = 6;
            this.panelHeaderMenu.Visible = false;
            // 
            // panelHeaderLeft
            // 
            this.panelHeaderLeft.Controls.Add(this.lMonth);
            this.panelHeaderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHeaderLeft.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderLeft.Name = "panelHeaderLeft";
            this.panelHeaderLeft.Size = new System.Drawing.Size(476, 46);
            this.panelHeaderLeft.TabIndex = 5;
            this.panelHeaderLeft.Visible = false;
            // 
            // lMonth
            // 
            this.lMonth.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lMonth.Location = new System.Drawing.Point(50, 10);
            this.lMonth.Name = "lMonth";
            this.lMonth.Size = new System.Drawing.Size(388, 25);
            this.lMonth.TabIndex = 0;
            this.lMonth.Text = "엑셀파일을 이용한 가계부 자료 대량입력";
            this.lMonth.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelHeaderRight
            // 
            this.panelHeaderRight.Controls.Add(this.kbImport);
            this.panelHeaderRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelHeaderRight.Location = new System.Drawing.Point(663, 0);
            this.panelHeaderRight.Name = "panelHeaderRight";
            this.panelHeaderRight.Size = new System.Drawing.Size(316, 46);
            this.panelHeaderRight.TabIndex = 3;
            // 
            // kbImport
            // 
            this.kbImport.Location = new System.Drawing.Point(216, 11);
            this.kbImport.Name = "kbImport";
            this.kbImport.Size = new System.Drawing.Size(75, 25);
            this.kbImport.TabIndex = 1;
            this.kbImport.TabStop = false;
            this.kbImport.Values.Text = "엑셀파일";
            this.kbImport.Click += new System.EventHandler(this.kbImport_Click);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.AutoSize = false;
            this.kryptonLabel3.Location = new System.Drawing.Point(244, 4);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonLabel3.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Values.Text = "저축";
            // 
            // kHeader
            // 
            this.kHeader.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.kbHeaderImport,
            this.kbHeaderStats,
            this.kbHeaderSearch,
            this.kbHeaderList});
            this.kHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.kHeader.Location = new System.Drawing.Point(0, 0);
            this.kHeader.Name = "kHeader";
            this.kHeader.Palette = this.kpHeader;
            this.kHeader.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kHeader.Size = new System.Drawing.Size(979, 40);
            this.kHeader.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.kHeader.TabIndex = 5;
            this.kHeader.Values.Description = "";
            this.kHeader.Values.Heading = " 가계부";
            this.kHeader.Values.Image = null;
            // 
            // kbHeaderImport
            // 
            this.kbHeaderImport.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            this.kbHeaderImport.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderImport.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderImport.Text = "엑셀가져오기";
            this.kbHeaderImport.UniqueName = "18BBB77EC275442B8FBA5544652C055D";
            // 
            // kbHeaderStats
            // 
            this.kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            this.kbHeaderStats.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderStats.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderStats.Text = "가계부통계";
            this.kbHeaderStats.UniqueName = "ACCC31FC771D40CF09A23543AE505DCF";
            this.kbHeaderStats.Click += new System.EventHandler(this.kbHeaderStats_Click);
            // 
            // kbHeaderSearch
            // 
            this.kbHeaderSearch.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderSearch.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderSearch.Text = "가계부검색";
            this.kbHeaderSearch.UniqueName = "A1E3837732CC4CAF5483EF43E90837B4";
            this.kbHeaderSearch.Click += new System.EventHandler(this.kbHeaderSearch_Click);
            // 
            // kbHeaderList
            // 
            this.kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            this.kbHeaderList.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderList.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderList.Text = "가계부관리";
            this.kbHeaderList.UniqueName = "0F4D62537DB54FF0558978F49D096D22";
            this.kbHeaderList.Click += new System.EventHandler(this.kbHeaderList_Click);
            // 
            // ilCard
            // 
            this.ilCard.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCard.ImageStream")));
            this.ilCard.TransparentColor = System.Drawing.Color.Transparent;
            this.ilCard.Images.SetKeyName(0, "b_null30.png");
            this.ilCard.Images.SetKeyName(1, "card_1.png");
            this.ilCard.Images.SetKeyName(2, "card_2.png");
            this.ilCard.Images.SetKeyName(3, "card_3.png");
            this.ilCard.Images.SetKeyName(4, "card_4.png");
            this.ilCard.Images.SetKeyName(5, "card_5.png");
            this.ilCard.Images.SetKeyName(6, "card_6.png");
            this.ilCard.Images.SetKeyName(7, "card_7.png");
            this.ilCard.Images.SetKeyName(8, "card_8.png");
            this.ilCard.Images.SetKeyName(9, "card_9.png");
            this.ilCard.Images.SetKeyName(10, "card_10.png");
            this.ilCard.Images.SetKeyName(11, "card_11.png");
            this.ilCard.Images.SetKeyName(12, "card_12.png");
            this.ilCard.Images.SetKeyName(13, "card_13.png");
            this.ilCard.Images.SetKeyName(14, "card_14.png");
            this.ilCard.Images.SetKeyName(15, "card_15.png");
            this.ilCard.Images.SetKeyName(16, "card_16.png");
            this.ilCard.Images.SetKeyName(17, "card_17.png");
            this.ilCard.Images.SetKeyName(18, "card_99.png");
            this.ilCard.Images.SetKeyName(19, "check_etc.png");
            // 
            // ktbExpense
            // 
            this.ktbExpense.Location = new System.Drawing.Point(135, 22);
            this.ktbExpense.Name = "ktbExpense";
            this.ktbExpense.ReadOnly = true;
            this.ktbExpense.Size = new System.Drawing.Size(100, 20);
            this.ktbExpense.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.ktbExpense.TabIndex = 4;
            this.ktbExpense.Text = "0";
            this.ktbExpense.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.panelRight);
            this.panelMain.Controls.Add(this.kHeader);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(979, 552);
            this.panelMain.TabIndex = 2;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.tlvImport);
            this.panelRight.Controls.Add(this.panelBottom);
            this.panelRight.Controls.Add(this.panelHeader);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(0, 40);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(979, 512);
            this.panelRight.TabIndex = 15;
            // 
            // tlvImport
            // 
            this.tlvImport.AllowDrag = false;
            this.tlvImport.AllowReorderColumns = true;
            this.tlvImport.AllowResizeColumns = true;
            this.tlvImport.AllowResizeRows = false;
            this.tlvImport.AllowSort = false;
            this.tlvImport.AlphaBackColor = 255;
            this.tlvImport.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvImport.BackColorContent = System.Drawing.Color.White;
            this.tlvImport.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvImport.BusyWaitImage")));
            this.tlvImport.BusyWaitText = "Loading data...";
            this.tlvImport.ChildRowIndent = 18;
            this.tlvImport.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvImport.ColumnHeadersHeight = 23;
            this.tlvImport.Columns.Add(this.colGroup);
            this.tlvImport.Columns.Add(this.colIlja);
            this.tlvImport.Columns.Add(this.colAssets);
            this.tlvImport.Columns.Add(this.colItem);
            this.tlvImport.Columns.Add(this.colItems);
            this.tlvImport.Columns.Add(this.colName);
            this.tlvImport.Columns.Add(this.colAmount);
            this.tlvImport.Columns.Add(this.colKind);
            this.tlvImport.Columns.Add(this.colMemo);
            this.tlvImport.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlvImport.FixedColumnCount = 0;
            this.tlvImport.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvImport.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvImport.ForeColor = System.Drawing.Color.Black;
            this.tlvImport.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvImport.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvImport.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvImport.GroupBoxHeight = 35;
            this.tlvImport.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvImport.GroupHeight = 48;
            this.tlvImport.HotTracking = true;
            this.tlvImport.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvImport.Location = new System.Drawing.Point(0, 46);
            this.tlvImport.MultiSelect = false;
            this.tlvImport.Name = "tlvImport";
            this.tlvImport.RangeSelect = true;
            office2010TreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageDown")));
            office2010TreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageUp")));
            office2010TreeListRenderer1.UseSelectionBackColor = false;
            this.tlvImport.Renderer = office2010TreeListRenderer1;
            this.tlvImport.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvImport.RowHeadersWidth = 22;
            this.tlvImport.RowHeight = 22;
            this.tlvImport.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvImport.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvImport.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvImport.ShowBorder = false;
            this.tlvImport.ShowColumnHeaders = true;
            this.tlvImport.ShowFilterRow = false;
            this.tlvImport.ShowFocusRectangle = false;
            this.tlvImport.ShowGroupBox = false;
            this.tlvImport.ShowHeaderSelection = true;
            this.tlvImport.ShowRowHeaders = false;
            this.tlvImport.ShowSelection = true;
            this.tlvImport.ShowSelectionBorder = false;
            this.tlvImport.ShowSummaryRow = false;
            this.tlvImport.Size = new System.Drawing.Size(979, 420);
            this.tlvImport.SummaryRowHeight = 45;
            this.tlvImport.TabIndex = 0;
            this.tlvImport.TreeColumn = this.colGroup;
            this.tlvImport.TreeMode = false;
            this.tlvImport.WheelDelta = 120;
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
            this.colIlja.Text = "날짜";
            this.colIlja.TextNonDisplay = null;
            this.colIlja.Visible = true;
            this.colIlja.Width = 100;
            this.colIlja.WordWrap = false;
            // 
            // colAssets
            // 
            this.colAssets.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colAssets.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colAssets.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colAssets.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colAssets.AllowEdit = false;
            this.colAssets.AllowResize = true;
            this.colAssets.ColumnImage = null;
            this.colAssets.DataPropertyName = null;
            this.colAssets.Filter = null;
            this.colAssets.FormatString = "";
            this.colAssets.Grouped = false;
            this.colAssets.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colAssets.MinWidth = 0;
            this.colAssets.Name = "colAssets";
            this.colAssets.ShowCellSelection = true;
            this.colAssets.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colAssets.Text = "계좌";
            this.colAssets.TextNonDisplay = null;
            this.colAssets.Visible = true;
            this.colAssets.Width = 120;
            this.colAssets.WordWrap = false;
            // 
            // colItem
            // 
            this.colItem.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colItem.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colItem.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colItem.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colItem.AllowEdit = false;
            this.colItem.AllowResize = true;
            this.colItem.ColumnImage = null;
            this.colItem.DataPropertyName = null;
            this.colItem.Filter = null;
            this.colItem.FormatString = "";
            this.colItem.Grouped = false;
            this.colItem.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colItem.MinWidth = 0;
            this.colItem.Name = "colItem";
            this.colItem.ShowCellSelection = true;
            this.colItem.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colItem.Text = "대분류";
            this.colItem.TextNonDisplay = null;
            this.colItem.Visible = true;
            this.colItem.Width = 80;
            this.colItem.WordWrap = false;
            // 
            // colItems
            // 
            this.colItems.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colItems.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colItems.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colItems.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colItems.AllowEdit = false;
            this.colItems.AllowResize = true;
            this.colItems.ColumnImage = null;
            this.colItems.DataPropertyName = null;
            this.colItems.Filter = null;
            this.colItems.FormatString = "";
            this.colItems.Grouped = false;
            this.colItems.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colItems.MinWidth = 0;
            this.colItems.Name = "colItems";
            this.colItems.ShowCellSelection = true;
            this.colItems.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colItems.Text = "소분류";
            this.colItems.TextNonDisplay = null;
            this.colItems.Visible = true;
            this.colItems.Width = 80;
            this.colItems.WordWrap = false;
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
            this.colName.Text = "내용";
            this.colName.TextNonDisplay = null;
            this.colName.Visible = true;
            this.colName.Width = 150;
            this.colName.WordWrap = false;
            // 
            // colAmount
            // 
            this.colAmount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colAmount.AlignCellVertical = System.Drawing.StringAlignment.Far;
            this.colAmount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colAmount.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colAmount.AllowEdit = false;
            this.colAmount.AllowResize = false;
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
            // colKind
            // 
            this.colKind.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            this.colKind.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colKind.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            this.colKind.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colKind.AllowEdit = false;
            this.colKind.AllowResize = true;
            this.colKind.ColumnImage = null;
            this.colKind.DataPropertyName = null;
            this.colKind.Filter = null;
            this.colKind.FormatString = "";
            this.colKind.Grouped = false;
            this.colKind.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colKind.MinWidth = 0;
            this.colKind.Name = "colKind";
            this.colKind.ShowCellSelection = true;
            this.colKind.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colKind.Text = "수입/지출";
            this.colKind.TextNonDisplay = null;
            this.colKind.Visible = true;
            this.colKind.Width = 60;
            this.colKind.WordWrap = false;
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
            this.colMemo.Text = "상세내역";
            this.colMemo.TextNonDisplay = null;
            this.colMemo.Visible = true;
            this.colMemo.Width = 340;
            this.colMemo.WordWrap = false;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelBottom.Controls.Add(this.panelBottomRight);
            this.panelBottom.Controls.Add(this.panelBottomLeft);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 466);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(979, 46);
            this.panelBottom.TabIndex = 12;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Location = new System.Drawing.Point(847, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(132, 46);
            this.panelBottomRight.TabIndex = 1;
            this.panelBottomRight.Visible = false;
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.ktbSaving);
            this.panelBottomLeft.Controls.Add(this.kryptonLabel3);
            this.panelBottomLeft.Controls.Add(this.ktbExpense);
            this.panelBottomLeft.Controls.Add(this.kryptonLabel2);
            this.panelBottomLeft.Controls.Add(this.ktbIncome);
            this.panelBottomLeft.Controls.Add(this.kryptonLabel1);
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(462, 46);
            this.panelBottomLeft.TabIndex = 0;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.AutoSize = false;
            this.kryptonLabel2.Location = new System.Drawing.Point(135, 4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonLabel2.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "지출";
            // 
            // ktbIncome
            // 
            this.ktbIncome.Location = new System.Drawing.Point(25, 22);
            this.ktbIncome.Name = "ktbIncome";
            this.ktbIncome.ReadOnly = true;
            this.ktbIncome.Size = new System.Drawing.Size(100, 20);
            this.ktbIncome.StateActive.Content.Color1 = System.Drawing.Color.Blue;
            this.ktbIncome.TabIndex = 2;
            this.ktbIncome.Text = "0";
            this.ktbIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.AutoSize = false;
            this.kryptonLabel1.Location = new System.Drawing.Point(25, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonLabel1.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "수입";
            // 
            // BooksImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 552);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BooksImport";
            this.Text = "BooksImport";
            this.panelHeader.ResumeLayout(false);
            this.panelHeaderLeft.ResumeLayout(false);
            this.panelHeaderRight.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelRight.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottomLeft.ResumeLayout(false);
            this.panelBottomLeft.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbSaving;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpHeader;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelHeaderMenu;
        private System.Windows.Forms.Panel panelHeaderLeft;
        private System.Windows.Forms.Label lMonth;
        private System.Windows.Forms.Panel panelHeaderRight;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbImport;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kHeader;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderStats;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderSearch;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderList;
        private System.Windows.Forms.ImageList ilCard;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbExpense;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelRight;
        private CG.Controls.Grid.TreeListView tlvImport;
        private CG.Controls.Grid.Data.TreeListColumn colGroup;
        private CG.Controls.Grid.Data.TreeListColumn colIlja;
        private CG.Controls.Grid.Data.TreeListColumn colName;
        private CG.Controls.Grid.Data.TreeListColumn colAmount;
        private CG.Controls.Grid.Data.TreeListColumn colKind;
        private CG.Controls.Grid.Data.TreeListColumn colItem;
        private CG.Controls.Grid.Data.TreeListColumn colItems;
        private CG.Controls.Grid.Data.TreeListColumn colAssets;
        private CG.Controls.Grid.Data.TreeListColumn colMemo;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelBottomRight;
        private System.Windows.Forms.Panel panelBottomLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbIncome;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderImport;
    }
}
