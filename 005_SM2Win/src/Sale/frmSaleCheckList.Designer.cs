namespace SM2.Win.Sale
{
    partial class frmSaleCheckList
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.y延期ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.pbin = new System.Windows.Forms.BindingSource();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSetPrintFormat = new System.Windows.Forms.Button();
            this.cboxDetails = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSetLoadDate = new Obvevel.Win.conNumberText();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.conSetDgv1 = new Obvevel.Win.conSetDgv();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.cboxColumn = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsLab1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgvSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCustomerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBaseQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWeighed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTotleTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTotleTaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTotleBaseTaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoicedTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIsLock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLockkMsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNote1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNote2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceivableAmountDataGridViewTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnbilledRecevableAmountDataGridViewTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDiscountRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOriginalPaymentDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTaxRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTotleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvExchangeRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPaymentDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCurrencyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPaymentPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInvoicedAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInvoicedTaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInvoicedUnbilledAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInvoicedUnbilledTaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbin)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(778, 469);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(770, 443);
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
            this.dgv1.AutoGenerateColumns = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvSN,
            this.dgvCustomerID,
            this.dgvCustomerName,
            this.dgvBaseQty,
            this.dgvSales,
            this.dgvWeighed,
            this.dgvTotleTax,
            this.dgvTotleTaxAmount,
            this.dgvTotleBaseTaxAmount,
            this.InvoicedTax,
            this.dgvIsLock,
            this.dgvLockkMsg,
            this.dgvNote1,
            this.dgvNote2,
            this.ReceivableAmountDataGridViewTextBox,
            this.UnbilledRecevableAmountDataGridViewTextBox,
            this.dgvDiscountRate,
            this.dgvSaleAmount,
            this.dgvOriginalPaymentDate,
            this.ID,
            this.dgvCreateTime,
            this.dgvCreated,
            this.dgvTaxRate,
            this.dgvTotleAmount,
            this.dgvExchangeRate,
            this.dgvPaymentDate,
            this.dgvCurrencyID,
            this.dgvPaymentPeriod,
            this.dgvInvoicedAmount,
            this.dgvInvoicedTaxAmount,
            this.dgvInvoicedUnbilledAmount,
            this.dgvInvoicedUnbilledTaxAmount});
            this.dgv1.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv1.Location = new System.Drawing.Point(7, 7);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(757, 430);
            this.dgv1.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectToolStripMenuItem,
            this.modifyToolStripMenuItem,
            this.addToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.outToolStripMenuItem,
            this.toolStripMenuItem1,
            this.y延期ToolStripMenuItem,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 148);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.selectToolStripMenuItem.Text = "&S选择";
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
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(109, 6);
            // 
            // y延期ToolStripMenuItem
            // 
            this.y延期ToolStripMenuItem.Name = "y延期ToolStripMenuItem";
            this.y延期ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.y延期ToolStripMenuItem.Text = "Y延期";
            this.y延期ToolStripMenuItem.Click += new System.EventHandler(this.y延期ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(109, 6);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSetPrintFormat);
            this.tabPage2.Controls.Add(this.cboxDetails);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtSetLoadDate);
            this.tabPage2.Controls.Add(this.btnSaveConfig);
            this.tabPage2.Controls.Add(this.conSetDgv1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(770, 443);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnSetPrintFormat
            // 
            this.btnSetPrintFormat.Location = new System.Drawing.Point(346, 110);
            this.btnSetPrintFormat.Name = "btnSetPrintFormat";
            this.btnSetPrintFormat.Size = new System.Drawing.Size(104, 23);
            this.btnSetPrintFormat.TabIndex = 13;
            this.btnSetPrintFormat.Text = "&S设置打印格式";
            this.btnSetPrintFormat.UseVisualStyleBackColor = true;
            this.btnSetPrintFormat.Click += new System.EventHandler(this.btnSetPrintFormat_Click);
            // 
            // cboxDetails
            // 
            this.cboxDetails.AutoSize = true;
            this.cboxDetails.Location = new System.Drawing.Point(349, 75);
            this.cboxDetails.Name = "cboxDetails";
            this.cboxDetails.Size = new System.Drawing.Size(96, 16);
            this.cboxDetails.TabIndex = 12;
            this.cboxDetails.Text = "显示明细记录";
            this.cboxDetails.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(347, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "打开窗口时显示?天以内的数据";
            // 
            // txtSetLoadDate
            // 
            this.txtSetLoadDate.InputType = Obvevel.Win.conNumberText.NumEditType.IntPositive;
            this.txtSetLoadDate.Location = new System.Drawing.Point(346, 37);
            this.txtSetLoadDate.Name = "txtSetLoadDate";
            this.txtSetLoadDate.Size = new System.Drawing.Size(168, 21);
            this.txtSetLoadDate.TabIndex = 9;
            this.txtSetLoadDate.Text = "30";
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveConfig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveConfig.Location = new System.Drawing.Point(262, 193);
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
            this.conSetDgv1.Size = new System.Drawing.Size(342, 210);
            this.conSetDgv1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 477);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 56);
            this.panel1.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnOut);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.btnClosed);
            this.groupBox2.Controls.Add(this.btnFilter);
            this.groupBox2.Location = new System.Drawing.Point(309, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(468, 48);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnOut
            // 
            this.btnOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOut.Location = new System.Drawing.Point(225, 21);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(75, 23);
            this.btnOut.TabIndex = 5;
            this.btnOut.Text = "&O输出";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(144, 21);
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
            this.btnClosed.Location = new System.Drawing.Point(387, 21);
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
            this.btnFilter.Location = new System.Drawing.Point(306, 21);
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 535);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 26);
            this.statusStrip1.TabIndex = 3;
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
            // dgvSN
            // 
            this.dgvSN.DataPropertyName = "SN";
            this.dgvSN.HeaderText = "单号";
            this.dgvSN.Name = "dgvSN";
            this.dgvSN.ReadOnly = true;
            // 
            // dgvCustomerID
            // 
            this.dgvCustomerID.DataPropertyName = "CustomerID";
            this.dgvCustomerID.HeaderText = "客户代码";
            this.dgvCustomerID.Name = "dgvCustomerID";
            this.dgvCustomerID.ReadOnly = true;
            // 
            // dgvCustomerName
            // 
            this.dgvCustomerName.DataPropertyName = "CustomerName";
            this.dgvCustomerName.HeaderText = "客户名称";
            this.dgvCustomerName.Name = "dgvCustomerName";
            this.dgvCustomerName.ReadOnly = true;
            // 
            // dgvBaseQty
            // 
            this.dgvBaseQty.DataPropertyName = "BaseQty";
            this.dgvBaseQty.HeaderText = "理重";
            this.dgvBaseQty.Name = "dgvBaseQty";
            this.dgvBaseQty.ReadOnly = true;
            // 
            // dgvSales
            // 
            this.dgvSales.DataPropertyName = "Sales";
            this.dgvSales.HeaderText = "业务员";
            this.dgvSales.Name = "dgvSales";
            this.dgvSales.ReadOnly = true;
            // 
            // dgvWeighed
            // 
            this.dgvWeighed.DataPropertyName = "Weighed";
            this.dgvWeighed.HeaderText = "磅重";
            this.dgvWeighed.Name = "dgvWeighed";
            this.dgvWeighed.ReadOnly = true;
            // 
            // dgvTotleTax
            // 
            this.dgvTotleTax.DataPropertyName = "TotleTax";
            this.dgvTotleTax.HeaderText = "税额";
            this.dgvTotleTax.Name = "dgvTotleTax";
            this.dgvTotleTax.ReadOnly = true;
            // 
            // dgvTotleTaxAmount
            // 
            this.dgvTotleTaxAmount.DataPropertyName = "TotleTaxAmount";
            this.dgvTotleTaxAmount.HeaderText = "折后金额";
            this.dgvTotleTaxAmount.Name = "dgvTotleTaxAmount";
            this.dgvTotleTaxAmount.ReadOnly = true;
            // 
            // dgvTotleBaseTaxAmount
            // 
            this.dgvTotleBaseTaxAmount.DataPropertyName = "TotleBaseTaxAmount";
            this.dgvTotleBaseTaxAmount.HeaderText = "含税基本价";
            this.dgvTotleBaseTaxAmount.Name = "dgvTotleBaseTaxAmount";
            this.dgvTotleBaseTaxAmount.ReadOnly = true;
            // 
            // InvoicedTax
            // 
            this.InvoicedTax.DataPropertyName = "InvoicedTax";
            this.InvoicedTax.HeaderText = "开票税额";
            this.InvoicedTax.Name = "InvoicedTax";
            this.InvoicedTax.ReadOnly = true;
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
            // ReceivableAmountDataGridViewTextBox
            // 
            this.ReceivableAmountDataGridViewTextBox.DataPropertyName = "ReceivableAmount";
            this.ReceivableAmountDataGridViewTextBox.HeaderText = "已收款";
            this.ReceivableAmountDataGridViewTextBox.Name = "ReceivableAmountDataGridViewTextBox";
            this.ReceivableAmountDataGridViewTextBox.ReadOnly = true;
            // 
            // UnbilledRecevableAmountDataGridViewTextBox
            // 
            this.UnbilledRecevableAmountDataGridViewTextBox.DataPropertyName = "UnbilledRecevableAmount";
            this.UnbilledRecevableAmountDataGridViewTextBox.HeaderText = "未收款金额";
            this.UnbilledRecevableAmountDataGridViewTextBox.Name = "UnbilledRecevableAmountDataGridViewTextBox";
            this.UnbilledRecevableAmountDataGridViewTextBox.ReadOnly = true;
            // 
            // dgvDiscountRate
            // 
            this.dgvDiscountRate.DataPropertyName = "DiscountRate";
            this.dgvDiscountRate.HeaderText = "折扣率";
            this.dgvDiscountRate.Name = "dgvDiscountRate";
            this.dgvDiscountRate.ReadOnly = true;
            // 
            // dgvSaleAmount
            // 
            this.dgvSaleAmount.DataPropertyName = "SaleAmount";
            this.dgvSaleAmount.HeaderText = "销售额";
            this.dgvSaleAmount.Name = "dgvSaleAmount";
            this.dgvSaleAmount.ReadOnly = true;
            // 
            // dgvOriginalPaymentDate
            // 
            this.dgvOriginalPaymentDate.DataPropertyName = "OriginalPaymentDate";
            this.dgvOriginalPaymentDate.HeaderText = "原付款日期";
            this.dgvOriginalPaymentDate.Name = "dgvOriginalPaymentDate";
            this.dgvOriginalPaymentDate.ReadOnly = true;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // dgvCreateTime
            // 
            this.dgvCreateTime.DataPropertyName = "CreateTime";
            this.dgvCreateTime.HeaderText = "创建时间";
            this.dgvCreateTime.Name = "dgvCreateTime";
            this.dgvCreateTime.ReadOnly = true;
            // 
            // dgvCreated
            // 
            this.dgvCreated.DataPropertyName = "Created";
            this.dgvCreated.HeaderText = "创建人";
            this.dgvCreated.Name = "dgvCreated";
            this.dgvCreated.ReadOnly = true;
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
            this.dgvTotleAmount.HeaderText = "未税额";
            this.dgvTotleAmount.Name = "dgvTotleAmount";
            this.dgvTotleAmount.ReadOnly = true;
            // 
            // dgvExchangeRate
            // 
            this.dgvExchangeRate.DataPropertyName = "ExchangeRate";
            this.dgvExchangeRate.HeaderText = "汇率";
            this.dgvExchangeRate.Name = "dgvExchangeRate";
            this.dgvExchangeRate.ReadOnly = true;
            this.dgvExchangeRate.Visible = false;
            // 
            // dgvPaymentDate
            // 
            this.dgvPaymentDate.DataPropertyName = "PaymentDate";
            this.dgvPaymentDate.HeaderText = "应付日期";
            this.dgvPaymentDate.Name = "dgvPaymentDate";
            this.dgvPaymentDate.ReadOnly = true;
            // 
            // dgvCurrencyID
            // 
            this.dgvCurrencyID.DataPropertyName = "CurrencyID";
            this.dgvCurrencyID.HeaderText = "币别";
            this.dgvCurrencyID.Name = "dgvCurrencyID";
            this.dgvCurrencyID.ReadOnly = true;
            // 
            // dgvPaymentPeriod
            // 
            this.dgvPaymentPeriod.DataPropertyName = "PaymentPeriod";
            this.dgvPaymentPeriod.HeaderText = "付款天数";
            this.dgvPaymentPeriod.Name = "dgvPaymentPeriod";
            this.dgvPaymentPeriod.ReadOnly = true;
            // 
            // dgvInvoicedAmount
            // 
            this.dgvInvoicedAmount.DataPropertyName = "InvoicedAmount";
            this.dgvInvoicedAmount.HeaderText = "开票未税";
            this.dgvInvoicedAmount.Name = "dgvInvoicedAmount";
            this.dgvInvoicedAmount.ReadOnly = true;
            // 
            // dgvInvoicedTaxAmount
            // 
            this.dgvInvoicedTaxAmount.DataPropertyName = "InvoicedTaxAmount";
            this.dgvInvoicedTaxAmount.HeaderText = "开票含税";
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
            this.dgvInvoicedUnbilledTaxAmount.HeaderText = "未开票含税";
            this.dgvInvoicedUnbilledTaxAmount.Name = "dgvInvoicedUnbilledTaxAmount";
            this.dgvInvoicedUnbilledTaxAmount.ReadOnly = true;
            // 
            // frmSaleCheckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmSaleCheckList";
            this.Text = "销售对帐清单";
            this.Load += new System.EventHandler(this.frmSaleCheckList_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbin)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label2;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn isEndDataGridViewTextBoxColumn;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsLab1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn totleFaxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totleFaxAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totleBaseFaxAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invoicedFaxTaxAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn isCheckDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reviewerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reviewTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource pbin;
        private System.Windows.Forms.CheckBox cboxDetails;
        private System.Windows.Forms.ToolStripMenuItem y延期ToolStripMenuItem;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.Button btnSetPrintFormat;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCustomerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBaseQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWeighed;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTotleTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTotleTaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTotleBaseTaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoicedTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvIsLock;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLockkMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNote1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNote2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceivableAmountDataGridViewTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnbilledRecevableAmountDataGridViewTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDiscountRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSaleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOriginalPaymentDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTaxRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTotleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvExchangeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPaymentDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCurrencyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPaymentPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInvoicedAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInvoicedTaxAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInvoicedUnbilledAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvInvoicedUnbilledTaxAmount;
    }
}
