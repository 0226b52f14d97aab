namespace synoVo
{
    partial class FixedMain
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FixedMain));
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            panelRight = new System.Windows.Forms.Panel();
            tlvBooks = new CG.Controls.Grid.TreeListView();
            colGroup = new CG.Controls.Grid.Data.TreeListColumn();
            colIlja = new CG.Controls.Grid.Data.TreeListColumn();
            colName = new CG.Controls.Grid.Data.TreeListColumn();
            colAmount = new CG.Controls.Grid.Data.TreeListColumn();
            colInstallment = new CG.Controls.Grid.Data.TreeListColumn();
            colItem = new CG.Controls.Grid.Data.TreeListColumn();
            colItems = new CG.Controls.Grid.Data.TreeListColumn();
            colAssets = new CG.Controls.Grid.Data.TreeListColumn();
            colMemo = new CG.Controls.Grid.Data.TreeListColumn();
            panelBottom = new System.Windows.Forms.Panel();
            panelBottomRight = new System.Windows.Forms.Panel();
            kbDel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            panelBottomLeft = new System.Windows.Forms.Panel();
            ktbSaving = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ktbExpense = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ktbIncome = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            panelHeader = new System.Windows.Forms.Panel();
            panelHeaderRight = new System.Windows.Forms.Panel();
            kbAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            panelHeaderLeft = new System.Windows.Forms.Panel();
            kcbKind3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            kpButton = new ComponentFactory.Krypton.Toolkit.KryptonPalette(components);
            kcbKind2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            kcbKind1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            lHeader = new System.Windows.Forms.Label();
            colkind2Group = new CG.Controls.Grid.Data.TreeListColumn();
            colkind2Name = new CG.Controls.Grid.Data.TreeListColumn();
            colkind2Amount = new CG.Controls.Grid.Data.TreeListColumn();
            colkind2Amount2 = new CG.Controls.Grid.Data.TreeListColumn();
            colkind2Info = new CG.Controls.Grid.Data.TreeListColumn();
            kcsKind = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(components);
            ilCard = new System.Windows.Forms.ImageList(components);
            panelRight.SuspendLayout();
            panelBottom.SuspendLayout();
            panelBottomRight.SuspendLayout();
            panelBottomLeft.SuspendLayout();
            panelHeader.SuspendLayout();
            panelHeaderRight.SuspendLayout();
            panelHeaderLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kcsKind)).BeginInit();
            SuspendLayout();
            // 
            // panelRight
            // 
            panelRight.Controls.Add(tlvBooks);
            panelRight.Controls.Add(panelBottom);
            panelRight.Controls.Add(panelHeader);
            panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            panelRight.Location = new System.Drawing.Point(0, 0);
            panelRight.Name = "panelRight";
            panelRight.Size = new System.Drawing.Size(898, 552);
            panelRight.TabIndex = 17;
            panelRight.Enter += new System.EventHandler(panelRight_Enter);
            // 
            // tlvBooks
            // 
            tlvBooks.AllowDrag = false;
            tlvBooks.AllowReorderColumns = true;
            tlvBooks.AllowResizeColumns = true;
            tlvBooks.AllowResizeRows = false;
            tlvBooks.AllowSort = false;
            tlvBooks.AlphaBackColor = 255;
            tlvBooks.AlternatingRowColor = System.Drawing.Color.Empty;
            tlvBooks.BackColorContent = System.Drawing.Color.White;
            tlvBooks.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvBooks.BusyWaitImage")));
            tlvBooks.BusyWaitText = "Loading data...";
            tlvBooks.ChildRowIndent = 18;
            tlvBooks.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            tlvBooks.ColumnHeadersHeight = 23;
            tlvBooks.Columns.Add(colGroup);
            tlvBooks.Columns.Add(colIlja);
            tlvBooks.Columns.Add(colName);
            tlvBooks.Columns.Add(colAmount);
            tlvBooks.Columns.Add(colInstallment);
            tlvBooks.Columns.Add(colItem);
            tlvBooks.Columns.Add(colItems);
            tlvBooks.Columns.Add(colAssets);
            tlvBooks.Columns.Add(colMemo);
            tlvBooks.Cursor = System.Windows.Forms.Cursors.Default;
            tlvBooks.Dock = System.Windows.Forms.DockStyle.Fill;
            tlvBooks.FixedColumnCount = 0;
            tlvBooks.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tlvBooks.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tlvBooks.ForeColor = System.Drawing.Color.Black;
            tlvBooks.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            tlvBooks.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            tlvBooks.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            tlvBooks.GroupBoxHeight = 35;
            tlvBooks.GroupBoxText = "Drag a column header here to group by that column";
            tlvBooks.GroupHeight = 48;
            tlvBooks.HotTracking = true;
            tlvBooks.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            tlvBooks.Location = new System.Drawing.Point(0, 46);
            tlvBooks.MultiSelect = false;
            tlvBooks.Name = "tlvBooks";
            tlvBooks.RangeSelect = true;
            office2010TreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageDown")));
            office2010TreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageUp")));
            office2010TreeListRenderer1.UseSelectionBackColor = false;
            tlvBooks.Renderer = office2010TreeListRenderer1;
            tlvBooks.RenderType = CG.Controls.Common.EnRenderType.Custom;
            tlvBooks.RowHeadersWidth = 22;
            tlvBooks.RowHeight = 22;
            tlvBooks.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            tlvBooks.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            tlvBooks.SelectionType = CG.Controls.Grid.Data.SelectionType.Row;
            tlvBooks.ShowBorder = false;
            tlvBooks.ShowColumnHeaders = true;
            tlvBooks.ShowFilterRow = false;
            tlvBooks.ShowFocusRectangle = false;
            tlvBooks.ShowGroupBox = false;
            tlvBooks.ShowHeaderSelection = true;
            tlvBooks.ShowRowHeaders = false;
            tlvBooks.ShowSelection = true;
            tlvBooks.ShowSelectionBorder = false;
            tlvBooks.ShowSummaryRow = false;
            tlvBooks.Size = new System.Drawing.Size(898, 460);
            tlvBooks.SummaryRowHeight = 45;
            tlvBooks.TabIndex = 13;
            tlvBooks.TreeColumn = colGroup;
            tlvBooks.TreeMode = false;
            tlvBooks.WheelDelta = 120;
            tlvBooks.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(tlvBooks_AfterSelectionChange);
            // 
            // colGroup
            // 
            colGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            colGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            colGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colGroup.AllowEdit = false;
            colGroup.AllowResize = true;
            colGroup.ColumnImage = null;
            colGroup.DataPropertyName = null;
            colGroup.Filter = null;
            colGroup.FormatString = "";
            colGroup.Grouped = true;
            colGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colGroup.MinWidth = 0;
            colGroup.Name = "colGroup";
            colGroup.ShowCellSelection = true;
            colGroup.SortDirection = System.Windows.Forms.SortOrder.None;
            colGroup.Text = "그룹";
            colGroup.TextNonDisplay = null;
            colGroup.Visible = true;
            colGroup.Width = 1;
            colGroup.WordWrap = false;
            // 
            // colIlja
            // 
            colIlja.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            colIlja.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colIlja.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            colIlja.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colIlja.AllowEdit = false;
            colIlja.AllowResize = true;
            colIlja.ColumnImage = null;
            colIlja.DataPropertyName = null;
            colIlja.Filter = null;
            colIlja.FormatString = "";
            colIlja.Grouped = false;
            colIlja.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colIlja.MinWidth = 0;
            colIlja.Name = "colIlja";
            colIlja.ShowCellSelection = true;
            colIlja.SortDirection = System.Windows.Forms.SortOrder.None;
            colIlja.Text = "일자";
            colIlja.TextNonDisplay = null;
            colIlja.Visible = true;
            colIlja.Width = 100;
            colIlja.WordWrap = false;
            // 
            // colName
            // 
            colName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            colName.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colName.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            colName.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colName.AllowEdit = false;
            colName.AllowResize = true;
            colName.ColumnImage = null;
            colName.DataPropertyName = null;
            colName.Filter = null;
            colName.FormatString = "";
            colName.Grouped = false;
            colName.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colName.MinWidth = 0;
            colName.Name = "colName";
            colName.ShowCellSelection = true;
            colName.SortDirection = System.Windows.Forms.SortOrder.None;
            colName.Text = "내역";
            colName.TextNonDisplay = null;
            colName.Visible = true;
            colName.Width = 150;
            colName.WordWrap = false;
            // 
            // colAmount
            // 
            colAmount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            colAmount.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colAmount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            colAmount.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colAmount.AllowEdit = false;
            colAmount.AllowResize = true;
            colAmount.ColumnImage = null;
            colAmount.DataPropertyName = null;
            colAmount.Filter = null;
            colAmount.FormatString = "";
            colAmount.Grouped = false;
            colAmount.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colAmount.MinWidth = 0;
            colAmount.Name = "colAmount";
            colAmount.ShowCellSelection = true;
            colAmount.SortDirection = System.Windows.Forms.SortOrder.None;
            colAmount.Text = "금액";
            colAmount.TextNonDisplay = null;
            colAmount.Visible = true;
            colAmount.Width = 100;
            colAmount.WordWrap = false;
            // 
            // colInstallment
            // 
            colInstallment.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            colInstallment.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colInstallment.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            colInstallment.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colInstallment.AllowEdit = false;
            colInstallment.AllowResize = true;
            colInstallment.ColumnImage = null;
            colInstallment.DataPropertyName = null;
            colInstallment.Filter = null;
            colInstallment.FormatString = "";
            colInstallment.Grouped = false;
            colInstallment.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colInstallment.MinWidth = 0;
            colInstallment.Name = "colInstallment";
            colInstallment.ShowCellSelection = true;
            colInstallment.SortDirection = System.Windows.Forms.SortOrder.None;
            colInstallment.Text = "할부";
            colInstallment.TextNonDisplay = null;
            colInstallment.Visible = true;
            colInstallment.Width = 60;
            colInstallment.WordWrap = false;
            // 
            // colItem
            // 
            colItem.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            colItem.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colItem.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            colItem.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colItem.AllowEdit = false;
            colItem.AllowResize = true;
            colItem.ColumnImage = null;
            colItem.DataPropertyName = null;
            colItem.Filter = null;
            colItem.FormatString = "";
            colItem.Grouped = false;
            colItem.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colItem.MinWidth = 0;
            colItem.Name = "colItem";
            colItem.ShowCellSelection = true;
            colItem.SortDirection = System.Windows.Forms.SortOrder.None;
            colItem.Text = "대분류";
            colItem.TextNonDisplay = null;
            colItem.Visible = true;
            colItem.Width = 80;
            colItem.WordWrap = false;
            // 
            // colItems
            // 
            colItems.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            colItems.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colItems.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            colItems.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colItems.AllowEdit = false;
            colItems.AllowResize = true;
            colItems.ColumnImage = null;
            colItems.DataPropertyName = null;
            colItems.Filter = null;
            colItems.FormatString = "";
            colItems.Grouped = false;
            colItems.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colItems.MinWidth = 0;
            colItems.Name = "colItems";
            colItems.ShowCellSelection = true;
            colItems.SortDirection = System.Windows.Forms.SortOrder.None;
            colItems.Text = "소분류";
            colItems.TextNonDisplay = null;
            colItems.Visible = true;
            colItems.Width = 80;
            colItems.WordWrap = false;
            // 
            // colAssets
            // 
            colAssets.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            colAssets.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colAssets.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            colAssets.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colAssets.AllowEdit = false;
            colAssets.AllowResize = true;
            colAssets.ColumnImage = null;
            colAssets.DataPropertyName = null;
            colAssets.Filter = null;
            colAssets.FormatString = "";
            colAssets.Grouped = false;
            colAssets.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colAssets.MinWidth = 0;
            colAssets.Name = "colAssets";
            colAssets.ShowCellSelection = true;
            colAssets.SortDirection = System.Windows.Forms.SortOrder.None;
            colAssets.Text = "계좌";
            colAssets.TextNonDisplay = null;
            colAssets.Visible = true;
            colAssets.Width = 120;
            colAssets.WordWrap = false;
            // 
            // colMemo
            // 
            colMemo.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            colMemo.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colMemo.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            colMemo.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colMemo.AllowEdit = false;
            colMemo.AllowResize = true;
            colMemo.ColumnImage = null;
            colMemo.DataPropertyName = null;
            colMemo.Filter = null;
            colMemo.FormatString = "";
            colMemo.Grouped = false;
            colMemo.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colMemo.MinWidth = 0;
            colMemo.Name = "colMemo";
            colMemo.ShowCellSelection = true;
            colMemo.SortDirection = System.Windows.Forms.SortOrder.None;
            colMemo.Text = "메모";
            colMemo.TextNonDisplay = null;
            colMemo.Visible = true;
            colMemo.Width = 210;
            colMemo.WordWrap = false;
            // 
            // panelBottom
            // 
            panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            panelBottom.Controls.Add(panelBottomRight);
            panelBottom.Controls.Add(panelBottomLeft);
            panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelBottom.Location = new System.Drawing.Point(0, 506);
            panelBottom.Name = "panelBottom";
            panelBottom.Size = new System.Drawing.Size(898, 46);
            panelBottom.TabIndex = 10;
            // 
            // panelBottomRight
            // 
            panelBottomRight.Controls.Add(kbDel);
            panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            panelBottomRight.Location = new System.Drawing.Point(743, 0);
            panelBottomRight.Name = "panelBottomRight";
            panelBottomRight.Size = new System.Drawing.Size(155, 46);
            panelBottomRight.TabIndex = 1;
            // 
            // kbDel
            // 
            kbDel.Location = new System.Drawing.Point(60, 11);
            kbDel.Name = "kbDel";
            kbDel.Size = new System.Drawing.Size(75, 25);
            kbDel.TabIndex = 2;
            kbDel.TabStop = false;
            kbDel.Values.Text = "삭제";
            kbDel.Click += new System.EventHandler(kbDel_Click);
            // 
            // panelBottomLeft
            // 
            panelBottomLeft.Controls.Add(ktbSaving);
            panelBottomLeft.Controls.Add(kryptonLabel3);
            panelBottomLeft.Controls.Add(ktbExpense);
            panelBottomLeft.Controls.Add(kryptonLabel2);
            panelBottomLeft.Controls.Add(ktbIncome);
            panelBottomLeft.Controls.Add(kryptonLabel1);
            panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            panelBottomLeft.Name = "panelBottomLeft";
            panelBottomLeft.Size = new System.Drawing.Size(474, 46);
            panelBottomLeft.TabIndex = 0;
            // 
            // ktbSaving
            // 
            ktbSaving.Location = new System.Drawing.Point(244, 22);
            ktbSaving.Name = "ktbSaving";
            ktbSaving.ReadOnly = true;
            ktbSaving.Size = new System.Drawing.Size(100, 20);
            ktbSaving.StateActive.Content.Color1 = System.Drawing.Color.Green;
            ktbSaving.TabIndex = 12;
            ktbSaving.Text = "0";
            ktbSaving.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.AutoSize = false;
            kryptonLabel3.Location = new System.Drawing.Point(244, 4);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            kryptonLabel3.Size = new System.Drawing.Size(100, 20);
            kryptonLabel3.TabIndex = 11;
            kryptonLabel3.Values.Text = "월고정저축";
            // 
            // ktbExpense
            // 
            ktbExpense.Location = new System.Drawing.Point(135, 22);
            ktbExpense.Name = "ktbExpense";
            ktbExpense.ReadOnly = true;
            ktbExpense.Size = new System.Drawing.Size(100, 20);
            ktbExpense.StateActive.Content.Color1 = System.Drawing.Color.Red;
            ktbExpense.TabIndex = 10;
            ktbExpense.Text = "0";
            ktbExpense.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.AutoSize = false;
            kryptonLabel2.Location = new System.Drawing.Point(135, 4);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            kryptonLabel2.Size = new System.Drawing.Size(100, 20);
            kryptonLabel2.TabIndex = 9;
            kryptonLabel2.Values.Text = "월고정지출";
            // 
            // ktbIncome
            // 
            ktbIncome.Location = new System.Drawing.Point(25, 22);
            ktbIncome.Name = "ktbIncome";
            ktbIncome.ReadOnly = true;
            ktbIncome.Size = new System.Drawing.Size(100, 20);
            ktbIncome.StateActive.Content.Color1 = System.Drawing.Color.Blue;
            ktbIncome.TabIndex = 8;
            ktbIncome.Text = "0";
            ktbIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.AutoSize = false;
            kryptonLabel1.Location = new System.Drawing.Point(25, 3);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            kryptonLabel1.Size = new System.Drawing.Size(100, 20);
            kryptonLabel1.TabIndex = 7;
            kryptonLabel1.Values.Text = "월고정수입";
            // 
            // panelHeader
            // 
            panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            panelHeader.Controls.Add(panelHeaderRight);
            panelHeader.Controls.Add(panelHeaderLeft);
            panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            panelHeader.Location = new System.Drawing.Point(0, 0);
            panelHeader.Name = "panelHeader";
            panelHeader.Size = new System.Drawing.Size(898, 46);
            panelHeader.TabIndex = 7;
            // 
            // panelHeaderRight
            // 
            panelHeaderRight.Controls.Add(kbAdd);
            panelHeaderRight.Dock = System.Windows.Forms.DockStyle.Right;
            panelHeaderRight.Location = new System.Drawing.Point(743, 0);
            panelHeaderRight.Name = "panelHeaderRight";
            panelHeaderRight.Size = new System.Drawing.Size(155, 46);
            panelHeaderRight.TabIndex = 3;
            // 
            // kbAdd
            // 
            kbAdd.Location = new System.Drawing.Point(50, 11);
            kbAdd.Name = "kbAdd";
            kbAdd.Size = new System.Drawing.Size(85, 25);
            kbAdd.TabIndex = 1;
            kbAdd.TabStop = false;
            kbAdd.Values.Text = "월고정추가";
            kbAdd.Click += new System.EventHandler(kbAdd_Click);
            // 
            // panelHeaderLeft
            // 
            panelHeaderLeft.Controls.Add(kcbKind3);
            panelHeaderLeft.Controls.Add(kcbKind2);
            panelHeaderLeft.Controls.Add(kcbKind1);
            panelHeaderLeft.Controls.Add(lHeader);
            panelHeaderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            panelHeaderLeft.Location = new System.Drawing.Point(0, 0);
            panelHeaderLeft.Name = "panelHeaderLeft";
            panelHeaderLeft.Size = new System.Drawing.Size(384, 46);
            panelHeaderLeft.TabIndex = 5;
            // 
            // kcbKind3
            // 
            kcbKind3.Location = new System.Drawing.Point(279, 9);
            kcbKind3.Name = "kcbKind3";
            kcbKind3.Palette = kpButton;
            kcbKind3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            kcbKind3.Size = new System.Drawing.Size(75, 29);
            kcbKind3.TabIndex = 14;
            kcbKind3.Values.Text = "저축";
            // 
            // kpButton
            // 
            kpButton.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // kcbKind2
            // 
            kcbKind2.Checked = true;
            kcbKind2.Location = new System.Drawing.Point(205, 9);
            kcbKind2.Name = "kcbKind2";
            kcbKind2.Palette = kpButton;
            kcbKind2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            kcbKind2.Size = new System.Drawing.Size(75, 29);
            kcbKind2.TabIndex = 13;
            kcbKind2.Values.Text = "지출";
            // 
            // kcbKind1
            // 
            kcbKind1.Location = new System.Drawing.Point(131, 9);
            kcbKind1.Name = "kcbKind1";
            kcbKind1.Palette = kpButton;
            kcbKind1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            kcbKind1.Size = new System.Drawing.Size(75, 29);
            kcbKind1.TabIndex = 12;
            kcbKind1.Values.Text = "수입";
            // 
            // lHeader
            // 
            lHeader.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lHeader.Location = new System.Drawing.Point(20, 15);
            lHeader.Name = "lHeader";
            lHeader.Size = new System.Drawing.Size(103, 20);
            lHeader.TabIndex = 11;
            lHeader.Text = "월고정금액";
            // 
            // colkind2Group
            // 
            colkind2Group.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            colkind2Group.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colkind2Group.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            colkind2Group.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colkind2Group.AllowEdit = false;
            colkind2Group.AllowResize = true;
            colkind2Group.ColumnImage = null;
            colkind2Group.DataPropertyName = null;
            colkind2Group.Filter = null;
            colkind2Group.FormatString = "";
            colkind2Group.Grouped = true;
            colkind2Group.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colkind2Group.MinWidth = 0;
            colkind2Group.Name = "colkind2Group";
            colkind2Group.ShowCellSelection = true;
            colkind2Group.SortDirection = System.Windows.Forms.SortOrder.None;
            colkind2Group.Text = "그룹";
            colkind2Group.TextNonDisplay = null;
            colkind2Group.Visible = true;
            colkind2Group.Width = 1;
            colkind2Group.WordWrap = false;
            // 
            // colkind2Name
            // 
            colkind2Name.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            colkind2Name.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colkind2Name.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            colkind2Name.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colkind2Name.AllowEdit = false;
            colkind2Name.AllowResize = true;
            colkind2Name.ColumnImage = null;
            colkind2Name.DataPropertyName = null;
            colkind2Name.Filter = null;
            colkind2Name.FormatString = "";
            colkind2Name.Grouped = false;
            colkind2Name.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colkind2Name.MinWidth = 0;
            colkind2Name.Name = "colkind2Name";
            colkind2Name.ShowCellSelection = true;
            colkind2Name.SortDirection = System.Windows.Forms.SortOrder.None;
            colkind2Name.Text = "분류";
            colkind2Name.TextNonDisplay = null;
            colkind2Name.Visible = true;
            colkind2Name.Width = 200;
            colkind2Name.WordWrap = false;
            // 
            // colkind2Amount
            // 
            colkind2Amount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            colkind2Amount.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colkind2Amount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            colkind2Amount.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colkind2Amount.AllowEdit = false;
            colkind2Amount.AllowResize = true;
            colkind2Amount.ColumnImage = null;
            colkind2Amount.DataPropertyName = null;
            colkind2Amount.Filter = null;
            colkind2Amount.FormatString = "";
            colkind2Amount.Grouped = false;
            colkind2Amount.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colkind2Amount.MinWidth = 0;
            colkind2Amount.Name = "colkind2Amount";
            colkind2Amount.ShowCellSelection = true;
            colkind2Amount.SortDirection = System.Windows.Forms.SortOrder.None;
            colkind2Amount.Text = "금액";
            colkind2Amount.TextNonDisplay = null;
            colkind2Amount.Visible = true;
            colkind2Amount.Width = 120;
            colkind2Amount.WordWrap = false;
            // 
            // colkind2Amount2
            // 
            colkind2Amount2.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            colkind2Amount2.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colkind2Amount2.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            colkind2Amount2.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colkind2Amount2.AllowEdit = false;
            colkind2Amount2.AllowResize = true;
            colkind2Amount2.ColumnImage = null;
            colkind2Amount2.DataPropertyName = null;
            colkind2Amount2.Filter = null;
            colkind2Amount2.FormatString = "";
            colkind2Amount2.Grouped = false;
            colkind2Amount2.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colkind2Amount2.MinWidth = 0;
            colkind2Amount2.Name = "colkind2Amount2";
            colkind2Amount2.ShowCellSelection = true;
            colkind2Amount2.SortDirection = System.Windows.Forms.SortOrder.None;
            colkind2Amount2.Text = "전월";
            colkind2Amount2.TextNonDisplay = null;
            colkind2Amount2.Visible = true;
            colkind2Amount2.Width = 120;
            colkind2Amount2.WordWrap = false;
            // 
            // colkind2Info
            // 
            colkind2Info.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            colkind2Info.AlignCellVertical = System.Drawing.StringAlignment.Center;
            colkind2Info.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            colkind2Info.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            colkind2Info.AllowEdit = false;
            colkind2Info.AllowResize = true;
            colkind2Info.ColumnImage = null;
            colkind2Info.DataPropertyName = null;
            colkind2Info.Filter = null;
            colkind2Info.FormatString = "";
            colkind2Info.Grouped = false;
            colkind2Info.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            colkind2Info.MinWidth = 0;
            colkind2Info.Name = "colkind2Info";
            colkind2Info.ShowCellSelection = true;
            colkind2Info.SortDirection = System.Windows.Forms.SortOrder.None;
            colkind2Info.Text = "비고";
            colkind2Info.TextNonDisplay = null;
            colkind2Info.Visible = true;
            colkind2Info.Width = 370;
            colkind2Info.WordWrap = false;
            // 
            // kcsKind
            // 
            kcsKind.CheckButtons.Add(kcbKind1);
            kcsKind.CheckButtons.Add(kcbKind2);
            kcsKind.CheckButtons.Add(kcbKind3);
            kcsKind.CheckedButton = kcbKind2;
            kcsKind.CheckedButtonChanged += new System.EventHandler(kcsKind_CheckedButtonChanged);
            // 
            // ilCard
            // 
            ilCard.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCard.ImageStream")));
            ilCard.TransparentColor = System.Drawing.Color.Transparent;
            ilCard.Images.SetKeyName(0, "b_null30.png");
            ilCard.Images.SetKeyName(1, "card_1.png");
            ilCard.Images.SetKeyName(2, "card_2.png");
            ilCard.Images.SetKeyName(3, "card_3.png");
            ilCard.Images.SetKeyName(4, "card_4.png");
            ilCard.Images.SetKeyName(5, "card_5.png");
            ilCard.Images.SetKeyName(6, "card_6.png");
            ilCard.Images.SetKeyName(7, "card_7.png");
            ilCard.Images.SetKeyName(8, "card_8.png");
            ilCard.Images.SetKeyName(9, "card_9.png");
            ilCard.Images.SetKeyName(10, "card_10.png");
            ilCard.Images.SetKeyName(11, "card_11.png");
            ilCard.Images.SetKeyName(12, "card_12.png");
            ilCard.Images.SetKeyName(13, "card_13.png");
            ilCard.Images.SetKeyName(14, "card_14.png");
            ilCard.Images.SetKeyName(15, "card_15.png");
            ilCard.Images.SetKeyName(16, "card_16.png");
            ilCard.Images.SetKeyName(17, "card_17.png");
            ilCard.Images.SetKeyName(18, "card_99.png");
            ilCard.Images.SetKeyName(19, "check_etc.png");
            // 
            // FixedMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(898, 552);
            Controls.Add(panelRight);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "FixedMain";
            Text = "FixedMain";
            panelRight.ResumeLayout(false);
            panelBottom.ResumeLayout(false);
            panelBottomRight.ResumeLayout(false);
            panelBottomLeft.ResumeLayout(false);
            panelBottomLeft.PerformLayout();
            panelHeader.ResumeLayout(false);
            panelHeaderRight.ResumeLayout(false);
            panelHeaderLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kcsKind)).EndInit();
            ResumeLayout(false);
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
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelHeaderRight;
        private System.Windows.Forms.Panel panelHeaderLeft;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Group;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Name;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Amount;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Amount2;
        private CG.Controls.Grid.Data.TreeListColumn colkind2Info;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind1;
        private System.Windows.Forms.Label lHeader;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbAdd;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbSaving;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbExpense;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbIncome;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsKind;
        private System.Windows.Forms.ImageList ilCard;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDel;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpButton;
    }
}
