namespace synoVo
{
    partial class RepeatMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepeatMain));
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            this.panelRight = new System.Windows.Forms.Panel();
            this.tlvBooks = new CG.Controls.Grid.TreeListView();
            this.colGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colIlja = new CG.Controls.Grid.Data.TreeListColumn();
            this.colName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.colInstallment = new CG.Controls.Grid.Data.TreeListColumn();
            this.colItem = new CG.Controls.Grid.Data.TreeListColumn();
            this.colItems = new CG.Controls.Grid.Data.TreeListColumn();
            this.colAssets = new CG.Controls.Grid.Data.TreeListColumn();
            this.colMemo = new CG.Controls.Grid.Data.TreeListColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelBottomRight = new System.Windows.Forms.Panel();
            this.kbDel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.ktbSaving = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ktbExpense = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ktbIncome = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.panelHeaderRight = new System.Windows.Forms.Panel();
            this.kbAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panelHeaderLeft = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.ilCard = new System.Windows.Forms.ImageList(this.components);
            this.panelRight.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelBottomLeft.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelHeaderRight.SuspendLayout();
            this.panelHeaderLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.tlvBooks);
            this.panelRight.Controls.Add(this.panelBottom);
            this.panelRight.Controls.Add(this.panelHeader);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(0, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(930, 577);
            this.panelRight.TabIndex = 18;
            this.panelRight.Enter += new System.EventHandler(this.panelRight_Enter);
            // 
            // tlvBooks
            // 
            this.tlvBooks.AllowDrag = false;
            this.tlvBooks.AllowReorderColumns = true;
            this.tlvBooks.AllowResizeColumns = true;
            this.tlvBooks.AllowResizeRows = false;
            this.tlvBooks.AllowSort = false;
            this.tlvBooks.AlphaBackColor = 255;
            this.tlvBooks.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvBooks.BackColorContent = System.Drawing.Color.White;
            this.tlvBooks.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvBooks.BusyWaitImage")));
            this.tlvBooks.BusyWaitText = "Loading data...";
            this.tlvBooks.ChildRowIndent = 18;
            this.tlvBooks.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvBooks.ColumnHeadersHeight = 23;
            this.tlvBooks.Columns.Add(this.colGroup);
            this.tlvBooks.Columns.Add(this.colIlja);
            this.tlvBooks.Columns.Add(this.colName);
            this.tlvBooks.Columns.Add(this.colAmount);
            this.tlvBooks.Columns.Add(this.colInstallment);
            this.tlvBooks.Columns.Add(this.colItem);
            this.tlvBooks.Columns.Add(this.colItems);
            this.tlvBooks.Columns.Add(this.colAssets);
            this.tlvBooks.Columns.Add(this.colMemo);
            this.tlvBooks.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvBooks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlvBooks.FixedColumnCount = 0;
            this.tlvBooks.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvBooks.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvBooks.ForeColor = System.Drawing.Color.Black;
            this.tlvBooks.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvBooks.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvBooks.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvBooks.GroupBoxHeight = 35;
            this.tlvBooks.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvBooks.GroupHeight = 48;
            this.tlvBooks.HotTracking = true;
            this.tlvBooks.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvBooks.Location = new System.Drawing.Point(0, 46);
            this.tlvBooks.MultiSelect = false;
            this.tlvBooks.Name = "tlvBooks";
            this.tlvBooks.RangeSelect = true;
            office2010TreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageDown")));
            office2010TreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageUp")));
            office2010TreeListRenderer1.UseSelectionBackColor = false;
            this.tlvBooks.Renderer = office2010TreeListRenderer1;
            this.tlvBooks.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvBooks.RowHeadersWidth = 22;
            this.tlvBooks.RowHeight = 22;
            this.tlvBooks.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvBooks.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvBooks.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvBooks.ShowBorder = false;
            this.tlvBooks.ShowColumnHeaders = true;
            this.tlvBooks.ShowFilterRow = false;
            this.tlvBooks.ShowFocusRectangle = false;
            this.tlvBooks.ShowGroupBox = false;
            this.tlvBooks.ShowHeaderSelection = true;
            this.tlvBooks.ShowRowHeaders = false;
            this.tlvBooks.ShowSelection = true;
            this.tlvBooks.ShowSelectionBorder = false;
            this.tlvBooks.ShowSummaryRow = false;
            this.tlvBooks.Size = new System.Drawing.Size(930, 485);
            this.tlvBooks.SummaryRowHeight = 45;
            this.tlvBooks.TabIndex = 13;
            this.tlvBooks.TreeColumn = this.colGroup;
            this.tlvBooks.TreeMode = false;
            this.tlvBooks.WheelDelta = 120;
            this.tlvBooks.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvBooks_AfterSelectionChange);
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
            this.colIlja.Text = "반복";
            this.colIlja.TextNonDisplay = null;
            this.colIlja.Visible = true;
            this.colIlja.Width = 140;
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
            this.colMemo.Width = 210;
            this.colMemo.WordWrap = false;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelBottom.Controls.Add(this.panelBottomRight);
            this.panelBottom.Controls.Add(this.panelBottomLeft);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 531);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(930, 46);
            this.panelBottom.TabIndex = 10;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.kbDel);
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Location = new System.Drawing.Point(775, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(155, 46);
            this.panelBottomRight.TabIndex = 1;
            // 
            // kbDel
            // 
            this.kbDel.Location = new System.Drawing.Point(60, 11);
            this.kbDel.Name = "kbDel";
            this.kbDel.Size = new System.Drawing.Size(75, 25);
            this.kbDel.TabIndex = 3;
            this.kbDel.TabStop = false;
            this.kbDel.Values.Text = "삭제";
            this.kbDel.Click += new System.EventHandler(this.kbDel_Click);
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
            this.panelBottomLeft.Size = new System.Drawing.Size(474, 46);
            this.panelBottomLeft.TabIndex = 0;
            this.panelBottomLeft.Visible = false;
            // 
            // ktbSaving
            // 
            this.ktbSaving.Location = new System.Drawing.Point(244, 22);
            this.ktbSaving.Name = "ktbSaving";
            this.ktbSaving.ReadOnly = true;
            this.ktbSaving.Size = new System.Drawing.Size(100, 20);
            this.ktbSaving.StateActive.Content.Color1 = System.Drawing.Color.Green;
            this.ktbSaving.TabIndex = 12;
            this.ktbSaving.Text = "0";
            this.ktbSaving.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.AutoSize = false;
            this.kryptonLabel3.Location = new System.Drawing.Point(244, 4);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonLabel3.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel3.TabIndex = 11;
            this.kryptonLabel3.Values.Text = "월고정저축";
            // 
            // ktbExpense
            // 
            this.ktbExpense.Location = new System.Drawing.Point(135, 22);
            this.ktbExpense.Name = "ktbExpense";
            this.ktbExpense.ReadOnly = true;
            this.ktbExpense.Size = new System.Drawing.Size(100, 20);
            this.ktbExpense.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.ktbExpense.TabIndex = 10;
            this.ktbExpense.Text = "0";
            this.ktbExpense.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.AutoSize = false;
            this.kryptonLabel2.Location = new System.Drawing.Point(135, 4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.kryptonLabel2.Size = new System.Drawing.Size(100, 20);
            this.kryptonLabel2.TabIndex = 9;
            this.kryptonLabel2.Values.Text = "월고정지출";
            // 
            // ktbIncome
            // 
            this.ktbIncome.Location = new System.Drawing.Point(25, 22);
            this.ktbIncome.Name = "ktbIncome";
            this.ktbIncome.ReadOnly = true;
            this.ktbIncome.Size = new System.Drawing.Size(100, 20);
            this.ktbIncome.StateActive.Content.Color1 = System.Drawing.Color.Blue;
            this.ktbIncome.TabIndex = 8;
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
            this.kryptonLabel1.TabIndex = 7;
            this.kryptonLabel1.Values.Text = "월고정수입";
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelHeader.Controls.Add(this.panelHeaderRight);
            this.panelHeader.Controls.Add(this.panelHeaderLeft);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(930, 46);
            this.panelHeader.TabIndex = 7;
            // 
            // panelHeaderRight
            // 
            this.panelHeaderRight.Controls.Add(this.kbAdd);
            this.panelHeaderRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelHeaderRight.Location = new System.Drawing.Point(775, 0);
            this.panelHeaderRight.Name = "panelHeaderRight";
            this.panelHeaderRight.Size = new System.Drawing.Size(155, 46);
            this.panelHeaderRight.TabIndex = 3;
            // 
            // kbAdd
            // 
            this.kbAdd.Location = new System.Drawing.Point(60, 11);
            this.kbAdd.Name = "kbAdd";
            this.kbAdd.Size = new System.Drawing.Size(75, 25);
            this.kbAdd.TabIndex = 1;
            this.kbAdd.TabStop = false;
            this.kbAdd.Values.Text = "반복추가";
            this.kbAdd.Click += new System.EventHandler(this.kbAdd_Click);
            // 
            // panelHeaderLeft
            // 
            this.panelHeaderLeft.Controls.Add(this.lHeader);
            this.panelHeaderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelHeaderLeft.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderLeft.Name = "panelHeaderLeft";
            this.panelHeaderLeft.Size = new System.Drawing.Size(384, 46);
            this.panelHeaderLeft.TabIndex = 5;
            // 
            // lHeader
            // 
            this.lHeader.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lHeader.Location = new System.Drawing.Point(20, 15);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new System.Drawing.Size(103, 20);
            this.lHeader.TabIndex = 11;
            this.lHeader.Text = "반복사용";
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
            // RepeatMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 577);
            this.Controls.Add(this.panelRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RepeatMain";
            this.Text = "RepeatMain";
            this.panelRight.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelBottomLeft.ResumeLayout(false);
            this.panelBottomLeft.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            this.panelHeaderRight.ResumeLayout(false);
            this.panelHeaderLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelRight;
        private CG.Controls.Grid.TreeListView tlvBooks;
        private CG.Controls.Grid.Data.TreeListColumn colGroup;
        private CG.Controls.Grid.Data.TreeListColumn colIlja;
        private CG.Controls.Grid.Data.TreeListColumn colName;
        private CG.Controls.Grid.Data.TreeListColumn colAmount;
        private CG.Controls.Grid.Data.TreeListColumn colInstallment;
        private CG.Controls.Grid.Data.TreeListColumn colItem;
        private CG.Controls.Grid.Data.TreeListColumn colItems;
        private CG.Controls.Grid.Data.TreeListColumn colAssets;
        private CG.Controls.Grid.Data.TreeListColumn colMemo;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelBottomRight;
        private System.Windows.Forms.Panel panelBottomLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbSaving;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbExpense;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbIncome;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelHeaderRight;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAdd;
        private System.Windows.Forms.Panel panelHeaderLeft;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.ImageList ilCard;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDel;
    }
}
