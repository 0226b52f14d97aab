namespace synoVo
{
    partial class CardMain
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
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            CG.Controls.Grid.Render.MetroTreeListRenderer metroTreeListRenderer1 = new CG.Controls.Grid.Render.MetroTreeListRenderer();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.tlvMain = new CG.Controls.Grid.TreeListView();
            this.colGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colIlja = new CG.Controls.Grid.Data.TreeListColumn();
            this.colName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.colInstallment = new CG.Controls.Grid.Data.TreeListColumn();
            this.colInfo = new CG.Controls.Grid.Data.TreeListColumn();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelBottomRight = new System.Windows.Forms.Panel();
            this.kbBooksInstEdit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbReqEdit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbCardEdit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.ktbMainSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klMainSum = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.panelHeaderRight = new System.Windows.Forms.Panel();
            this.kcbReq2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kpButton = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kcbReq1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.panelHeaderLeft = new System.Windows.Forms.Panel();
            this.lHeaderDesc = new System.Windows.Forms.Label();
            this.lHeader = new System.Windows.Forms.Label();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.tlvKind = new CG.Controls.Grid.TreeListView();
            this.colkindGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colkindName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colkindAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.colkindReq = new CG.Controls.Grid.Data.TreeListColumn();
            this.panelLeftHeader = new System.Windows.Forms.Panel();
            this.panelYM = new System.Windows.Forms.Panel();
            this.lMonth = new System.Windows.Forms.Label();
            this.panelNext = new System.Windows.Forms.Panel();
            this.panelPrev = new System.Windows.Forms.Panel();
            this.panelLeftBottom = new System.Windows.Forms.Panel();
            this.kbCardAdd = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ktbKindSum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klKindSum = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelLeftTop = new System.Windows.Forms.Panel();
            this.kcbKind2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kcbKind1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kbHeaderStats = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kbHeaderList = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kpHeader = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kcsKind = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.kcsReq = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.panelMain.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelBottomLeft.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelHeaderRight.SuspendLayout();
            this.panelHeaderLeft.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelLeftHeader.SuspendLayout();
            this.panelYM.SuspendLayout();
            this.panelLeftBottom.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcsKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcsReq)).BeginInit();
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
            this.panelMain.ParentChanged += new System.EventHandler(this.panelMain_ParentChanged);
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
            this.tlvMain.BackColorContent = System.Drawing.Color.White;
            this.tlvMain.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvMain.ColumnHeadersHeight = 23;
            this.tlvMain.Columns.Add(this.colGroup);
            this.tlvMain.Columns.Add(this.colIlja);
            this.tlvMain.Columns.Add(this.colName);
            this.tlvMain.Columns.Add(this.colAmount);
            this.tlvMain.Columns.Add(this.colInstallment);
            this.tlvMain.Columns.Add(this.colInfo);
            this.tlvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlvMain.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvMain.ForeColor = System.Drawing.Color.Black;
            this.tlvMain.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvMain.GroupHeight = 48;
            this.tlvMain.HotTracking = true;
            this.tlvMain.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvMain.Location = new System.Drawing.Point(0, 46);
            this.tlvMain.MultiSelect = false;
            this.tlvMain.Name = "tlvMain";
            office2010TreeListRenderer1.UseSelectionBackColor = false;
            this.tlvMain.Renderer = office2010TreeListRenderer1;
            this.tlvMain.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvMain.RowHeight = 22;
            this.tlvMain.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvMain.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvMain.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvMain.ShowBorder = false;
            this.tlvMain.ShowColumnHeaders = true;
            this.tlvMain.ShowGroupBox = false;
            this.tlvMain.ShowRowHeaders = false;
            this.tlvMain.ShowSelection = true;
            this.tlvMain.Size = new System.Drawing.Size(653, 330);
            this.tlvMain.TabIndex = 11;
            this.tlvMain.TreeColumn = this.colGroup;
            this.tlvMain.TreeMode = false;
            this.tlvMain.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvMain_AfterSelectionChange);
            this.tlvMain.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvMain_DoubleClickElement);
            this.tlvMain.GroupCollapsed += new System.EventHandler<CG.Controls.Grid.Events.GroupEventArgs>(this.tlvMain_GroupCollapsed);
            // 
            // colGroup
            // 
            this.colGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colGroup.AllowEdit = false;
            this.colGroup.Grouped = true;
            this.colGroup.Name = "colGroup";
            this.colGroup.Text = "그룹";
            this.colGroup.Width = 1;
            // 
            // colIlja
            // 
            this.colIlja.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            this.colIlja.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            this.colIlja.AllowEdit = false;
            this.colIlja.Name = "colIlja";
            this.colIlja.Text = "일자";
            this.colIlja.Width = 110;
            // 
            // colName
            // 
            this.colName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colName.AllowEdit = false;
            this.colName.Name = "colName";
            this.colName.Text = "내역";
            this.colName.Width = 170;
            // 
            // colAmount
            // 
            this.colAmount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colAmount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colAmount.AllowEdit = false;
            this.colAmount.Name = "colAmount";
            this.colAmount.Text = "금액";
            this.colAmount.Width = 100;
            // 
            // colInstallment
            // 
            this.colInstallment.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            this.colInstallment.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            this.colInstallment.AllowEdit = false;
            this.colInstallment.Name = "colInstallment";
            this.colInstallment.Text = "할부";
            this.colInstallment.Width = 70;
            // 
            // colInfo
            // 
            this.colInfo.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colInfo.AllowEdit = false;
            this.colInfo.Name = "colInfo";
            this.colInfo.Text = "비고";
            this.colInfo.Width = 180;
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
            this.panelBottomRight.Controls.Add(this.kbBooksInstEdit);
            this.panelBottomRight.Controls.Add(this.kbReqEdit);
            this.panelBottomRight.Controls.Add(this.kbCardEdit);
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Location = new System.Drawing.Point(393, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(260, 46);
            this.panelBottomRight.TabIndex = 1;
            // 
            // kbBooksInstEdit
            // 
            this.kbBooksInstEdit.Location = new System.Drawing.Point(11, 11);
            this.kbBooksInstEdit.Name = "kbBooksInstEdit";
            this.kbBooksInstEdit.Size = new System.Drawing.Size(75, 25);
            this.kbBooksInstEdit.TabIndex = 9;
            this.kbBooksInstEdit.TabStop = false;
            this.kbBooksInstEdit.Values.Text = "청구수정";
            this.kbBooksInstEdit.Click += new System.EventHandler(this.kbBooksInstEdit_Click);
            // 
            // kbReqEdit
            // 
            this.kbReqEdit.Location = new System.Drawing.Point(91, 11);
            this.kbReqEdit.Name = "kbReqEdit";
            this.kbReqEdit.Size = new System.Drawing.Size(75, 25);
            this.kbReqEdit.TabIndex = 8;
            this.kbReqEdit.TabStop = false;
            this.kbReqEdit.Values.Text = "청구기간";
            this.kbReqEdit.Click += new System.EventHandler(this.kbReqEdit_Click);
            // 
            // kbCardEdit
            // 
            this.kbCardEdit.Location = new System.Drawing.Point(171, 11);
            this.kbCardEdit.Name = "kbCardEdit";
            this.kbCardEdit.Size = new System.Drawing.Size(75, 25);
            this.kbCardEdit.TabIndex = 7;
            this.kbCardEdit.TabStop = false;
            this.kbCardEdit.Values.Text = "카드편집";
            this.kbCardEdit.Click += new System.EventHandler(this.kbCardEdit_Click);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.ktbMainSum);
            this.panelBottomLeft.Controls.Add(this.klMainSum);
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(200, 46);
            this.panelBottomLeft.TabIndex = 0;
            // 
            // ktbMainSum
            // 
            this.ktbMainSum.Location = new System.Drawing.Point(24, 22);
            this.ktbMainSum.Name = "ktbMainSum";
            this.ktbMainSum.ReadOnly = true;
            this.ktbMainSum.Size = new System.Drawing.Size(100, 20);
            this.ktbMainSum.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.ktbMainSum.TabIndex = 4;
            this.ktbMainSum.Text = "0";
            this.ktbMainSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // klMainSum
            // 
            this.klMainSum.AutoSize = false;
            this.klMainSum.Location = new System.Drawing.Point(25, 4);
            this.klMainSum.Name = "klMainSum";
            this.klMainSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.klMainSum.Size = new System.Drawing.Size(100, 20);
            this.klMainSum.TabIndex = 3;
            this.klMainSum.Values.Text = "사용금액";
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelHeader.Controls.Add(this.panelHeaderLeft);
            this.panelHeader.Controls.Add(this.panelHeaderRight);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(653, 46);
            this.panelHeader.TabIndex = 7;
            // 
            // panelHeaderRight
            // 
            this.panelHeaderRight.Controls.Add(this.kcbReq2);
            this.panelHeaderRight.Controls.Add(this.kcbReq1);
            this.panelHeaderRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelHeaderRight.Location = new System.Drawing.Point(473, 0);
            this.panelHeaderRight.Name = "panelHeaderRight";
            this.panelHeaderRight.Size = new System.Drawing.Size(180, 46);
            this.panelHeaderRight.TabIndex = 3;
            // 
            // kcbReq2
            // 
            this.kcbReq2.Location = new System.Drawing.Point(84, 9);
            this.kcbReq2.Name = "kcbReq2";
            this.kcbReq2.Palette = this.kpButton;
            this.kcbReq2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbReq2.Size = new System.Drawing.Size(75, 29);
            this.kcbReq2.TabIndex = 8;
            this.kcbReq2.Values.Text = "청구내역";
            // 
            // kpButton
            // 
            this.kpButton.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // kcbReq1
            // 
            this.kcbReq1.Location = new System.Drawing.Point(10, 9);
            this.kcbReq1.Name = "kcbReq1";
            this.kcbReq1.Palette = this.kpButton;
            this.kcbReq1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbReq1.Size = new System.Drawing.Size(75, 29);
            this.kcbReq1.TabIndex = 7;
            this.kcbReq1.Values.Text = "사용내역";
            // 
            // panelHeaderLeft
            // 
            this.panelHeaderLeft.Controls.Add(this.lHeaderDesc);
            this.panelHeaderLeft.Controls.Add(this.lHeader);
            this.panelHeaderLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHeaderLeft.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderLeft.Name = "panelHeaderLeft";
            this.panelHeaderLeft.Size = new System.Drawing.Size(473, 46);
            this.panelHeaderLeft.TabIndex = 5;
            // 
            // lHeaderDesc
            // 
            this.lHeaderDesc.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lHeaderDesc.ForeColor = System.Drawing.Color.Gray;
            this.lHeaderDesc.Location = new System.Drawing.Point(20, 27);
            this.lHeaderDesc.Name = "lHeaderDesc";
            this.lHeaderDesc.Size = new System.Drawing.Size(450, 15);
            this.lHeaderDesc.TabIndex = 1;
            this.lHeaderDesc.Text = "";
            // 
            // lHeader
            // 
            this.lHeader.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lHeader.Location = new System.Drawing.Point(20, 6);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new System.Drawing.Size(450, 20);
            this.lHeader.TabIndex = 0;
            this.lHeader.Text = "";
            // 
            // panelCenter
            // 
            this.panelCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(182)))), ((int)(((byte)(171)))));
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCenter.Location = new System.Drawing.Point(345, 40);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(2, 422);
            this.panelCenter.TabIndex = 13;
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.SystemColors.Control;
            this.panelLeft.Controls.Add(this.tlvKind);
            this.panelLeft.Controls.Add(this.panelLeftHeader);
            this.panelLeft.Controls.Add(this.panelLeftBottom);
            this.panelLeft.Controls.Add(this.panelLeftTop);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 40);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(345, 422);
            this.panelLeft.TabIndex = 11;
            // 
            // tlvKind
            // 
            this.tlvKind.AllowDrag = false;
            this.tlvKind.AllowReorderColumns = true;
            this.tlvKind.AllowResizeColumns = true;
            this.tlvKind.AllowResizeRows = false;
            this.tlvKind.AllowSort = false;
            this.tlvKind.BackColorContent = System.Drawing.Color.White;
            this.tlvKind.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.None;
            this.tlvKind.ColumnHeadersHeight = 23;
            this.tlvKind.Columns.Add(this.colkindGroup);
            this.tlvKind.Columns.Add(this.colkindName);
            this.tlvKind.Columns.Add(this.colkindAmount);
            this.tlvKind.Columns.Add(this.colkindReq);
            this.tlvKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlvKind.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tlvKind.ForeColor = System.Drawing.Color.Black;
            this.tlvKind.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvKind.GroupHeight = 48;
            this.tlvKind.HotTracking = true;
            this.tlvKind.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvKind.Location = new System.Drawing.Point(0, 92);
            this.tlvKind.MultiSelect = false;
            this.tlvKind.Name = "tlvKind";
            metroTreeListRenderer1.UseSelectionBackColor = true;
            this.tlvKind.Renderer = metroTreeListRenderer1;
            this.tlvKind.RenderType = CG.Controls.Common.EnRenderType.Metro;
            this.tlvKind.RowHeight = 22;
            this.tlvKind.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvKind.SelectionForeColor = System.Drawing.Color.Black;
            this.tlvKind.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvKind.ShowBorder = false;
            this.tlvKind.ShowColumnHeaders = true;
            this.tlvKind.ShowGroupBox = false;
            this.tlvKind.ShowRowHeaders = false;
            this.tlvKind.ShowSelection = true;
            this.tlvKind.Size = new System.Drawing.Size(345, 238);
            this.tlvKind.TabIndex = 14;
            this.tlvKind.TreeColumn = this.colkindGroup;
            this.tlvKind.TreeMode = false;
            this.tlvKind.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvKind_AfterSelectionChange);
            this.tlvKind.GroupCollapsed += new System.EventHandler<CG.Controls.Grid.Events.GroupEventArgs>(this.tlvKind_GroupCollapsed);
            // 
            // colkindGroup
            // 
            this.colkindGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colkindGroup.AllowEdit = false;
            this.colkindGroup.Grouped = true;
            this.colkindGroup.Name = "colkindGroup";
            this.colkindGroup.Text = "그룹";
            this.colkindGroup.Width = 1;
            // 
            // colkindName
            // 
            this.colkindName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colkindName.AllowEdit = false;
            this.colkindName.Name = "colkindName";
            this.colkindName.Text = "카드명";
            this.colkindName.Width = 150;
            // 
            // colkindAmount
            // 
            this.colkindAmount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colkindAmount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colkindAmount.AllowEdit = false;
            this.colkindAmount.Name = "colkindAmount";
            this.colkindAmount.Text = "사용액";
            this.colkindAmount.Width = 95;
            // 
            // colkindReq
            // 
            this.colkindReq.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colkindReq.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colkindReq.AllowEdit = false;
            this.colkindReq.Name = "colkindReq";
            this.colkindReq.Text = "청구액";
            this.colkindReq.Width = 95;
            // 
            // panelLeftHeader
            // 
            this.panelLeftHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelLeftHeader.Controls.Add(this.panelYM);
            this.panelLeftHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftHeader.Location = new System.Drawing.Point(0, 46);
            this.panelLeftHeader.Name = "panelLeftHeader";
            this.panelLeftHeader.Size = new System.Drawing.Size(345, 46);
            this.panelLeftHeader.TabIndex = 13;
            // 
            // panelYM
            // 
            this.panelYM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.panelYM.Controls.Add(this.lMonth);
            this.panelYM.Controls.Add(this.panelNext);
            this.panelYM.Controls.Add(this.panelPrev);
            this.panelYM.Location = new System.Drawing.Point(1, 1);
            this.panelYM.Name = "panelYM";
            this.panelYM.Size = new System.Drawing.Size(343, 44);
            this.panelYM.TabIndex = 0;
            // 
            // lMonth
            // 
            this.lMonth.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lMonth.Location = new System.Drawing.Point(50, 10);
            this.lMonth.Name = "lMonth";
            this.lMonth.Size = new System.Drawing.Size(235, 25);
            this.lMonth.TabIndex = 5;
            this.lMonth.Text = "";
            this.lMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelNext
            // 
            this.panelNext.BackgroundImage = global::synoVo.Properties.Resources.b_calnext;
            this.panelNext.Location = new System.Drawing.Point(291, 10);
            this.panelNext.Name = "panelNext";
            this.panelNext.Size = new System.Drawing.Size(25, 25);
            this.panelNext.TabIndex = 7;
            this.panelNext.Click += new System.EventHandler(this.panelNext_Click);
            this.panelNext.MouseLeave += new System.EventHandler(this.panelNext_MouseLeave);
            this.panelNext.MouseHover += new System.EventHandler(this.panelNext_MouseHover);
            // 
            // panelPrev
            // 
            this.panelPrev.BackgroundImage = global::synoVo.Properties.Resources.b_calprev;
            this.panelPrev.Location = new System.Drawing.Point(19, 10);
            this.panelPrev.Name = "panelPrev";
            this.panelPrev.Size = new System.Drawing.Size(25, 25);
            this.panelPrev.TabIndex = 6;
            this.panelPrev.Click += new System.EventHandler(this.panelPrev_Click);
            this.panelPrev.MouseLeave += new System.EventHandler(this.panelPrev_MouseLeave);
            this.panelPrev.MouseHover += new System.EventHandler(this.panelPrev_MouseHover);
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelLeftBottom.Controls.Add(this.kbCardAdd);
            this.panelLeftBottom.Controls.Add(this.ktbKindSum);
            this.panelLeftBottom.Controls.Add(this.klKindSum);
            this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelLeftBottom.Location = new System.Drawing.Point(0, 376);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new System.Drawing.Size(345, 46);
            this.panelLeftBottom.TabIndex = 9;
            // 
            // kbCardAdd
            // 
            this.kbCardAdd.Location = new System.Drawing.Point(250, 11);
            this.kbCardAdd.Name = "kbCardAdd";
            this.kbCardAdd.Size = new System.Drawing.Size(75, 25);
            this.kbCardAdd.TabIndex = 7;
            this.kbCardAdd.TabStop = false;
            this.kbCardAdd.Values.Text = "카드추가";
            this.kbCardAdd.Click += new System.EventHandler(this.kbCardAdd_Click);
            // 
            // ktbKindSum
            // 
            this.ktbKindSum.Location = new System.Drawing.Point(24, 22);
            this.ktbKindSum.Name = "ktbKindSum";
            this.ktbKindSum.ReadOnly = true;
            this.ktbKindSum.Size = new System.Drawing.Size(100, 20);
            this.ktbKindSum.StateActive.Content.Color1 = System.Drawing.Color.Red;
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
            this.klKindSum.Values.Text = "사용합계";
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(234)))), ((int)(((byte)(230)))));
            this.panelLeftTop.Controls.Add(this.kcbKind2);
            this.panelLeftTop.Controls.Add(this.kcbKind1);
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new System.Drawing.Size(345, 46);
            this.panelLeftTop.TabIndex = 8;
            // 
            // kcbKind2
            // 
            this.kcbKind2.Location = new System.Drawing.Point(170, 9);
            this.kcbKind2.Name = "kcbKind2";
            this.kcbKind2.Palette = this.kpButton;
            this.kcbKind2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbKind2.Size = new System.Drawing.Size(75, 29);
            this.kcbKind2.TabIndex = 6;
            this.kcbKind2.Values.Text = "체크카드";
            // 
            // kcbKind1
            // 
            this.kcbKind1.Location = new System.Drawing.Point(96, 9);
            this.kcbKind1.Name = "kcbKind1";
            this.kcbKind1.Palette = this.kpButton;
            this.kcbKind1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.kcbKind1.Size = new System.Drawing.Size(75, 29);
            this.kcbKind1.TabIndex = 5;
            this.kcbKind1.Values.Text = "신용카드";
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
            this.kHeader.TabIndex = 15;
            this.kHeader.Values.Description = "";
            this.kHeader.Values.Heading = " 카드";
            this.kHeader.Values.Image = null;
            // 
            // kbHeaderStats
            // 
            this.kbHeaderStats.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            this.kbHeaderStats.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderStats.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderStats.Text = "카드통계";
            this.kbHeaderStats.UniqueName = "ACCC31FC771D40CF09A23543AE505DCF";
            this.kbHeaderStats.Click += new System.EventHandler(this.kbHeaderStats_Click);
            // 
            // kbHeaderList
            // 
            this.kbHeaderList.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            this.kbHeaderList.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.kbHeaderList.Image = global::synoVo.Properties.Resources.b_null30;
            this.kbHeaderList.Text = "카드관리";
            this.kbHeaderList.UniqueName = "E01C381E3B0E4A4862A2724851B8E14B";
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
            this.kcsKind.CheckedButtonChanged += new System.EventHandler(this.kcsKind_CheckedButtonChanged);
            // 
            // kcsReq
            // 
            this.kcsReq.CheckButtons.Add(this.kcbReq1);
            this.kcsReq.CheckButtons.Add(this.kcbReq2);
            this.kcsReq.CheckedButtonChanged += new System.EventHandler(this.kcsReq_CheckedButtonChanged);
            // 
            // CardMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 462);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CardMain";
            this.Text = "CardMain";
            this.panelMain.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelBottomLeft.ResumeLayout(false);
            this.panelBottomLeft.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            this.panelHeaderRight.ResumeLayout(false);
            this.panelHeaderLeft.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelLeftHeader.ResumeLayout(false);
            this.panelYM.ResumeLayout(false);
            this.panelLeftBottom.ResumeLayout(false);
            this.panelLeftBottom.PerformLayout();
            this.panelLeftTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kcsKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcsReq)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelMain;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kHeader;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderStats;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny kbHeaderList;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelLeftTop;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbKind2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsKind;
        private System.Windows.Forms.Panel panelLeftHeader;
        private System.Windows.Forms.Panel panelYM;
        private System.Windows.Forms.Label lMonth;
        private System.Windows.Forms.Panel panelNext;
        private System.Windows.Forms.Panel panelPrev;
        private CG.Controls.Grid.TreeListView tlvKind;
        private CG.Controls.Grid.Data.TreeListColumn colkindGroup;
        private CG.Controls.Grid.Data.TreeListColumn colkindName;
        private CG.Controls.Grid.Data.TreeListColumn colkindAmount;
        private CG.Controls.Grid.Data.TreeListColumn colkindReq;
        private System.Windows.Forms.Panel panelLeftBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbKindSum;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel klKindSum;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCardAdd;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelHeaderLeft;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.Label lHeaderDesc;
        private System.Windows.Forms.Panel panelHeaderRight;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbReq1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kcbReq2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kcsReq;
        private CG.Controls.Grid.TreeListView tlvMain;
        private CG.Controls.Grid.Data.TreeListColumn colGroup;
        private CG.Controls.Grid.Data.TreeListColumn colIlja;
        private CG.Controls.Grid.Data.TreeListColumn colName;
        private CG.Controls.Grid.Data.TreeListColumn colAmount;
        private CG.Controls.Grid.Data.TreeListColumn colInstallment;
        private CG.Controls.Grid.Data.TreeListColumn colInfo;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelBottomLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ktbMainSum;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel klMainSum;
        private System.Windows.Forms.Panel panelBottomRight;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCardEdit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbReqEdit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbBooksInstEdit;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kpHeader;
    }
}
