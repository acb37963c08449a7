namespace SM2.Win.Purchase
{
    partial class frmPurchaseCheckList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVendorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVendorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCurrencyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvExchangeRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTaxRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTotleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTotleTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTotleTaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTotleBaseTaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPaymentPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPaymentDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInvoicedAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInvoicedTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInvoicedTaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInvoicedUnbilledAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInvoicedUnbilledTaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvReceivableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUnbilledRecevableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIsLock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLockkMsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNote1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNote2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.labSetLoadDate = new System.Windows.Forms.Label();
            this.txtSetLoadDate = new Obvevel.Win.conNumberText();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.conSetDgv1 = new Obvevel.Win.conSetDgv();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.cboxColumn = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsLab1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.bin1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(13, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(997, 463);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(989, 437);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvID,
            this.dgvSN,
            this.dgvVendorID,
            this.dgvVendorName,
            this.dgvCurrencyID,
            this.dgvExchangeRate,
            this.dgvTaxRate,
            this.dgvTotleAmount,
            this.dgvTotleTax,
            this.dgvTotleTaxAmount,
            this.dgvTotleBaseTaxAmount,
            this.dgvPaymentPeriod,
            this.dgvPaymentDate,
            this.dgvInvoicedAmount,
            this.dgvInvoicedTax,
            this.dgvInvoicedTaxAmount,
            this.dgvInvoicedUnbilledAmount,
            this.dgvInvoicedUnbilledTaxAmount,
            this.dgvReceivableAmount,
            this.dgvUnbilledRecevableAmount,
            this.dgvIsLock,
            this.dgvLockkMsg,
            this.dgvNote1,
            this.dgvNote2,
            this.dgvCreated,
            this.dgvCreateTime});
            this.dgv1.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv1.Location = new System.Drawing.Point(7, 7);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(976, 424);
            this.dgv1.TabIndex = 0;
            // 
            // dgvID
            // 
            this.dgvID.DataPropertyName = "ID";
            this.dgvID.HeaderText = "ID";
            this.dgvID.Name = "dgvID";
            this.dgvID.ReadOnly = true;
            this.dgvID.Visible = false;
            // 
            // dgvSN
            // 
            this.dgvSN.DataPropertyName = "SN";
            this.dgvSN.HeaderText = "单号";
            this.dgvSN.Name = "dgvSN";
            this.dgvSN.ReadOnly = true;
            // 
            // dgvVendorID
            // 
            this.dgvVendorID.DataPropertyName = "VendorID";
            this.dgvVendorID.HeaderText = "供应商代码";
            this.dgvVendorID.Name = "dgvVendorID";
            this.dgvVendorID.ReadOnly = true;
            // 
            // dgvVendorName
            // 
            this.dgvVendorName.DataPropertyName = "VendorName";
            this.dgvVendorName.HeaderText = "供应商名称";
            this.dgvVendorName.Name = "dgvVendorName";
            this.dgvVendorName.ReadOnly = true;
            // 
            // dgvCurrencyID
            // 
            this.dgvCurrencyID.DataPropertyName = "CurrencyID";
            this.dgvCurrencyID.HeaderText = "币别";
            this.dgvCurrencyID.Name = "dgvCurrencyID";
            this.dgvCurrencyID.ReadOnly = true;
            // 
            // dgvExchangeRate
            // 
            this.dgvExchangeRate.DataPropertyName = "ExchangeRate";
            this.dgvExchangeRate.HeaderText = "汇率";
            this.dgvExchangeRate.Name = "dgvExchangeRate";
            this.dgvExchangeRate.ReadOnly = true;
            // 
            // dgvTaxRate
            // 
            this.dgvTaxRate.DataPropertyName = "TaxRate";
            this.dgvTaxRate.HeaderText = "税率";
            this.dgvTaxRate.Name = "dgvTaxRate";
            this.dgvTaxRate.ReadOnly = true;
            // 
            // dgvTotleAmount
            // 
            this.dgvTotleAmount.DataPropertyName = "TotleAmount";
            this.dgvTotleAmount.HeaderText = "对帐总金额";
            this.dgvTotleAmount.Name = "dgvTotleAmount";
            this.dgvTotleAmount.ReadOnly = true;
            // 
            // dgvTotleTax
            // 
            this.dgvTotleTax.DataPropertyName = "TotleTax";
            this.dgvTotleTax.HeaderText = "对帐总税额";
            this.dgvTotleTax.Name = "dgvTotleTax";
            this.dgvTotleTax.ReadOnly = true;
            // 
            // dgvTotleTaxAmount
            // 
            this.dgvTotleTaxAmount.DataPropertyName = "TotleTaxAmount";
            this.dgvTotleTaxAmount.HeaderText = "对帐含税金额";
            this.dgvTotleTaxAmount.Name = "dgvTotleTaxAmount";
            this.dgvTotleTaxAmount.ReadOnly = true;
            // 
            // dgvTotleBaseTaxAmount
            // 
            this.dgvTotleBaseTaxAmount.DataPropertyName = "TotleBaseTaxAmount";
            this.dgvTotleBaseTaxAmount.HeaderText = "本位币含税";
            this.dgvTotleBaseTaxAmount.Name = "dgvTotleBaseTaxAmount";
            this.dgvTotleBaseTaxAmount.ReadOnly = true;
            // 
            // dgvPaymentPeriod
            // 
            this.dgvPaymentPeriod.DataPropertyName = "PaymentPeriod";
            this.dgvPaymentPeriod.HeaderText = "结算方式";
            this.dgvPaymentPeriod.Name = "dgvPaymentPeriod";
            this.dgvPaymentPeriod.ReadOnly = true;
            // 
            // dgvPaymentDate
            // 
            this.dgvPaymentDate.DataPropertyName = "PaymentDate";
            this.dgvPaymentDate.HeaderText = "计划付款日期";
            this.dgvPaymentDate.Name = "dgvPaymentDate";
            this.dgvPaymentDate.ReadOnly = true;
            // 
            // dgvInvoicedAmount
            // 
            this.dgvInvoicedAmount.DataPropertyName = "InvoicedAmount";
            this.dgvInvoicedAmount.HeaderText = "已开票金额";
            this.dgvInvoicedAmount.Name = "dgvInvoicedAmount";
            this.dgvInvoicedAmount.ReadOnly = true;
            // 
            // dgvInvoicedTax
            // 
            this.dgvInvoicedTax.DataPropertyName = "InvoicedTax";
            this.dgvInvoicedTax.HeaderText = "已开票税额";
            this.dgvInvoicedTax.Name = "dgvInvoicedTax";
            this.dgvInvoicedTax.ReadOnly = true;
            // 
            // dgvInvoicedTaxAmount
            // 
            this.dgvInvoicedTaxAmount.DataPropertyName = "InvoicedTaxAmount";
            this.dgvInvoicedTaxAmount.HeaderText = "已开票含税金额";
            this.dgvInvoicedTaxAmount.Name = "dgvInvoicedTaxAmount";
            this.dgvInvoicedTaxAmount.ReadOnly = true;
            // 
            // dgvInvoicedUnbilledAmount
            // 
            this.dgvInvoicedUnbilledAmount.DataPropertyName = "InvoicedUnbilledAmount";
            this.dgvInvoicedUnbilledAmount.HeaderText = "未开票金额";
            this.dgvInvoicedUnbilledAmount.Name = "dgvInvoicedUnbilledAmount";
            this.dgvInvoicedUnbilledAmount.ReadOnly = true;
            // 
            // dgvInvoicedUnbilledTaxAmount
            // 
            this.dgvInvoicedUnbilledTaxAmount.DataPropertyName = "InvoicedUnbilledTaxAmount";
            this.dgvInvoicedUnbilledTaxAmount.HeaderText = "未开票含税金额";
            this.dgvInvoicedUnbilledTaxAmount.Name = "dgvInvoicedUnbilledTaxAmount";
            this.dgvInvoicedUnbilledTaxAmount.ReadOnly = true;
            // 
            // dgvReceivableAmount
            // 
            this.dgvReceivableAmount.DataPropertyName = "ReceivableAmount";
            this.dgvReceivableAmount.HeaderText = "已付款";
            this.dgvReceivableAmount.Name = "dgvReceivableAmount";
            this.dgvReceivableAmount.ReadOnly = true;
            // 
            // dgvUnbilledRecevableAmount
            // 
            this.dgvUnbilledRecevableAmount.DataPropertyName = "UnbilledRecevableAmount";
            this.dgvUnbilledRecevableAmount.HeaderText = "未付款";
            this.dgvUnbilledRecevableAmount.Name = "dgvUnbilledRecevableAmount";
            this.dgvUnbilledRecevableAmount.ReadOnly = true;
            // 
            // dgvIsLock
            // 
            this.dgvIsLock.DataPropertyName = "IsLock";
            this.dgvIsLock.HeaderText = "锁单";
            this.dgvIsLock.Name = "dgvIsLock";
            this.dgvIsLock.ReadOnly = true;
            // 
            // dgvLockkMsg
            // 
            this.dgvLockkMsg.DataPropertyName = "LockkMsg";
            this.dgvLockkMsg.HeaderText = "锁单信息";
            this.dgvLockkMsg.Name = "dgvLockkMsg";
            this.dgvLockkMsg.ReadOnly = true;
            // 
            // dgvNote1
            // 
            this.dgvNote1.DataPropertyName = "Note1";
            this.dgvNote1.HeaderText = "备注1";
            this.dgvNote1.Name = "dgvNote1";
            this.dgvNote1.ReadOnly = true;
            // 
            // dgvNote2
            // 
            this.dgvNote2.DataPropertyName = "Note2";
            this.dgvNote2.HeaderText = "备注2";
            this.dgvNote2.Name = "dgvNote2";
            this.dgvNote2.ReadOnly = true;
            // 
            // dgvCreated
            // 
            this.dgvCreated.DataPropertyName = "Created";
            this.dgvCreated.HeaderText = "创建人";
            this.dgvCreated.Name = "dgvCreated";
            this.dgvCreated.ReadOnly = true;
            // 
            // dgvCreateTime
            // 
            this.dgvCreateTime.DataPropertyName = "CreateTime";
            this.dgvCreateTime.HeaderText = "创建时间";
            this.dgvCreateTime.Name = "dgvCreateTime";
            this.dgvCreateTime.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectToolStripMenuItem,
            this.modifyToolStripMenuItem,
            this.addToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.outToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 120);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.selectToolStripMenuItem.Text = "&S选择";
            this.selectToolStripMenuItem.Click += new System.EventHandler(this.selectToolStripMenuItem_Click);
            // 
            // modifyToolStripMenuItem
            // 
            this.modifyToolStripMenuItem.Name = "modifyToolStripMenuItem";
            this.modifyToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.modifyToolStripMenuItem.Text = "&M编辑";
            this.modifyToolStripMenuItem.Click += new System.EventHandler(this.modifyToolStripMenuItem_Click);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.addToolStripMenuItem.Text = "&A添加";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.refreshToolStripMenuItem.Text = "&R刷新";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // outToolStripMenuItem
            // 
            this.outToolStripMenuItem.Name = "outToolStripMenuItem";
            this.outToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.outToolStripMenuItem.Text = "&O导出";
            this.outToolStripMenuItem.Click += new System.EventHandler(this.outToolStripMenuItem_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.labSetLoadDate);
            this.tabPage2.Controls.Add(this.txtSetLoadDate);
            this.tabPage2.Controls.Add(this.btnSaveConfig);
            this.tabPage2.Controls.Add(this.conSetDgv1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(989, 437);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // labSetLoadDate
            // 
            this.labSetLoadDate.AutoSize = true;
            this.labSetLoadDate.Location = new System.Drawing.Point(347, 20);
            this.labSetLoadDate.Name = "labSetLoadDate";
            this.labSetLoadDate.Size = new System.Drawing.Size(167, 12);
            this.labSetLoadDate.TabIndex = 10;
            this.labSetLoadDate.Text = "打开窗口时显示?天以内的数据";
            // 
            // txtSetLoadDate
            // 
            this.txtSetLoadDate.InputType = Obvevel.Win.conNumberText.NumEditType.Integer;
            this.txtSetLoadDate.Location = new System.Drawing.Point(346, 38);
            this.txtSetLoadDate.Name = "txtSetLoadDate";
            this.txtSetLoadDate.Size = new System.Drawing.Size(168, 21);
            this.txtSetLoadDate.TabIndex = 9;
            this.txtSetLoadDate.Text = "30";
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveConfig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveConfig.Location = new System.Drawing.Point(254, 152);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(75, 23);
            this.btnSaveConfig.TabIndex = 1;
            this.btnSaveConfig.Text = "&S保存设置";
            this.btnSaveConfig.UseVisualStyleBackColor = true;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // conSetDgv1
            // 
            this.conSetDgv1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.conSetDgv1.Location = new System.Drawing.Point(7, 6);
            this.conSetDgv1.Name = "conSetDgv1";
            this.conSetDgv1.Size = new System.Drawing.Size(335, 166);
            this.conSetDgv1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(13, 482);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(993, 56);
            this.panel1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.btnClosed);
            this.groupBox2.Controls.Add(this.btnFilter);
            this.groupBox2.Location = new System.Drawing.Point(309, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(677, 48);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(434, 21);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "&A增加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClosed.Location = new System.Drawing.Point(596, 21);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 1;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnFilter.Location = new System.Drawing.Point(515, 21);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 0;
            this.btnFilter.Text = "&F过滤";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.txtQuery);
            this.groupBox1.Controls.Add(this.cboxColumn);
            this.groupBox1.Location = new System.Drawing.Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(293, 48);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(110, 21);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(177, 21);
            this.txtQuery.TabIndex = 1;
            // 
            // cboxColumn
            // 
            this.cboxColumn.FormattingEnabled = true;
            this.cboxColumn.Location = new System.Drawing.Point(7, 21);
            this.cboxColumn.Name = "cboxColumn";
            this.cboxColumn.Size = new System.Drawing.Size(97, 20);
            this.cboxColumn.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLab1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 558);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1022, 26);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsLab1
            // 
            this.tsLab1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
            this.tsLab1.ForeColor = System.Drawing.Color.Red;
            this.tsLab1.Name = "tsLab1";
            this.tsLab1.Size = new System.Drawing.Size(35, 21);
            this.tsLab1.Text = "     ";
            // 
            // bin1
            // 
            // 
            // frmPurchaseCheckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 584);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmPurchaseCheckList";
            this.Text = "采购对帐清单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPurchaseCheckList_FormClosing);
            this.Load += new System.EventHandler(this.frmPurchaseCheckList_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVendorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVendorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCurrencyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvExchangeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTaxRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTotleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTotleTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTotleTaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTotleBaseTaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPaymentPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPaymentDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInvoicedAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInvoicedTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInvoicedTaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInvoicedUnbilledAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInvoicedUnbilledTaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvReceivableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUnbilledRecevableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvIsLock;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLockkMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNote1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNote2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCreateTime;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label labSetLoadDate;
        private Obvevel.Win.conNumberText txtSetLoadDate;
        private System.Windows.Forms.Button btnSaveConfig;
        private Obvevel.Win.conSetDgv conSetDgv1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.ComboBox cboxColumn;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsLab1;
        private System.Windows.Forms.BindingSource bin1;
    }
}
