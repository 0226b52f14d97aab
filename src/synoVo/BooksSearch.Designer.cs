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

    partial class BooksSearch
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
            Office2010TreeListRenderer renderer = new Office2010TreeListRenderer();
            this.panelMain = new Panel();
            this.tlvBooks = new TreeListView();
            this.colIlja = new TreeListColumn();
            this.colName = new TreeListColumn();
            this.colAmount = new TreeListColumn();
            this.colItem = new TreeListColumn();
            this.colItems = new TreeListColumn();
            this.colAssets = new TreeListColumn();
            this.colMemo = new TreeListColumn();
            this.panelBottom = new Panel();
            this.lCount = new Label();
            this.kryptonLabel1 = new KryptonLabel();
            this.ktbIncome = new KryptonTextBox();
            this.kryptonLabel2 = new KryptonLabel();
            this.ktbExpense = new KryptonTextBox();
            this.kryptonLabel3 = new KryptonLabel();
            this.ktbSaving = new KryptonTextBox();
            this.panelHeader = new Panel();
            this.klSearch = new KryptonLabel();
            this.ktbSearch = new KryptonTextBox();
            this.klPeriod = new KryptonLabel();
            this.kdIlja1 = new KryptonDateTimePicker();
            this.klTilde = new KryptonLabel();
            this.kdIlja2 = new KryptonDateTimePicker();
            this.kbSearch = new KryptonButton();
            this.kHeader = new KryptonHeader();
            this.kbHeaderImport = new ButtonSpecAny();
            this.kbHeaderStats = new ButtonSpecAny();
            this.kbHeaderSearch = new ButtonSpecAny();
            this.kbHeaderList = new ButtonSpecAny();
            this.kpHeader = new KryptonPalette(this.components);
            this.panelMain.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BackColor = Color.FromArgb(239, 234, 230);
            this.panelMain.Controls.Add(this.tlvBooks);
            this.panelMain.Controls.Add(this.panelBottom);
            this.panelMain.Controls.Add(this.panelHeader);
            this.panelMain.Controls.Add(this.kHeader);
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Location = new Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(1124, 736);
            this.panelMain.TabIndex = 0;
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
            this.tlvBooks.Renderer = renderer;
            this.tlvBooks.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvBooks.RowHeight = 22;
            this.tlvBooks.SelectionBackColor = Color.FromArgb(216, 216, 216);
            this.tlvBooks.SelectionForeColor = SystemColors.ControlText;
            this.tlvBooks.SelectionType = SelectionType.FullRow;
            this.tlvBooks.TabIndex = 0;
            this.tlvBooks.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvBooks_DoubleClickElement);
            this.colIlja.Name = "colIlja";
            this.colIlja.Text = "날짜";
            this.colIlja.Width = 90;
            this.colIlja.AlignCellHorizontal = StringAlignment.Center;
            this.colIlja.AlignHeaderHorizontal = StringAlignment.Center;
            this.colName.Name = "colName";
            this.colName.Text = "내역";
            this.colName.Width = 170;
            this.colAmount.Name = "colAmount";
            this.colAmount.Text = "금액";
            this.colAmount.Width = 100;
            this.colAmount.AlignCellHorizontal = StringAlignment.Far;
            this.colAmount.AlignHeaderHorizontal = StringAlignment.Far;
            this.colItem.Name = "colItem";
            this.colItem.Text = "대분류";
            this.colItem.Width = 90;
            this.colItems.Name = "colItems";
            this.colItems.Text = "소분류";
            this.colItems.Width = 90;
            this.colAssets.Name = "colAssets";
            this.colAssets.Text = "계좌";
            this.colAssets.Width = 180;
            this.colMemo.Name = "colMemo";
            this.colMemo.Text = "메모";
            this.colMemo.Width = 380;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.lCount);
            this.panelBottom.Controls.Add(this.ktbSaving);
            this.panelBottom.Controls.Add(this.kryptonLabel3);
            this.panelBottom.Controls.Add(this.ktbExpense);
            this.panelBottom.Controls.Add(this.kryptonLabel2);
            this.panelBottom.Controls.Add(this.ktbIncome);
            this.panelBottom.Controls.Add(this.kryptonLabel1);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(1124, 46);
            this.panelBottom.TabIndex = 2;
            this.kryptonLabel1.AutoSize = false;
            this.kryptonLabel1.Location = new Point(25, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.RightToLeft = RightToLeft.Yes;
            this.kryptonLabel1.Size = new Size(100, 20);
            this.kryptonLabel1.Values.Text = "수입";
            this.ktbIncome.Location = new Point(25, 22);
            this.ktbIncome.Name = "ktbIncome";
            this.ktbIncome.ReadOnly = true;
            this.ktbIncome.Size = new Size(100, 20);
            this.ktbIncome.StateActive.Content.Color1 = Color.Blue;
            this.ktbIncome.TabStop = false;
            this.ktbIncome.Text = "0";
            this.ktbIncome.TextAlign = HorizontalAlignment.Right;
            this.kryptonLabel2.AutoSize = false;
            this.kryptonLabel2.Location = new Point(135, 3);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.RightToLeft = RightToLeft.Yes;
            this.kryptonLabel2.Size = new Size(100, 20);
            this.kryptonLabel2.Values.Text = "지출";
            this.ktbExpense.Location = new Point(135, 22);
            this.ktbExpense.Name = "ktbExpense";
            this.ktbExpense.ReadOnly = true;
            this.ktbExpense.Size = new Size(100, 20);
            this.ktbExpense.StateActive.Content.Color1 = Color.Red;
            this.ktbExpense.TabStop = false;
            this.ktbExpense.Text = "0";
            this.ktbExpense.TextAlign = HorizontalAlignment.Right;
            this.kryptonLabel3.AutoSize = false;
            this.kryptonLabel3.Location = new Point(245, 3);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.RightToLeft = RightToLeft.Yes;
            this.kryptonLabel3.Size = new Size(100, 20);
            this.kryptonLabel3.Values.Text = "저축";
            this.ktbSaving.Location = new Point(245, 22);
            this.ktbSaving.Name = "ktbSaving";
            this.ktbSaving.ReadOnly = true;
            this.ktbSaving.Size = new Size(100, 20);
            this.ktbSaving.StateActive.Content.Color1 = Color.Green;
            this.ktbSaving.TabStop = false;
            this.ktbSaving.Text = "0";
            this.ktbSaving.TextAlign = HorizontalAlignment.Right;
            this.lCount.Location = new Point(360, 24);
            this.lCount.Name = "lCount";
            this.lCount.Size = new Size(120, 16);
            this.lCount.Text = "";
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.kbSearch);
            this.panelHeader.Controls.Add(this.kdIlja2);
            this.panelHeader.Controls.Add(this.klTilde);
            this.panelHeader.Controls.Add(this.kdIlja1);
            this.panelHeader.Controls.Add(this.klPeriod);
            this.panelHeader.Controls.Add(this.ktbSearch);
            this.panelHeader.Controls.Add(this.klSearch);
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(1124, 46);
            this.panelHeader.TabIndex = 1;
            this.klSearch.Location = new Point(20, 13);
            this.klSearch.Name = "klSearch";
            this.klSearch.Size = new Size(50, 20);
            this.klSearch.Values.Text = "검색어";
            this.ktbSearch.Location = new Point(75, 12);
            this.ktbSearch.Name = "ktbSearch";
            this.ktbSearch.Size = new Size(220, 22);
            this.ktbSearch.TabIndex = 0;
            this.ktbSearch.KeyPress += new KeyPressEventHandler(this.ktbSearch_KeyPress);
            this.klPeriod.Location = new Point(315, 13);
            this.klPeriod.Name = "klPeriod";
            this.klPeriod.Size = new Size(40, 20);
            this.klPeriod.Values.Text = "기간";
            this.kdIlja1.CustomFormat = "yyyy.MM.dd";
            this.kdIlja1.Format = DateTimePickerFormat.Custom;
            this.kdIlja1.Location = new Point(360, 12);
            this.kdIlja1.Name = "kdIlja1";
            this.kdIlja1.Size = new Size(110, 22);
            this.kdIlja1.TabIndex = 1;
            this.klTilde.Location = new Point(474, 13);
            this.klTilde.Name = "klTilde";
            this.klTilde.Size = new Size(18, 20);
            this.klTilde.Values.Text = "~";
            this.kdIlja2.CustomFormat = "yyyy.MM.dd";
            this.kdIlja2.Format = DateTimePickerFormat.Custom;
            this.kdIlja2.Location = new Point(496, 12);
            this.kdIlja2.Name = "kdIlja2";
            this.kdIlja2.Size = new Size(110, 22);
            this.kdIlja2.TabIndex = 2;
            this.kbSearch.Location = new Point(620, 11);
            this.kbSearch.Name = "kbSearch";
            this.kbSearch.Size = new Size(75, 25);
            this.kbSearch.TabIndex = 3;
            this.kbSearch.Values.Text = "검색";
            this.kbSearch.Click += new EventHandler(this.kbSearch_Click);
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
            this.kbHeaderStats.Checked = ButtonCheckState.Unchecked;
            this.kbHeaderStats.Edge = PaletteRelativeEdgeAlign.Near;
            this.kbHeaderStats.Image = Resources.b_null30;
            this.kbHeaderStats.Text = "가계부통계";
            this.kbHeaderStats.UniqueName = "ACCC31FC771D40CF09A23543AE505DCF";
            this.kbHeaderStats.Click += new EventHandler(this.kbHeaderStats_Click);
            this.kbHeaderSearch.Checked = ButtonCheckState.Checked;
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
            // kpHeader
            // 
            this.kpHeader.BasePaletteMode = PaletteMode.Office2010Black;
            this.kpHeader.Common.StateCommon.Content.ShortText.Font = new Font("맑은 고딕", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.kpHeader.HeaderStyles.HeaderCommon.StateCommon.Content.ShortText.Font = new Font("맑은 고딕", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
            // 
            // BooksSearch
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1124, 736);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "BooksSearch";
            this.Text = "BooksSearch";
            this.panelMain.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panelMain;
        private TreeListView tlvBooks;
        private TreeListColumn colIlja;
        private TreeListColumn colName;
        private TreeListColumn colAmount;
        private TreeListColumn colItem;
        private TreeListColumn colItems;
        private TreeListColumn colAssets;
        private TreeListColumn colMemo;
        private Panel panelBottom;
        private Label lCount;
        private KryptonLabel kryptonLabel1;
        private KryptonTextBox ktbIncome;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox ktbExpense;
        private KryptonLabel kryptonLabel3;
        private KryptonTextBox ktbSaving;
        private Panel panelHeader;
        private KryptonLabel klSearch;
        private KryptonTextBox ktbSearch;
        private KryptonLabel klPeriod;
        private KryptonDateTimePicker kdIlja1;
        private KryptonLabel klTilde;
        private KryptonDateTimePicker kdIlja2;
        private KryptonButton kbSearch;
        private KryptonHeader kHeader;
        private ButtonSpecAny kbHeaderImport;
        private ButtonSpecAny kbHeaderStats;
        private ButtonSpecAny kbHeaderSearch;
        private ButtonSpecAny kbHeaderList;
        private KryptonPalette kpHeader;
    }
}
