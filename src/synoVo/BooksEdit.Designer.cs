namespace synoVo
{
    partial class BooksEdit
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BooksEdit));
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer1 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer2 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            CG.Controls.Grid.Render.Office2010TreeListRenderer office2010TreeListRenderer3 = new CG.Controls.Grid.Render.Office2010TreeListRenderer();
            this.tcBooksEdit = new System.Windows.Forms.TabControl();
            this.tpIncome = new System.Windows.Forms.TabPage();
            this.bAssetsI = new System.Windows.Forms.Button();
            this.bItemI = new System.Windows.Forms.Button();
            this.bTodayI = new System.Windows.Forms.Button();
            this.kcUser2I = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lUser2I = new System.Windows.Forms.Label();
            this.klSearchI = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.keAmountI = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klItemsI = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.klItemI = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kcAssetsI = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.keNameI = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kdIljaI = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.krMemoI = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tpExpense = new System.Windows.Forms.TabPage();
            this.bItemE = new System.Windows.Forms.Button();
            this.bTodayE = new System.Windows.Forms.Button();
            this.bAssetsE = new System.Windows.Forms.Button();
            this.kcUser2E = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lUser2E = new System.Windows.Forms.Label();
            this.klSearchE = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.keAmountdcE = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kcReqdcE = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kcInstallmentE = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.keAmountE = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klItemsE = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.klItemE = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kcAssetsE = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.keNameE = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kdIljaE = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.krMemoE = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tpSaving = new System.Windows.Forms.TabPage();
            this.bAssetsSI = new System.Windows.Forms.Button();
            this.bAssetsSO = new System.Windows.Forms.Button();
            this.bItemS = new System.Windows.Forms.Button();
            this.bTodayS = new System.Windows.Forms.Button();
            this.kcInstallmentSO = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kcAssetsSI = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.kcUser2S = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lUser2S = new System.Windows.Forms.Label();
            this.keAmountS = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.klItemsS = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.klItemS = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kcAssetsSO = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kdIljaS = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.krMemoS = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tpTransfer = new System.Windows.Forms.TabPage();
            this.bAssetsTI = new System.Windows.Forms.Button();
            this.bAssetsTO = new System.Windows.Forms.Button();
            this.bTodayT = new System.Windows.Forms.Button();
            this.kcInstallmentTO = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kcAssetsTI = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.kcUser2T = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lUser2T = new System.Windows.Forms.Label();
            this.keAmountT = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kcAssetsTO = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kdIljaT = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.krMemoT = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tpPayment = new System.Windows.Forms.TabPage();
            this.bAssetsTCO = new System.Windows.Forms.Button();
            this.bAssetsTCI = new System.Windows.Forms.Button();
            this.bTodayTC = new System.Windows.Forms.Button();
            this.keAmountReq = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.kdReqTC = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.label40 = new System.Windows.Forms.Label();
            this.keAmountRev = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.kcInstallmentTCO = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kcAssetsTCO = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.kcUser2TC = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lUser2TC = new System.Windows.Forms.Label();
            this.keAmountTC = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kcAssetsTCI = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kdIljaTC = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.krMemoTC = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.tpSettle = new System.Windows.Forms.TabPage();
            this.bAssetsTSO = new System.Windows.Forms.Button();
            this.bAssetsTSI = new System.Windows.Forms.Button();
            this.bTodayTS = new System.Windows.Forms.Button();
            this.lInfoTS = new System.Windows.Forms.Label();
            this.kcInstallmentTSO = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kcAssetsTSO = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.kcUser2TS = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lUser2TS = new System.Windows.Forms.Label();
            this.keAmountTS = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kcAssetsTSI = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kdIljaTS = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.krMemoTS = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.tlvBooksTS = new CG.Controls.Grid.TreeListView();
            this.colGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colCheck = new CG.Controls.Grid.Data.TreeListColumn();
            this.colIlja = new CG.Controls.Grid.Data.TreeListColumn();
            this.colName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.colInstallment = new CG.Controls.Grid.Data.TreeListColumn();
            this.tpCash = new System.Windows.Forms.TabPage();
            this.bAssetsTHI = new System.Windows.Forms.Button();
            this.bAssetsTHO = new System.Windows.Forms.Button();
            this.bTodayTH = new System.Windows.Forms.Button();
            this.kcInstallmentTHO = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kcAssetsTHI = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.kcUser2TH = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lUser2TH = new System.Windows.Forms.Label();
            this.keAmountTH = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kcAssetsTHO = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kdIljaTH = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.krMemoTH = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.tpRepeat = new System.Windows.Forms.TabPage();
            this.tlvBooksFav = new CG.Controls.Grid.TreeListView();
            this.colfavGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colfavName = new CG.Controls.Grid.Data.TreeListColumn();
            this.colfavAmount = new CG.Controls.Grid.Data.TreeListColumn();
            this.colfavInstallment = new CG.Controls.Grid.Data.TreeListColumn();
            this.colfavItem = new CG.Controls.Grid.Data.TreeListColumn();
            this.colfavItems = new CG.Controls.Grid.Data.TreeListColumn();
            this.colfavAssets = new CG.Controls.Grid.Data.TreeListColumn();
            this.colfavMemo = new CG.Controls.Grid.Data.TreeListColumn();
            this.tpSms = new System.Windows.Forms.TabPage();
            this.tlvSms = new CG.Controls.Grid.TreeListView();
            this.colsmsGroup = new CG.Controls.Grid.Data.TreeListColumn();
            this.colsmsIlja = new CG.Controls.Grid.Data.TreeListColumn();
            this.colsmsBody = new CG.Controls.Grid.Data.TreeListColumn();
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSavego = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ilCard = new System.Windows.Forms.ImageList(this.components);
            this.kbSmsDel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kcUser = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.tcBooksEdit.SuspendLayout();
            this.tpIncome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2I)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsI)).BeginInit();
            this.tpExpense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqdcE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcInstallmentE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsE)).BeginInit();
            this.tpSaving.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcInstallmentSO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsSI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsSO)).BeginInit();
            this.tpTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcInstallmentTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTO)).BeginInit();
            this.tpPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcInstallmentTCO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTCO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2TC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTCI)).BeginInit();
            this.tpSettle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcInstallmentTSO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTSO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2TS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTSI)).BeginInit();
            this.tpCash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcInstallmentTHO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTHI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2TH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTHO)).BeginInit();
            this.tpRepeat.SuspendLayout();
            this.tpSms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser)).BeginInit();
            this.SuspendLayout();
            // 
            // tcBooksEdit
            // 
            this.tcBooksEdit.Controls.Add(this.tpIncome);
            this.tcBooksEdit.Controls.Add(this.tpExpense);
            this.tcBooksEdit.Controls.Add(this.tpSaving);
            this.tcBooksEdit.Controls.Add(this.tpTransfer);
            this.tcBooksEdit.Controls.Add(this.tpPayment);
            this.tcBooksEdit.Controls.Add(this.tpSettle);
            this.tcBooksEdit.Controls.Add(this.tpCash);
            this.tcBooksEdit.Controls.Add(this.tpRepeat);
            this.tcBooksEdit.Controls.Add(this.tpSms);
            this.tcBooksEdit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcBooksEdit.ItemSize = new System.Drawing.Size(48, 20);
            this.tcBooksEdit.Location = new System.Drawing.Point(7, 7);
            this.tcBooksEdit.Name = "tcBooksEdit";
            this.tcBooksEdit.Padding = new System.Drawing.Point(0, 0);
            this.tcBooksEdit.SelectedIndex = 0;
            this.tcBooksEdit.Size = new System.Drawing.Size(528, 473);
            this.tcBooksEdit.TabIndex = 3;
            this.tcBooksEdit.SelectedIndexChanged += new System.EventHandler(this.tcBooksEdit_SelectedIndexChanged);
            // 
            // tpIncome
            // 
            this.tpIncome.Controls.Add(this.bAssetsI);
            this.tpIncome.Controls.Add(this.bItemI);
            this.tpIncome.Controls.Add(this.bTodayI);
            this.tpIncome.Controls.Add(this.kcUser2I);
            this.tpIncome.Controls.Add(this.lUser2I);
            this.tpIncome.Controls.Add(this.klSearchI);
            this.tpIncome.Controls.Add(this.keAmountI);
            this.tpIncome.Controls.Add(this.klItemsI);
            this.tpIncome.Controls.Add(this.klItemI);
            this.tpIncome.Controls.Add(this.kcAssetsI);
            this.tpIncome.Controls.Add(this.keNameI);
            this.tpIncome.Controls.Add(this.kdIljaI);
            this.tpIncome.Controls.Add(this.krMemoI);
            this.tpIncome.Controls.Add(this.label2);
            this.tpIncome.Controls.Add(this.label3);
            this.tpIncome.Controls.Add(this.label4);
            this.tpIncome.Controls.Add(this.label5);
            this.tpIncome.Controls.Add(this.label6);
            this.tpIncome.Controls.Add(this.label13);
            this.tpIncome.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpIncome.Location = new System.Drawing.Point(4, 24);
            this.tpIncome.Name = "tpIncome";
            this.tpIncome.Padding = new System.Windows.Forms.Padding(3);
            this.tpIncome.Size = new System.Drawing.Size(520, 445);
            this.tpIncome.TabIndex = 0;
            this.tpIncome.Text = "수입";
            this.tpIncome.UseVisualStyleBackColor = true;
            this.tpIncome.Enter += new System.EventHandler(this.tpIncome_Enter);
            // 
            // bAssetsI
            // 
            this.bAssetsI.Location = new System.Drawing.Point(8, 94);
            this.bAssetsI.Name = "bAssetsI";
            this.bAssetsI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bAssetsI.Size = new System.Drawing.Size(54, 23);
            this.bAssetsI.TabIndex = 54;
            this.bAssetsI.TabStop = false;
            this.bAssetsI.Text = "계좌";
            this.bAssetsI.UseVisualStyleBackColor = true;
            this.bAssetsI.Click += new System.EventHandler(this.bAssetsI_Click);
            // 
            // bItemI
            // 
            this.bItemI.Location = new System.Drawing.Point(8, 122);
            this.bItemI.Name = "bItemI";
            this.bItemI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bItemI.Size = new System.Drawing.Size(54, 23);
            this.bItemI.TabIndex = 53;
            this.bItemI.TabStop = false;
            this.bItemI.Text = "분류";
            this.bItemI.UseVisualStyleBackColor = true;
            this.bItemI.Click += new System.EventHandler(this.bItemI_Click);
            // 
            // bTodayI
            // 
            this.bTodayI.BackColor = System.Drawing.Color.Transparent;
            this.bTodayI.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bTodayI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bTodayI.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bTodayI.Location = new System.Drawing.Point(250, 14);
            this.bTodayI.Name = "bTodayI";
            this.bTodayI.Size = new System.Drawing.Size(50, 23);
            this.bTodayI.TabIndex = 52;
            this.bTodayI.TabStop = false;
            this.bTodayI.Text = "오늘";
            this.bTodayI.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bTodayI.UseVisualStyleBackColor = false;
            this.bTodayI.Click += new System.EventHandler(this.bTodayI_Click);
            // 
            // kcUser2I
            // 
            this.kcUser2I.DropDownHeight = 300;
            this.kcUser2I.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcUser2I.DropDownWidth = 200;
            this.kcUser2I.Location = new System.Drawing.Point(80, 408);
            this.kcUser2I.MaxDropDownItems = 15;
            this.kcUser2I.Name = "kcUser2I";
            this.kcUser2I.Size = new System.Drawing.Size(200, 21);
            this.kcUser2I.TabIndex = 7;
            this.kcUser2I.Enter += new System.EventHandler(this.kcUser2I_Enter);
            this.kcUser2I.Leave += new System.EventHandler(this.kcUser2I_Leave);
            // 
            // lUser2I
            // 
            this.lUser2I.AutoSize = true;
            this.lUser2I.Location = new System.Drawing.Point(20, 412);
            this.lUser2I.Name = "lUser2I";
            this.lUser2I.Size = new System.Drawing.Size(41, 12);
            this.lUser2I.TabIndex = 51;
            this.lUser2I.Text = "사용자";
            // 
            // klSearchI
            // 
            this.klSearchI.Location = new System.Drawing.Point(326, 43);
            this.klSearchI.Name = "klSearchI";
            this.klSearchI.Size = new System.Drawing.Size(162, 267);
            this.klSearchI.TabIndex = 50;
            this.klSearchI.TabStop = false;
            this.klSearchI.SelectedValueChanged += new System.EventHandler(this.klSearchI_SelectedValueChanged);
            // 
            // keAmountI
            // 
            this.keAmountI.Location = new System.Drawing.Point(80, 69);
            this.keAmountI.MaxLength = 13;
            this.keAmountI.Name = "keAmountI";
            this.keAmountI.Size = new System.Drawing.Size(100, 20);
            this.keAmountI.StateActive.Content.Color1 = System.Drawing.Color.Blue;
            this.keAmountI.TabIndex = 2;
            this.keAmountI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountI.TextChanged += new System.EventHandler(this.keAmountI_TextChanged);
            this.keAmountI.Enter += new System.EventHandler(this.keAmountI_Enter);
            this.keAmountI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountI_KeyPress);
            this.keAmountI.Leave += new System.EventHandler(this.keAmountI_Leave);
            // 
            // klItemsI
            // 
            this.klItemsI.Location = new System.Drawing.Point(283, 122);
            this.klItemsI.Name = "klItemsI";
            this.klItemsI.Size = new System.Drawing.Size(182, 214);
            this.klItemsI.TabIndex = 5;
            this.klItemsI.SelectedIndexChanged += new System.EventHandler(this.klItemsI_SelectedIndexChanged);
            this.klItemsI.Enter += new System.EventHandler(this.klItemsI_Enter);
            this.klItemsI.Leave += new System.EventHandler(this.klItemsI_Leave);
            // 
            // klItemI
            // 
            this.klItemI.Location = new System.Drawing.Point(80, 122);
            this.klItemI.Name = "klItemI";
            this.klItemI.Size = new System.Drawing.Size(200, 214);
            this.klItemI.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.klItemI.TabIndex = 4;
            this.klItemI.SelectedIndexChanged += new System.EventHandler(this.klItemI_SelectedIndexChanged);
            this.klItemI.Enter += new System.EventHandler(this.klItemI_Enter);
            this.klItemI.Leave += new System.EventHandler(this.klItemI_Leave);
            // 
            // kcAssetsI
            // 
            this.kcAssetsI.DropDownHeight = 300;
            this.kcAssetsI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsI.DropDownWidth = 200;
            this.kcAssetsI.Location = new System.Drawing.Point(80, 95);
            this.kcAssetsI.MaxDropDownItems = 15;
            this.kcAssetsI.Name = "kcAssetsI";
            this.kcAssetsI.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsI.TabIndex = 3;
            this.kcAssetsI.SelectedIndexChanged += new System.EventHandler(this.kcAssetsI_SelectedIndexChanged);
            this.kcAssetsI.Enter += new System.EventHandler(this.kcAssetsI_Enter);
            this.kcAssetsI.Leave += new System.EventHandler(this.kcAssetsI_Leave);
            // 
            // keNameI
            // 
            this.keNameI.Location = new System.Drawing.Point(80, 43);
            this.keNameI.Name = "keNameI";
            this.keNameI.Size = new System.Drawing.Size(240, 20);
            this.keNameI.TabIndex = 1;
            this.keNameI.TextChanged += new System.EventHandler(this.keNameI_TextChanged);
            this.keNameI.Enter += new System.EventHandler(this.keNameI_Enter);
            this.keNameI.Leave += new System.EventHandler(this.keNameI_Leave);
            // 
            // kdIljaI
            // 
            this.kdIljaI.Location = new System.Drawing.Point(80, 16);
            this.kdIljaI.Name = "kdIljaI";
            this.kdIljaI.Size = new System.Drawing.Size(163, 21);
            this.kdIljaI.TabIndex = 0;
            this.kdIljaI.ValueChanged += new System.EventHandler(this.kdIljaI_ValueChanged);
            this.kdIljaI.Enter += new System.EventHandler(this.kdIljaI_Enter);
            this.kdIljaI.Leave += new System.EventHandler(this.kdIljaI_Leave);
            // 
            // krMemoI
            // 
            this.krMemoI.Location = new System.Drawing.Point(80, 342);
            this.krMemoI.Name = "krMemoI";
            this.krMemoI.Size = new System.Drawing.Size(386, 60);
            this.krMemoI.TabIndex = 6;
            this.krMemoI.Text = "";
            this.krMemoI.Enter += new System.EventHandler(this.krMemoI_Enter);
            this.krMemoI.Leave += new System.EventHandler(this.krMemoI_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 346);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 47;
            this.label2.Text = "메모";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 45;
            this.label3.Text = "분류";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 42;
            this.label4.Text = "계좌";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 40;
            this.label5.Text = "금액";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 39;
            this.label6.Text = "내역";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 37;
            this.label13.Text = "일자";
            // 
            // tpExpense
            // 
            this.tpExpense.Controls.Add(this.bItemE);
            this.tpExpense.Controls.Add(this.bTodayE);
            this.tpExpense.Controls.Add(this.bAssetsE);
            this.tpExpense.Controls.Add(this.kcUser2E);
            this.tpExpense.Controls.Add(this.lUser2E);
            this.tpExpense.Controls.Add(this.klSearchE);
            this.tpExpense.Controls.Add(this.keAmountdcE);
            this.tpExpense.Controls.Add(this.kcReqdcE);
            this.tpExpense.Controls.Add(this.kcInstallmentE);
            this.tpExpense.Controls.Add(this.keAmountE);
            this.tpExpense.Controls.Add(this.klItemsE);
            this.tpExpense.Controls.Add(this.klItemE);
            this.tpExpense.Controls.Add(this.kcAssetsE);
            this.tpExpense.Controls.Add(this.keNameE);
            this.tpExpense.Controls.Add(this.kdIljaE);
            this.tpExpense.Controls.Add(this.krMemoE);
            this.tpExpense.Controls.Add(this.label7);
            this.tpExpense.Controls.Add(this.label8);
            this.tpExpense.Controls.Add(this.label9);
            this.tpExpense.Controls.Add(this.label10);
            this.tpExpense.Controls.Add(this.label11);
            this.tpExpense.Controls.Add(this.label12);
            this.tpExpense.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpExpense.Location = new System.Drawing.Point(4, 24);
            this.tpExpense.Name = "tpExpense";
            this.tpExpense.Padding = new System.Windows.Forms.Padding(3);
            this.tpExpense.Size = new System.Drawing.Size(520, 445);
            this.tpExpense.TabIndex = 1;
            this.tpExpense.Text = "지출";
            this.tpExpense.UseVisualStyleBackColor = true;
            this.tpExpense.Enter += new System.EventHandler(this.tpExpense_Enter);
            // 
            // bItemE
            // 
            this.bItemE.Location = new System.Drawing.Point(8, 122);
            this.bItemE.Name = "bItemE";
            this.bItemE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bItemE.Size = new System.Drawing.Size(54, 23);
            this.bItemE.TabIndex = 38;
            this.bItemE.TabStop = false;
            this.bItemE.Text = "분류";
            this.bItemE.UseVisualStyleBackColor = true;
            this.bItemE.Click += new System.EventHandler(this.bItemE_Click);
            // 
            // bTodayE
            // 
            this.bTodayE.BackColor = System.Drawing.Color.Transparent;
            this.bTodayE.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bTodayE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bTodayE.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bTodayE.Location = new System.Drawing.Point(250, 14);
            this.bTodayE.Name = "bTodayE";
            this.bTodayE.Size = new System.Drawing.Size(50, 23);
            this.bTodayE.TabIndex = 37;
            this.bTodayE.TabStop = false;
            this.bTodayE.Text = "오늘";
            this.bTodayE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bTodayE.UseVisualStyleBackColor = false;
            this.bTodayE.Click += new System.EventHandler(this.bTodayE_Click);
            // 
            // bAssetsE
            // 
            this.bAssetsE.Location = new System.Drawing.Point(8, 94);
            this.bAssetsE.Name = "bAssetsE";
            this.bAssetsE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bAssetsE.Size = new System.Drawing.Size(54, 23);
            this.bAssetsE.TabIndex = 36;
            this.bAssetsE.TabStop = false;
            this.bAssetsE.Text = "계좌";
            this.bAssetsE.UseVisualStyleBackColor = true;
            this.bAssetsE.Click += new System.EventHandler(this.bAssetsE_Click);
            // 
            // kcUser2E
            // 
            this.kcUser2E.DropDownHeight = 300;
            this.kcUser2E.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcUser2E.DropDownWidth = 200;
            this.kcUser2E.Location = new System.Drawing.Point(80, 408);
            this.kcUser2E.MaxDropDownItems = 15;
            this.kcUser2E.Name = "kcUser2E";
            this.kcUser2E.Size = new System.Drawing.Size(200, 21);
            this.kcUser2E.TabIndex = 8;
            this.kcUser2E.Enter += new System.EventHandler(this.kcUser2E_Enter);
            this.kcUser2E.Leave += new System.EventHandler(this.kcUser2E_Leave);
            // 
            // lUser2E
            // 
            this.lUser2E.AutoSize = true;
            this.lUser2E.Location = new System.Drawing.Point(20, 412);
            this.lUser2E.Name = "lUser2E";
            this.lUser2E.Size = new System.Drawing.Size(41, 12);
            this.lUser2E.TabIndex = 35;
            this.lUser2E.Text = "사용자";
            // 
            // klSearchE
            // 
            this.klSearchE.Location = new System.Drawing.Point(326, 43);
            this.klSearchE.Name = "klSearchE";
            this.klSearchE.Size = new System.Drawing.Size(162, 267);
            this.klSearchE.TabIndex = 32;
            this.klSearchE.TabStop = false;
            this.klSearchE.SelectedValueChanged += new System.EventHandler(this.klSearchE_SelectedValueChanged);
            // 
            // keAmountdcE
            // 
            this.keAmountdcE.Location = new System.Drawing.Point(375, 69);
            this.keAmountdcE.MaxLength = 13;
            this.keAmountdcE.Name = "keAmountdcE";
            this.keAmountdcE.Size = new System.Drawing.Size(90, 20);
            this.keAmountdcE.StateActive.Content.Color1 = System.Drawing.Color.Blue;
            this.keAmountdcE.TabIndex = 6;
            this.keAmountdcE.TabStop = false;
            this.keAmountdcE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountdcE.Visible = false;
            this.keAmountdcE.TextChanged += new System.EventHandler(this.keAmountdcE_TextChanged);
            this.keAmountdcE.Enter += new System.EventHandler(this.keAmountdcE_Enter);
            this.keAmountdcE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountdcE_KeyPress);
            this.keAmountdcE.Leave += new System.EventHandler(this.keAmountdcE_Leave);
            // 
            // kcReqdcE
            // 
            this.kcReqdcE.DropDownHeight = 300;
            this.kcReqdcE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcReqdcE.DropDownWidth = 200;
            this.kcReqdcE.Location = new System.Drawing.Point(283, 69);
            this.kcReqdcE.MaxDropDownItems = 15;
            this.kcReqdcE.Name = "kcReqdcE";
            this.kcReqdcE.Size = new System.Drawing.Size(90, 21);
            this.kcReqdcE.TabIndex = 5;
            this.kcReqdcE.TabStop = false;
            this.kcReqdcE.Visible = false;
            this.kcReqdcE.SelectedIndexChanged += new System.EventHandler(this.kcReqdcE_SelectedIndexChanged);
            this.kcReqdcE.Enter += new System.EventHandler(this.kcReqdcE_Enter);
            this.kcReqdcE.Leave += new System.EventHandler(this.kcReqdcE_Leave);
            // 
            // kcInstallmentE
            // 
            this.kcInstallmentE.DropDownHeight = 300;
            this.kcInstallmentE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcInstallmentE.DropDownWidth = 200;
            this.kcInstallmentE.Location = new System.Drawing.Point(283, 95);
            this.kcInstallmentE.MaxDropDownItems = 15;
            this.kcInstallmentE.Name = "kcInstallmentE";
            this.kcInstallmentE.Size = new System.Drawing.Size(182, 21);
            this.kcInstallmentE.TabIndex = 4;
            this.kcInstallmentE.Visible = false;
            this.kcInstallmentE.SelectedIndexChanged += new System.EventHandler(this.kcInstallmentE_SelectedIndexChanged);
            this.kcInstallmentE.Enter += new System.EventHandler(this.kcInstallmentE_Enter);
            this.kcInstallmentE.Leave += new System.EventHandler(this.kcInstallmentE_Leave);
            // 
            // keAmountE
            // 
            this.keAmountE.Location = new System.Drawing.Point(80, 69);
            this.keAmountE.MaxLength = 13;
            this.keAmountE.Name = "keAmountE";
            this.keAmountE.Size = new System.Drawing.Size(100, 20);
            this.keAmountE.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.keAmountE.TabIndex = 2;
            this.keAmountE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountE.TextChanged += new System.EventHandler(this.keAmountE_TextChanged);
            this.keAmountE.Enter += new System.EventHandler(this.keAmountE_Enter);
            this.keAmountE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountE_KeyPress);
            this.keAmountE.Leave += new System.EventHandler(this.keAmountE_Leave);
            // 
            // klItemsE
            // 
            this.klItemsE.Location = new System.Drawing.Point(283, 122);
            this.klItemsE.Name = "klItemsE";
            this.klItemsE.Size = new System.Drawing.Size(182, 214);
            this.klItemsE.TabIndex = 6;
            this.klItemsE.SelectedIndexChanged += new System.EventHandler(this.klItemsE_SelectedIndexChanged);
            this.klItemsE.Enter += new System.EventHandler(this.klItemsE_Enter);
            this.klItemsE.Leave += new System.EventHandler(this.klItemsE_Leave);
            // 
            // klItemE
            // 
            this.klItemE.Location = new System.Drawing.Point(80, 122);
            this.klItemE.Name = "klItemE";
            this.klItemE.Size = new System.Drawing.Size(200, 214);
            this.klItemE.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.klItemE.TabIndex = 5;
            this.klItemE.SelectedIndexChanged += new System.EventHandler(this.klItemE_SelectedIndexChanged);
            this.klItemE.Enter += new System.EventHandler(this.klItemE_Enter);
            this.klItemE.Leave += new System.EventHandler(this.klItemE_Leave);
            // 
            // kcAssetsE
            // 
            this.kcAssetsE.DropDownHeight = 300;
            this.kcAssetsE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsE.DropDownWidth = 200;
            this.kcAssetsE.Location = new System.Drawing.Point(80, 95);
            this.kcAssetsE.MaxDropDownItems = 15;
            this.kcAssetsE.Name = "kcAssetsE";
            this.kcAssetsE.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsE.TabIndex = 3;
            this.kcAssetsE.SelectedIndexChanged += new System.EventHandler(this.kcAssetsE_SelectedIndexChanged);
            this.kcAssetsE.Enter += new System.EventHandler(this.kcAssetsE_Enter);
            this.kcAssetsE.Leave += new System.EventHandler(this.kcAssetsE_Leave);
            // 
            // keNameE
            // 
            this.keNameE.Location = new System.Drawing.Point(80, 43);
            this.keNameE.Name = "keNameE";
            this.keNameE.Size = new System.Drawing.Size(240, 20);
            this.keNameE.TabIndex = 1;
            this.keNameE.TextChanged += new System.EventHandler(this.keNameE_TextChanged);
            this.keNameE.Enter += new System.EventHandler(this.keNameE_Enter);
            this.keNameE.Leave += new System.EventHandler(this.keNameE_Leave);
            // 
            // kdIljaE
            // 
            this.kdIljaE.Location = new System.Drawing.Point(80, 16);
            this.kdIljaE.Name = "kdIljaE";
            this.kdIljaE.Size = new System.Drawing.Size(163, 21);
            this.kdIljaE.TabIndex = 0;
            this.kdIljaE.ValueChanged += new System.EventHandler(this.kdIljaE_ValueChanged);
            this.kdIljaE.Enter += new System.EventHandler(this.kdIljaE_Enter);
            this.kdIljaE.Leave += new System.EventHandler(this.kdIljaE_Leave);
            // 
            // krMemoE
            // 
            this.krMemoE.Location = new System.Drawing.Point(80, 342);
            this.krMemoE.Name = "krMemoE";
            this.krMemoE.Size = new System.Drawing.Size(386, 60);
            this.krMemoE.TabIndex = 7;
            this.krMemoE.Text = "";
            this.krMemoE.Enter += new System.EventHandler(this.krMemoE_Enter);
            this.krMemoE.Leave += new System.EventHandler(this.krMemoE_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 346);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "메모";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 4;
            this.label8.Text = "분류";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "계좌";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "금액";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "내역";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "일자";
            // 
            // tpSaving
            // 
            this.tpSaving.Controls.Add(this.bAssetsSI);
            this.tpSaving.Controls.Add(this.bAssetsSO);
            this.tpSaving.Controls.Add(this.bItemS);
            this.tpSaving.Controls.Add(this.bTodayS);
            this.tpSaving.Controls.Add(this.kcInstallmentSO);
            this.tpSaving.Controls.Add(this.kcAssetsSI);
            this.tpSaving.Controls.Add(this.label19);
            this.tpSaving.Controls.Add(this.kcUser2S);
            this.tpSaving.Controls.Add(this.lUser2S);
            this.tpSaving.Controls.Add(this.keAmountS);
            this.tpSaving.Controls.Add(this.klItemsS);
            this.tpSaving.Controls.Add(this.klItemS);
            this.tpSaving.Controls.Add(this.kcAssetsSO);
            this.tpSaving.Controls.Add(this.kdIljaS);
            this.tpSaving.Controls.Add(this.krMemoS);
            this.tpSaving.Controls.Add(this.label15);
            this.tpSaving.Controls.Add(this.label16);
            this.tpSaving.Controls.Add(this.label17);
            this.tpSaving.Controls.Add(this.label18);
            this.tpSaving.Controls.Add(this.label20);
            this.tpSaving.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpSaving.Location = new System.Drawing.Point(4, 24);
            this.tpSaving.Name = "tpSaving";
            this.tpSaving.Size = new System.Drawing.Size(520, 445);
            this.tpSaving.TabIndex = 2;
            this.tpSaving.Text = "저축";
            this.tpSaving.UseVisualStyleBackColor = true;
            this.tpSaving.Enter += new System.EventHandler(this.tpSaving_Enter);
            // 
            // bAssetsSI
            // 
            this.bAssetsSI.Location = new System.Drawing.Point(8, 69);
            this.bAssetsSI.Name = "bAssetsSI";
            this.bAssetsSI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bAssetsSI.Size = new System.Drawing.Size(54, 23);
            this.bAssetsSI.TabIndex = 55;
            this.bAssetsSI.TabStop = false;
            this.bAssetsSI.Text = "입금";
            this.bAssetsSI.UseVisualStyleBackColor = true;
            this.bAssetsSI.Click += new System.EventHandler(this.bAssetsSI_Click);
            // 
            // bAssetsSO
            // 
            this.bAssetsSO.Location = new System.Drawing.Point(8, 42);
            this.bAssetsSO.Name = "bAssetsSO";
            this.bAssetsSO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bAssetsSO.Size = new System.Drawing.Size(54, 23);
            this.bAssetsSO.TabIndex = 54;
            this.bAssetsSO.TabStop = false;
            this.bAssetsSO.Text = "출금";
            this.bAssetsSO.UseVisualStyleBackColor = true;
            this.bAssetsSO.Click += new System.EventHandler(this.bAssetsSO_Click);
            // 
            // bItemS
            // 
            this.bItemS.Location = new System.Drawing.Point(8, 122);
            this.bItemS.Name = "bItemS";
            this.bItemS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bItemS.Size = new System.Drawing.Size(54, 23);
            this.bItemS.TabIndex = 53;
            this.bItemS.TabStop = false;
            this.bItemS.Text = "분류";
            this.bItemS.UseVisualStyleBackColor = true;
            this.bItemS.Click += new System.EventHandler(this.bItemS_Click);
            // 
            // bTodayS
            // 
            this.bTodayS.BackColor = System.Drawing.Color.Transparent;
            this.bTodayS.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bTodayS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bTodayS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bTodayS.Location = new System.Drawing.Point(250, 14);
            this.bTodayS.Name = "bTodayS";
            this.bTodayS.Size = new System.Drawing.Size(50, 23);
            this.bTodayS.TabIndex = 52;
            this.bTodayS.TabStop = false;
            this.bTodayS.Text = "오늘";
            this.bTodayS.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bTodayS.UseVisualStyleBackColor = false;
            this.bTodayS.Click += new System.EventHandler(this.bTodayS_Click);
            // 
            // kcInstallmentSO
            // 
            this.kcInstallmentSO.DropDownHeight = 300;
            this.kcInstallmentSO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcInstallmentSO.DropDownWidth = 200;
            this.kcInstallmentSO.Location = new System.Drawing.Point(283, 43);
            this.kcInstallmentSO.MaxDropDownItems = 15;
            this.kcInstallmentSO.Name = "kcInstallmentSO";
            this.kcInstallmentSO.Size = new System.Drawing.Size(182, 21);
            this.kcInstallmentSO.TabIndex = 2;
            this.kcInstallmentSO.Visible = false;
            this.kcInstallmentSO.Enter += new System.EventHandler(this.kcInstallmentSO_Enter);
            this.kcInstallmentSO.Leave += new System.EventHandler(this.kcInstallmentSO_Leave);
            // 
            // kcAssetsSI
            // 
            this.kcAssetsSI.DropDownHeight = 300;
            this.kcAssetsSI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsSI.DropDownWidth = 200;
            this.kcAssetsSI.Location = new System.Drawing.Point(80, 70);
            this.kcAssetsSI.MaxDropDownItems = 15;
            this.kcAssetsSI.Name = "kcAssetsSI";
            this.kcAssetsSI.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsSI.TabIndex = 3;
            this.kcAssetsSI.SelectedIndexChanged += new System.EventHandler(this.kcAssetsSI_SelectedIndexChanged);
            this.kcAssetsSI.Enter += new System.EventHandler(this.kcAssetsSI_Enter);
            this.kcAssetsSI.Leave += new System.EventHandler(this.kcAssetsSI_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 74);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 51;
            this.label19.Text = "입금";
            // 
            // kcUser2S
            // 
            this.kcUser2S.DropDownHeight = 300;
            this.kcUser2S.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcUser2S.DropDownWidth = 200;
            this.kcUser2S.Location = new System.Drawing.Point(80, 408);
            this.kcUser2S.MaxDropDownItems = 15;
            this.kcUser2S.Name = "kcUser2S";
            this.kcUser2S.Size = new System.Drawing.Size(200, 21);
            this.kcUser2S.TabIndex = 8;
            this.kcUser2S.Enter += new System.EventHandler(this.kcUser2S_Enter);
            this.kcUser2S.Leave += new System.EventHandler(this.kcUser2S_Leave);
            // 
            // lUser2S
            // 
            this.lUser2S.AutoSize = true;
            this.lUser2S.Location = new System.Drawing.Point(20, 412);
            this.lUser2S.Name = "lUser2S";
            this.lUser2S.Size = new System.Drawing.Size(41, 12);
            this.lUser2S.TabIndex = 50;
            this.lUser2S.Text = "사용자";
            // 
            // keAmountS
            // 
            this.keAmountS.Location = new System.Drawing.Point(80, 96);
            this.keAmountS.MaxLength = 13;
            this.keAmountS.Name = "keAmountS";
            this.keAmountS.Size = new System.Drawing.Size(100, 20);
            this.keAmountS.StateActive.Content.Color1 = System.Drawing.Color.Green;
            this.keAmountS.TabIndex = 4;
            this.keAmountS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountS.TextChanged += new System.EventHandler(this.keAmountS_TextChanged);
            this.keAmountS.Enter += new System.EventHandler(this.keAmountS_Enter);
            this.keAmountS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountS_KeyPress);
            this.keAmountS.Leave += new System.EventHandler(this.keAmountS_Leave);
            // 
            // klItemsS
            // 
            this.klItemsS.Location = new System.Drawing.Point(283, 122);
            this.klItemsS.Name = "klItemsS";
            this.klItemsS.Size = new System.Drawing.Size(182, 214);
            this.klItemsS.TabIndex = 6;
            this.klItemsS.SelectedIndexChanged += new System.EventHandler(this.klItemsS_SelectedIndexChanged);
            this.klItemsS.Enter += new System.EventHandler(this.klItemsS_Enter);
            this.klItemsS.Leave += new System.EventHandler(this.klItemsS_Leave);
            // 
            // klItemS
            // 
            this.klItemS.Location = new System.Drawing.Point(80, 122);
            this.klItemS.Name = "klItemS";
            this.klItemS.Size = new System.Drawing.Size(200, 214);
            this.klItemS.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.klItemS.TabIndex = 5;
            this.klItemS.SelectedIndexChanged += new System.EventHandler(this.klItemS_SelectedIndexChanged);
            this.klItemS.Enter += new System.EventHandler(this.klItemS_Enter);
            this.klItemS.Leave += new System.EventHandler(this.klItemS_Leave);
            // 
            // kcAssetsSO
            // 
            this.kcAssetsSO.DropDownHeight = 300;
            this.kcAssetsSO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsSO.DropDownWidth = 200;
            this.kcAssetsSO.Location = new System.Drawing.Point(80, 43);
            this.kcAssetsSO.MaxDropDownItems = 15;
            this.kcAssetsSO.Name = "kcAssetsSO";
            this.kcAssetsSO.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsSO.TabIndex = 1;
            this.kcAssetsSO.SelectedIndexChanged += new System.EventHandler(this.kcAssetsSO_SelectedIndexChanged);
            this.kcAssetsSO.Enter += new System.EventHandler(this.kcAssetsSO_Enter);
            this.kcAssetsSO.Leave += new System.EventHandler(this.kcAssetsSO_Leave);
            // 
            // kdIljaS
            // 
            this.kdIljaS.Location = new System.Drawing.Point(80, 16);
            this.kdIljaS.Name = "kdIljaS";
            this.kdIljaS.Size = new System.Drawing.Size(163, 21);
            this.kdIljaS.TabIndex = 0;
            this.kdIljaS.ValueChanged += new System.EventHandler(this.kdIljaS_ValueChanged);
            this.kdIljaS.Enter += new System.EventHandler(this.kdIljaS_Enter);
            this.kdIljaS.Leave += new System.EventHandler(this.kdIljaS_Leave);
            // 
            // krMemoS
            // 
            this.krMemoS.Location = new System.Drawing.Point(80, 342);
            this.krMemoS.Name = "krMemoS";
            this.krMemoS.Size = new System.Drawing.Size(386, 60);
            this.krMemoS.TabIndex = 7;
            this.krMemoS.Text = "";
            this.krMemoS.Enter += new System.EventHandler(this.krMemoS_Enter);
            this.krMemoS.Leave += new System.EventHandler(this.krMemoS_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 346);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 47;
            this.label15.Text = "메모";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 126);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 44;
            this.label16.Text = "분류";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 42;
            this.label17.Text = "출금";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 41;
            this.label18.Text = "금액";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(20, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 36;
            this.label20.Text = "일자";
            // 
            // tpTransfer
            // 
            this.tpTransfer.Controls.Add(this.bAssetsTI);
            this.tpTransfer.Controls.Add(this.bAssetsTO);
            this.tpTransfer.Controls.Add(this.bTodayT);
            this.tpTransfer.Controls.Add(this.kcInstallmentTO);
            this.tpTransfer.Controls.Add(this.kcAssetsTI);
            this.tpTransfer.Controls.Add(this.label21);
            this.tpTransfer.Controls.Add(this.kcUser2T);
            this.tpTransfer.Controls.Add(this.lUser2T);
            this.tpTransfer.Controls.Add(this.keAmountT);
            this.tpTransfer.Controls.Add(this.kcAssetsTO);
            this.tpTransfer.Controls.Add(this.kdIljaT);
            this.tpTransfer.Controls.Add(this.krMemoT);
            this.tpTransfer.Controls.Add(this.label23);
            this.tpTransfer.Controls.Add(this.label24);
            this.tpTransfer.Controls.Add(this.label25);
            this.tpTransfer.Controls.Add(this.label26);
            this.tpTransfer.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpTransfer.Location = new System.Drawing.Point(4, 24);
            this.tpTransfer.Name = "tpTransfer";
            this.tpTransfer.Size = new System.Drawing.Size(520, 445);
            this.tpTransfer.TabIndex = 3;
            this.tpTransfer.Text = "이체";
            this.tpTransfer.UseVisualStyleBackColor = true;
            this.tpTransfer.Enter += new System.EventHandler(this.tpTransfer_Enter);
            // 
            // bAssetsTI
            // 
            this.bAssetsTI.Location = new System.Drawing.Point(8, 69);
            this.bAssetsTI.Name = "bAssetsTI";
            this.bAssetsTI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bAssetsTI.Size = new System.Drawing.Size(54, 23);
            this.bAssetsTI.TabIndex = 66;
            this.bAssetsTI.TabStop = false;
            this.bAssetsTI.Text = "입금";
            this.bAssetsTI.UseVisualStyleBackColor = true;
            this.bAssetsTI.Click += new System.EventHandler(this.bAssetsTI_Click);
            // 
            // bAssetsTO
            // 
            this.bAssetsTO.Location = new System.Drawing.Point(8, 42);
            this.bAssetsTO.Name = "bAssetsTO";
            this.bAssetsTO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bAssetsTO.Size = new System.Drawing.Size(54, 23);
            this.bAssetsTO.TabIndex = 65;
            this.bAssetsTO.TabStop = false;
            this.bAssetsTO.Text = "출금";
            this.bAssetsTO.UseVisualStyleBackColor = true;
            this.bAssetsTO.Click += new System.EventHandler(this.bAssetsTO_Click);
            // 
            // bTodayT
            // 
            this.bTodayT.BackColor = System.Drawing.Color.Transparent;
            this.bTodayT.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bTodayT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bTodayT.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bTodayT.Location = new System.Drawing.Point(250, 14);
            this.bTodayT.Name = "bTodayT";
            this.bTodayT.Size = new System.Drawing.Size(50, 23);
            this.bTodayT.TabIndex = 64;
            this.bTodayT.TabStop = false;
            this.bTodayT.Text = "오늘";
            this.bTodayT.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bTodayT.UseVisualStyleBackColor = false;
            this.bTodayT.Click += new System.EventHandler(this.bTodayT_Click);
            // 
            // kcInstallmentTO
            // 
            this.kcInstallmentTO.DropDownHeight = 300;
            this.kcInstallmentTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcInstallmentTO.DropDownWidth = 200;
            this.kcInstallmentTO.Location = new System.Drawing.Point(284, 43);
            this.kcInstallmentTO.MaxDropDownItems = 15;
            this.kcInstallmentTO.Name = "kcInstallmentTO";
            this.kcInstallmentTO.Size = new System.Drawing.Size(182, 21);
            this.kcInstallmentTO.TabIndex = 2;
            this.kcInstallmentTO.Visible = false;
            this.kcInstallmentTO.Enter += new System.EventHandler(this.kcInstallmentTO_Enter);
            this.kcInstallmentTO.Leave += new System.EventHandler(this.kcInstallmentTO_Leave);
            // 
            // kcAssetsTI
            // 
            this.kcAssetsTI.DropDownHeight = 300;
            this.kcAssetsTI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsTI.DropDownWidth = 200;
            this.kcAssetsTI.Location = new System.Drawing.Point(80, 70);
            this.kcAssetsTI.MaxDropDownItems = 15;
            this.kcAssetsTI.Name = "kcAssetsTI";
            this.kcAssetsTI.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsTI.TabIndex = 3;
            this.kcAssetsTI.SelectedIndexChanged += new System.EventHandler(this.kcAssetsTI_SelectedIndexChanged);
            this.kcAssetsTI.Enter += new System.EventHandler(this.kcAssetsTI_Enter);
            this.kcAssetsTI.Leave += new System.EventHandler(this.kcAssetsTI_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(20, 74);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 63;
            this.label21.Text = "입금";
            // 
            // kcUser2T
            // 
            this.kcUser2T.DropDownHeight = 300;
            this.kcUser2T.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcUser2T.DropDownWidth = 200;
            this.kcUser2T.Location = new System.Drawing.Point(80, 188);
            this.kcUser2T.MaxDropDownItems = 15;
            this.kcUser2T.Name = "kcUser2T";
            this.kcUser2T.Size = new System.Drawing.Size(200, 21);
            this.kcUser2T.TabIndex = 6;
            this.kcUser2T.Enter += new System.EventHandler(this.kcUser2T_Enter);
            this.kcUser2T.Leave += new System.EventHandler(this.kcUser2T_Leave);
            // 
            // lUser2T
            // 
            this.lUser2T.AutoSize = true;
            this.lUser2T.Location = new System.Drawing.Point(20, 192);
            this.lUser2T.Name = "lUser2T";
            this.lUser2T.Size = new System.Drawing.Size(41, 12);
            this.lUser2T.TabIndex = 62;
            this.lUser2T.Text = "사용자";
            // 
            // keAmountT
            // 
            this.keAmountT.Location = new System.Drawing.Point(80, 96);
            this.keAmountT.MaxLength = 13;
            this.keAmountT.Name = "keAmountT";
            this.keAmountT.Size = new System.Drawing.Size(100, 20);
            this.keAmountT.StateActive.Content.Color1 = System.Drawing.Color.DimGray;
            this.keAmountT.TabIndex = 4;
            this.keAmountT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountT.TextChanged += new System.EventHandler(this.keAmountT_TextChanged);
            this.keAmountT.Enter += new System.EventHandler(this.keAmountT_Enter);
            this.keAmountT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountT_KeyPress);
            this.keAmountT.Leave += new System.EventHandler(this.keAmountT_Leave);
            // 
            // kcAssetsTO
            // 
            this.kcAssetsTO.DropDownHeight = 300;
            this.kcAssetsTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsTO.DropDownWidth = 200;
            this.kcAssetsTO.Location = new System.Drawing.Point(80, 43);
            this.kcAssetsTO.MaxDropDownItems = 15;
            this.kcAssetsTO.Name = "kcAssetsTO";
            this.kcAssetsTO.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsTO.TabIndex = 1;
            this.kcAssetsTO.SelectedIndexChanged += new System.EventHandler(this.kcAssetsTO_SelectedIndexChanged);
            this.kcAssetsTO.Enter += new System.EventHandler(this.kcAssetsTO_Enter);
            this.kcAssetsTO.Leave += new System.EventHandler(this.kcAssetsTO_Leave);
            // 
            // kdIljaT
            // 
            this.kdIljaT.Location = new System.Drawing.Point(80, 16);
            this.kdIljaT.Name = "kdIljaT";
            this.kdIljaT.Size = new System.Drawing.Size(163, 21);
            this.kdIljaT.TabIndex = 0;
            this.kdIljaT.ValueChanged += new System.EventHandler(this.kdIljaT_ValueChanged);
            this.kdIljaT.Enter += new System.EventHandler(this.kdIljaT_Enter);
            this.kdIljaT.Leave += new System.EventHandler(this.kdIljaT_Leave);
            // 
            // krMemoT
            // 
            this.krMemoT.Location = new System.Drawing.Point(80, 122);
            this.krMemoT.Name = "krMemoT";
            this.krMemoT.Size = new System.Drawing.Size(386, 60);
            this.krMemoT.TabIndex = 5;
            this.krMemoT.Text = "";
            this.krMemoT.Enter += new System.EventHandler(this.krMemoT_Enter);
            this.krMemoT.Leave += new System.EventHandler(this.krMemoT_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(20, 126);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 61;
            this.label23.Text = "메모";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(20, 47);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 60;
            this.label24.Text = "출금";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(20, 100);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 59;
            this.label25.Text = "금액";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(20, 20);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 58;
            this.label26.Text = "일자";
            // 
            // tpPayment
            // 
            this.tpPayment.Controls.Add(this.bAssetsTCO);
            this.tpPayment.Controls.Add(this.bAssetsTCI);
            this.tpPayment.Controls.Add(this.bTodayTC);
            this.tpPayment.Controls.Add(this.keAmountReq);
            this.tpPayment.Controls.Add(this.label42);
            this.tpPayment.Controls.Add(this.label41);
            this.tpPayment.Controls.Add(this.kdReqTC);
            this.tpPayment.Controls.Add(this.label40);
            this.tpPayment.Controls.Add(this.keAmountRev);
            this.tpPayment.Controls.Add(this.label39);
            this.tpPayment.Controls.Add(this.kcInstallmentTCO);
            this.tpPayment.Controls.Add(this.kcAssetsTCO);
            this.tpPayment.Controls.Add(this.label33);
            this.tpPayment.Controls.Add(this.kcUser2TC);
            this.tpPayment.Controls.Add(this.lUser2TC);
            this.tpPayment.Controls.Add(this.keAmountTC);
            this.tpPayment.Controls.Add(this.kcAssetsTCI);
            this.tpPayment.Controls.Add(this.kdIljaTC);
            this.tpPayment.Controls.Add(this.krMemoTC);
            this.tpPayment.Controls.Add(this.label35);
            this.tpPayment.Controls.Add(this.label36);
            this.tpPayment.Controls.Add(this.label37);
            this.tpPayment.Controls.Add(this.label38);
            this.tpPayment.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpPayment.Location = new System.Drawing.Point(4, 24);
            this.tpPayment.Name = "tpPayment";
            this.tpPayment.Size = new System.Drawing.Size(520, 445);
            this.tpPayment.TabIndex = 4;
            this.tpPayment.Text = "카드대금";
            this.tpPayment.UseVisualStyleBackColor = true;
            this.tpPayment.Enter += new System.EventHandler(this.tpPayment_Enter);
            // 
            // bAssetsTCO
            // 
            this.bAssetsTCO.Location = new System.Drawing.Point(8, 69);
            this.bAssetsTCO.Name = "bAssetsTCO";
            this.bAssetsTCO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bAssetsTCO.Size = new System.Drawing.Size(54, 23);
            this.bAssetsTCO.TabIndex = 86;
            this.bAssetsTCO.TabStop = false;
            this.bAssetsTCO.Text = "계좌";
            this.bAssetsTCO.UseVisualStyleBackColor = true;
            this.bAssetsTCO.Click += new System.EventHandler(this.bAssetsTCO_Click);
            // 
            // bAssetsTCI
            // 
            this.bAssetsTCI.Location = new System.Drawing.Point(8, 42);
            this.bAssetsTCI.Name = "bAssetsTCI";
            this.bAssetsTCI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bAssetsTCI.Size = new System.Drawing.Size(54, 23);
            this.bAssetsTCI.TabIndex = 85;
            this.bAssetsTCI.TabStop = false;
            this.bAssetsTCI.Text = "카드";
            this.bAssetsTCI.UseVisualStyleBackColor = true;
            this.bAssetsTCI.Click += new System.EventHandler(this.bAssetsTCI_Click);
            // 
            // bTodayTC
            // 
            this.bTodayTC.BackColor = System.Drawing.Color.Transparent;
            this.bTodayTC.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bTodayTC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bTodayTC.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bTodayTC.Location = new System.Drawing.Point(250, 14);
            this.bTodayTC.Name = "bTodayTC";
            this.bTodayTC.Size = new System.Drawing.Size(50, 23);
            this.bTodayTC.TabIndex = 84;
            this.bTodayTC.TabStop = false;
            this.bTodayTC.Text = "오늘";
            this.bTodayTC.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bTodayTC.UseVisualStyleBackColor = false;
            this.bTodayTC.Click += new System.EventHandler(this.bTodayTC_Click);
            // 
            // keAmountReq
            // 
            this.keAmountReq.Location = new System.Drawing.Point(80, 125);
            this.keAmountReq.MaxLength = 13;
            this.keAmountReq.Name = "keAmountReq";
            this.keAmountReq.ReadOnly = true;
            this.keAmountReq.Size = new System.Drawing.Size(100, 20);
            this.keAmountReq.StateActive.Content.Color1 = System.Drawing.Color.Red;
            this.keAmountReq.TabIndex = 5;
            this.keAmountReq.TabStop = false;
            this.keAmountReq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(20, 129);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 83;
            this.label42.Text = "청구금액";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(20, 101);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 81;
            this.label41.Text = "청구년월";
            // 
            // kdReqTC
            // 
            this.kdReqTC.CustomFormat = "yyyy년 M월";
            this.kdReqTC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.kdReqTC.Location = new System.Drawing.Point(80, 97);
            this.kdReqTC.Name = "kdReqTC";
            this.kdReqTC.Size = new System.Drawing.Size(100, 21);
            this.kdReqTC.TabIndex = 4;
            this.kdReqTC.ValueChanged += new System.EventHandler(this.kdReqTC_ValueChanged);
            this.kdReqTC.Enter += new System.EventHandler(this.kdReqTC_Enter);
            this.kdReqTC.Leave += new System.EventHandler(this.kdReqTC_Leave);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Tan;
            this.label40.Location = new System.Drawing.Point(190, 180);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(265, 12);
            this.label40.TabIndex = 79;
            this.label40.Text = "※ 리볼빙은 리볼빙 서비스 이용시만 입력하세요";
            // 
            // keAmountRev
            // 
            this.keAmountRev.Location = new System.Drawing.Point(80, 176);
            this.keAmountRev.MaxLength = 13;
            this.keAmountRev.Name = "keAmountRev";
            this.keAmountRev.Size = new System.Drawing.Size(100, 20);
            this.keAmountRev.StateActive.Content.Color1 = System.Drawing.Color.DimGray;
            this.keAmountRev.TabIndex = 7;
            this.keAmountRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountRev.TextChanged += new System.EventHandler(this.keAmountRev_TextChanged);
            this.keAmountRev.Enter += new System.EventHandler(this.keAmountRev_Enter);
            this.keAmountRev.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountRev_KeyPress);
            this.keAmountRev.Leave += new System.EventHandler(this.keAmountRev_Leave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(20, 180);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(41, 12);
            this.label39.TabIndex = 78;
            this.label39.Text = "리볼빙";
            // 
            // kcInstallmentTCO
            // 
            this.kcInstallmentTCO.DropDownHeight = 300;
            this.kcInstallmentTCO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcInstallmentTCO.DropDownWidth = 200;
            this.kcInstallmentTCO.Location = new System.Drawing.Point(284, 70);
            this.kcInstallmentTCO.MaxDropDownItems = 15;
            this.kcInstallmentTCO.Name = "kcInstallmentTCO";
            this.kcInstallmentTCO.Size = new System.Drawing.Size(182, 21);
            this.kcInstallmentTCO.TabIndex = 3;
            this.kcInstallmentTCO.Visible = false;
            this.kcInstallmentTCO.Enter += new System.EventHandler(this.kcInstallmentTC_Enter);
            this.kcInstallmentTCO.Leave += new System.EventHandler(this.kcInstallmentTC_Leave);
            // 
            // kcAssetsTCO
            // 
            this.kcAssetsTCO.DropDownHeight = 300;
            this.kcAssetsTCO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsTCO.DropDownWidth = 200;
            this.kcAssetsTCO.Location = new System.Drawing.Point(80, 70);
            this.kcAssetsTCO.MaxDropDownItems = 15;
            this.kcAssetsTCO.Name = "kcAssetsTCO";
            this.kcAssetsTCO.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsTCO.TabIndex = 2;
            this.kcAssetsTCO.SelectedIndexChanged += new System.EventHandler(this.kcAssetsTCO_SelectedIndexChanged);
            this.kcAssetsTCO.Enter += new System.EventHandler(this.kcAssetsTCO_Enter);
            this.kcAssetsTCO.Leave += new System.EventHandler(this.kcAssetsTCO_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(20, 74);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 76;
            this.label33.Text = "계좌";
            // 
            // kcUser2TC
            // 
            this.kcUser2TC.DropDownHeight = 300;
            this.kcUser2TC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcUser2TC.DropDownWidth = 200;
            this.kcUser2TC.Location = new System.Drawing.Point(80, 267);
            this.kcUser2TC.MaxDropDownItems = 15;
            this.kcUser2TC.Name = "kcUser2TC";
            this.kcUser2TC.Size = new System.Drawing.Size(200, 21);
            this.kcUser2TC.TabIndex = 9;
            this.kcUser2TC.Enter += new System.EventHandler(this.kcUser2TC_Enter);
            this.kcUser2TC.Leave += new System.EventHandler(this.kcUser2TC_Leave);
            // 
            // lUser2TC
            // 
            this.lUser2TC.AutoSize = true;
            this.lUser2TC.Location = new System.Drawing.Point(20, 271);
            this.lUser2TC.Name = "lUser2TC";
            this.lUser2TC.Size = new System.Drawing.Size(41, 12);
            this.lUser2TC.TabIndex = 75;
            this.lUser2TC.Text = "사용자";
            // 
            // keAmountTC
            // 
            this.keAmountTC.Location = new System.Drawing.Point(80, 151);
            this.keAmountTC.MaxLength = 13;
            this.keAmountTC.Name = "keAmountTC";
            this.keAmountTC.Size = new System.Drawing.Size(100, 20);
            this.keAmountTC.StateActive.Content.Color1 = System.Drawing.Color.DimGray;
            this.keAmountTC.TabIndex = 6;
            this.keAmountTC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountTC.TextChanged += new System.EventHandler(this.keAmountTC_TextChanged);
            this.keAmountTC.Enter += new System.EventHandler(this.keAmountTC_Enter);
            this.keAmountTC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountTC_KeyPress);
            this.keAmountTC.Leave += new System.EventHandler(this.keAmountTC_Leave);
            // 
            // kcAssetsTCI
            // 
            this.kcAssetsTCI.DropDownHeight = 300;
            this.kcAssetsTCI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsTCI.DropDownWidth = 200;
            this.kcAssetsTCI.Location = new System.Drawing.Point(80, 43);
            this.kcAssetsTCI.MaxDropDownItems = 15;
            this.kcAssetsTCI.Name = "kcAssetsTCI";
            this.kcAssetsTCI.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsTCI.TabIndex = 1;
            this.kcAssetsTCI.SelectedIndexChanged += new System.EventHandler(this.kcAssetsTCI_SelectedIndexChanged);
            this.kcAssetsTCI.Enter += new System.EventHandler(this.kcAssetsTCI_Enter);
            this.kcAssetsTCI.Leave += new System.EventHandler(this.kcAssetsTCI_Leave);
            // 
            // kdIljaTC
            // 
            this.kdIljaTC.Location = new System.Drawing.Point(80, 16);
            this.kdIljaTC.Name = "kdIljaTC";
            this.kdIljaTC.Size = new System.Drawing.Size(163, 21);
            this.kdIljaTC.TabIndex = 0;
            this.kdIljaTC.ValueChanged += new System.EventHandler(this.kdIljaTC_ValueChanged);
            this.kdIljaTC.Enter += new System.EventHandler(this.kdIljaTC_Enter);
            this.kdIljaTC.Leave += new System.EventHandler(this.kdIljaTC_Leave);
            // 
            // krMemoTC
            // 
            this.krMemoTC.Location = new System.Drawing.Point(80, 201);
            this.krMemoTC.Name = "krMemoTC";
            this.krMemoTC.Size = new System.Drawing.Size(386, 60);
            this.krMemoTC.TabIndex = 8;
            this.krMemoTC.Text = "";
            this.krMemoTC.Enter += new System.EventHandler(this.krMemoTC_Enter);
            this.krMemoTC.Leave += new System.EventHandler(this.krMemoTC_Leave);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(20, 205);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 12);
            this.label35.TabIndex = 74;
            this.label35.Text = "메모";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(20, 47);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 12);
            this.label36.TabIndex = 73;
            this.label36.Text = "카드";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(20, 155);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 72;
            this.label37.Text = "결제금액";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(20, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(29, 12);
            this.label38.TabIndex = 71;
            this.label38.Text = "일자";
            // 
            // tpSettle
            // 
            this.tpSettle.Controls.Add(this.bAssetsTSO);
            this.tpSettle.Controls.Add(this.bAssetsTSI);
            this.tpSettle.Controls.Add(this.bTodayTS);
            this.tpSettle.Controls.Add(this.lInfoTS);
            this.tpSettle.Controls.Add(this.kcInstallmentTSO);
            this.tpSettle.Controls.Add(this.kcAssetsTSO);
            this.tpSettle.Controls.Add(this.label43);
            this.tpSettle.Controls.Add(this.kcUser2TS);
            this.tpSettle.Controls.Add(this.lUser2TS);
            this.tpSettle.Controls.Add(this.keAmountTS);
            this.tpSettle.Controls.Add(this.kcAssetsTSI);
            this.tpSettle.Controls.Add(this.kdIljaTS);
            this.tpSettle.Controls.Add(this.krMemoTS);
            this.tpSettle.Controls.Add(this.label45);
            this.tpSettle.Controls.Add(this.label46);
            this.tpSettle.Controls.Add(this.label47);
            this.tpSettle.Controls.Add(this.label48);
            this.tpSettle.Controls.Add(this.tlvBooksTS);
            this.tpSettle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpSettle.Location = new System.Drawing.Point(4, 24);
            this.tpSettle.Name = "tpSettle";
            this.tpSettle.Size = new System.Drawing.Size(520, 445);
            this.tpSettle.TabIndex = 5;
            this.tpSettle.Text = "선결제";
            this.tpSettle.UseVisualStyleBackColor = true;
            this.tpSettle.Enter += new System.EventHandler(this.tpSettle_Enter);
            // 
            // bAssetsTSO
            // 
            this.bAssetsTSO.Location = new System.Drawing.Point(8, 69);
            this.bAssetsTSO.Name = "bAssetsTSO";
            this.bAssetsTSO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bAssetsTSO.Size = new System.Drawing.Size(54, 23);
            this.bAssetsTSO.TabIndex = 93;
            this.bAssetsTSO.TabStop = false;
            this.bAssetsTSO.Text = "계좌";
            this.bAssetsTSO.UseVisualStyleBackColor = true;
            this.bAssetsTSO.Click += new System.EventHandler(this.bAssetsTSO_Click);
            // 
            // bAssetsTSI
            // 
            this.bAssetsTSI.Location = new System.Drawing.Point(8, 42);
            this.bAssetsTSI.Name = "bAssetsTSI";
            this.bAssetsTSI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bAssetsTSI.Size = new System.Drawing.Size(54, 23);
            this.bAssetsTSI.TabIndex = 92;
            this.bAssetsTSI.TabStop = false;
            this.bAssetsTSI.Text = "카드";
            this.bAssetsTSI.UseVisualStyleBackColor = true;
            this.bAssetsTSI.Click += new System.EventHandler(this.bAssetsTSI_Click);
            // 
            // bTodayTS
            // 
            this.bTodayTS.BackColor = System.Drawing.Color.Transparent;
            this.bTodayTS.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bTodayTS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bTodayTS.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bTodayTS.Location = new System.Drawing.Point(250, 14);
            this.bTodayTS.Name = "bTodayTS";
            this.bTodayTS.Size = new System.Drawing.Size(50, 23);
            this.bTodayTS.TabIndex = 91;
            this.bTodayTS.TabStop = false;
            this.bTodayTS.Text = "오늘";
            this.bTodayTS.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bTodayTS.UseVisualStyleBackColor = false;
            this.bTodayTS.Click += new System.EventHandler(this.bTodayTS_Click);
            // 
            // lInfoTS
            // 
            this.lInfoTS.AutoSize = true;
            this.lInfoTS.ForeColor = System.Drawing.Color.Tan;
            this.lInfoTS.Location = new System.Drawing.Point(192, 102);
            this.lInfoTS.Name = "lInfoTS";
            this.lInfoTS.Size = new System.Drawing.Size(173, 12);
            this.lInfoTS.TabIndex = 90;
            this.lInfoTS.Text = "※ 선결제할 내역을 선택하세요";
            // 
            // kcInstallmentTSO
            // 
            this.kcInstallmentTSO.DropDownHeight = 300;
            this.kcInstallmentTSO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcInstallmentTSO.DropDownWidth = 200;
            this.kcInstallmentTSO.Location = new System.Drawing.Point(284, 70);
            this.kcInstallmentTSO.MaxDropDownItems = 15;
            this.kcInstallmentTSO.Name = "kcInstallmentTSO";
            this.kcInstallmentTSO.Size = new System.Drawing.Size(182, 21);
            this.kcInstallmentTSO.TabIndex = 3;
            this.kcInstallmentTSO.Visible = false;
            this.kcInstallmentTSO.Enter += new System.EventHandler(this.kcInstallmentTSO_Enter);
            this.kcInstallmentTSO.Leave += new System.EventHandler(this.kcInstallmentTSO_Leave);
            // 
            // kcAssetsTSO
            // 
            this.kcAssetsTSO.DropDownHeight = 300;
            this.kcAssetsTSO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsTSO.DropDownWidth = 200;
            this.kcAssetsTSO.Location = new System.Drawing.Point(80, 70);
            this.kcAssetsTSO.MaxDropDownItems = 15;
            this.kcAssetsTSO.Name = "kcAssetsTSO";
            this.kcAssetsTSO.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsTSO.TabIndex = 2;
            this.kcAssetsTSO.SelectedIndexChanged += new System.EventHandler(this.kcAssetsTSO_SelectedIndexChanged);
            this.kcAssetsTSO.Enter += new System.EventHandler(this.kcAssetsTSO_Enter);
            this.kcAssetsTSO.Leave += new System.EventHandler(this.kcAssetsTSO_Leave);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(20, 74);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(29, 12);
            this.label43.TabIndex = 89;
            this.label43.Text = "계좌";
            // 
            // kcUser2TS
            // 
            this.kcUser2TS.DropDownHeight = 300;
            this.kcUser2TS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcUser2TS.DropDownWidth = 200;
            this.kcUser2TS.Location = new System.Drawing.Point(80, 408);
            this.kcUser2TS.MaxDropDownItems = 15;
            this.kcUser2TS.Name = "kcUser2TS";
            this.kcUser2TS.Size = new System.Drawing.Size(200, 21);
            this.kcUser2TS.TabIndex = 7;
            this.kcUser2TS.Enter += new System.EventHandler(this.kcUser2TS_Enter);
            this.kcUser2TS.Leave += new System.EventHandler(this.kcUser2TS_Leave);
            // 
            // lUser2TS
            // 
            this.lUser2TS.AutoSize = true;
            this.lUser2TS.Location = new System.Drawing.Point(20, 412);
            this.lUser2TS.Name = "lUser2TS";
            this.lUser2TS.Size = new System.Drawing.Size(41, 12);
            this.lUser2TS.TabIndex = 88;
            this.lUser2TS.Text = "사용자";
            // 
            // keAmountTS
            // 
            this.keAmountTS.Location = new System.Drawing.Point(80, 97);
            this.keAmountTS.MaxLength = 13;
            this.keAmountTS.Name = "keAmountTS";
            this.keAmountTS.ReadOnly = true;
            this.keAmountTS.Size = new System.Drawing.Size(100, 20);
            this.keAmountTS.StateActive.Content.Color1 = System.Drawing.Color.DimGray;
            this.keAmountTS.TabIndex = 4;
            this.keAmountTS.TabStop = false;
            this.keAmountTS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kcAssetsTSI
            // 
            this.kcAssetsTSI.DropDownHeight = 300;
            this.kcAssetsTSI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsTSI.DropDownWidth = 200;
            this.kcAssetsTSI.Location = new System.Drawing.Point(80, 43);
            this.kcAssetsTSI.MaxDropDownItems = 15;
            this.kcAssetsTSI.Name = "kcAssetsTSI";
            this.kcAssetsTSI.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsTSI.TabIndex = 1;
            this.kcAssetsTSI.SelectedIndexChanged += new System.EventHandler(this.kcAssetsTSI_SelectedIndexChanged);
            this.kcAssetsTSI.Enter += new System.EventHandler(this.kcAssetsTSI_Enter);
            this.kcAssetsTSI.Leave += new System.EventHandler(this.kcAssetsTSI_Leave);
            // 
            // kdIljaTS
            // 
            this.kdIljaTS.Location = new System.Drawing.Point(80, 16);
            this.kdIljaTS.Name = "kdIljaTS";
            this.kdIljaTS.Size = new System.Drawing.Size(163, 21);
            this.kdIljaTS.TabIndex = 0;
            this.kdIljaTS.ValueChanged += new System.EventHandler(this.kdIljaTS_ValueChanged);
            this.kdIljaTS.Enter += new System.EventHandler(this.kdIljaTS_Enter);
            this.kdIljaTS.Leave += new System.EventHandler(this.kdIljaTS_Leave);
            // 
            // krMemoTS
            // 
            this.krMemoTS.Location = new System.Drawing.Point(80, 342);
            this.krMemoTS.Name = "krMemoTS";
            this.krMemoTS.Size = new System.Drawing.Size(386, 60);
            this.krMemoTS.TabIndex = 6;
            this.krMemoTS.Text = "";
            this.krMemoTS.Enter += new System.EventHandler(this.keMemoTS_Enter);
            this.krMemoTS.Leave += new System.EventHandler(this.keMemoTS_Leave);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(20, 346);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(29, 12);
            this.label45.TabIndex = 87;
            this.label45.Text = "메모";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(20, 47);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 12);
            this.label46.TabIndex = 86;
            this.label46.Text = "카드";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(20, 101);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 12);
            this.label47.TabIndex = 85;
            this.label47.Text = "금액";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(20, 20);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(29, 12);
            this.label48.TabIndex = 84;
            this.label48.Text = "일자";
            // 
            // tlvBooksTS
            // 
            this.tlvBooksTS.AllowDrag = false;
            this.tlvBooksTS.AllowReorderColumns = true;
            this.tlvBooksTS.AllowResizeColumns = true;
            this.tlvBooksTS.AllowResizeRows = false;
            this.tlvBooksTS.AllowSort = false;
            this.tlvBooksTS.AlphaBackColor = ((byte)(255));
            this.tlvBooksTS.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvBooksTS.BackColorContent = System.Drawing.Color.White;
            this.tlvBooksTS.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvBooksTS.BusyWaitImage")));
            this.tlvBooksTS.BusyWaitText = "Loading data...";
            this.tlvBooksTS.ChildRowIndent = 18;
            this.tlvBooksTS.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.ColumnWidthToContent;
            this.tlvBooksTS.ColumnHeadersHeight = 23;
            this.tlvBooksTS.Columns.Add(this.colGroup);
            this.tlvBooksTS.Columns.Add(this.colCheck);
            this.tlvBooksTS.Columns.Add(this.colIlja);
            this.tlvBooksTS.Columns.Add(this.colName);
            this.tlvBooksTS.Columns.Add(this.colAmount);
            this.tlvBooksTS.Columns.Add(this.colInstallment);
            this.tlvBooksTS.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvBooksTS.FixedColumnCount = 0;
            this.tlvBooksTS.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvBooksTS.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvBooksTS.ForeColor = System.Drawing.Color.Black;
            this.tlvBooksTS.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvBooksTS.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvBooksTS.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvBooksTS.GroupBoxHeight = 35;
            this.tlvBooksTS.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvBooksTS.GroupHeight = 48;
            this.tlvBooksTS.HotTracking = true;
            this.tlvBooksTS.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvBooksTS.Location = new System.Drawing.Point(80, 124);
            this.tlvBooksTS.MultiSelect = false;
            this.tlvBooksTS.Name = "tlvBooksTS";
            this.tlvBooksTS.RangeSelect = true;
            office2010TreeListRenderer1.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer1.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer1.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer1.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer1.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer1.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageDown")));
            office2010TreeListRenderer1.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer1.SortImageUp")));
            office2010TreeListRenderer1.UseSelectionBackColor = false;
            this.tlvBooksTS.Renderer = office2010TreeListRenderer1;
            this.tlvBooksTS.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvBooksTS.RowHeadersWidth = 22;
            this.tlvBooksTS.RowHeight = 22;
            this.tlvBooksTS.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvBooksTS.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvBooksTS.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvBooksTS.ShowBorder = true;
            this.tlvBooksTS.ShowColumnHeaders = false;
            this.tlvBooksTS.ShowFilterRow = false;
            this.tlvBooksTS.ShowFocusRectangle = false;
            this.tlvBooksTS.ShowGroupBox = false;
            this.tlvBooksTS.ShowHeaderSelection = true;
            this.tlvBooksTS.ShowRowHeaders = false;
            this.tlvBooksTS.ShowSelection = false;
            this.tlvBooksTS.ShowSelectionBorder = false;
            this.tlvBooksTS.ShowSummaryRow = false;
            this.tlvBooksTS.Size = new System.Drawing.Size(417, 211);
            this.tlvBooksTS.SummaryRowHeight = 45;
            this.tlvBooksTS.TabIndex = 5;
            this.tlvBooksTS.TabStop = false;
            this.tlvBooksTS.TreeColumn = this.colGroup;
            this.tlvBooksTS.TreeMode = false;
            this.tlvBooksTS.WheelDelta = 120;
            this.tlvBooksTS.AfterCellValueChange += new CG.Controls.Grid.Events.AfterCellValueChangeEventHandler(this.tlvBooksTS_AfterCellValueChange);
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
            // colCheck
            // 
            this.colCheck.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colCheck.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colCheck.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colCheck.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colCheck.AllowEdit = false;
            this.colCheck.AllowResize = true;
            this.colCheck.ColumnImage = null;
            this.colCheck.DataPropertyName = null;
            this.colCheck.Filter = null;
            this.colCheck.FormatString = "";
            this.colCheck.Grouped = false;
            this.colCheck.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colCheck.MinWidth = 0;
            this.colCheck.Name = "colCheck";
            this.colCheck.ShowCellSelection = true;
            this.colCheck.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colCheck.Text = "선택";
            this.colCheck.TextNonDisplay = null;
            this.colCheck.Visible = true;
            this.colCheck.Width = 40;
            this.colCheck.WordWrap = false;
            // 
            // colIlja
            // 
            this.colIlja.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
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
            this.colIlja.Width = 80;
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
            this.colName.Width = 145;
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
            this.colAmount.Width = 80;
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
            this.colInstallment.Width = 50;
            this.colInstallment.WordWrap = false;
            // 
            // tpCash
            // 
            this.tpCash.Controls.Add(this.bAssetsTHI);
            this.tpCash.Controls.Add(this.bAssetsTHO);
            this.tpCash.Controls.Add(this.bTodayTH);
            this.tpCash.Controls.Add(this.kcInstallmentTHO);
            this.tpCash.Controls.Add(this.kcAssetsTHI);
            this.tpCash.Controls.Add(this.label27);
            this.tpCash.Controls.Add(this.kcUser2TH);
            this.tpCash.Controls.Add(this.lUser2TH);
            this.tpCash.Controls.Add(this.keAmountTH);
            this.tpCash.Controls.Add(this.kcAssetsTHO);
            this.tpCash.Controls.Add(this.kdIljaTH);
            this.tpCash.Controls.Add(this.krMemoTH);
            this.tpCash.Controls.Add(this.label29);
            this.tpCash.Controls.Add(this.label30);
            this.tpCash.Controls.Add(this.label31);
            this.tpCash.Controls.Add(this.label32);
            this.tpCash.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpCash.Location = new System.Drawing.Point(4, 24);
            this.tpCash.Name = "tpCash";
            this.tpCash.Size = new System.Drawing.Size(520, 445);
            this.tpCash.TabIndex = 6;
            this.tpCash.Text = "현금서비스";
            this.tpCash.UseVisualStyleBackColor = true;
            this.tpCash.Enter += new System.EventHandler(this.tpCash_Enter);
            // 
            // bAssetsTHI
            // 
            this.bAssetsTHI.Location = new System.Drawing.Point(8, 69);
            this.bAssetsTHI.Name = "bAssetsTHI";
            this.bAssetsTHI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bAssetsTHI.Size = new System.Drawing.Size(54, 23);
            this.bAssetsTHI.TabIndex = 88;
            this.bAssetsTHI.TabStop = false;
            this.bAssetsTHI.Text = "계좌";
            this.bAssetsTHI.UseVisualStyleBackColor = true;
            this.bAssetsTHI.Click += new System.EventHandler(this.bAssetsTHI_Click);
            // 
            // bAssetsTHO
            // 
            this.bAssetsTHO.Location = new System.Drawing.Point(8, 42);
            this.bAssetsTHO.Name = "bAssetsTHO";
            this.bAssetsTHO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bAssetsTHO.Size = new System.Drawing.Size(54, 23);
            this.bAssetsTHO.TabIndex = 87;
            this.bAssetsTHO.TabStop = false;
            this.bAssetsTHO.Text = "카드";
            this.bAssetsTHO.UseVisualStyleBackColor = true;
            this.bAssetsTHO.Click += new System.EventHandler(this.bAssetsTHO_Click);
            // 
            // bTodayTH
            // 
            this.bTodayTH.BackColor = System.Drawing.Color.Transparent;
            this.bTodayTH.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.bTodayTH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bTodayTH.ForeColor = System.Drawing.Color.RoyalBlue;
            this.bTodayTH.Location = new System.Drawing.Point(250, 14);
            this.bTodayTH.Name = "bTodayTH";
            this.bTodayTH.Size = new System.Drawing.Size(50, 23);
            this.bTodayTH.TabIndex = 77;
            this.bTodayTH.TabStop = false;
            this.bTodayTH.Text = "오늘";
            this.bTodayTH.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bTodayTH.UseVisualStyleBackColor = false;
            this.bTodayTH.Click += new System.EventHandler(this.bTodayTH_Click);
            // 
            // kcInstallmentTHO
            // 
            this.kcInstallmentTHO.DropDownHeight = 300;
            this.kcInstallmentTHO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcInstallmentTHO.DropDownWidth = 200;
            this.kcInstallmentTHO.Location = new System.Drawing.Point(284, 43);
            this.kcInstallmentTHO.MaxDropDownItems = 15;
            this.kcInstallmentTHO.Name = "kcInstallmentTHO";
            this.kcInstallmentTHO.Size = new System.Drawing.Size(182, 21);
            this.kcInstallmentTHO.TabIndex = 2;
            this.kcInstallmentTHO.Visible = false;
            this.kcInstallmentTHO.Enter += new System.EventHandler(this.kcInstallmentTHO_Enter);
            this.kcInstallmentTHO.Leave += new System.EventHandler(this.kcInstallmentTHO_Leave);
            // 
            // kcAssetsTHI
            // 
            this.kcAssetsTHI.DropDownHeight = 300;
            this.kcAssetsTHI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsTHI.DropDownWidth = 200;
            this.kcAssetsTHI.Location = new System.Drawing.Point(80, 70);
            this.kcAssetsTHI.MaxDropDownItems = 15;
            this.kcAssetsTHI.Name = "kcAssetsTHI";
            this.kcAssetsTHI.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsTHI.TabIndex = 3;
            this.kcAssetsTHI.SelectedIndexChanged += new System.EventHandler(this.kcAssetsTHI_SelectedIndexChanged);
            this.kcAssetsTHI.Enter += new System.EventHandler(this.kcAssetsTHI_Enter);
            this.kcAssetsTHI.Leave += new System.EventHandler(this.kcAssetsTHI_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(20, 74);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 76;
            this.label27.Text = "계좌";
            // 
            // kcUser2TH
            // 
            this.kcUser2TH.DropDownHeight = 300;
            this.kcUser2TH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcUser2TH.DropDownWidth = 200;
            this.kcUser2TH.Location = new System.Drawing.Point(80, 188);
            this.kcUser2TH.MaxDropDownItems = 15;
            this.kcUser2TH.Name = "kcUser2TH";
            this.kcUser2TH.Size = new System.Drawing.Size(200, 21);
            this.kcUser2TH.TabIndex = 6;
            this.kcUser2TH.Enter += new System.EventHandler(this.kcUser2TH_Enter);
            this.kcUser2TH.Leave += new System.EventHandler(this.kcUser2TH_Leave);
            // 
            // lUser2TH
            // 
            this.lUser2TH.AutoSize = true;
            this.lUser2TH.Location = new System.Drawing.Point(20, 192);
            this.lUser2TH.Name = "lUser2TH";
            this.lUser2TH.Size = new System.Drawing.Size(41, 12);
            this.lUser2TH.TabIndex = 75;
            this.lUser2TH.Text = "사용자";
            // 
            // keAmountTH
            // 
            this.keAmountTH.Location = new System.Drawing.Point(80, 96);
            this.keAmountTH.MaxLength = 13;
            this.keAmountTH.Name = "keAmountTH";
            this.keAmountTH.Size = new System.Drawing.Size(100, 20);
            this.keAmountTH.StateActive.Content.Color1 = System.Drawing.Color.DimGray;
            this.keAmountTH.TabIndex = 4;
            this.keAmountTH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.keAmountTH.TextChanged += new System.EventHandler(this.keAmountTH_TextChanged);
            this.keAmountTH.Enter += new System.EventHandler(this.keAmountTH_Enter);
            this.keAmountTH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keAmountTH_KeyPress);
            this.keAmountTH.Leave += new System.EventHandler(this.keAmountTH_Leave);
            // 
            // kcAssetsTHO
            // 
            this.kcAssetsTHO.DropDownHeight = 300;
            this.kcAssetsTHO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcAssetsTHO.DropDownWidth = 200;
            this.kcAssetsTHO.Location = new System.Drawing.Point(80, 43);
            this.kcAssetsTHO.MaxDropDownItems = 15;
            this.kcAssetsTHO.Name = "kcAssetsTHO";
            this.kcAssetsTHO.Size = new System.Drawing.Size(200, 21);
            this.kcAssetsTHO.TabIndex = 1;
            this.kcAssetsTHO.SelectedIndexChanged += new System.EventHandler(this.kcAssetsTHO_SelectedIndexChanged);
            this.kcAssetsTHO.Enter += new System.EventHandler(this.kcAssetsTHO_Enter);
            this.kcAssetsTHO.Leave += new System.EventHandler(this.kcAssetsTHO_Leave);
            // 
            // kdIljaTH
            // 
            this.kdIljaTH.Location = new System.Drawing.Point(80, 16);
            this.kdIljaTH.Name = "kdIljaTH";
            this.kdIljaTH.Size = new System.Drawing.Size(163, 21);
            this.kdIljaTH.TabIndex = 0;
            this.kdIljaTH.ValueChanged += new System.EventHandler(this.kdIljaTH_ValueChanged);
            this.kdIljaTH.Enter += new System.EventHandler(this.kdIljaTH_Enter);
            this.kdIljaTH.Leave += new System.EventHandler(this.kdIljaTH_Leave);
            // 
            // krMemoTH
            // 
            this.krMemoTH.Location = new System.Drawing.Point(80, 122);
            this.krMemoTH.Name = "krMemoTH";
            this.krMemoTH.Size = new System.Drawing.Size(386, 60);
            this.krMemoTH.TabIndex = 5;
            this.krMemoTH.Text = "";
            this.krMemoTH.Enter += new System.EventHandler(this.krMemoTH_Enter);
            this.krMemoTH.Leave += new System.EventHandler(this.krMemoTH_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(20, 126);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 74;
            this.label29.Text = "메모";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(20, 47);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 12);
            this.label30.TabIndex = 73;
            this.label30.Text = "카드";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(20, 100);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 12);
            this.label31.TabIndex = 72;
            this.label31.Text = "금액";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(20, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 12);
            this.label32.TabIndex = 71;
            this.label32.Text = "일자";
            // 
            // tpRepeat
            // 
            this.tpRepeat.Controls.Add(this.tlvBooksFav);
            this.tpRepeat.Location = new System.Drawing.Point(4, 24);
            this.tpRepeat.Name = "tpRepeat";
            this.tpRepeat.Size = new System.Drawing.Size(520, 445);
            this.tpRepeat.TabIndex = 7;
            this.tpRepeat.Text = "자주사용";
            this.tpRepeat.UseVisualStyleBackColor = true;
            this.tpRepeat.Enter += new System.EventHandler(this.tpRepeat_Enter);
            // 
            // tlvBooksFav
            // 
            this.tlvBooksFav.AllowDrag = false;
            this.tlvBooksFav.AllowReorderColumns = true;
            this.tlvBooksFav.AllowResizeColumns = true;
            this.tlvBooksFav.AllowResizeRows = false;
            this.tlvBooksFav.AllowSort = false;
            this.tlvBooksFav.AlphaBackColor = ((byte)(255));
            this.tlvBooksFav.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvBooksFav.BackColorContent = System.Drawing.Color.White;
            this.tlvBooksFav.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvBooksFav.BusyWaitImage")));
            this.tlvBooksFav.BusyWaitText = "Loading data...";
            this.tlvBooksFav.ChildRowIndent = 18;
            this.tlvBooksFav.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.ColumnWidthToContent;
            this.tlvBooksFav.ColumnHeadersHeight = 23;
            this.tlvBooksFav.Columns.Add(this.colfavGroup);
            this.tlvBooksFav.Columns.Add(this.colfavName);
            this.tlvBooksFav.Columns.Add(this.colfavAmount);
            this.tlvBooksFav.Columns.Add(this.colfavInstallment);
            this.tlvBooksFav.Columns.Add(this.colfavItem);
            this.tlvBooksFav.Columns.Add(this.colfavItems);
            this.tlvBooksFav.Columns.Add(this.colfavAssets);
            this.tlvBooksFav.Columns.Add(this.colfavMemo);
            this.tlvBooksFav.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvBooksFav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlvBooksFav.FixedColumnCount = 0;
            this.tlvBooksFav.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvBooksFav.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvBooksFav.ForeColor = System.Drawing.Color.Black;
            this.tlvBooksFav.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvBooksFav.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvBooksFav.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvBooksFav.GroupBoxHeight = 35;
            this.tlvBooksFav.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvBooksFav.GroupHeight = 48;
            this.tlvBooksFav.HotTracking = true;
            this.tlvBooksFav.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvBooksFav.Location = new System.Drawing.Point(0, 0);
            this.tlvBooksFav.MultiSelect = false;
            this.tlvBooksFav.Name = "tlvBooksFav";
            this.tlvBooksFav.RangeSelect = true;
            office2010TreeListRenderer2.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer2.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer2.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer2.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer2.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer2.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer2.SortImageDown")));
            office2010TreeListRenderer2.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer2.SortImageUp")));
            office2010TreeListRenderer2.UseSelectionBackColor = false;
            this.tlvBooksFav.Renderer = office2010TreeListRenderer2;
            this.tlvBooksFav.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvBooksFav.RowHeadersWidth = 22;
            this.tlvBooksFav.RowHeight = 22;
            this.tlvBooksFav.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvBooksFav.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvBooksFav.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvBooksFav.ShowBorder = false;
            this.tlvBooksFav.ShowColumnHeaders = true;
            this.tlvBooksFav.ShowFilterRow = false;
            this.tlvBooksFav.ShowFocusRectangle = false;
            this.tlvBooksFav.ShowGroupBox = false;
            this.tlvBooksFav.ShowHeaderSelection = true;
            this.tlvBooksFav.ShowRowHeaders = false;
            this.tlvBooksFav.ShowSelection = true;
            this.tlvBooksFav.ShowSelectionBorder = false;
            this.tlvBooksFav.ShowSummaryRow = false;
            this.tlvBooksFav.Size = new System.Drawing.Size(520, 445);
            this.tlvBooksFav.SummaryRowHeight = 45;
            this.tlvBooksFav.TabIndex = 1;
            this.tlvBooksFav.TreeColumn = this.colfavGroup;
            this.tlvBooksFav.TreeMode = false;
            this.tlvBooksFav.WheelDelta = 120;
            this.tlvBooksFav.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvBooksFav_AfterSelectionChange);
            this.tlvBooksFav.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvBooksFav_DoubleClickElement);
            this.tlvBooksFav.ClickElement += new CG.Controls.Grid.Events.ClickEventHandler(this.tlvBooksFav_ClickElement);
            this.tlvBooksFav.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tlvBooksFav_KeyPress);
            // 
            // colfavGroup
            // 
            this.colfavGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colfavGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colfavGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colfavGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colfavGroup.AllowEdit = false;
            this.colfavGroup.AllowResize = true;
            this.colfavGroup.ColumnImage = null;
            this.colfavGroup.DataPropertyName = null;
            this.colfavGroup.Filter = null;
            this.colfavGroup.FormatString = "";
            this.colfavGroup.Grouped = true;
            this.colfavGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colfavGroup.MinWidth = 0;
            this.colfavGroup.Name = "colfavGroup";
            this.colfavGroup.ShowCellSelection = true;
            this.colfavGroup.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colfavGroup.Text = "그룹";
            this.colfavGroup.TextNonDisplay = null;
            this.colfavGroup.Visible = true;
            this.colfavGroup.Width = 1;
            this.colfavGroup.WordWrap = false;
            // 
            // colfavName
            // 
            this.colfavName.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colfavName.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colfavName.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colfavName.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colfavName.AllowEdit = false;
            this.colfavName.AllowResize = true;
            this.colfavName.ColumnImage = null;
            this.colfavName.DataPropertyName = null;
            this.colfavName.Filter = null;
            this.colfavName.FormatString = "";
            this.colfavName.Grouped = false;
            this.colfavName.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colfavName.MinWidth = 0;
            this.colfavName.Name = "colfavName";
            this.colfavName.ShowCellSelection = true;
            this.colfavName.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colfavName.Text = "내역";
            this.colfavName.TextNonDisplay = null;
            this.colfavName.Visible = true;
            this.colfavName.Width = 150;
            this.colfavName.WordWrap = false;
            // 
            // colfavAmount
            // 
            this.colfavAmount.AlignCellHorizontal = System.Drawing.StringAlignment.Far;
            this.colfavAmount.AlignCellVertical = System.Drawing.StringAlignment.Far;
            this.colfavAmount.AlignHeaderHorizontal = System.Drawing.StringAlignment.Far;
            this.colfavAmount.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colfavAmount.AllowEdit = false;
            this.colfavAmount.AllowResize = false;
            this.colfavAmount.ColumnImage = null;
            this.colfavAmount.DataPropertyName = null;
            this.colfavAmount.Filter = null;
            this.colfavAmount.FormatString = "";
            this.colfavAmount.Grouped = false;
            this.colfavAmount.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colfavAmount.MinWidth = 0;
            this.colfavAmount.Name = "colfavAmount";
            this.colfavAmount.ShowCellSelection = true;
            this.colfavAmount.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colfavAmount.Text = "금액";
            this.colfavAmount.TextNonDisplay = null;
            this.colfavAmount.Visible = true;
            this.colfavAmount.Width = 80;
            this.colfavAmount.WordWrap = false;
            // 
            // colfavInstallment
            // 
            this.colfavInstallment.AlignCellHorizontal = System.Drawing.StringAlignment.Center;
            this.colfavInstallment.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colfavInstallment.AlignHeaderHorizontal = System.Drawing.StringAlignment.Center;
            this.colfavInstallment.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colfavInstallment.AllowEdit = false;
            this.colfavInstallment.AllowResize = true;
            this.colfavInstallment.ColumnImage = null;
            this.colfavInstallment.DataPropertyName = null;
            this.colfavInstallment.Filter = null;
            this.colfavInstallment.FormatString = "";
            this.colfavInstallment.Grouped = false;
            this.colfavInstallment.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colfavInstallment.MinWidth = 0;
            this.colfavInstallment.Name = "colfavInstallment";
            this.colfavInstallment.ShowCellSelection = true;
            this.colfavInstallment.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colfavInstallment.Text = "할부";
            this.colfavInstallment.TextNonDisplay = null;
            this.colfavInstallment.Visible = true;
            this.colfavInstallment.Width = 40;
            this.colfavInstallment.WordWrap = false;
            // 
            // colfavItem
            // 
            this.colfavItem.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colfavItem.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colfavItem.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colfavItem.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colfavItem.AllowEdit = false;
            this.colfavItem.AllowResize = true;
            this.colfavItem.ColumnImage = null;
            this.colfavItem.DataPropertyName = null;
            this.colfavItem.Filter = null;
            this.colfavItem.FormatString = "";
            this.colfavItem.Grouped = false;
            this.colfavItem.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colfavItem.MinWidth = 0;
            this.colfavItem.Name = "colfavItem";
            this.colfavItem.ShowCellSelection = true;
            this.colfavItem.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colfavItem.Text = "대분류";
            this.colfavItem.TextNonDisplay = null;
            this.colfavItem.Visible = true;
            this.colfavItem.Width = 70;
            this.colfavItem.WordWrap = false;
            // 
            // colfavItems
            // 
            this.colfavItems.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colfavItems.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colfavItems.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colfavItems.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colfavItems.AllowEdit = false;
            this.colfavItems.AllowResize = true;
            this.colfavItems.ColumnImage = null;
            this.colfavItems.DataPropertyName = null;
            this.colfavItems.Filter = null;
            this.colfavItems.FormatString = "";
            this.colfavItems.Grouped = false;
            this.colfavItems.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colfavItems.MinWidth = 0;
            this.colfavItems.Name = "colfavItems";
            this.colfavItems.ShowCellSelection = true;
            this.colfavItems.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colfavItems.Text = "소분류";
            this.colfavItems.TextNonDisplay = null;
            this.colfavItems.Visible = true;
            this.colfavItems.Width = 80;
            this.colfavItems.WordWrap = false;
            // 
            // colfavAssets
            // 
            this.colfavAssets.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colfavAssets.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colfavAssets.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colfavAssets.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colfavAssets.AllowEdit = false;
            this.colfavAssets.AllowResize = true;
            this.colfavAssets.ColumnImage = null;
            this.colfavAssets.DataPropertyName = null;
            this.colfavAssets.Filter = null;
            this.colfavAssets.FormatString = "";
            this.colfavAssets.Grouped = false;
            this.colfavAssets.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colfavAssets.MinWidth = 0;
            this.colfavAssets.Name = "colfavAssets";
            this.colfavAssets.ShowCellSelection = true;
            this.colfavAssets.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colfavAssets.Text = "계좌";
            this.colfavAssets.TextNonDisplay = null;
            this.colfavAssets.Visible = true;
            this.colfavAssets.Width = 150;
            this.colfavAssets.WordWrap = false;
            // 
            // colfavMemo
            // 
            this.colfavMemo.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colfavMemo.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colfavMemo.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colfavMemo.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colfavMemo.AllowEdit = false;
            this.colfavMemo.AllowResize = true;
            this.colfavMemo.ColumnImage = null;
            this.colfavMemo.DataPropertyName = null;
            this.colfavMemo.Filter = null;
            this.colfavMemo.FormatString = "";
            this.colfavMemo.Grouped = false;
            this.colfavMemo.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colfavMemo.MinWidth = 0;
            this.colfavMemo.Name = "colfavMemo";
            this.colfavMemo.ShowCellSelection = true;
            this.colfavMemo.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colfavMemo.Text = "메모";
            this.colfavMemo.TextNonDisplay = null;
            this.colfavMemo.Visible = true;
            this.colfavMemo.Width = 370;
            this.colfavMemo.WordWrap = false;
            // 
            // tpSms
            // 
            this.tpSms.Controls.Add(this.tlvSms);
            this.tpSms.Location = new System.Drawing.Point(4, 24);
            this.tpSms.Name = "tpSms";
            this.tpSms.Size = new System.Drawing.Size(520, 445);
            this.tpSms.TabIndex = 8;
            this.tpSms.Text = "SMS";
            this.tpSms.UseVisualStyleBackColor = true;
            this.tpSms.Enter += new System.EventHandler(this.tpSms_Enter);
            // 
            // tlvSms
            // 
            this.tlvSms.AllowDrag = false;
            this.tlvSms.AllowReorderColumns = true;
            this.tlvSms.AllowResizeColumns = true;
            this.tlvSms.AllowResizeRows = false;
            this.tlvSms.AllowSort = false;
            this.tlvSms.AlphaBackColor = ((byte)(255));
            this.tlvSms.AlternatingRowColor = System.Drawing.Color.Empty;
            this.tlvSms.BackColorContent = System.Drawing.Color.White;
            this.tlvSms.BusyWaitImage = ((System.Drawing.Image)(resources.GetObject("tlvSms.BusyWaitImage")));
            this.tlvSms.BusyWaitText = "Loading data...";
            this.tlvSms.ChildRowIndent = 18;
            this.tlvSms.ColumnAdjustMode = CG.Controls.Grid.Data.ColumnAdjustMode.ColumnWidthToContent;
            this.tlvSms.ColumnHeadersHeight = 23;
            this.tlvSms.Columns.Add(this.colsmsGroup);
            this.tlvSms.Columns.Add(this.colsmsIlja);
            this.tlvSms.Columns.Add(this.colsmsBody);
            this.tlvSms.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlvSms.FixedColumnCount = 0;
            this.tlvSms.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvSms.FontColumnHeader = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvSms.ForeColor = System.Drawing.Color.Black;
            this.tlvSms.GridLineColorHorizontal = System.Drawing.SystemColors.Control;
            this.tlvSms.GridLineColorVertical = System.Drawing.SystemColors.InactiveBorder;
            this.tlvSms.GridLines = CG.Controls.Grid.Render.GridLines.Horizontal;
            this.tlvSms.GroupBoxHeight = 35;
            this.tlvSms.GroupBoxText = "Drag a column header here to group by that column";
            this.tlvSms.GroupHeight = 48;
            this.tlvSms.HotTracking = true;
            this.tlvSms.HoverBackColor = System.Drawing.Color.LightSteelBlue;
            this.tlvSms.Location = new System.Drawing.Point(0, 0);
            this.tlvSms.MultiSelect = false;
            this.tlvSms.Name = "tlvSms";
            this.tlvSms.RangeSelect = true;
            office2010TreeListRenderer3.BackColorColumnHeaderFrom = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            office2010TreeListRenderer3.BackColorColumnHeaderTo = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            office2010TreeListRenderer3.BackColorGroupBox = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(241)))));
            office2010TreeListRenderer3.ColorMoveIndicator = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            office2010TreeListRenderer3.ColorResizeIndicator = System.Drawing.Color.Black;
            office2010TreeListRenderer3.SortImageDown = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer3.SortImageDown")));
            office2010TreeListRenderer3.SortImageUp = ((System.Drawing.Image)(resources.GetObject("office2010TreeListRenderer3.SortImageUp")));
            office2010TreeListRenderer3.UseSelectionBackColor = false;
            this.tlvSms.Renderer = office2010TreeListRenderer3;
            this.tlvSms.RenderType = CG.Controls.Common.EnRenderType.Office2010;
            this.tlvSms.RowHeadersWidth = 22;
            this.tlvSms.RowHeight = 22;
            this.tlvSms.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.tlvSms.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.tlvSms.SelectionType = CG.Controls.Grid.Data.SelectionType.FullRow;
            this.tlvSms.ShowBorder = false;
            this.tlvSms.ShowColumnHeaders = true;
            this.tlvSms.ShowFilterRow = false;
            this.tlvSms.ShowFocusRectangle = false;
            this.tlvSms.ShowGroupBox = false;
            this.tlvSms.ShowHeaderSelection = true;
            this.tlvSms.ShowRowHeaders = false;
            this.tlvSms.ShowSelection = true;
            this.tlvSms.ShowSelectionBorder = false;
            this.tlvSms.ShowSummaryRow = false;
            this.tlvSms.Size = new System.Drawing.Size(520, 445);
            this.tlvSms.SummaryRowHeight = 45;
            this.tlvSms.TabIndex = 2;
            this.tlvSms.TreeColumn = this.colsmsGroup;
            this.tlvSms.TreeMode = false;
            this.tlvSms.WheelDelta = 120;
            this.tlvSms.AfterSelectionChange += new CG.Controls.Grid.Events.AfterSelectionChangeEventHandler(this.tlvSms_AfterSelectionChange);
            this.tlvSms.DoubleClickElement += new CG.Controls.Grid.Events.DoubleClickEventHandler(this.tlvSms_DoubleClickElement);
            this.tlvSms.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tlvSms_KeyPress);
            // 
            // colsmsGroup
            // 
            this.colsmsGroup.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colsmsGroup.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colsmsGroup.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colsmsGroup.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colsmsGroup.AllowEdit = false;
            this.colsmsGroup.AllowResize = true;
            this.colsmsGroup.ColumnImage = null;
            this.colsmsGroup.DataPropertyName = null;
            this.colsmsGroup.Filter = null;
            this.colsmsGroup.FormatString = "";
            this.colsmsGroup.Grouped = true;
            this.colsmsGroup.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colsmsGroup.MinWidth = 0;
            this.colsmsGroup.Name = "colsmsGroup";
            this.colsmsGroup.ShowCellSelection = true;
            this.colsmsGroup.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colsmsGroup.Text = "그룹";
            this.colsmsGroup.TextNonDisplay = null;
            this.colsmsGroup.Visible = true;
            this.colsmsGroup.Width = 1;
            this.colsmsGroup.WordWrap = false;
            // 
            // colsmsIlja
            // 
            this.colsmsIlja.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colsmsIlja.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colsmsIlja.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colsmsIlja.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colsmsIlja.AllowEdit = false;
            this.colsmsIlja.AllowResize = true;
            this.colsmsIlja.ColumnImage = null;
            this.colsmsIlja.DataPropertyName = null;
            this.colsmsIlja.Filter = null;
            this.colsmsIlja.FormatString = "";
            this.colsmsIlja.Grouped = false;
            this.colsmsIlja.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colsmsIlja.MinWidth = 0;
            this.colsmsIlja.Name = "colsmsIlja";
            this.colsmsIlja.ShowCellSelection = true;
            this.colsmsIlja.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colsmsIlja.Text = "일자";
            this.colsmsIlja.TextNonDisplay = null;
            this.colsmsIlja.Visible = true;
            this.colsmsIlja.Width = 115;
            this.colsmsIlja.WordWrap = false;
            // 
            // colsmsBody
            // 
            this.colsmsBody.AlignCellHorizontal = System.Drawing.StringAlignment.Near;
            this.colsmsBody.AlignCellVertical = System.Drawing.StringAlignment.Center;
            this.colsmsBody.AlignHeaderHorizontal = System.Drawing.StringAlignment.Near;
            this.colsmsBody.AlignHeaderVertical = System.Drawing.StringAlignment.Near;
            this.colsmsBody.AllowEdit = false;
            this.colsmsBody.AllowResize = true;
            this.colsmsBody.ColumnImage = null;
            this.colsmsBody.DataPropertyName = null;
            this.colsmsBody.Filter = null;
            this.colsmsBody.FormatString = "";
            this.colsmsBody.Grouped = false;
            this.colsmsBody.HeaderFormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            this.colsmsBody.MinWidth = 0;
            this.colsmsBody.Name = "colsmsBody";
            this.colsmsBody.ShowCellSelection = true;
            this.colsmsBody.SortDirection = System.Windows.Forms.SortOrder.None;
            this.colsmsBody.Text = "내용";
            this.colsmsBody.TextNonDisplay = null;
            this.colsmsBody.Visible = true;
            this.colsmsBody.Width = 380;
            this.colsmsBody.WordWrap = false;
            // 
            // kbCancel
            // 
            this.kbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kbCancel.Location = new System.Drawing.Point(441, 491);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(90, 25);
            this.kbCancel.TabIndex = 19;
            this.kbCancel.Values.Text = "취소";
            this.kbCancel.Click += new System.EventHandler(this.kbCancel_Click);
            // 
            // kbSavego
            // 
            this.kbSavego.Location = new System.Drawing.Point(249, 491);
            this.kbSavego.Name = "kbSavego";
            this.kbSavego.Size = new System.Drawing.Size(90, 25);
            this.kbSavego.TabIndex = 18;
            this.kbSavego.TabStop = false;
            this.kbSavego.Values.Text = "저장후 계속";
            this.kbSavego.Click += new System.EventHandler(this.kbSavego_Click);
            // 
            // kbSave
            // 
            this.kbSave.Location = new System.Drawing.Point(345, 491);
            this.kbSave.Name = "kbSave";
            this.kbSave.Size = new System.Drawing.Size(90, 25);
            this.kbSave.TabIndex = 17;
            this.kbSave.Values.Text = "저장";
            this.kbSave.Click += new System.EventHandler(this.kbSave_Click);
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
            // kbSmsDel
            // 
            this.kbSmsDel.Location = new System.Drawing.Point(153, 491);
            this.kbSmsDel.Name = "kbSmsDel";
            this.kbSmsDel.Size = new System.Drawing.Size(90, 25);
            this.kbSmsDel.TabIndex = 20;
            this.kbSmsDel.TabStop = false;
            this.kbSmsDel.Values.Text = "SMS 삭제";
            this.kbSmsDel.Visible = false;
            this.kbSmsDel.Click += new System.EventHandler(this.kbSmsDel_Click);
            // 
            // kcUser
            // 
            this.kcUser.DropDownHeight = 300;
            this.kcUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcUser.DropDownWidth = 200;
            this.kcUser.Location = new System.Drawing.Point(10, 493);
            this.kcUser.MaxDropDownItems = 15;
            this.kcUser.Name = "kcUser";
            this.kcUser.Size = new System.Drawing.Size(129, 21);
            this.kcUser.TabIndex = 21;
            this.kcUser.SelectedIndexChanged += new System.EventHandler(this.kcUser_SelectedIndexChanged);
            // 
            // BooksEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 528);
            this.Controls.Add(this.kcUser);
            this.Controls.Add(this.kbSmsDel);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSavego);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.tcBooksEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BooksEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "가계부 작성";
            this.Load += new System.EventHandler(this.BooksEdit_Load);
            this.tcBooksEdit.ResumeLayout(false);
            this.tpIncome.ResumeLayout(false);
            this.tpIncome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2I)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsI)).EndInit();
            this.tpExpense.ResumeLayout(false);
            this.tpExpense.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqdcE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcInstallmentE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsE)).EndInit();
            this.tpSaving.ResumeLayout(false);
            this.tpSaving.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcInstallmentSO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsSI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2S)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsSO)).EndInit();
            this.tpTransfer.ResumeLayout(false);
            this.tpTransfer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcInstallmentTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTO)).EndInit();
            this.tpPayment.ResumeLayout(false);
            this.tpPayment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcInstallmentTCO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTCO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2TC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTCI)).EndInit();
            this.tpSettle.ResumeLayout(false);
            this.tpSettle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcInstallmentTSO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTSO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2TS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTSI)).EndInit();
            this.tpCash.ResumeLayout(false);
            this.tpCash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcInstallmentTHO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTHI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcUser2TH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcAssetsTHO)).EndInit();
            this.tpRepeat.ResumeLayout(false);
            this.tpSms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kcUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button bAssetsE;
        private System.Windows.Forms.Button bAssetsI;
        private System.Windows.Forms.Button bAssetsSI;
        private System.Windows.Forms.Button bAssetsSO;
        private System.Windows.Forms.Button bAssetsTCI;
        private System.Windows.Forms.Button bAssetsTCO;
        private System.Windows.Forms.Button bAssetsTHI;
        private System.Windows.Forms.Button bAssetsTHO;
        private System.Windows.Forms.Button bAssetsTI;
        private System.Windows.Forms.Button bAssetsTO;
        private System.Windows.Forms.Button bAssetsTSI;
        private System.Windows.Forms.Button bAssetsTSO;
        private System.Windows.Forms.Button bItemE;
        private System.Windows.Forms.Button bItemI;
        private System.Windows.Forms.Button bItemS;
        private System.Windows.Forms.Button bTodayE;
        private System.Windows.Forms.Button bTodayI;
        private System.Windows.Forms.Button bTodayS;
        private System.Windows.Forms.Button bTodayT;
        private System.Windows.Forms.Button bTodayTC;
        private System.Windows.Forms.Button bTodayTH;
        private System.Windows.Forms.Button bTodayTS;
        private CG.Controls.Grid.Data.TreeListColumn colAmount;
        private CG.Controls.Grid.Data.TreeListColumn colCheck;
        private CG.Controls.Grid.Data.TreeListColumn colGroup;
        private CG.Controls.Grid.Data.TreeListColumn colIlja;
        private CG.Controls.Grid.Data.TreeListColumn colInstallment;
        private CG.Controls.Grid.Data.TreeListColumn colName;
        private CG.Controls.Grid.Data.TreeListColumn colfavAmount;
        private CG.Controls.Grid.Data.TreeListColumn colfavAssets;
        private CG.Controls.Grid.Data.TreeListColumn colfavGroup;
        private CG.Controls.Grid.Data.TreeListColumn colfavInstallment;
        private CG.Controls.Grid.Data.TreeListColumn colfavItem;
        private CG.Controls.Grid.Data.TreeListColumn colfavItems;
        private CG.Controls.Grid.Data.TreeListColumn colfavMemo;
        private CG.Controls.Grid.Data.TreeListColumn colfavName;
        private CG.Controls.Grid.Data.TreeListColumn colsmsBody;
        private CG.Controls.Grid.Data.TreeListColumn colsmsGroup;
        private CG.Controls.Grid.Data.TreeListColumn colsmsIlja;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList ilCard;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSavego;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSmsDel;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcAssetsSI;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcAssetsTCO;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcAssetsTHI;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcAssetsTI;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcAssetsTSO;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcUser;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcUser2S;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcUser2T;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcUser2TC;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcUser2TH;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcUser2TS;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdIljaS;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdIljaT;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdIljaTC;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdIljaTH;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdIljaTS;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker kdReqTC;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keAmountReq;
        private System.Windows.Forms.Label lInfoTS;
        private System.Windows.Forms.Label lUser2S;
        private System.Windows.Forms.Label lUser2T;
        private System.Windows.Forms.Label lUser2TC;
        private System.Windows.Forms.Label lUser2TH;
        private System.Windows.Forms.Label lUser2TS;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private CG.Controls.Grid.TreeListView tlvBooksTS;
        private System.Windows.Forms.TabPage tpCash;
        private System.Windows.Forms.TabPage tpExpense;
        private System.Windows.Forms.TabPage tpIncome;
        private System.Windows.Forms.TabPage tpPayment;
        private System.Windows.Forms.TabPage tpRepeat;
        private System.Windows.Forms.TabPage tpSaving;
        private System.Windows.Forms.TabPage tpSettle;
        private System.Windows.Forms.TabPage tpSms;
        private System.Windows.Forms.TabPage tpTransfer;
    }
}
