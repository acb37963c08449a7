namespace SM2.Win.CA
{
    partial class frmCAPayment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labSum = new System.Windows.Forms.Label();
            this.vendorIDTextBox = new System.Windows.Forms.TextBox();
            this.binmod = new System.Windows.Forms.BindingSource(this.components);
            this.vendorNameTextBox = new System.Windows.Forms.TextBox();
            this.exchangeRateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lockMsgTextBox = new System.Windows.Forms.TextBox();
            this.isLockTextBox = new System.Windows.Forms.TextBox();
            this.receiptDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.btnCustom = new System.Windows.Forms.Button();
            this.btnLineAdd = new System.Windows.Forms.Button();
            this.btnOSn = new System.Windows.Forms.Button();
            this.btnLineDelete = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.isNewDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isModifyDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rOWIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oSNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountForDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.binline = new System.Windows.Forms.BindingSource(this.components);
            this.comCurrencyIDT = new SM2.Win.UControl.ComList();
            this.comPaymentMethod = new SM2.Win.UControl.ComList();
            this.comPaymentType = new SM2.Win.UControl.ComList();
            this.createdTextBox = new System.Windows.Forms.TextBox();
            this.createTimTextBox = new System.Windows.Forms.TextBox();
            this.nodesTextBox = new System.Windows.Forms.TextBox();
            this.nodes2TextBox = new System.Windows.Forms.TextBox();
            this.snTextBox = new System.Windows.Forms.TextBox();
            this.totalAmountTextBox = new System.Windows.Forms.TextBox();
            this.totalBaseAmountTextBox = new System.Windows.Forms.TextBox();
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
            System.Windows.Forms.Label createdLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label createTimLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label currencyIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label customerNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label customIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label exchangeRateLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nodesLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nodes2Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label paymentMethodLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label paymentTypeLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label receiptDateLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label snLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label totalAmountLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label totalBaseAmountLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label isLockLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lockMsgLabel = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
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
            createdLabel.Location = new System.Drawing.Point(232, 24);
            createdLabel.Name = "createdLabel";
            createdLabel.Size = new System.Drawing.Size(41, 12);
            createdLabel.TabIndex = 0;
            createdLabel.Text = "创建人";
            // 
            // createTimLabel
            // 
            createTimLabel.AutoSize = true;
            createTimLabel.Location = new System.Drawing.Point(454, 24);
            createTimLabel.Name = "createTimLabel";
            createTimLabel.Size = new System.Drawing.Size(53, 12);
            createTimLabel.TabIndex = 2;
            createTimLabel.Text = "创建时间";
            // 
            // currencyIDLabel
            // 
            currencyIDLabel.AutoSize = true;
            currencyIDLabel.Location = new System.Drawing.Point(232, 88);
            currencyIDLabel.Name = "currencyIDLabel";
            currencyIDLabel.Size = new System.Drawing.Size(29, 12);
            currencyIDLabel.TabIndex = 4;
            currencyIDLabel.Text = "币别";
            // 
            // customerNameLabel
            // 
            customerNameLabel.AutoSize = true;
            customerNameLabel.Location = new System.Drawing.Point(454, 56);
            customerNameLabel.Name = "customerNameLabel";
            customerNameLabel.Size = new System.Drawing.Size(65, 12);
            customerNameLabel.TabIndex = 6;
            customerNameLabel.Text = "供应商名称";
            // 
            // customIDLabel
            // 
            customIDLabel.AutoSize = true;
            customIDLabel.Location = new System.Drawing.Point(232, 56);
            customIDLabel.Name = "customIDLabel";
            customIDLabel.Size = new System.Drawing.Size(65, 12);
            customIDLabel.TabIndex = 8;
            customIDLabel.Text = "供应商代码";
            // 
            // exchangeRateLabel
            // 
            exchangeRateLabel.AutoSize = true;
            exchangeRateLabel.Location = new System.Drawing.Point(454, 88);
            exchangeRateLabel.Name = "exchangeRateLabel";
            exchangeRateLabel.Size = new System.Drawing.Size(29, 12);
            exchangeRateLabel.TabIndex = 10;
            exchangeRateLabel.Text = "汇率";
            // 
            // nodesLabel
            // 
            nodesLabel.AutoSize = true;
            nodesLabel.Location = new System.Drawing.Point(232, 116);
            nodesLabel.Name = "nodesLabel";
            nodesLabel.Size = new System.Drawing.Size(35, 12);
            nodesLabel.TabIndex = 18;
            nodesLabel.Text = "备注1";
            // 
            // nodes2Label
            // 
            nodes2Label.AutoSize = true;
            nodes2Label.Location = new System.Drawing.Point(232, 142);
            nodes2Label.Name = "nodes2Label";
            nodes2Label.Size = new System.Drawing.Size(35, 12);
            nodes2Label.TabIndex = 20;
            nodes2Label.Text = "备注2";
            // 
            // paymentMethodLabel
            // 
            paymentMethodLabel.AutoSize = true;
            paymentMethodLabel.Location = new System.Drawing.Point(36, 88);
            paymentMethodLabel.Name = "paymentMethodLabel";
            paymentMethodLabel.Size = new System.Drawing.Size(53, 12);
            paymentMethodLabel.TabIndex = 22;
            paymentMethodLabel.Text = "付款方式";
            // 
            // paymentTypeLabel
            // 
            paymentTypeLabel.AutoSize = true;
            paymentTypeLabel.Location = new System.Drawing.Point(36, 56);
            paymentTypeLabel.Name = "paymentTypeLabel";
            paymentTypeLabel.Size = new System.Drawing.Size(53, 12);
            paymentTypeLabel.TabIndex = 24;
            paymentTypeLabel.Text = "付款类型";
            // 
            // receiptDateLabel
            // 
            receiptDateLabel.AutoSize = true;
            receiptDateLabel.Location = new System.Drawing.Point(678, 24);
            receiptDateLabel.Name = "receiptDateLabel";
            receiptDateLabel.Size = new System.Drawing.Size(53, 12);
            receiptDateLabel.TabIndex = 26;
            receiptDateLabel.Text = "付款日期";
            // 
            // snLabel
            // 
            snLabel.AutoSize = true;
            snLabel.Location = new System.Drawing.Point(36, 24);
            snLabel.Name = "snLabel";
            snLabel.Size = new System.Drawing.Size(29, 12);
            snLabel.TabIndex = 28;
            snLabel.Text = "单号";
            // 
            // totalAmountLabel
            // 
            totalAmountLabel.AutoSize = true;
            totalAmountLabel.Location = new System.Drawing.Point(36, 116);
            totalAmountLabel.Name = "totalAmountLabel";
            totalAmountLabel.Size = new System.Drawing.Size(53, 12);
            totalAmountLabel.TabIndex = 30;
            totalAmountLabel.Text = "付款金额";
            // 
            // totalBaseAmountLabel
            // 
            totalBaseAmountLabel.AutoSize = true;
            totalBaseAmountLabel.Location = new System.Drawing.Point(36, 136);
            totalBaseAmountLabel.Name = "totalBaseAmountLabel";
            totalBaseAmountLabel.Size = new System.Drawing.Size(53, 24);
            totalBaseAmountLabel.TabIndex = 32;
            totalBaseAmountLabel.Text = "付款金额\r\n(本位币)";
            // 
            // isLockLabel
            // 
            isLockLabel.AutoSize = true;
            isLockLabel.Location = new System.Drawing.Point(680, 83);
            isLockLabel.Name = "isLockLabel";
            isLockLabel.Size = new System.Drawing.Size(29, 12);
            isLockLabel.TabIndex = 53;
            isLockLabel.Text = "锁单";
            // 
            // lockMsgLabel
            // 
            lockMsgLabel.AutoSize = true;
            lockMsgLabel.Location = new System.Drawing.Point(678, 116);
            lockMsgLabel.Name = "lockMsgLabel";
            lockMsgLabel.Size = new System.Drawing.Size(53, 12);
            lockMsgLabel.TabIndex = 54;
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
            this.tabControl1.Size = new System.Drawing.Size(920, 473);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.labSum);
            this.tabPage1.Controls.Add(this.vendorIDTextBox);
            this.tabPage1.Controls.Add(this.vendorNameTextBox);
            this.tabPage1.Controls.Add(this.exchangeRateNumericUpDown);
            this.tabPage1.Controls.Add(lockMsgLabel);
            this.tabPage1.Controls.Add(this.lockMsgTextBox);
            this.tabPage1.Controls.Add(isLockLabel);
            this.tabPage1.Controls.Add(this.isLockTextBox);
            this.tabPage1.Controls.Add(this.receiptDateDateTimePicker);
            this.tabPage1.Controls.Add(this.btnCustom);
            this.tabPage1.Controls.Add(this.btnLineAdd);
            this.tabPage1.Controls.Add(this.btnOSn);
            this.tabPage1.Controls.Add(this.btnLineDelete);
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Controls.Add(this.comCurrencyIDT);
            this.tabPage1.Controls.Add(this.comPaymentMethod);
            this.tabPage1.Controls.Add(this.comPaymentType);
            this.tabPage1.Controls.Add(createdLabel);
            this.tabPage1.Controls.Add(this.createdTextBox);
            this.tabPage1.Controls.Add(createTimLabel);
            this.tabPage1.Controls.Add(this.createTimTextBox);
            this.tabPage1.Controls.Add(currencyIDLabel);
            this.tabPage1.Controls.Add(customerNameLabel);
            this.tabPage1.Controls.Add(customIDLabel);
            this.tabPage1.Controls.Add(exchangeRateLabel);
            this.tabPage1.Controls.Add(nodesLabel);
            this.tabPage1.Controls.Add(this.nodesTextBox);
            this.tabPage1.Controls.Add(nodes2Label);
            this.tabPage1.Controls.Add(this.nodes2TextBox);
            this.tabPage1.Controls.Add(paymentMethodLabel);
            this.tabPage1.Controls.Add(paymentTypeLabel);
            this.tabPage1.Controls.Add(receiptDateLabel);
            this.tabPage1.Controls.Add(snLabel);
            this.tabPage1.Controls.Add(this.snTextBox);
            this.tabPage1.Controls.Add(totalAmountLabel);
            this.tabPage1.Controls.Add(this.totalAmountTextBox);
            this.tabPage1.Controls.Add(totalBaseAmountLabel);
            this.tabPage1.Controls.Add(this.totalBaseAmountTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(912, 447);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labSum
            // 
            this.labSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labSum.AutoSize = true;
            this.labSum.ForeColor = System.Drawing.Color.Red;
            this.labSum.Location = new System.Drawing.Point(754, 422);
            this.labSum.Name = "labSum";
            this.labSum.Size = new System.Drawing.Size(41, 12);
            this.labSum.TabIndex = 61;
            this.labSum.Text = "      ";
            // 
            // vendorIDTextBox
            // 
            this.vendorIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "VendorID", true));
            this.vendorIDTextBox.Location = new System.Drawing.Point(303, 47);
            this.vendorIDTextBox.Name = "vendorIDTextBox";
            this.vendorIDTextBox.Size = new System.Drawing.Size(100, 21);
            this.vendorIDTextBox.TabIndex = 58;
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.CAPayment);
            // 
            // vendorNameTextBox
            // 
            this.vendorNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "VendorName", true));
            this.vendorNameTextBox.Location = new System.Drawing.Point(525, 48);
            this.vendorNameTextBox.Name = "vendorNameTextBox";
            this.vendorNameTextBox.Size = new System.Drawing.Size(374, 21);
            this.vendorNameTextBox.TabIndex = 57;
            // 
            // exchangeRateNumericUpDown
            // 
            this.exchangeRateNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "ExchangeRate", true));
            this.exchangeRateNumericUpDown.DecimalPlaces = 4;
            this.exchangeRateNumericUpDown.Location = new System.Drawing.Point(513, 79);
            this.exchangeRateNumericUpDown.Name = "exchangeRateNumericUpDown";
            this.exchangeRateNumericUpDown.Size = new System.Drawing.Size(144, 21);
            this.exchangeRateNumericUpDown.TabIndex = 56;
            // 
            // lockMsgTextBox
            // 
            this.lockMsgTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "LockMsg", true));
            this.lockMsgTextBox.Location = new System.Drawing.Point(737, 112);
            this.lockMsgTextBox.Name = "lockMsgTextBox";
            this.lockMsgTextBox.ReadOnly = true;
            this.lockMsgTextBox.Size = new System.Drawing.Size(162, 21);
            this.lockMsgTextBox.TabIndex = 55;
            // 
            // isLockTextBox
            // 
            this.isLockTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "IsLock", true));
            this.isLockTextBox.Location = new System.Drawing.Point(737, 80);
            this.isLockTextBox.Name = "isLockTextBox";
            this.isLockTextBox.ReadOnly = true;
            this.isLockTextBox.Size = new System.Drawing.Size(162, 21);
            this.isLockTextBox.TabIndex = 54;
            // 
            // receiptDateDateTimePicker
            // 
            this.receiptDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "ReceiptDate", true));
            this.receiptDateDateTimePicker.Location = new System.Drawing.Point(737, 15);
            this.receiptDateDateTimePicker.Name = "receiptDateDateTimePicker";
            this.receiptDateDateTimePicker.Size = new System.Drawing.Size(162, 21);
            this.receiptDateDateTimePicker.TabIndex = 53;
            // 
            // btnCustom
            // 
            this.btnCustom.Location = new System.Drawing.Point(403, 46);
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.Size = new System.Drawing.Size(28, 23);
            this.btnCustom.TabIndex = 52;
            this.btnCustom.Text = "...";
            this.btnCustom.UseVisualStyleBackColor = true;
            this.btnCustom.Click += new System.EventHandler(this.btnCustom_Click);
            // 
            // btnLineAdd
            // 
            this.btnLineAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.btnLineAdd.Location = new System.Drawing.Point(14, 419);
            this.btnLineAdd.Name = "btnLineAdd";
            this.btnLineAdd.Size = new System.Drawing.Size(75, 23);
            this.btnLineAdd.TabIndex = 51;
            this.btnLineAdd.Text = "+";
            this.btnLineAdd.UseVisualStyleBackColor = true;
            this.btnLineAdd.Click += new System.EventHandler(this.btnLineAdd_Click);
            // 
            // btnOSn
            // 
            this.btnOSn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.btnOSn.Location = new System.Drawing.Point(177, 417);
            this.btnOSn.Name = "btnOSn";
            this.btnOSn.Size = new System.Drawing.Size(75, 23);
            this.btnOSn.TabIndex = 50;
            this.btnOSn.Text = "&O来源单号";
            this.btnOSn.UseVisualStyleBackColor = true;
            this.btnOSn.Click += new System.EventHandler(this.btnOSn_Click);
            // 
            // btnLineDelete
            // 
            this.btnLineDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.btnLineDelete.Location = new System.Drawing.Point(96, 418);
            this.btnLineDelete.Name = "btnLineDelete";
            this.btnLineDelete.Size = new System.Drawing.Size(75, 23);
            this.btnLineDelete.TabIndex = 49;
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
            this.isNewDataGridViewCheckBoxColumn,
            this.isModifyDataGridViewCheckBoxColumn,
            this.iDDataGridViewTextBoxColumn,
            this.rOWIDDataGridViewTextBoxColumn,
            this.oIDDataGridViewTextBoxColumn,
            this.oSNDataGridViewTextBoxColumn,
            this.productDescriptionDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.amountForDataGridViewTextBoxColumn,
            this.remarkDataGridViewTextBoxColumn});
            this.dgv1.DataSource = this.binline;
            this.dgv1.Location = new System.Drawing.Point(14, 178);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(868, 234);
            this.dgv1.TabIndex = 38;
            this.dgv1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellValueChanged);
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
            // oSNDataGridViewTextBoxColumn
            // 
            this.oSNDataGridViewTextBoxColumn.DataPropertyName = "OSN";
            this.oSNDataGridViewTextBoxColumn.HeaderText = "单号";
            this.oSNDataGridViewTextBoxColumn.Name = "oSNDataGridViewTextBoxColumn";
            // 
            // productDescriptionDataGridViewTextBoxColumn
            // 
            this.productDescriptionDataGridViewTextBoxColumn.DataPropertyName = "ProductDescription";
            this.productDescriptionDataGridViewTextBoxColumn.HeaderText = "内容描述";
            this.productDescriptionDataGridViewTextBoxColumn.Name = "productDescriptionDataGridViewTextBoxColumn";
            this.productDescriptionDataGridViewTextBoxColumn.Width = 300;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.amountDataGridViewTextBoxColumn.HeaderText = "金额";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            // 
            // amountForDataGridViewTextBoxColumn
            // 
            this.amountForDataGridViewTextBoxColumn.DataPropertyName = "AmountFor";
            this.amountForDataGridViewTextBoxColumn.HeaderText = "本位币金额";
            this.amountForDataGridViewTextBoxColumn.Name = "amountForDataGridViewTextBoxColumn";
            this.amountForDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // remarkDataGridViewTextBoxColumn
            // 
            this.remarkDataGridViewTextBoxColumn.DataPropertyName = "Remark";
            this.remarkDataGridViewTextBoxColumn.HeaderText = "备注";
            this.remarkDataGridViewTextBoxColumn.Name = "remarkDataGridViewTextBoxColumn";
            this.remarkDataGridViewTextBoxColumn.Width = 200;
            // 
            // binline
            // 
            this.binline.DataSource = typeof(SM2.Model.CAPaymentLine);
            // 
            // comCurrencyIDT
            // 
            this.comCurrencyIDT.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "CurrencyID", true));
            this.comCurrencyIDT.DictionaryType = null;
            this.comCurrencyIDT.FormattingEnabled = true;
            this.comCurrencyIDT.Location = new System.Drawing.Point(290, 80);
            this.comCurrencyIDT.Name = "comCurrencyIDT";
            this.comCurrencyIDT.Size = new System.Drawing.Size(141, 20);
            this.comCurrencyIDT.TabIndex = 37;
            this.comCurrencyIDT.SelectedIndexChanged += new System.EventHandler(this.comCurrencyIDT_SelectedIndexChanged);
            // 
            // comPaymentMethod
            // 
            this.comPaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "PaymentMethod", true));
            this.comPaymentMethod.DictionaryType = null;
            this.comPaymentMethod.FormattingEnabled = true;
            this.comPaymentMethod.Location = new System.Drawing.Point(96, 80);
            this.comPaymentMethod.Name = "comPaymentMethod";
            this.comPaymentMethod.Size = new System.Drawing.Size(119, 20);
            this.comPaymentMethod.TabIndex = 36;
            // 
            // comPaymentType
            // 
            this.comPaymentType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "PaymentType", true));
            this.comPaymentType.DictionaryType = null;
            this.comPaymentType.FormattingEnabled = true;
            this.comPaymentType.Location = new System.Drawing.Point(95, 48);
            this.comPaymentType.Name = "comPaymentType";
            this.comPaymentType.Size = new System.Drawing.Size(120, 20);
            this.comPaymentType.TabIndex = 35;
            // 
            // createdTextBox
            // 
            this.createdTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "Created", true));
            this.createdTextBox.Location = new System.Drawing.Point(290, 15);
            this.createdTextBox.Name = "createdTextBox";
            this.createdTextBox.ReadOnly = true;
            this.createdTextBox.Size = new System.Drawing.Size(141, 21);
            this.createdTextBox.TabIndex = 1;
            // 
            // createTimTextBox
            // 
            this.createTimTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CreateTime", true));
            this.createTimTextBox.Location = new System.Drawing.Point(513, 15);
            this.createTimTextBox.Name = "createTimTextBox";
            this.createTimTextBox.ReadOnly = true;
            this.createTimTextBox.Size = new System.Drawing.Size(144, 21);
            this.createTimTextBox.TabIndex = 3;
            // 
            // nodesTextBox
            // 
            this.nodesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "Nodes", true));
            this.nodesTextBox.Location = new System.Drawing.Point(290, 107);
            this.nodesTextBox.Name = "nodesTextBox";
            this.nodesTextBox.Size = new System.Drawing.Size(367, 21);
            this.nodesTextBox.TabIndex = 19;
            // 
            // nodes2TextBox
            // 
            this.nodes2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "Nodes2", true));
            this.nodes2TextBox.Location = new System.Drawing.Point(290, 139);
            this.nodes2TextBox.Name = "nodes2TextBox";
            this.nodes2TextBox.Size = new System.Drawing.Size(609, 21);
            this.nodes2TextBox.TabIndex = 21;
            // 
            // snTextBox
            // 
            this.snTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "Sn", true));
            this.snTextBox.Location = new System.Drawing.Point(95, 15);
            this.snTextBox.Name = "snTextBox";
            this.snTextBox.ReadOnly = true;
            this.snTextBox.Size = new System.Drawing.Size(120, 21);
            this.snTextBox.TabIndex = 29;
            // 
            // totalAmountTextBox
            // 
            this.totalAmountTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "TotalAmount", true));
            this.totalAmountTextBox.Location = new System.Drawing.Point(95, 107);
            this.totalAmountTextBox.Name = "totalAmountTextBox";
            this.totalAmountTextBox.ReadOnly = true;
            this.totalAmountTextBox.Size = new System.Drawing.Size(120, 21);
            this.totalAmountTextBox.TabIndex = 31;
            // 
            // totalBaseAmountTextBox
            // 
            this.totalBaseAmountTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "TotalBaseAmount", true));
            this.totalBaseAmountTextBox.Location = new System.Drawing.Point(95, 139);
            this.totalBaseAmountTextBox.Name = "totalBaseAmountTextBox";
            this.totalBaseAmountTextBox.ReadOnly = true;
            this.totalBaseAmountTextBox.Size = new System.Drawing.Size(120, 21);
            this.totalBaseAmountTextBox.TabIndex = 33;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSetPrintFormat);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(929, 371);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnSetPrintFormat
            // 
            this.btnSetPrintFormat.Location = new System.Drawing.Point(14, 18);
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
            this.panel1.Location = new System.Drawing.Point(12, 491);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(929, 58);
            this.panel1.TabIndex = 2;
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(262, 21);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(75, 23);
            this.btnLock.TabIndex = 31;
            this.btnLock.Text = "&L锁单";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnNext
            // 
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(391, 21);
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
            this.btnOnA.Location = new System.Drawing.Point(358, 21);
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
            this.btnSave.Location = new System.Drawing.Point(760, 21);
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
            this.btnClosed.Location = new System.Drawing.Point(841, 21);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 26;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmOut
            // 
            this.frmOut.Location = new System.Drawing.Point(181, 21);
            this.frmOut.Name = "frmOut";
            this.frmOut.Size = new System.Drawing.Size(75, 23);
            this.frmOut.TabIndex = 25;
            this.frmOut.Text = "&O输出";
            this.frmOut.UseVisualStyleBackColor = true;
            this.frmOut.Click += new System.EventHandler(this.frmOut_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(99, 21);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 23;
            this.btnDelete.Text = "&D删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(18, 21);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "&A新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // frmCAPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 561);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmCAPayment";
            this.Text = "付款";
            this.Load += new System.EventHandler(this.frmCAPayment_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchangeRateNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox createdTextBox;
        private System.Windows.Forms.BindingSource binmod;
        private System.Windows.Forms.TextBox createTimTextBox;
        private System.Windows.Forms.TextBox nodesTextBox;
        private System.Windows.Forms.TextBox nodes2TextBox;
        private System.Windows.Forms.TextBox snTextBox;
        private System.Windows.Forms.TextBox totalAmountTextBox;
        private System.Windows.Forms.TextBox totalBaseAmountTextBox;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.BindingSource binline;
        private UControl.ComList comCurrencyIDT;
        private UControl.ComList comPaymentMethod;
        private UControl.ComList comPaymentType;
        private System.Windows.Forms.Button btnOSn;
        private System.Windows.Forms.Button btnLineDelete;
        private System.Windows.Forms.Button btnLineAdd;
        private System.Windows.Forms.Button btnCustom;
        private System.Windows.Forms.Button frmOut;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.DateTimePicker receiptDateDateTimePicker;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnOnA;
        private System.Windows.Forms.Button btnSetPrintFormat;
        private System.Windows.Forms.TextBox lockMsgTextBox;
        private System.Windows.Forms.TextBox isLockTextBox;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.NumericUpDown exchangeRateNumericUpDown;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isNewDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isModifyDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rOWIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oSNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productDescriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountForDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarkDataGridViewTextBoxColumn;
        private System.Windows.Forms.TextBox vendorNameTextBox;
        private System.Windows.Forms.TextBox vendorIDTextBox;
        private System.Windows.Forms.Label labSum;
    }
}
