namespace synoVo
{
	partial class ItemMain
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemMain));
			CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
			CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer2 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
			this.panelRight = new System.Windows.Forms.Panel();
			this.tlvItems = new CG.Controls.Grid.TreeListView();
			this.colitemsGroup = new CG.Controls.Grid.Data.TreeListColumn();
			this.colitemsName = new CG.Controls.Grid.Data.TreeListColumn();
			this.colitemsMemo = new CG.Controls.Grid.Data.TreeListColumn();
			this.tlvMain = new CG.Controls.Grid.TreeListView();
			this.colGroup = new CG.Controls.Grid.Data.TreeListColumn();
			this.colName = new CG.Controls.Grid.Data.TreeListColumn();
			this.colMemo = new CG.Controls.Grid.Data.TreeListColumn();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.panelBottomRight = new System.Windows.Forms.Panel();
			this.kbItemsAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.panelBottomLeft = new System.Windows.Forms.Panel();
			this.kbItemSub = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.panelHeader = new System.Windows.Forms.Panel();
			this.panelHeaderRight = new System.Windows.Forms.Panel();
			this.kbAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.panelHeaderLeft = new System.Windows.Forms.Panel();
			this.kcbKind3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.kcbKind2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.kcbKind1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.lHeader = new System.Windows.Forms.Label();
			this.kcsKind = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
			this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.kpButton = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
			this.panelRight.SuspendLayout();
			this.panelBottom.SuspendLayout();
			this.panelBottomRight.SuspendLayout();
			this.panelBottomLeft.SuspendLayout();
			this.panelHeader.SuspendLayout();
			this.panelHeaderRight.SuspendLayout();
			this.panelHeaderLeft.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kcsKind)).BeginInit();
			this.SuspendLayout();
			// 
			// panelRight
			// 
			this.panelRight.Controls.Add(this.tlvItems);
			this.panelRight.Controls.Add(this.tlvMain);
			this.panelRight.Controls.Add(this.panelBottom);
			this.panelRight.Controls.Add(this.panelHeader);
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRight.Location = new System.Drawing.Point(0, 0);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(906, 517);
			this.panelRight.TabIndex = 19;
			this.panelRight.Enter += new System.EventHandler(this.panelRight_Enter);
			// 
			// tlvItems
			// 
			this.tlvItems.AllowDrag = false;
			this.tlvItems.AllowReorderColumns = true;
			this.tlvItems.AllowResizeColumns = true;
			this.tlvItems.AllowResizeRows = false;
			this.tlvItems.AllowSort = false;
			this.tlvItems.AlphaBackColor = ((byte)(255));
			this.tlvItems.AlternatingRowColor = System.Drawing.Color.Empty;
			this.tlvItems.BackColorContent = System.Drawing.Color.White;
			this.tlvItems.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvItems.BusyWaitImage")));
			this.tlvItems.BusyWaitText = "Loading data...";
			this.tlvItems.ChildRowIndent = 18;
			this.tlvItems.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.NoAdjust;
			this.tlvItems.ColumnHeadersHeight = 23;
			this.tlvItems.Columns.Add(this.colitemsGroup);
			this.tlvItems.Columns.Add(this.colitemsName);
			this.tlvItems.Columns.Add(this.colitemsMemo);
			this.tlvItems.Cursor = System.Windows.Forms.Cursors.Default;
			this.tlvItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlvItems.FixedColumnCount = 0;
			this.tlvItems.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlvItems.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlvItems.ForeColor = System.Drawing.Color.Black;
			this.tlvItems.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
			this.tlvItems.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
			this.tlvItems.GridLines = CG.Controls.Grid.Render.GridLines.BottomLine;
			this.tlvItems.GroupBoxHeight = 35;
			this.tlvItems.GroupBoxText = "Drag a column header here to group by that column";
			this.tlvItems.GroupHeight = 48;
			this.tlvItems.HotTracking = true;
			this.tlvItems.HoverBackColor = System.Drawing.Color.LightSteelBlue;
			this.tlvItems.Location = new System.Drawing.Point(0, 356);
			this.tlvItems.MultiSelect = false;
			this.tlvItems.Name = "tlvItems";
			this.tlvItems.RangeSelect = true;
			office2010TreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			office2010TreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
			office2010TreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
			office2010TreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			office2010TreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.Black;
			office2010TreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageDown")));
			office2010TreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageUp")));
			office2010TreeListRenderer1.UseSelectionBackColor = false;
			this.tlvItems.Renderer = office2010TreeListRenderer1;
			this.tlvItems.RenderType = CG.Controls.Common.EnRenderType.Managed;
			this.tlvItems.RowHeadersWidth = 22;
			this.tlvItems.RowHeight = 22;
			this.tlvItems.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.tlvItems.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			this.tlvItems.SelectionType = CG.Controls.Grid.Data.SelectionType.Row;
			this.tlvItems.ShowBorder = false;
			this.tlvItems.ShowColumnHeaders = false;
			this.tlvItems.ShowFilterRow = false;
			this.tlvItems.ShowFocusRectangle = false;
			this.tlvItems.ShowGroupBox = false;
			this.tlvItems.ShowHeaderSelection = true;
			this.tlvItems.ShowRowHeaders = false;
			this.tlvItems.ShowSelection = true;
			this.tlvItems.ShowSelectionBorder = false;
			this.tlvItems.ShowSummaryRow = false;
			this.tlvItems.Size = new System.Drawing.Size(906, 115);
			this.tlvItems.SummaryRowHeight = 45;
			this.tlvItems.TabIndex = 12;
			this.tlvItems.TreeColumn = this.colitemsGroup;
			this.tlvItems.TreeMode = false;
			this.tlvItems.WheelDelta = 120;
			this.tlvItems.GroupCollapsed += new System.EventHandler<CG.Controls.Grid.Events.GroupEventArgs>(this.tlvItems_GroupCollapsed);
			this.tlvItems.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvItems_AfterSelectionChange);
			this.tlvItems.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvItems_DoubleClickElement);
			this.tlvItems.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tlvItems_KeyPress);
			// 
			// colitemsGroup
			// 
			this.colitemsGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
			this.colitemsGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
			this.colitemsGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
			this.colitemsGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
			this.colitemsGroup.AllowEdit = false;
			this.colitemsGroup.AllowResize = true;
			this.colitemsGroup.ColumnImage = null;
			this.colitemsGroup.DataPropertyName = null;
			this.colitemsGroup.Filter = null;
			this.colitemsGroup.FormatString = "";
			this.colitemsGroup.Grouped = true;
			this.colitemsGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
			this.colitemsGroup.MinWidth = 0;
			this.colitemsGroup.Name = "colitemsGroup";
			this.colitemsGroup.ShowCellSelection = true;
			this.colitemsGroup.SortDirection = System.Windows.Forms.SortOrder.None;
			this.colitemsGroup.Text = "그룹";
			this.colitemsGroup.TextNonDisplay = null;
			this.colitemsGroup.Visible = true;
			this.colitemsGroup.Width = 1;
			this.colitemsGroup.WordWrap = false;
			// 
			// colitemsName
			// 
			this.colitemsName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
			this.colitemsName.AlignCellVertical = System.Drawing.StringAlignment.Center;
			this.colitemsName.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
			this.colitemsName.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
			this.colitemsName.AllowEdit = false;
			this.colitemsName.AllowResize = true;
			this.colitemsName.ColumnImage = null;
			this.colitemsName.DataPropertyName = null;
			this.colitemsName.Filter = null;
			this.colitemsName.FormatString = "";
			this.colitemsName.Grouped = false;
			this.colitemsName.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
			this.colitemsName.MinWidth = 0;
			this.colitemsName.Name = "colitemsName";
			this.colitemsName.ShowCellSelection = true;
			this.colitemsName.SortDirection = System.Windows.Forms.SortOrder.None;
			this.colitemsName.Text = "대분류명";
			this.colitemsName.TextNonDisplay = null;
			this.colitemsName.Visible = true;
			this.colitemsName.Width = 400;
			this.colitemsName.WordWrap = false;
			// 
			// colitemsMemo
			// 
			this.colitemsMemo.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
			this.colitemsMemo.AlignCellVertical = System.Drawing.StringAlignment.Center;
			this.colitemsMemo.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
			this.colitemsMemo.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
			this.colitemsMemo.AllowEdit = false;
			this.colitemsMemo.AllowResize = true;
			this.colitemsMemo.ColumnImage = null;
			this.colitemsMemo.DataPropertyName = null;
			this.colitemsMemo.Filter = null;
			this.colitemsMemo.FormatString = "";
			this.colitemsMemo.Grouped = false;
			this.colitemsMemo.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
			this.colitemsMemo.MinWidth = 0;
			this.colitemsMemo.Name = "colitemsMemo";
			this.colitemsMemo.ShowCellSelection = true;
			this.colitemsMemo.SortDirection = System.Windows.Forms.SortOrder.None;
			this.colitemsMemo.Text = "메모";
			this.colitemsMemo.TextNonDisplay = null;
			this.colitemsMemo.Visible = false;
			this.colitemsMemo.Width = 370;
			this.colitemsMemo.WordWrap = false;
			// 
			// tlvMain
			// 
			this.tlvMain.AllowDrag = false;
			this.tlvMain.AllowReorderColumns = true;
			this.tlvMain.AllowResizeColumns = true;
			this.tlvMain.AllowResizeRows = false;
			this.tlvMain.AllowSort = false;
			this.tlvMain.AlphaBackColor = ((byte)(255));
			this.tlvMain.AlternatingRowColor = System.Drawing.Color.Empty;
			this.tlvMain.BackColorContent = System.Drawing.Color.White;
			this.tlvMain.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvMain.BusyWaitImage")));
			this.tlvMain.BusyWaitText = "Loading data...";
			this.tlvMain.ChildRowIndent = 18;
			this.tlvMain.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.NoAdjust;
			this.tlvMain.ColumnHeadersHeight = 23;
			this.tlvMain.Columns.Add(this.colGroup);
			this.tlvMain.Columns.Add(this.colName);
			this.tlvMain.Columns.Add(this.colMemo);
			this.tlvMain.Cursor = System.Windows.Forms.Cursors.Default;
			this.tlvMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.tlvMain.FixedColumnCount = 0;
			this.tlvMain.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlvMain.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tlvMain.ForeColor = System.Drawing.Color.Black;
			this.tlvMain.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
			this.tlvMain.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
			this.tlvMain.GridLines = CG.Controls.Grid.Render.GridLines.BottomLine;
			this.tlvMain.GroupBoxHeight = 35;
			this.tlvMain.GroupBoxText = "Drag a column header here to group by that column";
			this.tlvMain.GroupHeight = 48;
			this.tlvMain.HotTracking = true;
			this.tlvMain.HoverBackColor = System.Drawing.Color.LightSteelBlue;
			this.tlvMain.Location = new System.Drawing.Point(0, 46);
			this.tlvMain.MultiSelect = false;
			this.tlvMain.Name = "tlvMain";
			this.tlvMain.RangeSelect = true;
			office2010TreeListRenderer2.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			office2010TreeListRenderer2.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
			office2010TreeListRenderer2.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
			office2010TreeListRenderer2.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
			office2010TreeListRenderer2.ColorResizeIndicator = System.Drawing.Color.Black;
			office2010TreeListRenderer2.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer2.SortImageDown")));
			office2010TreeListRenderer2.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer2.SortImageUp")));
			office2010TreeListRenderer2.UseSelectionBackColor = false;
			this.tlvMain.Renderer = office2010TreeListRenderer2;
			this.tlvMain.RenderType = CG.Controls.Common.EnRenderType.Managed;
			this.tlvMain.RowHeadersWidth = 22;
			this.tlvMain.RowHeight = 22;
			this.tlvMain.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
			this.tlvMain.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			this.tlvMain.SelectionType = CG.Controls.Grid.Data.SelectionType.Row;
			this.tlvMain.ShowBorder = false;
			this.tlvMain.ShowColumnHeaders = false;
			this.tlvMain.ShowFilterRow = false;
			this.tlvMain.ShowFocusRectangle = false;
			this.tlvMain.ShowGroupBox = false;
			this.tlvMain.ShowHeaderSelection = true;
			this.tlvMain.ShowRowHeaders = false;
			this.tlvMain.ShowSelection = true;
			this.tlvMain.ShowSelectionBorder = false;
			this.tlvMain.ShowSummaryRow = false;
			this.tlvMain.Size = new System.Drawing.Size(906, 310);
			this.tlvMain.SummaryRowHeight = 45;
			this.tlvMain.TabIndex = 11;
			this.tlvMain.TreeColumn = this.colGroup;
			this.tlvMain.TreeMode = false;
			this.tlvMain.WheelDelta = 120;
			this.tlvMain.GroupCollapsed += new System.EventHandler<CG.Controls.Grid.Events.GroupEventArgs>(this.tlvMain_GroupCollapsed);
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
			this.colName.Text = "대분류명";
			this.colName.TextNonDisplay = null;
			this.colName.Visible = true;
			this.colName.Width = 400;
			this.colName.WordWrap = false;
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
			this.colMemo.Visible = false;
			this.colMemo.Width = 370;
			this.colMemo.WordWrap = false;
			// 
			// panelBottom
			// 
			this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
			this.panelBottom.Controls.Add(this.panelBottomRight);
			this.panelBottom.Controls.Add(this.panelBottomLeft);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(0, 471);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(906, 46);
			this.panelBottom.TabIndex = 10;
			// 
			// panelBottomRight
			// 
			this.panelBottomRight.Controls.Add(this.kbItemsAdd);
			this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelBottomRight.Location = new System.Drawing.Point(751, 0);
			this.panelBottomRight.Name = "panelBottomRight";
			this.panelBottomRight.Size = new System.Drawing.Size(155, 46);
			this.panelBottomRight.TabIndex = 1;
			// 
			// kbItemsAdd
			// 
			this.kbItemsAdd.Location = new System.Drawing.Point(60, 11);
			this.kbItemsAdd.Name = "kbItemsAdd";
			this.kbItemsAdd.Size = new System.Drawing.Size(75, 25);
			this.kbItemsAdd.TabIndex = 3;
			this.kbItemsAdd.TabStop = false;
			this.kbItemsAdd.Values.Text = "소분류추가";
			this.kbItemsAdd.Click += new System.EventHandler(this.kbItemsAdd_Click);
			// 
			// panelBottomLeft
			// 
			this.panelBottomLeft.Controls.Add(this.kbItemSub);
			this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
			this.panelBottomLeft.Name = "panelBottomLeft";
			this.panelBottomLeft.Size = new System.Drawing.Size(315, 46);
			this.panelBottomLeft.TabIndex = 0;
			// 
			// kbItemSub
			// 
			this.kbItemSub.Location = new System.Drawing.Point(23, 11);
			this.kbItemSub.Name = "kbItemSub";
			this.kbItemSub.Size = new System.Drawing.Size(75, 25);
			this.kbItemSub.TabIndex = 4;
			this.kbItemSub.TabStop = false;
			this.kbItemSub.Values.Text = "순서변경";
			this.kbItemSub.Click += new System.EventHandler(this.kbItemSub_Click);
			// 
			// panelHeader
			// 
			this.panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
			this.panelHeader.Controls.Add(this.panelHeaderRight);
			this.panelHeader.Controls.Add(this.panelHeaderLeft);
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Location = new System.Drawing.Point(0, 0);
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new System.Drawing.Size(906, 46);
			this.panelHeader.TabIndex = 7;
			// 
			// panelHeaderRight
			// 
			this.panelHeaderRight.Controls.Add(this.kbAdd);
			this.panelHeaderRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelHeaderRight.Location = new System.Drawing.Point(751, 0);
			this.panelHeaderRight.Name = "panelHeaderRight";
			this.panelHeaderRight.Size = new System.Drawing.Size(155, 46);
			this.panelHeaderRight.TabIndex = 3;
			// 
			// kbAdd
			// 
			this.kbAdd.Location = new System.Drawing.Point(60, 11);
			this.kbAdd.Name = "kbAdd";
			this.kbAdd.Size = new System.Drawing.Size(75, 25);
			this.kbAdd.TabIndex = 0;
			this.kbAdd.TabStop = false;
			this.kbAdd.Values.Text = "대분류추가";
			this.kbAdd.Click += new System.EventHandler(this.kbAdd_Click);
			// 
			// panelHeaderLeft
			// 
			this.panelHeaderLeft.Controls.Add(this.kcbKind3);
			this.panelHeaderLeft.Controls.Add(this.kcbKind2);
			this.panelHeaderLeft.Controls.Add(this.kcbKind1);
			this.panelHeaderLeft.Controls.Add(this.lHeader);
			this.panelHeaderLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelHeaderLeft.Location = new System.Drawing.Point(0, 0);
			this.panelHeaderLeft.Name = "panelHeaderLeft";
			this.panelHeaderLeft.Size = new System.Drawing.Size(511, 46);
			this.panelHeaderLeft.TabIndex = 5;
			// 
			// kcbKind3
			// 
			this.kcbKind3.Location = new System.Drawing.Point(255, 9);
			this.kcbKind3.Name = "kcbKind3";
			this.kcbKind3.Palette = this.kpButton;
			this.kcbKind3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.kcbKind3.Size = new System.Drawing.Size(75, 29);
			this.kcbKind3.TabIndex = 10;
			this.kcbKind3.Values.Text = "저축";
			// 
			// kcbKind2
			// 
			this.kcbKind2.Checked = true;
			this.kcbKind2.Location = new System.Drawing.Point(181, 9);
			this.kcbKind2.Name = "kcbKind2";
			this.kcbKind2.Palette = this.kpButton;
			this.kcbKind2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.kcbKind2.Size = new System.Drawing.Size(75, 29);
			this.kcbKind2.TabIndex = 9;
			this.kcbKind2.Values.Text = "지출";
			// 
			// kcbKind1
			// 
			this.kcbKind1.Location = new System.Drawing.Point(107, 9);
			this.kcbKind1.Name = "kcbKind1";
			this.kcbKind1.Palette = this.kpButton;
			this.kcbKind1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
			this.kcbKind1.Size = new System.Drawing.Size(75, 29);
			this.kcbKind1.TabIndex = 8;
			this.kcbKind1.Values.Text = "수입";
			// 
			// lHeader
			// 
			this.lHeader.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lHeader.Location = new System.Drawing.Point(20, 15);
			this.lHeader.Name = "lHeader";
			this.lHeader.Size = new System.Drawing.Size(88, 20);
			this.lHeader.TabIndex = 0;
			this.lHeader.Text = "분류관리";
			// 
			// kcsKind
			// 
			this.kcsKind.CheckButtons.Add(this.kcbKind1);
			this.kcsKind.CheckButtons.Add(this.kcbKind2);
			this.kcsKind.CheckButtons.Add(this.kcbKind3);
			this.kcsKind.CheckedButton = this.kcbKind2;
			this.kcsKind.CheckedButtonChanged += new System.EventHandler(this.kcsKind_CheckedButtonChanged);
			// 
			// kpButton
			// 
			this.kpButton.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
			// 
			// ItemMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(906, 517);
			this.Controls.Add(this.panelRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ItemMain";
			this.Text = "ItemMain";
			this.panelRight.ResumeLayout(false);
			this.panelBottom.ResumeLayout(false);
			this.panelBottomRight.ResumeLayout(false);
			this.panelBottomLeft.ResumeLayout(false);
			this.panelHeader.ResumeLayout(false);
			this.panelHeaderRight.ResumeLayout(false);
			this.panelHeaderLeft.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kcsKind)).EndInit();
			this.ResumeLayout(false);
		}
		private CG.Controls.Grid.TreeListView tlvItems;
		private CG.Controls.Grid.Data.TreeListColumn colitemsGroup;
		private CG.Controls.Grid.Data.TreeListColumn colitemsName;
		private CG.Controls.Grid.Data.TreeListColumn colitemsMemo;
		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.Panel panelHeaderRight;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kbAdd;
		private System.Windows.Forms.Panel panelHeaderLeft;
		private System.Windows.Forms.Panel panelBottom;
		private System.Windows.Forms.Panel panelBottomRight;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kbItemsAdd;
		private System.Windows.Forms.Panel panelBottomLeft;
		private CG.Controls.Grid.TreeListView tlvMain;
		private CG.Controls.Grid.Data.TreeListColumn colGroup;
		private CG.Controls.Grid.Data.TreeListColumn colName;
		private CG.Controls.Grid.Data.TreeListColumn colMemo;
		private System.Windows.Forms.Panel panelRight;
		private System.Windows.Forms.Label lHeader;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind3;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind2;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind1;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsKind;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kbItemSub;
		private ComponentFactory.Krypton.Toolkit.KryptonPalette kpButton;
		private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
	}
}
