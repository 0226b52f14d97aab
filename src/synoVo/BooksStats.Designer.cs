namespace synoVo
{
    using CG.Controls.Grid;
    using CG.Controls.Grid.Data;
    using CG.Controls.Grid.Render;
    using ComponentFactory.Krypton.Toolkit;
    using synoVo.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    partial class BooksStats
    {
        private IContainer components = null;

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
            this.components = new Container();
            Office2010TreeListRenderer renderer1 = new Office2010TreeListRenderer();
            Office2010TreeListRenderer renderer2 = new Office2010TreeListRenderer();
            ChartArea chartArea1 = new ChartArea();
            Series series1 = new Series();
            Title title1 = new Title();
            ChartArea chartArea2 = new ChartArea();
            Series series2 = new Series();
            this.panelMain = new Panel();
            this.panelRight = new Panel();
            this.chartMain = new Chart();
            this.tlvBooks = new TreeListView();
            this.colIlja = new TreeListColumn();
            this.colName = new TreeListColumn();
            this.colAmount = new TreeListColumn();
            this.colItem = new TreeListColumn();
            this.colItems = new TreeListColumn();
            this.colAssets = new TreeListColumn();
            this.colMemo = new TreeListColumn();
            this.panelBottom = new Panel();
            this.kcbMain1 = new KryptonCheckButton();
            this.kcbMain2 = new KryptonCheckButton();
            this.panelHeader = new Panel();
            this.lHeader = new Label();
            this.lHeaderDesc = new Label();
            this.kcsMonth1 = new KryptonCheckButton();
            this.kcsMonth3 = new KryptonCheckButton();
            this.kcsMonth6 = new KryptonCheckButton();
            this.kcsMonth12 = new KryptonCheckButton();
            this.panelLeft = new Panel();
            this.tlvKind = new TreeListView();
            this.colkindName = new TreeListColumn();
            this.colkindAmount = new TreeListColumn();
            this.panelLeftBottom = new Panel();
            this.klIncomeSum = new KryptonLabel();
            this.ktbIncomeSum = new KryptonTextBox();
            this.klExpenseSum = new KryptonLabel();
            this.ktbExpenseSum = new KryptonTextBox();
            this.klDiffSum = new KryptonLabel();
            this.ktbDiffSum = new KryptonTextBox();
            this.chartKind = new Chart();
            this.panelLeftHeader = new Panel();
            this.panelPrev = new Panel();
            this.lMonth = new Label();
            this.panelNext = new Panel();
            this.panelLeftTop = new Panel();
            this.kcbKind1 = new KryptonCheckButton();
            this.kcbKind2 = new KryptonCheckButton();
            this.kHeader = new KryptonHeader();
            this.kbHeaderImport = new ButtonSpecAny();
            this.kbHeaderStats = new ButtonSpecAny();
            this.kbHeaderSearch = new ButtonSpecAny();
            this.kbHeaderList = new ButtonSpecAny();
            this.kcsKind = new KryptonCheckSet(this.components);
            this.kcsMonth = new KryptonCheckSet(this.components);
            this.kcsMain = new KryptonCheckSet(this.components);
            this.kpButton = new KryptonPalette(this.components);
            this.kpHeader = new KryptonPalette(this.components);
            this.panelMain.SuspendLayout();
            this.panelRight.SuspendLayout();
            ((ISupportInitialize)(this.chartMain)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelLeftBottom.SuspendLayout();
            ((ISupportInitialize)(this.chartKind)).BeginInit();
            this.panelLeftHeader.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            ((ISupportInitialize)(this.kcsKind)).BeginInit();
            ((ISupportInitialize)(this.kcsMonth)).BeginInit();
            ((ISupportInitialize)(this.kcsMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BackColor = Color.FromArgb(239, 234, 230);
            this.panelMain.Controls.Add(this.panelRight);
            this.panelMain.Controls.Add(this.panelLeft);
            this.panelMain.Controls.Add(this.kHeader);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(1124, 736);
            this.panelMain.TabIndex = 0;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.chartMain);
            this.panelRight.Controls.Add(this.tlvBooks);
            this.panelRight.Controls.Add(this.panelBottom);
            this.panelRight.Controls.Add(this.panelHeader);
            this.panelRight.Dock = DockStyle.Fill;
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(778, 696);
            this.panelRight.TabIndex = 1;
            // 
            // chartMain
            // 
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new Font("맑은 고딕", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 129);
            chartArea1.AxisX.LabelStyle.ForeColor = Color.FromArgb(64, 64, 64);
            chartArea1.AxisX.MajorGrid.LineColor = Color.Gainsboro;
            chartArea1.AxisX.MajorTickMark.LineColor = Color.Gainsboro;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new Font("맑은 고딕", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 129);
            chartArea1.AxisY.LabelStyle.ForeColor = Color.FromArgb(64, 64, 64);
            chartArea1.AxisY.LabelStyle.Format = "#,###,###,##0";
            chartArea1.AxisY.MajorGrid.LineColor = Color.Gainsboro;
            chartArea1.Name = "ChartArea1";
            this.chartMain.ChartAreas.Add(chartArea1);
            this.chartMain.Dock = DockStyle.Fill;
            this.chartMain.Name = "chartMain";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Column;
            series1.IsValueShownAsLabel = true;
            series1.IsXValueIndexed = true;
            series1.LabelForeColor = Color.FromArgb(64, 64, 64);
            series1.LabelFormat = "#,###,###,##0";
            series1.Name = "Default";
            this.chartMain.Series.Add(series1);
            this.chartMain.TabIndex = 2;
            title1.Alignment = ContentAlignment.MiddleRight;
            title1.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, 129);
            title1.ForeColor = Color.FromArgb(64, 64, 64);
            title1.Name = "TitleAvg";
            title1.Text = "평균";
            this.chartMain.Titles.Add(title1);
            // 
            // tlvBooks
            // 
            this.tlvBooks.BackColorContent = Color.White;
            this.tlvBooks.Columns.Add(this.colIlja);
            this.tlvBooks.Columns.Add(this.colName);
            this.tlvBooks.Columns.Add(this.colAmount);
            this.tlvBooks.Columns.Add(this.colItem);
            this.tlvBooks.Columns.Add(this.colItems);
            this.tlvBooks.Columns.Add(this.colAssets);
            this.tlvBooks.Columns.Add(this.colMemo);
            this.tlvBooks.Dock = DockStyle.Fill;
            this.tlvBooks.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tlvBooks.ForeColor = Color.Black;
            this.tlvBooks.GridLines = GridLines.Horizontal;
            this.tlvBooks.HotTracking = true;
            this.tlvBooks.HoverBackColor = Color.LightSteelBlue;
            this.tlvBooks.MultiSelect = false;
            this.tlvBooks.Name = "tlvBooks";
            this.tlvBooks.Renderer = renderer1;
            this.tlvBooks.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvBooks.SelectionBackColor = Color.FromArgb(216, 216, 216);
            this.tlvBooks.SelectionForeColor = SystemColors.ControlText;
            this.tlvBooks.SelectionType = SelectionType.FullRow;
            this.tlvBooks.TabIndex = 3;
            this.tlvBooks.Visible = false;
            this.colIlja.Name = "colIlja";
            this.colIlja.Text = "날짜";
            this.colIlja.Width = 90;
            this.colIlja.AlignCellHorizontal = StringAlignment.Center;
            this.colIlja.AlignHeaderHorizontal = StringAlignment.Center;
            this.colName.Name = "colName";
            this.colName.Text = "내역";
            this.colName.Width = 150;
            this.colAmount.Name = "colAmount";
            this.colAmount.Text = "금액";
            this.colAmount.Width = 100;
            this.colAmount.AlignCellHorizontal = StringAlignment.Far;
            this.colAmount.AlignHeaderHorizontal = StringAlignment.Far;
            this.colItem.Name = "colItem";
            this.colItem.Text = "대분류";
            this.colItem.Width = 80;
            this.colItems.Name = "colItems";
            this.colItems.Text = "소분류";
            this.colItems.Width = 80;
            this.colAssets.Name = "colAssets";
            this.colAssets.Text = "계좌";
            this.colAssets.Width = 120;
            this.colMemo.Name = "colMemo";
            this.colMemo.Text = "메모";
            this.colMemo.Width = 200;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.kcbMain2);
            this.panelBottom.Controls.Add(this.kcbMain1);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(778, 46);
            this.panelBottom.TabIndex = 4;
            this.kcbMain1.Location = new Point(20, 9);
            this.kcbMain1.Name = "kcbMain1";
            this.kcbMain1.Palette = this.kpButton;
            this.kcbMain1.PaletteMode = PaletteMode.Custom;
            this.kcbMain1.Size = new Size(75, 29);
            this.kcbMain1.TabIndex = 0;
            this.kcbMain1.Values.Text = "차트보기";
            this.kcbMain2.Location = new Point(94, 9);
            this.kcbMain2.Name = "kcbMain2";
            this.kcbMain2.Palette = this.kpButton;
            this.kcbMain2.PaletteMode = PaletteMode.Custom;
            this.kcbMain2.Size = new Size(75, 29);
            this.kcbMain2.TabIndex = 1;
            this.kcbMain2.Values.Text = "내역보기";
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.kcsMonth12);
            this.panelHeader.Controls.Add(this.kcsMonth6);
            this.panelHeader.Controls.Add(this.kcsMonth3);
            this.panelHeader.Controls.Add(this.kcsMonth1);
            this.panelHeader.Controls.Add(this.lHeaderDesc);
            this.panelHeader.Controls.Add(this.lHeader);
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(778, 46);
            this.panelHeader.TabIndex = 0;
            this.lHeader.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.lHeader.Location = new Point(20, 4);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new Size(420, 22);
            this.lHeader.Text = "지출합계";
            this.lHeaderDesc.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.lHeaderDesc.ForeColor = Color.Gray;
            this.lHeaderDesc.Location = new Point(20, 27);
            this.lHeaderDesc.Name = "lHeaderDesc";
            this.lHeaderDesc.Size = new Size(420, 15);
            this.lHeaderDesc.Text = "";
            this.kcsMonth1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.kcsMonth1.Location = new Point(540, 9);
            this.kcsMonth1.Name = "kcsMonth1";
            this.kcsMonth1.Palette = this.kpButton;
            this.kcsMonth1.PaletteMode = PaletteMode.Custom;
            this.kcsMonth1.Size = new Size(55, 29);
            this.kcsMonth1.TabIndex = 1;
            this.kcsMonth1.Values.Text = "1개월";
            this.kcsMonth3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.kcsMonth3.Location = new Point(594, 9);
            this.kcsMonth3.Name = "kcsMonth3";
            this.kcsMonth3.Palette = this.kpButton;
            this.kcsMonth3.PaletteMode = PaletteMode.Custom;
            this.kcsMonth3.Size = new Size(55, 29);
            this.kcsMonth3.TabIndex = 2;
            this.kcsMonth3.Values.Text = "3개월";
            this.kcsMonth6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.kcsMonth6.Location = new Point(648, 9);
            this.kcsMonth6.Name = "kcsMonth6";
            this.kcsMonth6.Palette = this.kpButton;
            this.kcsMonth6.PaletteMode = PaletteMode.Custom;
            this.kcsMonth6.Size = new Size(55, 29);
            this.kcsMonth6.TabIndex = 3;
            this.kcsMonth6.Values.Text = "6개월";
            this.kcsMonth12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.kcsMonth12.Location = new Point(702, 9);
            this.kcsMonth12.Name = "kcsMonth12";
            this.kcsMonth12.Palette = this.kpButton;
            this.kcsMonth12.PaletteMode = PaletteMode.Custom;
            this.kcsMonth12.Size = new Size(55, 29);
            this.kcsMonth12.TabIndex = 4;
            this.kcsMonth12.Values.Text = "12개월";
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = Color.White;
            this.panelLeft.Controls.Add(this.tlvKind);
            this.panelLeft.Controls.Add(this.panelLeftBottom);
            this.panelLeft.Controls.Add(this.chartKind);
            this.panelLeft.Controls.Add(this.panelLeftHeader);
            this.panelLeft.Controls.Add(this.panelLeftTop);
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(346, 696);
            this.panelLeft.TabIndex = 0;
            // 
            // tlvKind
            // 
            this.tlvKind.BackColorContent = Color.White;
            this.tlvKind.Columns.Add(this.colkindName);
            this.tlvKind.Columns.Add(this.colkindAmount);
            this.tlvKind.Dock = DockStyle.Fill;
            this.tlvKind.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tlvKind.ForeColor = Color.Black;
            this.tlvKind.GridLines = GridLines.Horizontal;
            this.tlvKind.HotTracking = true;
            this.tlvKind.HoverBackColor = Color.LightSteelBlue;
            this.tlvKind.MultiSelect = false;
            this.tlvKind.Name = "tlvKind";
            this.tlvKind.Renderer = renderer2;
            this.tlvKind.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvKind.SelectionBackColor = Color.FromArgb(216, 216, 216);
            this.tlvKind.SelectionForeColor = SystemColors.ControlText;
            this.tlvKind.SelectionType = SelectionType.FullRow;
            this.tlvKind.ShowColumnHeaders = false;
            this.tlvKind.TabIndex = 2;
            this.tlvKind.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvKind_AfterSelectionChange);
            this.colkindName.Name = "colkindName";
            this.colkindName.Text = "항목";
            this.colkindName.Width = 205;
            this.colkindAmount.Name = "colkindAmount";
            this.colkindAmount.Text = "금액";
            this.colkindAmount.Width = 120;
            this.colkindAmount.AlignCellHorizontal = StringAlignment.Far;
            this.colkindAmount.AlignHeaderHorizontal = StringAlignment.Far;
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.BackColor = Color.FromArgb(239, 234, 230);
            this.panelLeftBottom.Controls.Add(this.ktbDiffSum);
            this.panelLeftBottom.Controls.Add(this.klDiffSum);
            this.panelLeftBottom.Controls.Add(this.ktbExpenseSum);
            this.panelLeftBottom.Controls.Add(this.klExpenseSum);
            this.panelLeftBottom.Controls.Add(this.ktbIncomeSum);
            this.panelLeftBottom.Controls.Add(this.klIncomeSum);
            this.panelLeftBottom.Dock = DockStyle.Bottom;
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new Size(346, 46);
            this.panelLeftBottom.TabIndex = 3;
            this.klIncomeSum.AutoSize = false;
            this.klIncomeSum.Location = new Point(47, 4);
            this.klIncomeSum.Name = "klIncomeSum";
            this.klIncomeSum.RightToLeft = RightToLeft.Yes;
            this.klIncomeSum.Size = new Size(80, 20);
            this.klIncomeSum.Values.Text = "수입";
            this.ktbIncomeSum.Location = new Point(46, 22);
            this.ktbIncomeSum.Name = "ktbIncomeSum";
            this.ktbIncomeSum.ReadOnly = true;
            this.ktbIncomeSum.Size = new Size(80, 20);
            this.ktbIncomeSum.StateActive.Content.Color1 = Color.Blue;
            this.ktbIncomeSum.TabStop = false;
            this.ktbIncomeSum.Text = "0";
            this.ktbIncomeSum.TextAlign = HorizontalAlignment.Right;
            this.klExpenseSum.AutoSize = false;
            this.klExpenseSum.Location = new Point(131, 4);
            this.klExpenseSum.Name = "klExpenseSum";
            this.klExpenseSum.RightToLeft = RightToLeft.Yes;
            this.klExpenseSum.Size = new Size(80, 20);
            this.klExpenseSum.Values.Text = "지출";
            this.ktbExpenseSum.Location = new Point(130, 22);
            this.ktbExpenseSum.Name = "ktbExpenseSum";
            this.ktbExpenseSum.ReadOnly = true;
            this.ktbExpenseSum.Size = new Size(80, 20);
            this.ktbExpenseSum.StateActive.Content.Color1 = Color.Red;
            this.ktbExpenseSum.TabStop = false;
            this.ktbExpenseSum.Text = "0";
            this.ktbExpenseSum.TextAlign = HorizontalAlignment.Right;
            this.klDiffSum.AutoSize = false;
            this.klDiffSum.Location = new Point(215, 4);
            this.klDiffSum.Name = "klDiffSum";
            this.klDiffSum.RightToLeft = RightToLeft.Yes;
            this.klDiffSum.Size = new Size(80, 20);
            this.klDiffSum.Values.Text = "차액";
            this.ktbDiffSum.Location = new Point(214, 22);
            this.ktbDiffSum.Name = "ktbDiffSum";
            this.ktbDiffSum.ReadOnly = true;
            this.ktbDiffSum.Size = new Size(80, 20);
            this.ktbDiffSum.TabStop = false;
            this.ktbDiffSum.Text = "0";
            this.ktbDiffSum.TextAlign = HorizontalAlignment.Right;
            // 
            // chartKind
            // 
            chartArea2.Name = "ChartArea1";
            chartArea2.Area3DStyle.Enable3D = true;
            this.chartKind.ChartAreas.Add(chartArea2);
            this.chartKind.Dock = DockStyle.Top;
            this.chartKind.Name = "chartKind";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Doughnut;
            series2.Name = "Default";
            this.chartKind.Series.Add(series2);
            this.chartKind.Size = new Size(346, 230);
            this.chartKind.TabIndex = 1;
            // 
            // panelLeftHeader
            // 
            this.panelLeftHeader.BackColor = Color.FromArgb(233, 226, 216);
            this.panelLeftHeader.Controls.Add(this.lMonth);
            this.panelLeftHeader.Controls.Add(this.panelNext);
            this.panelLeftHeader.Controls.Add(this.panelPrev);
            this.panelLeftHeader.Dock = DockStyle.Top;
            this.panelLeftHeader.Name = "panelLeftHeader";
            this.panelLeftHeader.Size = new Size(346, 46);
            this.panelLeftHeader.TabIndex = 0;
            this.panelPrev.BackgroundImage = Resources.b_calprev;
            this.panelPrev.Location = new Point(19, 10);
            this.panelPrev.Name = "panelPrev";
            this.panelPrev.Size = new Size(25, 25);
            this.panelPrev.Click += new EventHandler(this.panelPrev_Click);
            this.panelPrev.MouseHover += new EventHandler(this.panelPrev_MouseHover);
            this.panelPrev.MouseLeave += new EventHandler(this.panelPrev_MouseLeave);
            this.lMonth.Cursor = Cursors.Hand;
            this.lMonth.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.lMonth.Location = new Point(50, 12);
            this.lMonth.Name = "lMonth";
            this.lMonth.Size = new Size(246, 22);
            this.lMonth.TextAlign = ContentAlignment.MiddleCenter;
            this.lMonth.Click += new EventHandler(this.lMonth_Click);
            this.panelNext.BackgroundImage = Resources.b_calnext;
            this.panelNext.Location = new Point(302, 10);
            this.panelNext.Name = "panelNext";
            this.panelNext.Size = new Size(25, 25);
            this.panelNext.Click += new EventHandler(this.panelNext_Click);
            this.panelNext.MouseHover += new EventHandler(this.panelNext_MouseHover);
            this.panelNext.MouseLeave += new EventHandler(this.panelNext_MouseLeave);
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.BackColor = Color.FromArgb(239, 234, 230);
            this.panelLeftTop.Controls.Add(this.kcbKind2);
            this.panelLeftTop.Controls.Add(this.kcbKind1);
            this.panelLeftTop.Dock = DockStyle.Top;
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new Size(346, 46);
            this.panelLeftTop.TabIndex = 4;
            this.kcbKind1.Location = new Point(96, 9);
            this.kcbKind1.Name = "kcbKind1";
            this.kcbKind1.Palette = this.kpButton;
            this.kcbKind1.PaletteMode = PaletteMode.Custom;
            this.kcbKind1.Size = new Size(75, 29);
            this.kcbKind1.TabIndex = 0;
            this.kcbKind1.Values.Text = "수입";
            this.kcbKind2.Location = new Point(170, 9);
            this.kcbKind2.Name = "kcbKind2";
            this.kcbKind2.Palette = this.kpButton;
            this.kcbKind2.PaletteMode = PaletteMode.Custom;
            this.kcbKind2.Size = new Size(75, 29);
            this.kcbKind2.TabIndex = 1;
            this.kcbKind2.Values.Text = "지출";
            // 
            // kHeader
            // 
            this.kHeader.ButtonSpecs.AddRange(new ButtonSpecAny[] { this.kbHeaderImport, this.kbHeaderStats, this.kbHeaderSearch, this.kbHeaderList });
            this.kHeader.Dock = DockStyle.Top;
            this.kHeader.Location = new Point(0, 0);
            this.kHeader.Name = "kHeader";
            this.kHeader.Palette = this.kpHeader;
            this.kHeader.PaletteMode = PaletteMode.Custom;
            this.kHeader.RightToLeft = RightToLeft.Yes;
            this.kHeader.Size = new Size(1124, 40);
            this.kHeader.StateCommon.Border.DrawBorders = PaletteDrawBorders.None;
            this.kHeader.TabIndex = 5;
            this.kHeader.Values.Description = "";
            this.kHeader.Values.Heading = " 가계부";
            this.kHeader.Values.Image = null;
            this.kbHeaderImport.Checked = ButtonCheckState.Unchecked;
            this.kbHeaderImport.Edge = PaletteRelativeEdgeAlign.Near;
            this.kbHeaderImport.Image = Resources.b_null30;
            this.kbHeaderImport.Text = "엑셀가져오기";
            this.kbHeaderImport.UniqueName = "18BBB77EC275442B8FBA5544652C055D";
            this.kbHeaderImport.Click += new EventHandler(this.kbHeaderImport_Click);
            this.kbHeaderStats.Checked = ButtonCheckState.Checked;
            this.kbHeaderStats.Edge = PaletteRelativeEdgeAlign.Near;
            this.kbHeaderStats.Image = Resources.b_null30;
            this.kbHeaderStats.Text = "가계부통계";
            this.kbHeaderStats.UniqueName = "ACCC31FC771D40CF09A23543AE505DCF";
            this.kbHeaderStats.Click += new EventHandler(this.kbHeaderStats_Click);
            this.kbHeaderSearch.Checked = ButtonCheckState.Unchecked;
            this.kbHeaderSearch.Edge = PaletteRelativeEdgeAlign.Near;
            this.kbHeaderSearch.Image = Resources.b_null30;
            this.kbHeaderSearch.Text = "가계부검색";
            this.kbHeaderSearch.UniqueName = "A1E3837732CC4CAF5483EF43E90837B4";
            this.kbHeaderSearch.Click += new EventHandler(this.kbHeaderSearch_Click);
            this.kbHeaderList.Checked = ButtonCheckState.Unchecked;
            this.kbHeaderList.Edge = PaletteRelativeEdgeAlign.Near;
            this.kbHeaderList.Image = Resources.b_null30;
            this.kbHeaderList.Text = "가계부관리";
            this.kbHeaderList.UniqueName = "0F4D62537DB54FF0558978F49D096D22";
            this.kbHeaderList.Click += new EventHandler(this.kbHeaderList_Click);
            // 
            // kcsKind, kcsMonth, kcsMain (the order of CheckButtons is the index kept in MyGlobal)
            // 
            this.kcsKind.CheckButtons.Add(this.kcbKind1);
            this.kcsKind.CheckButtons.Add(this.kcbKind2);
            this.kcsKind.CheckedButtonChanged += new EventHandler(this.kcsKind_CheckedButtonChanged);
            this.kcsMonth.CheckButtons.Add(this.kcsMonth1);
            this.kcsMonth.CheckButtons.Add(this.kcsMonth3);
            this.kcsMonth.CheckButtons.Add(this.kcsMonth6);
            this.kcsMonth.CheckButtons.Add(this.kcsMonth12);
            this.kcsMonth.CheckedButtonChanged += new EventHandler(this.kcsMonth_CheckedButtonChanged);
            this.kcsMain.CheckButtons.Add(this.kcbMain1);
            this.kcsMain.CheckButtons.Add(this.kcbMain2);
            this.kcsMain.CheckedButtonChanged += new EventHandler(this.kcsMain_CheckedButtonChanged);
            // 
            // kpButton, kpHeader
            // 
            this.kpButton.BasePaletteMode = PaletteMode.ProfessionalSystem;
            this.kpHeader.BasePaletteMode = PaletteMode.Office2010Black;
            this.kpHeader.Common.StateCommon.Content.ShortText.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new Font("맑은 고딕", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
            // 
            // BooksStats
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1124, 736);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "BooksStats";
            this.Text = "BooksStats";
            this.panelMain.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            ((ISupportInitialize)(this.chartMain)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelLeftBottom.ResumeLayout(false);
            ((ISupportInitialize)(this.chartKind)).EndInit();
            this.panelLeftHeader.ResumeLayout(false);
            this.panelLeftTop.ResumeLayout(false);
            ((ISupportInitialize)(this.kcsKind)).EndInit();
            ((ISupportInitialize)(this.kcsMonth)).EndInit();
            ((ISupportInitialize)(this.kcsMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panelMain;
        private Panel panelRight;
        private Chart chartMain;
        private TreeListView tlvBooks;
        private TreeListColumn colIlja;
        private TreeListColumn colName;
        private TreeListColumn colAmount;
        private TreeListColumn colItem;
        private TreeListColumn colItems;
        private TreeListColumn colAssets;
        private TreeListColumn colMemo;
        private Panel panelBottom;
        private KryptonCheckButton kcbMain1;
        private KryptonCheckButton kcbMain2;
        private Panel panelHeader;
        private Label lHeader;
        private Label lHeaderDesc;
        private KryptonCheckButton kcsMonth1;
        private KryptonCheckButton kcsMonth3;
        private KryptonCheckButton kcsMonth6;
        private KryptonCheckButton kcsMonth12;
        private Panel panelLeft;
        private TreeListView tlvKind;
        private TreeListColumn colkindName;
        private TreeListColumn colkindAmount;
        private Panel panelLeftBottom;
        private KryptonLabel klIncomeSum;
        private KryptonTextBox ktbIncomeSum;
        private KryptonLabel klExpenseSum;
        private KryptonTextBox ktbExpenseSum;
        private KryptonLabel klDiffSum;
        private KryptonTextBox ktbDiffSum;
        private Chart chartKind;
        private Panel panelLeftHeader;
        private Panel panelPrev;
        private Label lMonth;
        private Panel panelNext;
        private Panel panelLeftTop;
        private KryptonCheckButton kcbKind1;
        private KryptonCheckButton kcbKind2;
        private KryptonHeader kHeader;
        private ButtonSpecAny kbHeaderImport;
        private ButtonSpecAny kbHeaderStats;
        private ButtonSpecAny kbHeaderSearch;
        private ButtonSpecAny kbHeaderList;
        private KryptonCheckSet kcsKind;
        private KryptonCheckSet kcsMonth;
        private KryptonCheckSet kcsMain;
        private KryptonPalette kpButton;
        private KryptonPalette kpHeader;
    }
}
