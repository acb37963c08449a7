namespace SM2.Win.CA
{
    partial class frmCAPurchaseInvoice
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
            System.Windows.Forms.Label createdLabel;
            System.Windows.Forms.Label createTimeLabel;
            System.Windows.Forms.Label currencyIDLabel;
            System.Windows.Forms.Label customerIDLabel;
            System.Windows.Forms.Label customerNameLabel;
            System.Windows.Forms.Label exchangeRateLabel;
            System.Windows.Forms.Label invoiceDateLabel;
            System.Windows.Forms.Label invoiceNoLabel;
            System.Windows.Forms.Label invoiceTypeLabel;
            System.Windows.Forms.Label nodeLabel;
            System.Windows.Forms.Label taxRateLabel;
            System.Windows.Forms.Label totleAmountLabel;
            System.Windows.Forms.Label totleTaxLabel;
            System.Windows.Forms.Label totleTaxAmountLabel;
            System.Windows.Forms.Label isLockLabel;
            System.Windows.Forms.Label lockMsgLabel;
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labSum = new System.Windows.Forms.Label();
            this.vendorNameTextBox = new System.Windows.Forms.TextBox();
            this.binmod = new System.Windows.Forms.BindingSource(this.components);
            this.vendorIDTextBox = new System.Windows.Forms.TextBox();
            this.taxRateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.exchangeRateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lockMsgTextBox = new System.Windows.Forms.TextBox();
            this.isLockTextBox = new System.Windows.Forms.TextBox();
            this.btnCustom = new System.Windows.Forms.Button();
            this.btnLineAdd = new System.Windows.Forms.Button();
            this.btnOSn = new System.Windows.Forms.Button();
            this.btnLineDelete = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.binline = new System.Windows.Forms.BindingSource(this.components);
            this.comcurrencyID = new SM2.Win.UControl.ComList();
            this.dateTimeinvoiceDate = new System.Windows.Forms.DateTimePicker();
            this.cominvoiceType = new SM2.Win.UControl.ComList();
            this.createdTextBox = new System.Windows.Forms.TextBox();
            this.createTimeTextBox = new System.Windows.Forms.TextBox();
            this.invoiceNoTextBox = new System.Windows.Forms.TextBox();
            this.nodeTextBox = new System.Windows.Forms.TextBox();
            this.totleAmountTextBox = new System.Windows.Forms.TextBox();
            this.totleTaxTextBox = new System.Windows.Forms.TextBox();
            this.totleTaxAmountTextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSetPrintFormat = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLock = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnOnA = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.frmOut = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rOWIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isNewDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isModifyDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.oSNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseTaxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseTaxAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            createdLabel = new System.Windows.Forms.Label();
            createTimeLabel = new System.Windows.Forms.Label();
            currencyIDLabel = new System.Windows.Forms.Label();
            customerIDLabel = new System.Windows.Forms.Label();
            customerNameLabel = new System.Windows.Forms.Label();
            exchangeRateLabel = new System.Windows.Forms.Label();
            invoiceDateLabel = new System.Windows.Forms.Label();
            invoiceNoLabel = new System.Windows.Forms.Label();
            invoiceTypeLabel = new System.Windows.Forms.Label();
            nodeLabel = new System.Windows.Forms.Label();
            taxRateLabel = new System.Windows.Forms.Label();
            totleAmountLabel = new System.Windows.Forms.Label();
            totleTaxLabel = new System.Windows.Forms.Label();
            totleTaxAmountLabel = new System.Windows.Forms.Label();
            isLockLabel = new System.Windows.Forms.Label();
            lockMsgLabel = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchangeRateNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // createdLabel
            // 
            createdLabel.AutoSize = true;
            createdLabel.Location = new System.Drawing.Point(701, 11);
            createdLabel.Name = "createdLabel";
            createdLabel.Size = new System.Drawing.Size(41, 12);
            createdLabel.TabIndex = 0;
            createdLabel.Text = "创建人";
            // 
            // createTimeLabel
            // 
            createTimeLabel.AutoSize = true;
            createTimeLabel.Location = new System.Drawing.Point(703, 71);
            createTimeLabel.Name = "createTimeLabel";
            createTimeLabel.Size = new System.Drawing.Size(53, 12);
            createTimeLabel.TabIndex = 2;
            createTimeLabel.Text = "创建日期";
            // 
            // currencyIDLabel
            // 
            currencyIDLabel.AutoSize = true;
            currencyIDLabel.Location = new System.Drawing.Point(11, 71);
            currencyIDLabel.Name = "currencyIDLabel";
            currencyIDLabel.Size = new System.Drawing.Size(29, 12);
            currencyIDLabel.TabIndex = 4;
            currencyIDLabel.Text = "币别";
            // 
            // customerIDLabel
            // 
            customerIDLabel.AutoSize = true;
            customerIDLabel.Location = new System.Drawing.Point(9, 45);
            customerIDLabel.Name = "customerIDLabel";
            customerIDLabel.Size = new System.Drawing.Size(53, 12);
            customerIDLabel.TabIndex = 6;
            customerIDLabel.Text = "客户代码";
            // 
            // customerNameLabel
            // 
            customerNameLabel.AutoSize = true;
            customerNameLabel.Location = new System.Drawing.Point(260, 45);
            customerNameLabel.Name = "customerNameLabel";
            customerNameLabel.Size = new System.Drawing.Size(53, 12);
            customerNameLabel.TabIndex = 8;
            customerNameLabel.Text = "客户名称";
            // 
            // exchangeRateLabel
            // 
            exchangeRateLabel.AutoSize = true;
            exchangeRateLabel.Location = new System.Drawing.Point(262, 71);
            exchangeRateLabel.Name = "exchangeRateLabel";
            exchangeRateLabel.Size = new System.Drawing.Size(29, 12);
            exchangeRateLabel.TabIndex = 10;
            exchangeRateLabel.Text = "汇率";
            // 
            // invoiceDateLabel
            // 
            invoiceDateLabel.AutoSize = true;
            invoiceDateLabel.Location = new System.Drawing.Point(488, 13);
            invoiceDateLabel.Name = "invoiceDateLabel";
            invoiceDateLabel.Size = new System.Drawing.Size(53, 12);
            invoiceDateLabel.TabIndex = 14;
            invoiceDateLabel.Text = "开票日期";
            // 
            // invoiceNoLabel
            // 
            invoiceNoLabel.AutoSize = true;
            invoiceNoLabel.Location = new System.Drawing.Point(9, 15);
            invoiceNoLabel.Name = "invoiceNoLabel";
            invoiceNoLabel.Size = new System.Drawing.Size(53, 12);
            invoiceNoLabel.TabIndex = 16;
            invoiceNoLabel.Text = "发票号码";
            // 
            // invoiceTypeLabel
            // 
            invoiceTypeLabel.AutoSize = true;
            invoiceTypeLabel.Location = new System.Drawing.Point(260, 15);
            invoiceTypeLabel.Name = "invoiceTypeLabel";
            invoiceTypeLabel.Size = new System.Drawing.Size(53, 12);
            invoiceTypeLabel.TabIndex = 18;
            invoiceTypeLabel.Text = "发票类型";
            // 
            // nodeLabel
            // 
            nodeLabel.AutoSize = true;
            nodeLabel.Location = new System.Drawing.Point(8, 127);
            nodeLabel.Name = "nodeLabel";
            nodeLabel.Size = new System.Drawing.Size(29, 12);
            nodeLabel.TabIndex = 24;
            nodeLabel.Text = "备注";
            // 
            // taxRateLabel
            // 
            taxRateLabel.AutoSize = true;
            taxRateLabel.Location = new System.Drawing.Point(490, 71);
            taxRateLabel.Name = "taxRateLabel";
            taxRateLabel.Size = new System.Drawing.Size(29, 12);
            taxRateLabel.TabIndex = 26;
            taxRateLabel.Text = "税率";
            // 
            // totleAmountLabel
            // 
            totleAmountLabel.AutoSize = true;
            totleAmountLabel.Location = new System.Drawing.Point(11, 100);
            totleAmountLabel.Name = "totleAmountLabel";
            totleAmountLabel.Size = new System.Drawing.Size(29, 12);
            totleAmountLabel.TabIndex = 28;
            totleAmountLabel.Text = "金额";
            // 
            // totleTaxLabel
            // 
            totleTaxLabel.AutoSize = true;
            totleTaxLabel.Location = new System.Drawing.Point(262, 108);
            totleTaxLabel.Name = "totleTaxLabel";
            totleTaxLabel.Size = new System.Drawing.Size(29, 12);
            totleTaxLabel.TabIndex = 30;
            totleTaxLabel.Text = "税额";
            // 
            // totleTaxAmountLabel
            // 
            totleTaxAmountLabel.AutoSize = true;
            totleTaxAmountLabel.Location = new System.Drawing.Point(490, 100);
            totleTaxAmountLabel.Name = "totleTaxAmountLabel";
            totleTaxAmountLabel.Size = new System.Drawing.Size(53, 12);
            totleTaxAmountLabel.TabIndex = 32;
            totleTaxAmountLabel.Text = "价税合计";
            // 
            // isLockLabel
            // 
            isLockLabel.AutoSize = true;
            isLockLabel.Location = new System.Drawing.Point(708, 100);
            isLockLabel.Name = "isLockLabel";
            isLockLabel.Size = new System.Drawing.Size(29, 12);
            isLockLabel.TabIndex = 55;
            isLockLabel.Text = "锁单";
            // 
            // lockMsgLabel
            // 
            lockMsgLabel.AutoSize = true;
            lockMsgLabel.Location = new System.Drawing.Point(490, 127);
            lockMsgLabel.Name = "lockMsgLabel";
            lockMsgLabel.Size = new System.Drawing.Size(53, 12);
            lockMsgLabel.TabIndex = 56;
            lockMsgLabel.Text = "锁单信息";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(911, 412);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.labSum);
            this.tabPage1.Controls.Add(this.vendorNameTextBox);
            this.tabPage1.Controls.Add(this.vendorIDTextBox);
            this.tabPage1.Controls.Add(this.taxRateNumericUpDown);
            this.tabPage1.Controls.Add(this.exchangeRateNumericUpDown);
            this.tabPage1.Controls.Add(lockMsgLabel);
            this.tabPage1.Controls.Add(this.lockMsgTextBox);
            this.tabPage1.Controls.Add(isLockLabel);
            this.tabPage1.Controls.Add(this.isLockTextBox);
            this.tabPage1.Controls.Add(this.btnCustom);
            this.tabPage1.Controls.Add(this.btnLineAdd);
            this.tabPage1.Controls.Add(this.btnOSn);
            this.tabPage1.Controls.Add(this.btnLineDelete);
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Controls.Add(this.comcurrencyID);
            this.tabPage1.Controls.Add(this.dateTimeinvoiceDate);
            this.tabPage1.Controls.Add(this.cominvoiceType);
            this.tabPage1.Controls.Add(createdLabel);
            this.tabPage1.Controls.Add(this.createdTextBox);
            this.tabPage1.Controls.Add(createTimeLabel);
            this.tabPage1.Controls.Add(this.createTimeTextBox);
            this.tabPage1.Controls.Add(currencyIDLabel);
            this.tabPage1.Controls.Add(customerIDLabel);
            this.tabPage1.Controls.Add(customerNameLabel);
            this.tabPage1.Controls.Add(exchangeRateLabel);
            this.tabPage1.Controls.Add(invoiceDateLabel);
            this.tabPage1.Controls.Add(invoiceNoLabel);
            this.tabPage1.Controls.Add(this.invoiceNoTextBox);
            this.tabPage1.Controls.Add(invoiceTypeLabel);
            this.tabPage1.Controls.Add(nodeLabel);
            this.tabPage1.Controls.Add(this.nodeTextBox);
            this.tabPage1.Controls.Add(taxRateLabel);
            this.tabPage1.Controls.Add(totleAmountLabel);
            this.tabPage1.Controls.Add(this.totleAmountTextBox);
            this.tabPage1.Controls.Add(totleTaxLabel);
            this.tabPage1.Controls.Add(this.totleTaxTextBox);
            this.tabPage1.Controls.Add(totleTaxAmountLabel);
            this.tabPage1.Controls.Add(this.totleTaxAmountTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(903, 386);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labSum
            // 
            this.labSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labSum.AutoSize = true;
            this.labSum.ForeColor = System.Drawing.Color.Red;
            this.labSum.Location = new System.Drawing.Point(739, 363);
            this.labSum.Name = "labSum";
            this.labSum.Size = new System.Drawing.Size(41, 12);
            this.labSum.TabIndex = 62;
            this.labSum.Text = "      ";
            // 
            // vendorNameTextBox
            // 
            this.vendorNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "VendorName", true));
            this.vendorNameTextBox.Location = new System.Drawing.Point(330, 36);
            this.vendorNameTextBox.Name = "vendorNameTextBox";
            this.vendorNameTextBox.ReadOnly = true;
            this.vendorNameTextBox.Size = new System.Drawing.Size(426, 21);
            this.vendorNameTextBox.TabIndex = 61;
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.CAPurchaseInvoice);
            // 
            // vendorIDTextBox
            // 
            this.vendorIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "VendorID", true));
            this.vendorIDTextBox.Location = new System.Drawing.Point(79, 36);
            this.vendorIDTextBox.Name = "vendorIDTextBox";
            this.vendorIDTextBox.Size = new System.Drawing.Size(126, 21);
            this.vendorIDTextBox.TabIndex = 60;
            // 
            // taxRateNumericUpDown
            // 
            this.taxRateNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "TaxRate", true));
            this.taxRateNumericUpDown.Location = new System.Drawing.Point(558, 62);
            this.taxRateNumericUpDown.Name = "taxRateNumericUpDown";
            this.taxRateNumericUpDown.Size = new System.Drawing.Size(132, 21);
            this.taxRateNumericUpDown.TabIndex = 59;
            // 
            // exchangeRateNumericUpDown
            // 
            this.exchangeRateNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "ExchangeRate", true));
            this.exchangeRateNumericUpDown.DecimalPlaces = 4;
            this.exchangeRateNumericUpDown.Location = new System.Drawing.Point(330, 62);
            this.exchangeRateNumericUpDown.Name = "exchangeRateNumericUpDown";
            this.exchangeRateNumericUpDown.Size = new System.Drawing.Size(136, 21);
            this.exchangeRateNumericUpDown.TabIndex = 58;
            this.exchangeRateNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lockMsgTextBox
            // 
            this.lockMsgTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "LockMsg", true));
            this.lockMsgTextBox.Location = new System.Drawing.Point(556, 118);
            this.lockMsgTextBox.Name = "lockMsgTextBox";
            this.lockMsgTextBox.ReadOnly = true;
            this.lockMsgTextBox.Size = new System.Drawing.Size(333, 21);
            this.lockMsgTextBox.TabIndex = 57;
            // 
            // isLockTextBox
            // 
            this.isLockTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "IsLock", true));
            this.isLockTextBox.Location = new System.Drawing.Point(761, 91);
            this.isLockTextBox.Name = "isLockTextBox";
            this.isLockTextBox.ReadOnly = true;
            this.isLockTextBox.Size = new System.Drawing.Size(128, 21);
            this.isLockTextBox.TabIndex = 56;
            // 
            // btnCustom
            // 
            this.btnCustom.Location = new System.Drawing.Point(211, 34);
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.Size = new System.Drawing.Size(28, 23);
            this.btnCustom.TabIndex = 55;
            this.btnCustom.Text = "...";
            this.btnCustom.UseVisualStyleBackColor = true;
            this.btnCustom.Click += new System.EventHandler(this.btnCustom_Click);
            // 
            // btnLineAdd
            // 
            this.btnLineAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLineAdd.Location = new System.Drawing.Point(14, 358);
            this.btnLineAdd.Name = "btnLineAdd";
            this.btnLineAdd.Size = new System.Drawing.Size(75, 23);
            this.btnLineAdd.TabIndex = 54;
            this.btnLineAdd.Text = "+";
            this.btnLineAdd.UseVisualStyleBackColor = true;
            this.btnLineAdd.Click += new System.EventHandler(this.btnLineAdd_Click);
            // 
            // btnOSn
            // 
            this.btnOSn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOSn.Location = new System.Drawing.Point(177, 356);
            this.btnOSn.Name = "btnOSn";
            this.btnOSn.Size = new System.Drawing.Size(75, 23);
            this.btnOSn.TabIndex = 53;
            this.btnOSn.Text = "&O来源单号";
            this.btnOSn.UseVisualStyleBackColor = true;
            this.btnOSn.Click += new System.EventHandler(this.btnOSn_Click);
            // 
            // btnLineDelete
            // 
            this.btnLineDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLineDelete.Location = new System.Drawing.Point(96, 357);
            this.btnLineDelete.Name = "btnLineDelete";
            this.btnLineDelete.Size = new System.Drawing.Size(75, 23);
            this.btnLineDelete.TabIndex = 52;
            this.btnLineDelete.Text = "-";
            this.btnLineDelete.UseVisualStyleBackColor = true;
            this.btnLineDelete.Click += new System.EventHandler(this.btnLineDelete_Click);
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv1.AutoGenerateColumns = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.rOWIDDataGridViewTextBoxColumn,
            this.oIDDataGridViewTextBoxColumn,
            this.isNewDataGridViewCheckBoxColumn,
            this.isModifyDataGridViewCheckBoxColumn,
            this.oSNDataGridViewTextBoxColumn,
            this.productDescriptionDataGridViewTextBoxColumn,
            this.qtyDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.taxDataGridViewTextBoxColumn,
            this.taxAmountDataGridViewTextBoxColumn,
            this.baseAmountDataGridViewTextBoxColumn,
            this.baseTaxDataGridViewTextBoxColumn,
            this.baseTaxAmountDataGridViewTextBoxColumn,
            this.remarkDataGridViewTextBoxColumn});
            this.dgv1.DataSource = this.binline;
            this.dgv1.Location = new System.Drawing.Point(6, 161);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(883, 191);
            this.dgv1.TabIndex = 37;
            // 
            // binline
            // 
            this.binline.DataSource = typeof(SM2.Model.CAPurchaseInvoiceLine);
            // 
            // comcurrencyID
            // 
            this.comcurrencyID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "CurrencyID", true));
            this.comcurrencyID.DictionaryType = null;
            this.comcurrencyID.FormattingEnabled = true;
            this.comcurrencyID.Location = new System.Drawing.Point(79, 63);
            this.comcurrencyID.Name = "comcurrencyID";
            this.comcurrencyID.Size = new System.Drawing.Size(160, 20);
            this.comcurrencyID.TabIndex = 36;
            this.comcurrencyID.SelectedIndexChanged += new System.EventHandler(this.comcurrencyID_SelectedIndexChanged);
            // 
            // dateTimeinvoiceDate
            // 
            this.dateTimeinvoiceDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "InvoiceDate", true));
            this.dateTimeinvoiceDate.Location = new System.Drawing.Point(556, 5);
            this.dateTimeinvoiceDate.Name = "dateTimeinvoiceDate";
            this.dateTimeinvoiceDate.Size = new System.Drawing.Size(132, 21);
            this.dateTimeinvoiceDate.TabIndex = 35;
            // 
            // cominvoiceType
            // 
            this.cominvoiceType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "InvoiceType", true));
            this.cominvoiceType.DictionaryType = null;
            this.cominvoiceType.FormattingEnabled = true;
            this.cominvoiceType.Location = new System.Drawing.Point(328, 6);
            this.cominvoiceType.Name = "cominvoiceType";
            this.cominvoiceType.Size = new System.Drawing.Size(136, 20);
            this.cominvoiceType.TabIndex = 34;
            // 
            // createdTextBox
            // 
            this.createdTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "Created", true));
            this.createdTextBox.Location = new System.Drawing.Point(761, 6);
            this.createdTextBox.Name = "createdTextBox";
            this.createdTextBox.ReadOnly = true;
            this.createdTextBox.Size = new System.Drawing.Size(128, 21);
            this.createdTextBox.TabIndex = 1;
            // 
            // createTimeTextBox
            // 
            this.createTimeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CreateTime", true));
            this.createTimeTextBox.Location = new System.Drawing.Point(761, 62);
            this.createTimeTextBox.Name = "createTimeTextBox";
            this.createTimeTextBox.ReadOnly = true;
            this.createTimeTextBox.Size = new System.Drawing.Size(130, 21);
            this.createTimeTextBox.TabIndex = 3;
            // 
            // invoiceNoTextBox
            // 
            this.invoiceNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "InvoiceNo", true));
            this.invoiceNoTextBox.Location = new System.Drawing.Point(77, 6);
            this.invoiceNoTextBox.Name = "invoiceNoTextBox";
            this.invoiceNoTextBox.Size = new System.Drawing.Size(160, 21);
            this.invoiceNoTextBox.TabIndex = 17;
            // 
            // nodeTextBox
            // 
            this.nodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "Node", true));
            this.nodeTextBox.Location = new System.Drawing.Point(76, 118);
            this.nodeTextBox.Name = "nodeTextBox";
            this.nodeTextBox.Size = new System.Drawing.Size(390, 21);
            this.nodeTextBox.TabIndex = 25;
            // 
            // totleAmountTextBox
            // 
            this.totleAmountTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "TotleAmount", true));
            this.totleAmountTextBox.Location = new System.Drawing.Point(79, 91);
            this.totleAmountTextBox.Name = "totleAmountTextBox";
            this.totleAmountTextBox.ReadOnly = true;
            this.totleAmountTextBox.Size = new System.Drawing.Size(160, 21);
            this.totleAmountTextBox.TabIndex = 29;
            // 
            // totleTaxTextBox
            // 
            this.totleTaxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "TotleTax", true));
            this.totleTaxTextBox.Location = new System.Drawing.Point(330, 91);
            this.totleTaxTextBox.Name = "totleTaxTextBox";
            this.totleTaxTextBox.ReadOnly = true;
            this.totleTaxTextBox.Size = new System.Drawing.Size(136, 21);
            this.totleTaxTextBox.TabIndex = 31;
            // 
            // totleTaxAmountTextBox
            // 
            this.totleTaxAmountTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "TotleTaxAmount", true));
            this.totleTaxAmountTextBox.Location = new System.Drawing.Point(558, 91);
            this.totleTaxAmountTextBox.Name = "totleTaxAmountTextBox";
            this.totleTaxAmountTextBox.ReadOnly = true;
            this.totleTaxAmountTextBox.Size = new System.Drawing.Size(132, 21);
            this.totleTaxAmountTextBox.TabIndex = 33;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSetPrintFormat);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(903, 386);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnSetPrintFormat
            // 
            this.btnSetPrintFormat.Location = new System.Drawing.Point(14, 21);
            this.btnSetPrintFormat.Name = "btnSetPrintFormat";
            this.btnSetPrintFormat.Size = new System.Drawing.Size(104, 23);
            this.btnSetPrintFormat.TabIndex = 5;
            this.btnSetPrintFormat.Text = "&S设置打印格式";
            this.btnSetPrintFormat.UseVisualStyleBackColor = true;
            this.btnSetPrintFormat.Click += new System.EventHandler(this.btnSetPrintFormat_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnLock);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnOnA);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Controls.Add(this.frmOut);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Location = new System.Drawing.Point(12, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(911, 64);
            this.panel1.TabIndex = 1;
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(261, 25);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(75, 23);
            this.btnLock.TabIndex = 30;
            this.btnLock.Text = "&L锁单";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnNext
            // 
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(389, 25);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(27, 23);
            this.btnNext.TabIndex = 29;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnOnA
            // 
            this.btnOnA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnA.Location = new System.Drawing.Point(356, 25);
            this.btnOnA.Name = "btnOnA";
            this.btnOnA.Size = new System.Drawing.Size(27, 23);
            this.btnOnA.TabIndex = 28;
            this.btnOnA.Text = "<";
            this.btnOnA.UseVisualStyleBackColor = true;
            this.btnOnA.Click += new System.EventHandler(this.btnOnA_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(745, 25);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.Location = new System.Drawing.Point(826, 25);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 26;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmOut
            // 
            this.frmOut.Location = new System.Drawing.Point(180, 25);
            this.frmOut.Name = "frmOut";
            this.frmOut.Size = new System.Drawing.Size(75, 23);
            this.frmOut.TabIndex = 25;
            this.frmOut.Text = "&O输出";
            this.frmOut.UseVisualStyleBackColor = true;
            this.frmOut.Click += new System.EventHandler(this.frmOut_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(99, 25);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 23;
            this.btnDelete.Text = "&D删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(18, 25);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "&A新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // rOWIDDataGridViewTextBoxColumn
            // 
            this.rOWIDDataGridViewTextBoxColumn.DataPropertyName = "ROWID";
            this.rOWIDDataGridViewTextBoxColumn.HeaderText = "ROWID";
            this.rOWIDDataGridViewTextBoxColumn.Name = "rOWIDDataGridViewTextBoxColumn";
            this.rOWIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // oIDDataGridViewTextBoxColumn
            // 
            this.oIDDataGridViewTextBoxColumn.DataPropertyName = "OID";
            this.oIDDataGridViewTextBoxColumn.HeaderText = "OID";
            this.oIDDataGridViewTextBoxColumn.Name = "oIDDataGridViewTextBoxColumn";
            this.oIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // isNewDataGridViewCheckBoxColumn
            // 
            this.isNewDataGridViewCheckBoxColumn.DataPropertyName = "IsNew";
            this.isNewDataGridViewCheckBoxColumn.HeaderText = "IsNew";
            this.isNewDataGridViewCheckBoxColumn.Name = "isNewDataGridViewCheckBoxColumn";
            this.isNewDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isModifyDataGridViewCheckBoxColumn
            // 
            this.isModifyDataGridViewCheckBoxColumn.DataPropertyName = "IsModify";
            this.isModifyDataGridViewCheckBoxColumn.HeaderText = "IsModify";
            this.isModifyDataGridViewCheckBoxColumn.Name = "isModifyDataGridViewCheckBoxColumn";
            this.isModifyDataGridViewCheckBoxColumn.Visible = false;
            // 
            // oSNDataGridViewTextBoxColumn
            // 
            this.oSNDataGridViewTextBoxColumn.DataPropertyName = "OSN";
            this.oSNDataGridViewTextBoxColumn.HeaderText = "单号";
            this.oSNDataGridViewTextBoxColumn.Name = "oSNDataGridViewTextBoxColumn";
            // 
            // productDescriptionDataGridViewTextBoxColumn
            // 
            this.productDescriptionDataGridViewTextBoxColumn.DataPropertyName = "ProductDescription";
            this.productDescriptionDataGridViewTextBoxColumn.HeaderText = "产品信息";
            this.productDescriptionDataGridViewTextBoxColumn.Name = "productDescriptionDataGridViewTextBoxColumn";
            this.productDescriptionDataGridViewTextBoxColumn.Width = 200;
            // 
            // qtyDataGridViewTextBoxColumn
            // 
            this.qtyDataGridViewTextBoxColumn.DataPropertyName = "Qty";
            this.qtyDataGridViewTextBoxColumn.HeaderText = "数量";
            this.qtyDataGridViewTextBoxColumn.Name = "qtyDataGridViewTextBoxColumn";
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            this.priceDataGridViewTextBoxColumn.HeaderText = "单价";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.amountDataGridViewTextBoxColumn.HeaderText = "金额";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            // 
            // taxDataGridViewTextBoxColumn
            // 
            this.taxDataGridViewTextBoxColumn.DataPropertyName = "Tax";
            this.taxDataGridViewTextBoxColumn.HeaderText = "税额";
            this.taxDataGridViewTextBoxColumn.Name = "taxDataGridViewTextBoxColumn";
            // 
            // taxAmountDataGridViewTextBoxColumn
            // 
            this.taxAmountDataGridViewTextBoxColumn.DataPropertyName = "TaxAmount";
            this.taxAmountDataGridViewTextBoxColumn.HeaderText = "含税金额";
            this.taxAmountDataGridViewTextBoxColumn.Name = "taxAmountDataGridViewTextBoxColumn";
            // 
            // baseAmountDataGridViewTextBoxColumn
            // 
            this.baseAmountDataGridViewTextBoxColumn.DataPropertyName = "BaseAmount";
            this.baseAmountDataGridViewTextBoxColumn.HeaderText = "本位币金额";
            this.baseAmountDataGridViewTextBoxColumn.Name = "baseAmountDataGridViewTextBoxColumn";
            // 
            // baseTaxDataGridViewTextBoxColumn
            // 
            this.baseTaxDataGridViewTextBoxColumn.DataPropertyName = "BaseTax";
            this.baseTaxDataGridViewTextBoxColumn.HeaderText = "本位币税额";
            this.baseTaxDataGridViewTextBoxColumn.Name = "baseTaxDataGridViewTextBoxColumn";
            // 
            // baseTaxAmountDataGridViewTextBoxColumn
            // 
            this.baseTaxAmountDataGridViewTextBoxColumn.DataPropertyName = "BaseTaxAmount";
            this.baseTaxAmountDataGridViewTextBoxColumn.HeaderText = "本位币价税合计";
            this.baseTaxAmountDataGridViewTextBoxColumn.Name = "baseTaxAmountDataGridViewTextBoxColumn";
            // 
            // remarkDataGridViewTextBoxColumn
            // 
            this.remarkDataGridViewTextBoxColumn.DataPropertyName = "Remark";
            this.remarkDataGridViewTextBoxColumn.HeaderText = "备注";
            this.remarkDataGridViewTextBoxColumn.Name = "remarkDataGridViewTextBoxColumn";
            // 
            // frmCAPurchaseInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 506);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmCAPurchaseInvoice";
            this.Text = "采购发票";
            this.Load += new System.EventHandler(this.frmCAPurchaseInvoice_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchangeRateNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox createdTextBox;
        private System.Windows.Forms.BindingSource binmod;
        private System.Windows.Forms.TextBox createTimeTextBox;
        private System.Windows.Forms.TextBox invoiceNoTextBox;
        private System.Windows.Forms.TextBox nodeTextBox;
        private System.Windows.Forms.TextBox totleAmountTextBox;
        private System.Windows.Forms.TextBox totleTaxTextBox;
        private System.Windows.Forms.TextBox totleTaxAmountTextBox;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.BindingSource binline;
        private SM2.Win.UControl.ComList comcurrencyID;
        private System.Windows.Forms.DateTimePicker dateTimeinvoiceDate;
        private SM2.Win.UControl.ComList cominvoiceType;
        private System.Windows.Forms.Button btnLineAdd;
        private System.Windows.Forms.Button btnOSn;
        private System.Windows.Forms.Button btnLineDelete;
        private System.Windows.Forms.Button btnCustom;
        private System.Windows.Forms.Button frmOut;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnOnA;
        private System.Windows.Forms.Button btnSetPrintFormat;
        private System.Windows.Forms.TextBox lockMsgTextBox;
        private System.Windows.Forms.TextBox isLockTextBox;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.NumericUpDown taxRateNumericUpDown;
        private System.Windows.Forms.NumericUpDown exchangeRateNumericUpDown;
        private System.Windows.Forms.TextBox vendorNameTextBox;
        private System.Windows.Forms.TextBox vendorIDTextBox;
        private System.Windows.Forms.Label labSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rOWIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isNewDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isModifyDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oSNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productDescriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn baseAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn baseTaxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn baseTaxAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarkDataGridViewTextBoxColumn;
    }
}
