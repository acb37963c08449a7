namespace SM2.Win.CA
{
    partial class frmCAPaymentList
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
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvSn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvReceiptDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVendorID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVendorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPaymentMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPaymentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAmountFor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCurrencyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvExchangeRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTotalBaseAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNodes2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIsLock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLockMsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvROWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bin1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSetLoadDate = new Obvevel.Win.conNumberText();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.conSetDgv1 = new Obvevel.Win.conSetDgv();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboxColumn = new System.Windows.Forms.ComboBox();
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsLab1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            this.tabControl1.Location = new System.Drawing.Point(2, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(780, 470);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(772, 444);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvSn,
            this.dgvReceiptDate,
            this.dgvVendorID,
            this.dgvVendorName,
            this.dgvPaymentMethod,
            this.dgvPaymentType,
            this.dgvOSN,
            this.dgvProductDescription,
            this.dgvAmount,
            this.dgvAmountFor,
            this.dgvRemark,
            this.dgvCurrencyID,
            this.dgvExchangeRate,
            this.dgvTotalAmount,
            this.dgvTotalBaseAmount,
            this.dgvNodes,
            this.dgvNodes2,
            this.dgvIsLock,
            this.dgvLockMsg,
            this.dgvCreated,
            this.dgvCreateTime,
            this.dgvID,
            this.dgvROWID,
            this.dgvOID});
            this.dgv1.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Location = new System.Drawing.Point(3, 3);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(766, 438);
            this.dgv1.TabIndex = 1;
            // 
            // dgvSn
            // 
            this.dgvSn.DataPropertyName = "Sn";
            this.dgvSn.HeaderText = "单号";
            this.dgvSn.Name = "dgvSn";
            this.dgvSn.ReadOnly = true;
            // 
            // dgvReceiptDate
            // 
            this.dgvReceiptDate.DataPropertyName = "ReceiptDate";
            this.dgvReceiptDate.HeaderText = "付款日期";
            this.dgvReceiptDate.Name = "dgvReceiptDate";
            this.dgvReceiptDate.ReadOnly = true;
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
            // dgvPaymentMethod
            // 
            this.dgvPaymentMethod.DataPropertyName = "PaymentMethod";
            this.dgvPaymentMethod.HeaderText = "付款方式";
            this.dgvPaymentMethod.Name = "dgvPaymentMethod";
            this.dgvPaymentMethod.ReadOnly = true;
            // 
            // dgvPaymentType
            // 
            this.dgvPaymentType.DataPropertyName = "PaymentType";
            this.dgvPaymentType.HeaderText = "付款类型";
            this.dgvPaymentType.Name = "dgvPaymentType";
            this.dgvPaymentType.ReadOnly = true;
            // 
            // dgvOSN
            // 
            this.dgvOSN.DataPropertyName = "OSN";
            this.dgvOSN.HeaderText = "单号";
            this.dgvOSN.Name = "dgvOSN";
            this.dgvOSN.ReadOnly = true;
            // 
            // dgvProductDescription
            // 
            this.dgvProductDescription.DataPropertyName = "ProductDescription";
            this.dgvProductDescription.HeaderText = "内容描述";
            this.dgvProductDescription.Name = "dgvProductDescription";
            this.dgvProductDescription.ReadOnly = true;
            // 
            // dgvAmount
            // 
            this.dgvAmount.DataPropertyName = "Amount";
            this.dgvAmount.HeaderText = "金额";
            this.dgvAmount.Name = "dgvAmount";
            this.dgvAmount.ReadOnly = true;
            // 
            // dgvAmountFor
            // 
            this.dgvAmountFor.DataPropertyName = "AmountFor";
            this.dgvAmountFor.HeaderText = "本位币金额";
            this.dgvAmountFor.Name = "dgvAmountFor";
            this.dgvAmountFor.ReadOnly = true;
            // 
            // dgvRemark
            // 
            this.dgvRemark.DataPropertyName = "Remark";
            this.dgvRemark.HeaderText = "备注";
            this.dgvRemark.Name = "dgvRemark";
            this.dgvRemark.ReadOnly = true;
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
            // dgvTotalAmount
            // 
            this.dgvTotalAmount.DataPropertyName = "TotalAmount";
            this.dgvTotalAmount.HeaderText = "付款金额";
            this.dgvTotalAmount.Name = "dgvTotalAmount";
            this.dgvTotalAmount.ReadOnly = true;
            // 
            // dgvTotalBaseAmount
            // 
            this.dgvTotalBaseAmount.DataPropertyName = "TotalBaseAmount";
            this.dgvTotalBaseAmount.HeaderText = "付款金额(本位币)";
            this.dgvTotalBaseAmount.Name = "dgvTotalBaseAmount";
            this.dgvTotalBaseAmount.ReadOnly = true;
            // 
            // dgvNodes
            // 
            this.dgvNodes.DataPropertyName = "Nodes";
            this.dgvNodes.HeaderText = "备注1";
            this.dgvNodes.Name = "dgvNodes";
            this.dgvNodes.ReadOnly = true;
            // 
            // dgvNodes2
            // 
            this.dgvNodes2.DataPropertyName = "Nodes2";
            this.dgvNodes2.HeaderText = "备注2";
            this.dgvNodes2.Name = "dgvNodes2";
            this.dgvNodes2.ReadOnly = true;
            // 
            // dgvIsLock
            // 
            this.dgvIsLock.DataPropertyName = "IsLock";
            this.dgvIsLock.HeaderText = "锁单";
            this.dgvIsLock.Name = "dgvIsLock";
            this.dgvIsLock.ReadOnly = true;
            // 
            // dgvLockMsg
            // 
            this.dgvLockMsg.DataPropertyName = "LockMsg";
            this.dgvLockMsg.HeaderText = "锁单信息";
            this.dgvLockMsg.Name = "dgvLockMsg";
            this.dgvLockMsg.ReadOnly = true;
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
            // dgvID
            // 
            this.dgvID.DataPropertyName = "ID";
            this.dgvID.HeaderText = "ID";
            this.dgvID.Name = "dgvID";
            this.dgvID.ReadOnly = true;
            this.dgvID.Visible = false;
            // 
            // dgvROWID
            // 
            this.dgvROWID.DataPropertyName = "ROWID";
            this.dgvROWID.HeaderText = "ROWID";
            this.dgvROWID.Name = "dgvROWID";
            this.dgvROWID.ReadOnly = true;
            this.dgvROWID.Visible = false;
            // 
            // dgvOID
            // 
            this.dgvOID.DataPropertyName = "OID";
            this.dgvOID.HeaderText = "OID";
            this.dgvOID.Name = "dgvOID";
            this.dgvOID.ReadOnly = true;
            this.dgvOID.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modifyToolStripMenuItem,
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.outToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(111, 114);
            // 
            // modifyToolStripMenuItem
            // 
            this.modifyToolStripMenuItem.Name = "modifyToolStripMenuItem";
            this.modifyToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.modifyToolStripMenuItem.Text = "&M编辑";
            this.modifyToolStripMenuItem.Click += new System.EventHandler(this.modifyToolStripMenuItem_Click);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.addToolStripMenuItem.Text = "&A添加";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.deleteToolStripMenuItem.Text = "&D删除";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.refreshToolStripMenuItem.Text = "&R刷新";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // outToolStripMenuItem
            // 
            this.outToolStripMenuItem.Name = "outToolStripMenuItem";
            this.outToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.outToolStripMenuItem.Text = "&O导出";
            this.outToolStripMenuItem.Click += new System.EventHandler(this.outToolStripMenuItem_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtSetLoadDate);
            this.tabPage2.Controls.Add(this.btnSaveConfig);
            this.tabPage2.Controls.Add(this.conSetDgv1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(772, 444);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(347, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "打开窗口时显示?天以内的数据";
            // 
            // txtSetLoadDate
            // 
            this.txtSetLoadDate.Location = new System.Drawing.Point(346, 37);
            this.txtSetLoadDate.Name = "txtSetLoadDate";
            this.txtSetLoadDate.Size = new System.Drawing.Size(168, 21);
            this.txtSetLoadDate.TabIndex = 3;
            this.txtSetLoadDate.Text = "30";
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Location = new System.Drawing.Point(262, 410);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(75, 23);
            this.btnSaveConfig.TabIndex = 4;
            this.btnSaveConfig.Text = "&S保存设置";
            this.btnSaveConfig.UseVisualStyleBackColor = true;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // conSetDgv1
            // 
            this.conSetDgv1.Location = new System.Drawing.Point(7, 6);
            this.conSetDgv1.Name = "conSetDgv1";
            this.conSetDgv1.Size = new System.Drawing.Size(334, 400);
            this.conSetDgv1.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(2, 473);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 54);
            this.panel1.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtQuery);
            this.groupBox1.Controls.Add(this.cboxColumn);
            this.groupBox1.Location = new System.Drawing.Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(293, 46);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "快速查询";
            // 
            // cboxColumn
            // 
            this.cboxColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxColumn.FormattingEnabled = true;
            this.cboxColumn.Location = new System.Drawing.Point(7, 21);
            this.cboxColumn.Name = "cboxColumn";
            this.cboxColumn.Size = new System.Drawing.Size(97, 20);
            this.cboxColumn.TabIndex = 8;
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(110, 21);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(177, 21);
            this.txtQuery.TabIndex = 9;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.btnFilter);
            this.groupBox2.Controls.Add(this.btnClosed);
            this.groupBox2.Location = new System.Drawing.Point(517, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(255, 46);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 17);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "&A增加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Location = new System.Drawing.Point(87, 17);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 12;
            this.btnFilter.Text = "&F过滤";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Location = new System.Drawing.Point(168, 17);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 13;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLab1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 530);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 25);
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsLab1
            // 
            this.tsLab1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
            this.tsLab1.ForeColor = System.Drawing.Color.Red;
            this.tsLab1.Name = "tsLab1";
            this.tsLab1.Size = new System.Drawing.Size(34, 20);
            this.tsLab1.Text = "     ";
            // 
            // frmCAPaymentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 555);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmCAPaymentList";
            this.Text = "付款记录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmList_FormClosing);
            this.Load += new System.EventHandler(this.frmList_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvReceiptDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVendorID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVendorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPaymentMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPaymentType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAmountFor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCurrencyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvExchangeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTotalBaseAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNodes2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvIsLock;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLockMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvROWID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOID;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem modifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outToolStripMenuItem;
        private System.Windows.Forms.BindingSource bin1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label2;
        private Obvevel.Win.conNumberText txtSetLoadDate;
        private System.Windows.Forms.Button btnSaveConfig;
        private Obvevel.Win.conSetDgv conSetDgv1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboxColumn;
        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsLab1;
    }
}
