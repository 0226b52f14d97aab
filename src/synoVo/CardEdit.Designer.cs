namespace synoVo
{
    partial class CardEdit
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
            this.kbCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kbSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcCardEdit = new System.Windows.Forms.TabControl();
            this.tpCredit = new System.Windows.Forms.TabPage();
            this.kcReqDay2h = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kcReqMonth2h = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kcReqDay1h = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kcReqMonth1h = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.kcReqDay2 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kcReqMonth2 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kcReqDay1 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kcReqMonth1 = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.krMemo = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.kcSettleAssets = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.kcSettleil = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.kcCard = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.keName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tpCheck = new System.Windows.Forms.TabPage();
            this.krMemoC = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.kcSettleAssetsC = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.keNameC = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.kbDel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tcCardEdit.SuspendLayout();
            this.tpCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqDay2h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqMonth2h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqDay1h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqMonth1h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqDay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqMonth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqDay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqMonth1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcSettleAssets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcSettleil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcCard)).BeginInit();
            this.tpCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcSettleAssetsC)).BeginInit();
            this.SuspendLayout();
            // 
            // kbCancel
            // 
            this.kbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kbCancel.Location = new System.Drawing.Point(440, 384);
            this.kbCancel.Name = "kbCancel";
            this.kbCancel.Size = new System.Drawing.Size(90, 25);
            this.kbCancel.TabIndex = 2;
            this.kbCancel.Values.Text = "취소";
            this.kbCancel.Click += new System.EventHandler(this.kbCancel_Click);
            // 
            // kbSave
            // 
            this.kbSave.Location = new System.Drawing.Point(335, 384);
            this.kbSave.Name = "kbSave";
            this.kbSave.Size = new System.Drawing.Size(90, 25);
            this.kbSave.TabIndex = 1;
            this.kbSave.Values.Text = "저장";
            this.kbSave.Click += new System.EventHandler(this.kbSave_Click);
            // 
            // tcCardEdit
            // 
            this.tcCardEdit.Controls.Add(this.tpCredit);
            this.tcCardEdit.Controls.Add(this.tpCheck);
            this.tcCardEdit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tcCardEdit.ItemSize = new System.Drawing.Size(64, 20);
            this.tcCardEdit.Location = new System.Drawing.Point(6, 10);
            this.tcCardEdit.Name = "tcCardEdit";
            this.tcCardEdit.SelectedIndex = 0;
            this.tcCardEdit.Size = new System.Drawing.Size(528, 363);
            this.tcCardEdit.TabIndex = 0;
            this.tcCardEdit.TabStop = false;
            this.tcCardEdit.SelectedIndexChanged += new System.EventHandler(this.tcCardEdit_SelectedIndexChanged);
            // 
            // tpCredit
            // 
            this.tpCredit.Controls.Add(this.kcReqDay2h);
            this.tpCredit.Controls.Add(this.kcReqMonth2h);
            this.tpCredit.Controls.Add(this.kcReqDay1h);
            this.tpCredit.Controls.Add(this.kcReqMonth1h);
            this.tpCredit.Controls.Add(this.label2);
            this.tpCredit.Controls.Add(this.kcReqDay2);
            this.tpCredit.Controls.Add(this.kcReqMonth2);
            this.tpCredit.Controls.Add(this.kcReqDay1);
            this.tpCredit.Controls.Add(this.kcReqMonth1);
            this.tpCredit.Controls.Add(this.krMemo);
            this.tpCredit.Controls.Add(this.label7);
            this.tpCredit.Controls.Add(this.kcSettleAssets);
            this.tpCredit.Controls.Add(this.label5);
            this.tpCredit.Controls.Add(this.kcSettleil);
            this.tpCredit.Controls.Add(this.label4);
            this.tpCredit.Controls.Add(this.kcCard);
            this.tpCredit.Controls.Add(this.label1);
            this.tpCredit.Controls.Add(this.label41);
            this.tpCredit.Controls.Add(this.label37);
            this.tpCredit.Controls.Add(this.label3);
            this.tpCredit.Controls.Add(this.keName);
            this.tpCredit.Controls.Add(this.label6);
            this.tpCredit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tpCredit.Location = new System.Drawing.Point(4, 24);
            this.tpCredit.Name = "tpCredit";
            this.tpCredit.Padding = new System.Windows.Forms.Padding(3);
            this.tpCredit.Size = new System.Drawing.Size(520, 335);
            this.tpCredit.TabIndex = 0;
            this.tpCredit.Text = "신용카드";
            this.tpCredit.UseVisualStyleBackColor = true;
            this.tpCredit.Enter += new System.EventHandler(this.tpCredit_Enter);
            // 
            // kcReqDay2h
            // 
            this.kcReqDay2h.DropDownHeight = 300;
            this.kcReqDay2h.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcReqDay2h.DropDownWidth = 100;
            this.kcReqDay2h.Enabled = false;
            this.kcReqDay2h.Items.AddRange(new object[] {
            "1일", "2일", "3일", "4일", "5일", "6일", "7일", "8일", "9일", "10일",
            "11일", "12일", "13일", "14일", "15일", "16일", "17일", "18일", "19일", "20일",
            "21일", "22일", "23일", "24일", "25일", "26일", "27일", "28일", "29일", "30일",
            "31일", "말일"});
            this.kcReqDay2h.Location = new System.Drawing.Point(403, 157);
            this.kcReqDay2h.MaxDropDownItems = 15;
            this.kcReqDay2h.Name = "kcReqDay2h";
            this.kcReqDay2h.Size = new System.Drawing.Size(100, 21);
            this.kcReqDay2h.TabIndex = 124;
            this.kcReqDay2h.TabStop = false;
            // 
            // kcReqMonth2h
            // 
            this.kcReqMonth2h.DropDownHeight = 300;
            this.kcReqMonth2h.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcReqMonth2h.DropDownWidth = 100;
            this.kcReqMonth2h.Enabled = false;
            this.kcReqMonth2h.Items.AddRange(new object[] {
            "전전월",
            "전월",
            "당월",
            "전월결제일+1영업일",
            "전월결제일"});
            this.kcReqMonth2h.Location = new System.Drawing.Point(302, 157);
            this.kcReqMonth2h.MaxDropDownItems = 15;
            this.kcReqMonth2h.Name = "kcReqMonth2h";
            this.kcReqMonth2h.Size = new System.Drawing.Size(100, 21);
            this.kcReqMonth2h.TabIndex = 123;
            this.kcReqMonth2h.TabStop = false;
            // 
            // kcReqDay1h
            // 
            this.kcReqDay1h.DropDownHeight = 300;
            this.kcReqDay1h.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcReqDay1h.DropDownWidth = 100;
            this.kcReqDay1h.Items.AddRange(new object[] {
            "1일", "2일", "3일", "4일", "5일", "6일", "7일", "8일", "9일", "10일",
            "11일", "12일", "13일", "14일", "15일", "16일", "17일", "18일", "19일", "20일",
            "21일", "22일", "23일", "24일", "25일", "26일", "27일", "28일", "29일", "30일",
            "31일", "말일"});
            this.kcReqDay1h.Location = new System.Drawing.Point(181, 157);
            this.kcReqDay1h.MaxDropDownItems = 15;
            this.kcReqDay1h.Name = "kcReqDay1h";
            this.kcReqDay1h.Size = new System.Drawing.Size(100, 21);
            this.kcReqDay1h.TabIndex = 122;
            this.kcReqDay1h.TabStop = false;
            this.kcReqDay1h.SelectedIndexChanged += new System.EventHandler(this.kcReqDay1h_SelectedIndexChanged);
            // 
            // kcReqMonth1h
            // 
            this.kcReqMonth1h.DropDownHeight = 300;
            this.kcReqMonth1h.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcReqMonth1h.DropDownWidth = 200;
            this.kcReqMonth1h.Items.AddRange(new object[] {
            "전전월",
            "전월",
            "전전월결제일+1영업일+1일",
            "전전월결제일+1일"});
            this.kcReqMonth1h.Location = new System.Drawing.Point(80, 157);
            this.kcReqMonth1h.MaxDropDownItems = 15;
            this.kcReqMonth1h.Name = "kcReqMonth1h";
            this.kcReqMonth1h.Size = new System.Drawing.Size(100, 21);
            this.kcReqMonth1h.TabIndex = 121;
            this.kcReqMonth1h.TabStop = false;
            this.kcReqMonth1h.SelectedIndexChanged += new System.EventHandler(this.kcReqMonth1h_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(284, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 12);
            this.label2.TabIndex = 120;
            this.label2.Text = "~";
            // 
            // kcReqDay2
            // 
            this.kcReqDay2.DropDownHeight = 300;
            this.kcReqDay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcReqDay2.DropDownWidth = 100;
            this.kcReqDay2.Enabled = false;
            this.kcReqDay2.Items.AddRange(new object[] {
            "1일", "2일", "3일", "4일", "5일", "6일", "7일", "8일", "9일", "10일",
            "11일", "12일", "13일", "14일", "15일", "16일", "17일", "18일", "19일", "20일",
            "21일", "22일", "23일", "24일", "25일", "26일", "27일", "28일", "29일", "30일",
            "31일", "말일"});
            this.kcReqDay2.Location = new System.Drawing.Point(403, 114);
            this.kcReqDay2.MaxDropDownItems = 15;
            this.kcReqDay2.Name = "kcReqDay2";
            this.kcReqDay2.Size = new System.Drawing.Size(100, 21);
            this.kcReqDay2.TabIndex = 114;
            this.kcReqDay2.TabStop = false;
            // 
            // kcReqMonth2
            // 
            this.kcReqMonth2.DropDownHeight = 300;
            this.kcReqMonth2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcReqMonth2.DropDownWidth = 100;
            this.kcReqMonth2.Enabled = false;
            this.kcReqMonth2.Items.AddRange(new object[] {
            "전전월",
            "전월",
            "당월"});
            this.kcReqMonth2.Location = new System.Drawing.Point(302, 114);
            this.kcReqMonth2.MaxDropDownItems = 15;
            this.kcReqMonth2.Name = "kcReqMonth2";
            this.kcReqMonth2.Size = new System.Drawing.Size(100, 21);
            this.kcReqMonth2.TabIndex = 113;
            this.kcReqMonth2.TabStop = false;
            // 
            // kcReqDay1
            // 
            this.kcReqDay1.DropDownHeight = 300;
            this.kcReqDay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcReqDay1.DropDownWidth = 100;
            this.kcReqDay1.Items.AddRange(new object[] {
            "1일", "2일", "3일", "4일", "5일", "6일", "7일", "8일", "9일", "10일",
            "11일", "12일", "13일", "14일", "15일", "16일", "17일", "18일", "19일", "20일",
            "21일", "22일", "23일", "24일", "25일", "26일", "27일", "28일", "29일", "30일",
            "31일", "말일"});
            this.kcReqDay1.Location = new System.Drawing.Point(181, 114);
            this.kcReqDay1.MaxDropDownItems = 15;
            this.kcReqDay1.Name = "kcReqDay1";
            this.kcReqDay1.Size = new System.Drawing.Size(100, 21);
            this.kcReqDay1.TabIndex = 112;
            this.kcReqDay1.TabStop = false;
            this.kcReqDay1.SelectedIndexChanged += new System.EventHandler(this.kcReqDay1_SelectedIndexChanged);
            // 
            // kcReqMonth1
            // 
            this.kcReqMonth1.DropDownHeight = 300;
            this.kcReqMonth1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcReqMonth1.DropDownWidth = 100;
            this.kcReqMonth1.Items.AddRange(new object[] {
            "전전월",
            "전월"});
            this.kcReqMonth1.Location = new System.Drawing.Point(80, 114);
            this.kcReqMonth1.MaxDropDownItems = 15;
            this.kcReqMonth1.Name = "kcReqMonth1";
            this.kcReqMonth1.Size = new System.Drawing.Size(100, 21);
            this.kcReqMonth1.TabIndex = 111;
            this.kcReqMonth1.TabStop = false;
            this.kcReqMonth1.SelectedIndexChanged += new System.EventHandler(this.kcReqMonth1_SelectedIndexChanged);
            // 
            // krMemo
            // 
            this.krMemo.Location = new System.Drawing.Point(80, 212);
            this.krMemo.Name = "krMemo";
            this.krMemo.Size = new System.Drawing.Size(386, 60);
            this.krMemo.TabIndex = 4;
            this.krMemo.Text = "";
            this.krMemo.Enter += new System.EventHandler(this.krMemo_Enter);
            this.krMemo.Leave += new System.EventHandler(this.krMemo_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 216);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 110;
            this.label7.Text = "메모";
            // 
            // kcSettleAssets
            // 
            this.kcSettleAssets.DropDownHeight = 300;
            this.kcSettleAssets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcSettleAssets.DropDownWidth = 200;
            this.kcSettleAssets.Location = new System.Drawing.Point(80, 185);
            this.kcSettleAssets.MaxDropDownItems = 15;
            this.kcSettleAssets.Name = "kcSettleAssets";
            this.kcSettleAssets.Size = new System.Drawing.Size(200, 21);
            this.kcSettleAssets.TabIndex = 3;
            this.kcSettleAssets.SelectedIndexChanged += new System.EventHandler(this.kcSettleAssets_SelectedIndexChanged);
            this.kcSettleAssets.Enter += new System.EventHandler(this.kcSettleAssets_Enter);
            this.kcSettleAssets.Leave += new System.EventHandler(this.kcSettleAssets_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 189);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 107;
            this.label5.Text = "결제계좌";
            // 
            // kcSettleil
            // 
            this.kcSettleil.DropDownHeight = 300;
            this.kcSettleil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcSettleil.DropDownWidth = 100;
            this.kcSettleil.Location = new System.Drawing.Point(80, 69);
            this.kcSettleil.MaxDropDownItems = 15;
            this.kcSettleil.Name = "kcSettleil";
            this.kcSettleil.Size = new System.Drawing.Size(90, 21);
            this.kcSettleil.TabIndex = 2;
            this.kcSettleil.SelectedIndexChanged += new System.EventHandler(this.kcSettleil_SelectedIndexChanged);
            this.kcSettleil.Enter += new System.EventHandler(this.kcSettleil_Enter);
            this.kcSettleil.Leave += new System.EventHandler(this.kcSettleil_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 105;
            this.label4.Text = "결제일";
            // 
            // kcCard
            // 
            this.kcCard.DropDownHeight = 300;
            this.kcCard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcCard.DropDownWidth = 200;
            this.kcCard.Location = new System.Drawing.Point(80, 42);
            this.kcCard.MaxDropDownItems = 15;
            this.kcCard.Name = "kcCard";
            this.kcCard.Size = new System.Drawing.Size(200, 21);
            this.kcCard.TabIndex = 1;
            this.kcCard.SelectedIndexChanged += new System.EventHandler(this.kcCard_SelectedIndexChanged);
            this.kcCard.Enter += new System.EventHandler(this.kcCard_Enter);
            this.kcCard.Leave += new System.EventHandler(this.kcCard_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 12);
            this.label1.TabIndex = 103;
            this.label1.Text = "현금서비스 이용기간";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(20, 99);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(123, 12);
            this.label41.TabIndex = 101;
            this.label41.Text = "일시불/할부 이용기간";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(284, 119);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(14, 12);
            this.label37.TabIndex = 100;
            this.label37.Text = "~";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 48;
            this.label3.Text = "카드종류";
            // 
            // keName
            // 
            this.keName.Location = new System.Drawing.Point(80, 16);
            this.keName.Name = "keName";
            this.keName.Size = new System.Drawing.Size(240, 20);
            this.keName.TabIndex = 0;
            this.keName.Enter += new System.EventHandler(this.keName_Enter);
            this.keName.Leave += new System.EventHandler(this.keName_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 45;
            this.label6.Text = "카드명";
            // 
            // tpCheck
            // 
            this.tpCheck.Controls.Add(this.krMemoC);
            this.tpCheck.Controls.Add(this.label8);
            this.tpCheck.Controls.Add(this.kcSettleAssetsC);
            this.tpCheck.Controls.Add(this.label9);
            this.tpCheck.Controls.Add(this.keNameC);
            this.tpCheck.Controls.Add(this.label10);
            this.tpCheck.Location = new System.Drawing.Point(4, 24);
            this.tpCheck.Name = "tpCheck";
            this.tpCheck.Size = new System.Drawing.Size(520, 335);
            this.tpCheck.TabIndex = 1;
            this.tpCheck.Text = "체크카드";
            this.tpCheck.UseVisualStyleBackColor = true;
            this.tpCheck.Enter += new System.EventHandler(this.tpCheck_Enter);
            // 
            // krMemoC
            // 
            this.krMemoC.Location = new System.Drawing.Point(80, 68);
            this.krMemoC.Name = "krMemoC";
            this.krMemoC.Size = new System.Drawing.Size(386, 60);
            this.krMemoC.TabIndex = 2;
            this.krMemoC.Text = "";
            this.krMemoC.Enter += new System.EventHandler(this.krMemoC_Enter);
            this.krMemoC.Leave += new System.EventHandler(this.krMemoC_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 12);
            this.label8.TabIndex = 116;
            this.label8.Text = "메모";
            // 
            // kcSettleAssetsC
            // 
            this.kcSettleAssetsC.DropDownHeight = 300;
            this.kcSettleAssetsC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kcSettleAssetsC.DropDownWidth = 200;
            this.kcSettleAssetsC.Location = new System.Drawing.Point(80, 41);
            this.kcSettleAssetsC.MaxDropDownItems = 15;
            this.kcSettleAssetsC.Name = "kcSettleAssetsC";
            this.kcSettleAssetsC.Size = new System.Drawing.Size(200, 21);
            this.kcSettleAssetsC.TabIndex = 1;
            this.kcSettleAssetsC.SelectedIndexChanged += new System.EventHandler(this.kcSettleAssetsC_SelectedIndexChanged);
            this.kcSettleAssetsC.Enter += new System.EventHandler(this.kcSettleAssetsC_Enter);
            this.kcSettleAssetsC.Leave += new System.EventHandler(this.kcSettleAssetsC_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 12);
            this.label9.TabIndex = 115;
            this.label9.Text = "결제계좌";
            // 
            // keNameC
            // 
            this.keNameC.Location = new System.Drawing.Point(80, 16);
            this.keNameC.Name = "keNameC";
            this.keNameC.Size = new System.Drawing.Size(240, 20);
            this.keNameC.TabIndex = 0;
            this.keNameC.Enter += new System.EventHandler(this.keNameC_Enter);
            this.keNameC.Leave += new System.EventHandler(this.keNameC_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 12);
            this.label10.TabIndex = 114;
            this.label10.Text = "카드명";
            // 
            // kbDel
            // 
            this.kbDel.Location = new System.Drawing.Point(10, 384);
            this.kbDel.Name = "kbDel";
            this.kbDel.Size = new System.Drawing.Size(90, 25);
            this.kbDel.TabIndex = 3;
            this.kbDel.TabStop = false;
            this.kbDel.Values.Text = "삭제";
            this.kbDel.Click += new System.EventHandler(this.kbDel_Click);
            // 
            // CardEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.kbCancel;
            this.ClientSize = new System.Drawing.Size(540, 418);
            this.Controls.Add(this.kbDel);
            this.Controls.Add(this.kbCancel);
            this.Controls.Add(this.kbSave);
            this.Controls.Add(this.tcCardEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "카드 편집";
            this.Load += new System.EventHandler(this.CardEdit_Load);
            this.tcCardEdit.ResumeLayout(false);
            this.tpCredit.ResumeLayout(false);
            this.tpCredit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqDay2h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqMonth2h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqDay1h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqMonth1h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqDay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqMonth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqDay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcReqMonth1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcSettleAssets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcSettleil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcCard)).EndInit();
            this.tpCheck.ResumeLayout(false);
            this.tpCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kcSettleAssetsC)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton kbCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbSave;
        private System.Windows.Forms.TabControl tcCardEdit;
        private System.Windows.Forms.TabPage tpCredit;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tpCheck;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label37;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcCard;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcSettleAssets;
        private System.Windows.Forms.Label label5;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcSettleil;
        private System.Windows.Forms.Label label4;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox krMemo;
        private System.Windows.Forms.Label label7;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox krMemoC;
        private System.Windows.Forms.Label label8;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcSettleAssetsC;
        private System.Windows.Forms.Label label9;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox keNameC;
        private System.Windows.Forms.Label label10;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcReqMonth1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcReqDay2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcReqMonth2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcReqDay1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcReqDay2h;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcReqMonth2h;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcReqDay1h;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox kcReqMonth1h;
        private System.Windows.Forms.Label label2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kbDel;
    }
}
