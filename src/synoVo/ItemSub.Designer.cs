namespace synoVo
{
    partial class ItemSub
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
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer4 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer5 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer6 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemSub));
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer3 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer7 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            this.tcItem = new System.Windows.Forms.TabControl();
            this.tpIncome = new System.Windows.Forms.TabPage();
            this.kbDownsI = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbUpsI = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbOrdersI = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbAddsI = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbDownI = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbUpI = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbOrderI = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbAddI = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tlvItemsI = new CG.Controls.Grid.TreeListView();
            this.colsIGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colsIName = new CG.Controls.Grid.Data.TreeListColumn();
            this.tlvItemI = new CG.Controls.Grid.TreeListView();
            this.colIGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colIName = new CG.Controls.Grid.Data.TreeListColumn();
            this.tpExpense = new System.Windows.Forms.TabPage();
            this.kbDownsE = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbUpsE = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbOrdersE = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbAddsE = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbDownE = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbUpE = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbOrderE = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbAddE = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tlvItemsE = new CG.Controls.Grid.TreeListView();
            this.treeListColumn1 = new CG.Controls.Grid.Data.TreeListColumn();
            this.treeListColumn2 = new CG.Controls.Grid.Data.TreeListColumn();
            this.tlvItemE = new CG.Controls.Grid.TreeListView();
            this.treeListColumn3 = new CG.Controls.Grid.Data.TreeListColumn();
            this.treeListColumn4 = new CG.Controls.Grid.Data.TreeListColumn();
            this.tpSaving = new System.Windows.Forms.TabPage();
            this.kbDownsS = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbUpsS = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbOrdersS = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbAddsS = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbDownS = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbUpS = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbOrderS = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbAddS = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tlvItemsS = new CG.Controls.Grid.TreeListView();
            this.treeListColumn5 = new CG.Controls.Grid.Data.TreeListColumn();
            this.treeListColumn6 = new CG.Controls.Grid.Data.TreeListColumn();
            this.tlvItemS = new CG.Controls.Grid.TreeListView();
            this.treeListColumn7 = new CG.Controls.Grid.Data.TreeListColumn();
            this.treeListColumn8 = new CG.Controls.Grid.Data.TreeListColumn();
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcItem.SuspendLayout();
            this.tpIncome.SuspendLayout();
            this.tpExpense.SuspendLayout();
            this.tpSaving.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcItem
            // 
            this.tcItem.Controls.Add(this.tpIncome);
            this.tcItem.Controls.Add(this.tpExpense);
            this.tcItem.Controls.Add(this.tpSaving);
            this.tcItem.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcItem.ItemSize = new System.Drawing.Size(64, 20);
            this.tcItem.Location = new System.Drawing.Point(6, 4);
            this.tcItem.Name = "tcItem";
            this.tcItem.SelectedIndex = 0;
            this.tcItem.Size = new System.Drawing.Size(528, 475);
            this.tcItem.TabIndex = 0;
            // 
            // tpIncome
            // 
            this.tpIncome.Controls.Add(this.kbDownsI);
            this.tpIncome.Controls.Add(this.kbUpsI);
            this.tpIncome.Controls.Add(this.kbOrdersI);
            this.tpIncome.Controls.Add(this.kbAddsI);
            this.tpIncome.Controls.Add(this.kbDownI);
            this.tpIncome.Controls.Add(this.kbUpI);
            this.tpIncome.Controls.Add(this.kbOrderI);
            this.tpIncome.Controls.Add(this.kbAddI);
            this.tpIncome.Controls.Add(this.tlvItemsI);
            this.tpIncome.Controls.Add(this.tlvItemI);
            this.tpIncome.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpIncome.Location = new System.Drawing.Point(4, 24);
            this.tpIncome.Name = "tpIncome";
            this.tpIncome.Padding = new System.Windows.Forms.Padding(3);
            this.tpIncome.Size = new System.Drawing.Size(520, 447);
            this.tpIncome.TabIndex = 0;
            this.tpIncome.Text = "수입";
            this.tpIncome.UseVisualStyleBackColor = true;
            this.tpIncome.Enter += new System.EventHandler(this.tpIncome_Enter);
            // 
            // kbDownsI
            // 
            this.kbDownsI.Location = new System.Drawing.Point(292, 412);
            this.kbDownsI.Name = "kbDownsI";
            this.kbDownsI.Size = new System.Drawing.Size(25, 25);
            this.kbDownsI.TabIndex = 20;
            this.kbDownsI.TabStop = false;
            this.kbDownsI.Values.Text = "↓";
            this.kbDownsI.Click += new System.EventHandler(this.kbDownsI_Click);
            // 
            // kbUpsI
            // 
            this.kbUpsI.Location = new System.Drawing.Point(264, 412);
            this.kbUpsI.Name = "kbUpsI";
            this.kbUpsI.Size = new System.Drawing.Size(25, 25);
            this.kbUpsI.TabIndex = 19;
            this.kbUpsI.TabStop = false;
            this.kbUpsI.Values.Text = "↑";
            this.kbUpsI.Click += new System.EventHandler(this.kbUpsI_Click);
            // 
            // kbOrdersI
            // 
            this.kbOrdersI.Location = new System.Drawing.Point(424, 412);
            this.kbOrdersI.Name = "kbOrdersI";
            this.kbOrdersI.Size = new System.Drawing.Size(90, 25);
            this.kbOrdersI.TabIndex = 18;
            this.kbOrdersI.Values.Text = "순서변경";
            this.kbOrdersI.Click += new System.EventHandler(this.kbOrdersI_Click);
            // 
            // kbAddsI
            // 
            this.kbAddsI.Location = new System.Drawing.Point(330, 412);
            this.kbAddsI.Name = "kbAddsI";
            this.kbAddsI.Size = new System.Drawing.Size(90, 25);
            this.kbAddsI.TabIndex = 17;
            this.kbAddsI.Values.Text = "소분류추가";
            this.kbAddsI.Click += new System.EventHandler(this.kbAddsI_Click);
            // 
            // kbDownI
            // 
            this.kbDownI.Location = new System.Drawing.Point(34, 412);
            this.kbDownI.Name = "kbDownI";
            this.kbDownI.Size = new System.Drawing.Size(25, 25);
            this.kbDownI.TabIndex = 16;
            this.kbDownI.TabStop = false;
            this.kbDownI.Values.Text = "↓";
            this.kbDownI.Click += new System.EventHandler(this.kbDownI_Click);
            // 
            // kbUpI
            // 
            this.kbUpI.Location = new System.Drawing.Point(6, 412);
            this.kbUpI.Name = "kbUpI";
            this.kbUpI.Size = new System.Drawing.Size(25, 25);
            this.kbUpI.TabIndex = 15;
            this.kbUpI.TabStop = false;
            this.kbUpI.Values.Text = "↑";
            this.kbUpI.Click += new System.EventHandler(this.kbUpI_Click);
            // 
            // kbOrderI
            // 
            this.kbOrderI.Location = new System.Drawing.Point(166, 412);
            this.kbOrderI.Name = "kbOrderI";
            this.kbOrderI.Size = new System.Drawing.Size(90, 25);
            this.kbOrderI.TabIndex = 14;
            this.kbOrderI.Values.Text = "순서변경";
            this.kbOrderI.Click += new System.EventHandler(this.kbOrderI_Click);
            // 
            // kbAddI
            // 
            this.kbAddI.Location = new System.Drawing.Point(72, 412);
            this.kbAddI.Name = "kbAddI";
            this.kbAddI.Size = new System.Drawing.Size(90, 25);
            this.kbAddI.TabIndex = 13;
            this.kbAddI.Values.Text = "대분류추가";
            this.kbAddI.Click += new System.EventHandler(this.kbAddI_Click);
            // 
            // tlvItemsI
            // 
            this.tlvItemsI.AllowDrag = false;
            this.tlvItemsI.AllowReorderColumns = true;
            this.tlvItemsI.AllowResizeColumns = true;
            this.tlvItemsI.AllowResizeRows = false;
            this.tlvItemsI.AllowSort = false;
            this.tlvItemsI.AlphaBackColor = 255;
            this.tlvItemsI.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvItemsI.BackColorContent = System.Drawing.Color.White;
            this.tlvItemsI.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvItemsI.BusyWaitImage")));
            this.tlvItemsI.BusyWaitText = "Loading data...";
            this.tlvItemsI.ChildRowIndent = 18;
            this.tlvItemsI.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvItemsI.ColumnHeadersHeight = 23;
            this.tlvItemsI.Columns.Add(this.colsIGroup);
            this.tlvItemsI.Columns.Add(this.colsIName);
            this.tlvItemsI.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvItemsI.FixedColumnCount = 0;
            this.tlvItemsI.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvItemsI.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvItemsI.ForeColor = System.Drawing.Color.Black;
            this.tlvItemsI.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvItemsI.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvItemsI.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvItemsI.GroupBoxHeight = 35;
            this.tlvItemsI.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvItemsI.GroupHeight = 48;
            this.tlvItemsI.HotTracking = true;
            this.tlvItemsI.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvItemsI.Location = new System.Drawing.Point(262, 3);
            this.tlvItemsI.MultiSelect = false;
            this.tlvItemsI.Name = "tlvItemsI";
            this.tlvItemsI.RangeSelect = true;
            office2010TreeListRenderer4.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(246, 248, 252);
            office2010TreeListRenderer4.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(239, 242, 247);
            office2010TreeListRenderer4.BackColorGroupBox = System.Drawing.Color.FromArgb(233, 237, 241);
            office2010TreeListRenderer4.ColorMoveIndicator = System.Drawing.Color.FromArgb(0, 0, 128);
            office2010TreeListRenderer4.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer4.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer4.SortImageDown")));
            office2010TreeListRenderer4.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer4.SortImageUp")));
            office2010TreeListRenderer4.UseSelectionBackColor = false;
            this.tlvItemsI.Renderer = office2010TreeListRenderer4;
            this.tlvItemsI.RenderType = CG.Controls.Common.EnRenderType.Custom;
            this.tlvItemsI.RowHeadersWidth = 22;
            this.tlvItemsI.RowHeight = 22;
            this.tlvItemsI.SelectionBackColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.tlvItemsI.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvItemsI.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvItemsI.ShowBorder = true;
            this.tlvItemsI.ShowColumnHeaders = true;
            this.tlvItemsI.ShowFilterRow = false;
            this.tlvItemsI.ShowFocusRectangle = false;
            this.tlvItemsI.ShowGroupBox = false;
            this.tlvItemsI.ShowHeaderSelection = true;
            this.tlvItemsI.ShowRowHeaders = false;
            this.tlvItemsI.ShowSelection = true;
            this.tlvItemsI.ShowSelectionBorder = false;
            this.tlvItemsI.ShowSummaryRow = false;
            this.tlvItemsI.Size = new System.Drawing.Size(255, 400);
            this.tlvItemsI.SummaryRowHeight = 45;
            this.tlvItemsI.TabIndex = 1;
            this.tlvItemsI.TreeColumn = this.colsIGroup;
            this.tlvItemsI.TreeMode = false;
            this.tlvItemsI.WheelDelta = 120;
            this.tlvItemsI.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvItemsI_AfterSelectionChange);
            this.tlvItemsI.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvItemsI_DoubleClickElement);
            this.tlvItemsI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tlvItemsI_KeyPress);
            // 
            // colsIGroup
            // 
            this.colsIGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colsIGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colsIGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colsIGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colsIGroup.AllowEdit = false;
            this.colsIGroup.AllowResize = true;
            this.colsIGroup.ColumnImage = null;
            this.colsIGroup.DataPropertyName = null;
            this.colsIGroup.Filter = null;
            this.colsIGroup.FormatString = "";
            this.colsIGroup.Grouped = true;
            this.colsIGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colsIGroup.MinWidth = 0;
            this.colsIGroup.Name = "colsIGroup";
            this.colsIGroup.ShowCellSelection = true;
            this.colsIGroup.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colsIGroup.Text = "그룹";
            this.colsIGroup.TextNonDisplay = null;
            this.colsIGroup.Visible = true;
            this.colsIGroup.Width = 1;
            this.colsIGroup.WordWrap = false;
            // 
            // colsIName
            // 
            this.colsIName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colsIName.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colsIName.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colsIName.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colsIName.AllowEdit = false;
            this.colsIName.AllowResize = true;
            this.colsIName.ColumnImage = null;
            this.colsIName.DataPropertyName = null;
            this.colsIName.Filter = null;
            this.colsIName.FormatString = "";
            this.colsIName.Grouped = false;
            this.colsIName.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colsIName.MinWidth = 0;
            this.colsIName.Name = "colsIName";
            this.colsIName.ShowCellSelection = true;
            this.colsIName.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colsIName.Text = "소분류";
            this.colsIName.TextNonDisplay = null;
            this.colsIName.Visible = true;
            this.colsIName.Width = 230;
            this.colsIName.WordWrap = false;
            // 
            // tlvItemI
            // 
            this.tlvItemI.AllowDrag = false;
            this.tlvItemI.AllowReorderColumns = true;
            this.tlvItemI.AllowResizeColumns = true;
            this.tlvItemI.AllowResizeRows = false;
            this.tlvItemI.AllowSort = false;
            this.tlvItemI.AlphaBackColor = 255;
            this.tlvItemI.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvItemI.BackColorContent = System.Drawing.Color.White;
            this.tlvItemI.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvItemI.BusyWaitImage")));
            this.tlvItemI.BusyWaitText = "Loading data...";
            this.tlvItemI.ChildRowIndent = 18;
            this.tlvItemI.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvItemI.ColumnHeadersHeight = 23;
            this.tlvItemI.Columns.Add(this.colIGroup);
            this.tlvItemI.Columns.Add(this.colIName);
            this.tlvItemI.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvItemI.FixedColumnCount = 0;
            this.tlvItemI.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvItemI.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvItemI.ForeColor = System.Drawing.Color.Black;
            this.tlvItemI.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvItemI.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvItemI.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvItemI.GroupBoxHeight = 35;
            this.tlvItemI.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvItemI.GroupHeight = 48;
            this.tlvItemI.HotTracking = true;
            this.tlvItemI.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvItemI.Location = new System.Drawing.Point(3, 3);
            this.tlvItemI.MultiSelect = false;
            this.tlvItemI.Name = "tlvItemI";
            this.tlvItemI.RangeSelect = true;
            office2010TreeListRenderer5.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(246, 248, 252);
            office2010TreeListRenderer5.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(239, 242, 247);
            office2010TreeListRenderer5.BackColorGroupBox = System.Drawing.Color.FromArgb(233, 237, 241);
            office2010TreeListRenderer5.ColorMoveIndicator = System.Drawing.Color.FromArgb(0, 0, 128);
            office2010TreeListRenderer5.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer5.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer5.SortImageDown")));
            office2010TreeListRenderer5.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer5.SortImageUp")));
            office2010TreeListRenderer5.UseSelectionBackColor = false;
            this.tlvItemI.Renderer = office2010TreeListRenderer5;
            this.tlvItemI.RenderType = CG.Controls.Common.EnRenderType.Custom;
            this.tlvItemI.RowHeadersWidth = 22;
            this.tlvItemI.RowHeight = 22;
            this.tlvItemI.SelectionBackColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.tlvItemI.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvItemI.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvItemI.ShowBorder = true;
            this.tlvItemI.ShowColumnHeaders = true;
            this.tlvItemI.ShowFilterRow = false;
            this.tlvItemI.ShowFocusRectangle = false;
            this.tlvItemI.ShowGroupBox = false;
            this.tlvItemI.ShowHeaderSelection = true;
            this.tlvItemI.ShowRowHeaders = false;
            this.tlvItemI.ShowSelection = true;
            this.tlvItemI.ShowSelectionBorder = false;
            this.tlvItemI.ShowSummaryRow = false;
            this.tlvItemI.Size = new System.Drawing.Size(255, 400);
            this.tlvItemI.SummaryRowHeight = 45;
            this.tlvItemI.TabIndex = 0;
            this.tlvItemI.TreeColumn = this.colIGroup;
            this.tlvItemI.TreeMode = false;
            this.tlvItemI.WheelDelta = 120;
            this.tlvItemI.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvItemI_AfterSelectionChange);
            this.tlvItemI.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvItemI_DoubleClickElement);
            this.tlvItemI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tlvItemI_KeyPress);
            // 
            // colIGroup
            // 
            this.colIGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colIGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colIGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colIGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colIGroup.AllowEdit = false;
            this.colIGroup.AllowResize = true;
            this.colIGroup.ColumnImage = null;
            this.colIGroup.DataPropertyName = null;
            this.colIGroup.Filter = null;
            this.colIGroup.FormatString = "";
            this.colIGroup.Grouped = true;
            this.colIGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colIGroup.MinWidth = 0;
            this.colIGroup.Name = "colIGroup";
            this.colIGroup.ShowCellSelection = true;
            this.colIGroup.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colIGroup.Text = "그룹";
            this.colIGroup.TextNonDisplay = null;
            this.colIGroup.Visible = true;
            this.colIGroup.Width = 1;
            this.colIGroup.WordWrap = false;
            // 
            // colIName
            // 
            this.colIName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colIName.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colIName.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colIName.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colIName.AllowEdit = false;
            this.colIName.AllowResize = true;
            this.colIName.ColumnImage = null;
            this.colIName.DataPropertyName = null;
            this.colIName.Filter = null;
            this.colIName.FormatString = "";
            this.colIName.Grouped = false;
            this.colIName.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colIName.MinWidth = 0;
            this.colIName.Name = "colIName";
            this.colIName.ShowCellSelection = true;
            this.colIName.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colIName.Text = "대분류";
            this.colIName.TextNonDisplay = null;
            this.colIName.Visible = true;
            this.colIName.Width = 230;
            this.colIName.WordWrap = false;
            // 
            // tpExpense
            // 
            this.tpExpense.Controls.Add(this.kbDownsE);
            this.tpExpense.Controls.Add(this.kbUpsE);
            this.tpExpense.Controls.Add(this.kbOrdersE);
            this.tpExpense.Controls.Add(this.kbAddsE);
            this.tpExpense.Controls.Add(this.kbDownE);
            this.tpExpense.Controls.Add(this.kbUpE);
            this.tpExpense.Controls.Add(this.kbOrderE);
            this.tpExpense.Controls.Add(this.kbAddE);
            this.tpExpense.Controls.Add(this.tlvItemsE);
            this.tpExpense.Controls.Add(this.tlvItemE);
            this.tpExpense.Location = new System.Drawing.Point(4, 24);
            this.tpExpense.Name = "tpExpense";
            this.tpExpense.Size = new System.Drawing.Size(520, 447);
            this.tpExpense.TabIndex = 1;
            this.tpExpense.Text = "지출";
            this.tpExpense.UseVisualStyleBackColor = true;
            this.tpExpense.Enter += new System.EventHandler(this.tpExpense_Enter);
            // 
            // kbDownsE
            // 
            this.kbDownsE.Location = new System.Drawing.Point(292, 412);
            this.kbDownsE.Name = "kbDownsE";
            this.kbDownsE.Size = new System.Drawing.Size(25, 25);
            this.kbDownsE.TabIndex = 30;
            this.kbDownsE.TabStop = false;
            this.kbDownsE.Values.Text = "↓";
            this.kbDownsE.Click += new System.EventHandler(this.kbDownsE_Click);
            // 
            // kbUpsE
            // 
            this.kbUpsE.Location = new System.Drawing.Point(264, 412);
            this.kbUpsE.Name = "kbUpsE";
            this.kbUpsE.Size = new System.Drawing.Size(25, 25);
            this.kbUpsE.TabIndex = 29;
            this.kbUpsE.TabStop = false;
            this.kbUpsE.Values.Text = "↑";
            this.kbUpsE.Click += new System.EventHandler(this.kbUpsE_Click);
            // 
            // kbOrdersE
            // 
            this.kbOrdersE.Location = new System.Drawing.Point(424, 412);
            this.kbOrdersE.Name = "kbOrdersE";
            this.kbOrdersE.Size = new System.Drawing.Size(90, 25);
            this.kbOrdersE.TabIndex = 28;
            this.kbOrdersE.Values.Text = "순서변경";
            this.kbOrdersE.Click += new System.EventHandler(this.kbOrdersE_Click);
            // 
            // kbAddsE
            // 
            this.kbAddsE.Location = new System.Drawing.Point(330, 412);
            this.kbAddsE.Name = "kbAddsE";
            this.kbAddsE.Size = new System.Drawing.Size(90, 25);
            this.kbAddsE.TabIndex = 27;
            this.kbAddsE.Values.Text = "소분류추가";
            this.kbAddsE.Click += new System.EventHandler(this.kbAddsE_Click);
            // 
            // kbDownE
            // 
            this.kbDownE.Location = new System.Drawing.Point(34, 412);
            this.kbDownE.Name = "kbDownE";
            this.kbDownE.Size = new System.Drawing.Size(25, 25);
            this.kbDownE.TabIndex = 26;
            this.kbDownE.TabStop = false;
            this.kbDownE.Values.Text = "↓";
            this.kbDownE.Click += new System.EventHandler(this.kbDownE_Click);
            // 
            // kbUpE
            // 
            this.kbUpE.Location = new System.Drawing.Point(6, 412);
            this.kbUpE.Name = "kbUpE";
            this.kbUpE.Size = new System.Drawing.Size(25, 25);
            this.kbUpE.TabIndex = 25;
            this.kbUpE.TabStop = false;
            this.kbUpE.Values.Text = "↑";
            this.kbUpE.Click += new System.EventHandler(this.kbUpE_Click);
            // 
            // kbOrderE
            // 
            this.kbOrderE.Location = new System.Drawing.Point(166, 412);
            this.kbOrderE.Name = "kbOrderE";
            this.kbOrderE.Size = new System.Drawing.Size(90, 25);
            this.kbOrderE.TabIndex = 24;
            this.kbOrderE.Values.Text = "순서변경";
            this.kbOrderE.Click += new System.EventHandler(this.kbOrderE_Click);
            // 
            // kbAddE
            // 
            this.kbAddE.Location = new System.Drawing.Point(72, 412);
            this.kbAddE.Name = "kbAddE";
            this.kbAddE.Size = new System.Drawing.Size(90, 25);
            this.kbAddE.TabIndex = 23;
            this.kbAddE.Values.Text = "대분류추가";
            this.kbAddE.Click += new System.EventHandler(this.kbAddE_Click);
            // 
            // tlvItemsE
            // 
            this.tlvItemsE.AllowDrag = false;
            this.tlvItemsE.AllowReorderColumns = true;
            this.tlvItemsE.AllowResizeColumns = true;
            this.tlvItemsE.AllowResizeRows = false;
            this.tlvItemsE.AllowSort = false;
            this.tlvItemsE.AlphaBackColor = 255;
            this.tlvItemsE.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvItemsE.BackColorContent = System.Drawing.Color.White;
            this.tlvItemsE.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvItemsE.BusyWaitImage")));
            this.tlvItemsE.BusyWaitText = "Loading data...";
            this.tlvItemsE.ChildRowIndent = 18;
            this.tlvItemsE.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvItemsE.ColumnHeadersHeight = 23;
            this.tlvItemsE.Columns.Add(this.treeListColumn1);
            this.tlvItemsE.Columns.Add(this.treeListColumn2);
            this.tlvItemsE.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvItemsE.FixedColumnCount = 0;
            this.tlvItemsE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvItemsE.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvItemsE.ForeColor = System.Drawing.Color.Black;
            this.tlvItemsE.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvItemsE.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvItemsE.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvItemsE.GroupBoxHeight = 35;
            this.tlvItemsE.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvItemsE.GroupHeight = 48;
            this.tlvItemsE.HotTracking = true;
            this.tlvItemsE.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvItemsE.Location = new System.Drawing.Point(262, 3);
            this.tlvItemsE.MultiSelect = false;
            this.tlvItemsE.Name = "tlvItemsE";
            this.tlvItemsE.RangeSelect = true;
            office2010TreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(246, 248, 252);
            office2010TreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(239, 242, 247);
            office2010TreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(233, 237, 241);
            office2010TreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(0, 0, 128);
            office2010TreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageDown")));
            office2010TreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageUp")));
            office2010TreeListRenderer1.UseSelectionBackColor = false;
            this.tlvItemsE.Renderer = office2010TreeListRenderer1;
            this.tlvItemsE.RenderType = CG.Controls.Common.EnRenderType.Custom;
            this.tlvItemsE.RowHeadersWidth = 22;
            this.tlvItemsE.RowHeight = 22;
            this.tlvItemsE.SelectionBackColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.tlvItemsE.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvItemsE.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvItemsE.ShowBorder = true;
            this.tlvItemsE.ShowColumnHeaders = true;
            this.tlvItemsE.ShowFilterRow = false;
            this.tlvItemsE.ShowFocusRectangle = false;
            this.tlvItemsE.ShowGroupBox = false;
            this.tlvItemsE.ShowHeaderSelection = true;
            this.tlvItemsE.ShowRowHeaders = false;
            this.tlvItemsE.ShowSelection = true;
            this.tlvItemsE.ShowSelectionBorder = false;
            this.tlvItemsE.ShowSummaryRow = false;
            this.tlvItemsE.Size = new System.Drawing.Size(255, 400);
            this.tlvItemsE.SummaryRowHeight = 45;
            this.tlvItemsE.TabIndex = 22;
            this.tlvItemsE.TreeColumn = this.treeListColumn1;
            this.tlvItemsE.TreeMode = false;
            this.tlvItemsE.WheelDelta = 120;
            this.tlvItemsE.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvItemsE_AfterSelectionChange);
            this.tlvItemsE.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvItemsE_DoubleClickElement);
            this.tlvItemsE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tlvItemsE_KeyPress);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn1.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.treeListColumn1.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn1.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.treeListColumn1.AllowEdit = false;
            this.treeListColumn1.AllowResize = true;
            this.treeListColumn1.ColumnImage = null;
            this.treeListColumn1.DataPropertyName = null;
            this.treeListColumn1.Filter = null;
            this.treeListColumn1.FormatString = "";
            this.treeListColumn1.Grouped = true;
            this.treeListColumn1.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.treeListColumn1.MinWidth = 0;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.ShowCellSelection = true;
            this.treeListColumn1.SortDirection = System.Windows.Forms.SortOrder.None;
            this.treeListColumn1.Text = "그룹";
            this.treeListColumn1.TextNonDisplay = null;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.Width = 1;
            this.treeListColumn1.WordWrap = false;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn2.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.treeListColumn2.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn2.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.treeListColumn2.AllowEdit = false;
            this.treeListColumn2.AllowResize = true;
            this.treeListColumn2.ColumnImage = null;
            this.treeListColumn2.DataPropertyName = null;
            this.treeListColumn2.Filter = null;
            this.treeListColumn2.FormatString = "";
            this.treeListColumn2.Grouped = false;
            this.treeListColumn2.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.treeListColumn2.MinWidth = 0;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.ShowCellSelection = true;
            this.treeListColumn2.SortDirection = System.Windows.Forms.SortOrder.None;
            this.treeListColumn2.Text = "소분류";
            this.treeListColumn2.TextNonDisplay = null;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.Width = 230;
            this.treeListColumn2.WordWrap = false;
            // 
            // tlvItemE
            // 
            this.tlvItemE.AllowDrag = false;
            this.tlvItemE.AllowReorderColumns = true;
            this.tlvItemE.AllowResizeColumns = true;
            this.tlvItemE.AllowResizeRows = false;
            this.tlvItemE.AllowSort = false;
            this.tlvItemE.AlphaBackColor = 255;
            this.tlvItemE.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvItemE.BackColorContent = System.Drawing.Color.White;
            this.tlvItemE.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvItemE.BusyWaitImage")));
            this.tlvItemE.BusyWaitText = "Loading data...";
            this.tlvItemE.ChildRowIndent = 18;
            this.tlvItemE.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvItemE.ColumnHeadersHeight = 23;
            this.tlvItemE.Columns.Add(this.treeListColumn3);
            this.tlvItemE.Columns.Add(this.treeListColumn4);
            this.tlvItemE.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvItemE.FixedColumnCount = 0;
            this.tlvItemE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvItemE.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvItemE.ForeColor = System.Drawing.Color.Black;
            this.tlvItemE.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvItemE.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvItemE.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvItemE.GroupBoxHeight = 35;
            this.tlvItemE.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvItemE.GroupHeight = 48;
            this.tlvItemE.HotTracking = true;
            this.tlvItemE.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvItemE.Location = new System.Drawing.Point(3, 3);
            this.tlvItemE.MultiSelect = false;
            this.tlvItemE.Name = "tlvItemE";
            this.tlvItemE.RangeSelect = true;
            office2010TreeListRenderer6.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(246, 248, 252);
            office2010TreeListRenderer6.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(239, 242, 247);
            office2010TreeListRenderer6.BackColorGroupBox = System.Drawing.Color.FromArgb(233, 237, 241);
            office2010TreeListRenderer6.ColorMoveIndicator = System.Drawing.Color.FromArgb(0, 0, 128);
            office2010TreeListRenderer6.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer6.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer6.SortImageDown")));
            office2010TreeListRenderer6.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer6.SortImageUp")));
            office2010TreeListRenderer6.UseSelectionBackColor = false;
            this.tlvItemE.Renderer = office2010TreeListRenderer6;
            this.tlvItemE.RenderType = CG.Controls.Common.EnRenderType.Custom;
            this.tlvItemE.RowHeadersWidth = 22;
            this.tlvItemE.RowHeight = 22;
            this.tlvItemE.SelectionBackColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.tlvItemE.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvItemE.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvItemE.ShowBorder = true;
            this.tlvItemE.ShowColumnHeaders = true;
            this.tlvItemE.ShowFilterRow = false;
            this.tlvItemE.ShowFocusRectangle = false;
            this.tlvItemE.ShowGroupBox = false;
            this.tlvItemE.ShowHeaderSelection = true;
            this.tlvItemE.ShowRowHeaders = false;
            this.tlvItemE.ShowSelection = true;
            this.tlvItemE.ShowSelectionBorder = false;
            this.tlvItemE.ShowSummaryRow = false;
            this.tlvItemE.Size = new System.Drawing.Size(255, 400);
            this.tlvItemE.SummaryRowHeight = 45;
            this.tlvItemE.TabIndex = 21;
            this.tlvItemE.TreeColumn = this.treeListColumn3;
            this.tlvItemE.TreeMode = false;
            this.tlvItemE.WheelDelta = 120;
            this.tlvItemE.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvItemE_AfterSelectionChange);
            this.tlvItemE.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvItemE_DoubleClickElement);
            this.tlvItemE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tlvItemE_KeyPress);
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn3.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.treeListColumn3.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn3.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.treeListColumn3.AllowEdit = false;
            this.treeListColumn3.AllowResize = true;
            this.treeListColumn3.ColumnImage = null;
            this.treeListColumn3.DataPropertyName = null;
            this.treeListColumn3.Filter = null;
            this.treeListColumn3.FormatString = "";
            this.treeListColumn3.Grouped = true;
            this.treeListColumn3.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.treeListColumn3.MinWidth = 0;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.ShowCellSelection = true;
            this.treeListColumn3.SortDirection = System.Windows.Forms.SortOrder.None;
            this.treeListColumn3.Text = "그룹";
            this.treeListColumn3.TextNonDisplay = null;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.Width = 1;
            this.treeListColumn3.WordWrap = false;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn4.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.treeListColumn4.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn4.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.treeListColumn4.AllowEdit = false;
            this.treeListColumn4.AllowResize = true;
            this.treeListColumn4.ColumnImage = null;
            this.treeListColumn4.DataPropertyName = null;
            this.treeListColumn4.Filter = null;
            this.treeListColumn4.FormatString = "";
            this.treeListColumn4.Grouped = false;
            this.treeListColumn4.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.treeListColumn4.MinWidth = 0;
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.ShowCellSelection = true;
            this.treeListColumn4.SortDirection = System.Windows.Forms.SortOrder.None;
            this.treeListColumn4.Text = "대분류";
            this.treeListColumn4.TextNonDisplay = null;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.Width = 230;
            this.treeListColumn4.WordWrap = false;
            // 
            // tpSaving
            // 
            this.tpSaving.Controls.Add(this.kbDownsS);
            this.tpSaving.Controls.Add(this.kbUpsS);
            this.tpSaving.Controls.Add(this.kbOrdersS);
            this.tpSaving.Controls.Add(this.kbAddsS);
            this.tpSaving.Controls.Add(this.kbDownS);
            this.tpSaving.Controls.Add(this.kbUpS);
            this.tpSaving.Controls.Add(this.kbOrderS);
            this.tpSaving.Controls.Add(this.kbAddS);
            this.tpSaving.Controls.Add(this.tlvItemsS);
            this.tpSaving.Controls.Add(this.tlvItemS);
            this.tpSaving.Location = new System.Drawing.Point(4, 24);
            this.tpSaving.Name = "tpSaving";
            this.tpSaving.Size = new System.Drawing.Size(520, 447);
            this.tpSaving.TabIndex = 2;
            this.tpSaving.Text = "저축";
            this.tpSaving.UseVisualStyleBackColor = true;
            this.tpSaving.Enter += new System.EventHandler(this.tpSaving_Enter);
            // 
            // kbDownsS
            // 
            this.kbDownsS.Location = new System.Drawing.Point(292, 412);
            this.kbDownsS.Name = "kbDownsS";
            this.kbDownsS.Size = new System.Drawing.Size(25, 25);
            this.kbDownsS.TabIndex = 30;
            this.kbDownsS.TabStop = false;
            this.kbDownsS.Values.Text = "↓";
            this.kbDownsS.Click += new System.EventHandler(this.kbDownsS_Click);
            // 
            // kbUpsS
            // 
            this.kbUpsS.Location = new System.Drawing.Point(264, 412);
            this.kbUpsS.Name = "kbUpsS";
            this.kbUpsS.Size = new System.Drawing.Size(25, 25);
            this.kbUpsS.TabIndex = 29;
            this.kbUpsS.TabStop = false;
            this.kbUpsS.Values.Text = "↑";
            this.kbUpsS.Click += new System.EventHandler(this.kbUpsS_Click);
            // 
            // kbOrdersS
            // 
            this.kbOrdersS.Location = new System.Drawing.Point(424, 412);
            this.kbOrdersS.Name = "kbOrdersS";
            this.kbOrdersS.Size = new System.Drawing.Size(90, 25);
            this.kbOrdersS.TabIndex = 28;
            this.kbOrdersS.Values.Text = "순서변경";
            this.kbOrdersS.Click += new System.EventHandler(this.kbOrdersS_Click);
            // 
            // kbAddsS
            // 
            this.kbAddsS.Location = new System.Drawing.Point(330, 412);
            this.kbAddsS.Name = "kbAddsS";
            this.kbAddsS.Size = new System.Drawing.Size(90, 25);
            this.kbAddsS.TabIndex = 27;
            this.kbAddsS.Values.Text = "소분류추가";
            this.kbAddsS.Click += new System.EventHandler(this.kbAddsS_Click);
            // 
            // kbDownS
            // 
            this.kbDownS.Location = new System.Drawing.Point(34, 412);
            this.kbDownS.Name = "kbDownS";
            this.kbDownS.Size = new System.Drawing.Size(25, 25);
            this.kbDownS.TabIndex = 26;
            this.kbDownS.TabStop = false;
            this.kbDownS.Values.Text = "↓";
            this.kbDownS.Click += new System.EventHandler(this.kbDownS_Click);
            // 
            // kbUpS
            // 
            this.kbUpS.Location = new System.Drawing.Point(6, 412);
            this.kbUpS.Name = "kbUpS";
            this.kbUpS.Size = new System.Drawing.Size(25, 25);
            this.kbUpS.TabIndex = 25;
            this.kbUpS.TabStop = false;
            this.kbUpS.Values.Text = "↑";
            this.kbUpS.Click += new System.EventHandler(this.kbUpS_Click);
            // 
            // kbOrderS
            // 
            this.kbOrderS.Location = new System.Drawing.Point(166, 412);
            this.kbOrderS.Name = "kbOrderS";
            this.kbOrderS.Size = new System.Drawing.Size(90, 25);
            this.kbOrderS.TabIndex = 24;
            this.kbOrderS.Values.Text = "순서변경";
            this.kbOrderS.Click += new System.EventHandler(this.kbOrderS_Click);
            // 
            // kbAddS
            // 
            this.kbAddS.Location = new System.Drawing.Point(72, 412);
            this.kbAddS.Name = "kbAddS";
            this.kbAddS.Size = new System.Drawing.Size(90, 25);
            this.kbAddS.TabIndex = 23;
            this.kbAddS.Values.Text = "대분류추가";
            this.kbAddS.Click += new System.EventHandler(this.kbAddS_Click);
            // 
            // tlvItemsS
            // 
            this.tlvItemsS.AllowDrag = false;
            this.tlvItemsS.AllowReorderColumns = true;
            this.tlvItemsS.AllowResizeColumns = true;
            this.tlvItemsS.AllowResizeRows = false;
            this.tlvItemsS.AllowSort = false;
            this.tlvItemsS.AlphaBackColor = 255;
            this.tlvItemsS.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvItemsS.BackColorContent = System.Drawing.Color.White;
            this.tlvItemsS.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvItemsS.BusyWaitImage")));
            this.tlvItemsS.BusyWaitText = "Loading data...";
            this.tlvItemsS.ChildRowIndent = 18;
            this.tlvItemsS.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvItemsS.ColumnHeadersHeight = 23;
            this.tlvItemsS.Columns.Add(this.treeListColumn5);
            this.tlvItemsS.Columns.Add(this.treeListColumn6);
            this.tlvItemsS.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvItemsS.FixedColumnCount = 0;
            this.tlvItemsS.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvItemsS.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvItemsS.ForeColor = System.Drawing.Color.Black;
            this.tlvItemsS.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvItemsS.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvItemsS.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvItemsS.GroupBoxHeight = 35;
            this.tlvItemsS.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvItemsS.GroupHeight = 48;
            this.tlvItemsS.HotTracking = true;
            this.tlvItemsS.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvItemsS.Location = new System.Drawing.Point(262, 3);
            this.tlvItemsS.MultiSelect = false;
            this.tlvItemsS.Name = "tlvItemsS";
            this.tlvItemsS.RangeSelect = true;
            office2010TreeListRenderer3.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(246, 248, 252);
            office2010TreeListRenderer3.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(239, 242, 247);
            office2010TreeListRenderer3.BackColorGroupBox = System.Drawing.Color.FromArgb(233, 237, 241);
            office2010TreeListRenderer3.ColorMoveIndicator = System.Drawing.Color.FromArgb(0, 0, 128);
            office2010TreeListRenderer3.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer3.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer3.SortImageDown")));
            office2010TreeListRenderer3.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer3.SortImageUp")));
            office2010TreeListRenderer3.UseSelectionBackColor = false;
            this.tlvItemsS.Renderer = office2010TreeListRenderer3;
            this.tlvItemsS.RenderType = CG.Controls.Common.EnRenderType.Custom;
            this.tlvItemsS.RowHeadersWidth = 22;
            this.tlvItemsS.RowHeight = 22;
            this.tlvItemsS.SelectionBackColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.tlvItemsS.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvItemsS.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvItemsS.ShowBorder = true;
            this.tlvItemsS.ShowColumnHeaders = true;
            this.tlvItemsS.ShowFilterRow = false;
            this.tlvItemsS.ShowFocusRectangle = false;
            this.tlvItemsS.ShowGroupBox = false;
            this.tlvItemsS.ShowHeaderSelection = true;
            this.tlvItemsS.ShowRowHeaders = false;
            this.tlvItemsS.ShowSelection = true;
            this.tlvItemsS.ShowSelectionBorder = false;
            this.tlvItemsS.ShowSummaryRow = false;
            this.tlvItemsS.Size = new System.Drawing.Size(255, 400);
            this.tlvItemsS.SummaryRowHeight = 45;
            this.tlvItemsS.TabIndex = 22;
            this.tlvItemsS.TreeColumn = this.treeListColumn5;
            this.tlvItemsS.TreeMode = false;
            this.tlvItemsS.WheelDelta = 120;
            this.tlvItemsS.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvItemsS_AfterSelectionChange);
            this.tlvItemsS.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvItemsS_DoubleClickElement);
            this.tlvItemsS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tlvItemsS_KeyPress);
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn5.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.treeListColumn5.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn5.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.treeListColumn5.AllowEdit = false;
            this.treeListColumn5.AllowResize = true;
            this.treeListColumn5.ColumnImage = null;
            this.treeListColumn5.DataPropertyName = null;
            this.treeListColumn5.Filter = null;
            this.treeListColumn5.FormatString = "";
            this.treeListColumn5.Grouped = true;
            this.treeListColumn5.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.treeListColumn5.MinWidth = 0;
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.ShowCellSelection = true;
            this.treeListColumn5.SortDirection = System.Windows.Forms.SortOrder.None;
            this.treeListColumn5.Text = "그룹";
            this.treeListColumn5.TextNonDisplay = null;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.Width = 1;
            this.treeListColumn5.WordWrap = false;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn6.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.treeListColumn6.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn6.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.treeListColumn6.AllowEdit = false;
            this.treeListColumn6.AllowResize = true;
            this.treeListColumn6.ColumnImage = null;
            this.treeListColumn6.DataPropertyName = null;
            this.treeListColumn6.Filter = null;
            this.treeListColumn6.FormatString = "";
            this.treeListColumn6.Grouped = false;
            this.treeListColumn6.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.treeListColumn6.MinWidth = 0;
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.ShowCellSelection = true;
            this.treeListColumn6.SortDirection = System.Windows.Forms.SortOrder.None;
            this.treeListColumn6.Text = "소분류";
            this.treeListColumn6.TextNonDisplay = null;
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.Width = 230;
            this.treeListColumn6.WordWrap = false;
            // 
            // tlvItemS
            // 
            this.tlvItemS.AllowDrag = false;
            this.tlvItemS.AllowReorderColumns = true;
            this.tlvItemS.AllowResizeColumns = true;
            this.tlvItemS.AllowResizeRows = false;
            this.tlvItemS.AllowSort = false;
            this.tlvItemS.AlphaBackColor = 255;
            this.tlvItemS.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvItemS.BackColorContent = System.Drawing.Color.White;
            this.tlvItemS.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvItemS.BusyWaitImage")));
            this.tlvItemS.BusyWaitText = "Loading data...";
            this.tlvItemS.ChildRowIndent = 18;
            this.tlvItemS.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvItemS.ColumnHeadersHeight = 23;
            this.tlvItemS.Columns.Add(this.treeListColumn7);
            this.tlvItemS.Columns.Add(this.treeListColumn8);
            this.tlvItemS.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvItemS.FixedColumnCount = 0;
            this.tlvItemS.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvItemS.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvItemS.ForeColor = System.Drawing.Color.Black;
            this.tlvItemS.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvItemS.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvItemS.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvItemS.GroupBoxHeight = 35;
            this.tlvItemS.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvItemS.GroupHeight = 48;
            this.tlvItemS.HotTracking = true;
            this.tlvItemS.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvItemS.Location = new System.Drawing.Point(3, 3);
            this.tlvItemS.MultiSelect = false;
            this.tlvItemS.Name = "tlvItemS";
            this.tlvItemS.RangeSelect = true;
            office2010TreeListRenderer7.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(246, 248, 252);
            office2010TreeListRenderer7.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(239, 242, 247);
            office2010TreeListRenderer7.BackColorGroupBox = System.Drawing.Color.FromArgb(233, 237, 241);
            office2010TreeListRenderer7.ColorMoveIndicator = System.Drawing.Color.FromArgb(0, 0, 128);
            office2010TreeListRenderer7.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer7.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer7.SortImageDown")));
            office2010TreeListRenderer7.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer7.SortImageUp")));
            office2010TreeListRenderer7.UseSelectionBackColor = false;
            this.tlvItemS.Renderer = office2010TreeListRenderer7;
            this.tlvItemS.RenderType = CG.Controls.Common.EnRenderType.Custom;
            this.tlvItemS.RowHeadersWidth = 22;
            this.tlvItemS.RowHeight = 22;
            this.tlvItemS.SelectionBackColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.tlvItemS.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvItemS.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvItemS.ShowBorder = true;
            this.tlvItemS.ShowColumnHeaders = true;
            this.tlvItemS.ShowFilterRow = false;
            this.tlvItemS.ShowFocusRectangle = false;
            this.tlvItemS.ShowGroupBox = false;
            this.tlvItemS.ShowHeaderSelection = true;
            this.tlvItemS.ShowRowHeaders = false;
            this.tlvItemS.ShowSelection = true;
            this.tlvItemS.ShowSelectionBorder = false;
            this.tlvItemS.ShowSummaryRow = false;
            this.tlvItemS.Size = new System.Drawing.Size(255, 400);
            this.tlvItemS.SummaryRowHeight = 45;
            this.tlvItemS.TabIndex = 21;
            this.tlvItemS.TreeColumn = this.treeListColumn7;
            this.tlvItemS.TreeMode = false;
            this.tlvItemS.WheelDelta = 120;
            this.tlvItemS.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvItemS_AfterSelectionChange);
            this.tlvItemS.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvItemS_DoubleClickElement);
            this.tlvItemS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tlvItemS_KeyPress);
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn7.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.treeListColumn7.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn7.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.treeListColumn7.AllowEdit = false;
            this.treeListColumn7.AllowResize = true;
            this.treeListColumn7.ColumnImage = null;
            this.treeListColumn7.DataPropertyName = null;
            this.treeListColumn7.Filter = null;
            this.treeListColumn7.FormatString = "";
            this.treeListColumn7.Grouped = true;
            this.treeListColumn7.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.treeListColumn7.MinWidth = 0;
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.ShowCellSelection = true;
            this.treeListColumn7.SortDirection = System.Windows.Forms.SortOrder.None;
            this.treeListColumn7.Text = "그룹";
            this.treeListColumn7.TextNonDisplay = null;
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.Width = 1;
            this.treeListColumn7.WordWrap = false;
            // 
            // treeListColumn8
            // 
            this.treeListColumn8.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn8.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.treeListColumn8.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.treeListColumn8.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.treeListColumn8.AllowEdit = false;
            this.treeListColumn8.AllowResize = true;
            this.treeListColumn8.ColumnImage = null;
            this.treeListColumn8.DataPropertyName = null;
            this.treeListColumn8.Filter = null;
            this.treeListColumn8.FormatString = "";
            this.treeListColumn8.Grouped = false;
            this.treeListColumn8.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.treeListColumn8.MinWidth = 0;
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.ShowCellSelection = true;
            this.treeListColumn8.SortDirection = System.Windows.Forms.SortOrder.None;
            this.treeListColumn8.Text = "대분류";
            this.treeListColumn8.TextNonDisplay = null;
            this.treeListColumn8.Visible = true;
            this.treeListColumn8.Width = 230;
            this.treeListColumn8.WordWrap = false;
            // 
            // kbCancel
            // 
            this.kbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kbCancel.Location = new System.Drawing.Point(440, 491);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(90, 25);
            this.kbCancel.TabIndex = 1;
            this.kbCancel.Values.Text = "닫기";
            this.kbCancel.Click += new System.EventHandler(this.kbCancel_Click);
            // 
            // ItemSub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 528);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.tcItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemSub";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "분류 관리";
            this.Load += new System.EventHandler(this.ItemSub_Load);
            this.tcItem.ResumeLayout(false);
            this.tpIncome.ResumeLayout(false);
            this.tpExpense.ResumeLayout(false);
            this.tpSaving.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tcItem;
        private System.Windows.Forms.TabPage tpIncome;
        private CG.Controls.Grid.TreeListView tlvItemsI;
        private CG.Controls.Grid.Data.TreeListColumn colsIGroup;
        private CG.Controls.Grid.Data.TreeListColumn colsIName;
        private CG.Controls.Grid.TreeListView tlvItemI;
        private CG.Controls.Grid.Data.TreeListColumn colIGroup;
        private CG.Controls.Grid.Data.TreeListColumn colIName;
        private System.Windows.Forms.TabPage tpExpense;
        private System.Windows.Forms.TabPage tpSaving;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDownI;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbUpI;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbOrderI;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAddI;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDownsI;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbUpsI;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbOrdersI;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAddsI;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDownsE;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbUpsE;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbOrdersE;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAddsE;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDownE;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbUpE;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbOrderE;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAddE;
        private CG.Controls.Grid.TreeListView tlvItemsE;
        private CG.Controls.Grid.Data.TreeListColumn treeListColumn1;
        private CG.Controls.Grid.Data.TreeListColumn treeListColumn2;
        private CG.Controls.Grid.TreeListView tlvItemE;
        private CG.Controls.Grid.Data.TreeListColumn treeListColumn3;
        private CG.Controls.Grid.Data.TreeListColumn treeListColumn4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDownsS;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbUpsS;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbOrdersS;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAddsS;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDownS;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbUpS;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbOrderS;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAddS;
        private CG.Controls.Grid.TreeListView tlvItemsS;
        private CG.Controls.Grid.Data.TreeListColumn treeListColumn5;
        private CG.Controls.Grid.Data.TreeListColumn treeListColumn6;
        private CG.Controls.Grid.TreeListView tlvItemS;
        private CG.Controls.Grid.Data.TreeListColumn treeListColumn7;
        private CG.Controls.Grid.Data.TreeListColumn treeListColumn8;
    }
}
