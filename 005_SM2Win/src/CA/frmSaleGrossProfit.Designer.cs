namespace SM2.Win.CA {
    partial class frmSaleGrossProfit {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tsLab1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cboxDetails = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSetLoadDate = new Obvevel.Win.conNumberText();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.conSetDgv1 = new Obvevel.Win.conSetDgv();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnClosed = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.cboxColumn = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv1 = new Obvevel.Win.conDgv();
            this.bin1 = new System.Windows.Forms.BindingSource(this.components);
            this.btnFilter = new System.Windows.Forms.Button();
            this.dgvSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_LOCK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLOCK_MSG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSTORAGE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSIZE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_M_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLENGTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWIDTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_UNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCURRENCY_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTAX_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_CURRENCY_AMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGrossProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvREMAKE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_REC = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvCREATED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCREATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).BeginInit();
            this.SuspendLayout();
            // 
            // tsLab1
            // 
            this.tsLab1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
            this.tsLab1.ForeColor = System.Drawing.Color.Red;
            this.tsLab1.Name = "tsLab1";
            this.tsLab1.Size = new System.Drawing.Size(34, 20);
            this.tsLab1.Text = "     ";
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
            this.tabPage2.Controls.Add(this.cboxDetails);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtSetLoadDate);
            this.tabPage2.Controls.Add(this.btnSaveConfig);
            this.tabPage2.Controls.Add(this.conSetDgv1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(704, 210);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cboxDetails
            // 
            this.cboxDetails.AutoSize = true;
            this.cboxDetails.Location = new System.Drawing.Point(349, 74);
            this.cboxDetails.Name = "cboxDetails";
            this.cboxDetails.Size = new System.Drawing.Size(96, 16);
            this.cboxDetails.TabIndex = 11;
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
            this.txtSetLoadDate.InputType = Obvevel.Win.conNumberText.NumEditType.Integer;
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
            this.btnSaveConfig.Location = new System.Drawing.Point(262, 260);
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
            this.conSetDgv1.Size = new System.Drawing.Size(342, 277);
            this.conSetDgv1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(2, 239);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(712, 54);
            this.panel1.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnFilter);
            this.groupBox2.Controls.Add(this.btnClosed);
            this.groupBox2.Location = new System.Drawing.Point(309, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(396, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClosed.Location = new System.Drawing.Point(315, 21);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 1;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.txtQuery);
            this.groupBox1.Controls.Add(this.cboxColumn);
            this.groupBox1.Location = new System.Drawing.Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(293, 46);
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 296);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(726, 25);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.outToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(111, 48);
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
            this.tabControl1.Size = new System.Drawing.Size(712, 236);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(704, 210);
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
            this.dgvSN,
            this.dgvCUSTOMER_ID,
            this.dgvSNAME,
            this.dgvTYPE,
            this.dgvIS_LOCK,
            this.dgvLOCK_MSG,
            this.dgvSTORAGE_ID,
            this.dgvMATERIAL_ID,
            this.dgvSIZE,
            this.dgvOSN,
            this.dgvCSN,
            this.dgvCUSTOMER_M_CODE,
            this.dgvLENGTH,
            this.dgvWIDTH,
            this.dgvQTY,
            this.dgvPRICE,
            this.dgvAMOUNT,
            this.dgvBASE_QTY,
            this.dgvBASE_UNIT_ID,
            this.dgvCURRENCY_ID,
            this.dgvTAX_RATE,
            this.dgvRATE,
            this.dgvBASE_CURRENCY_AMOUNT,
            this.dgvCostPrice,
            this.dgvCost,
            this.dgvSaleAmount,
            this.dgvGrossProfit,
            this.dgvREMAKE,
            this.dgvIS_REC,
            this.dgvCREATED,
            this.dgvCREATE_TIME,
            this.dgvUNIT_ID});
            this.dgv1.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Location = new System.Drawing.Point(3, 3);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(698, 204);
            this.dgv1.TabIndex = 1;
            // 
            // bin1
            // 
            this.bin1.DataSource = typeof(SM2.Model.SALE_OUT_LIST_VIEW);
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.Location = new System.Drawing.Point(234, 21);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 2;
            this.btnFilter.Text = "&F过滤";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // dgvSN
            // 
            this.dgvSN.DataPropertyName = "SN";
            this.dgvSN.HeaderText = "单号";
            this.dgvSN.Name = "dgvSN";
            this.dgvSN.ReadOnly = true;
            // 
            // dgvCUSTOMER_ID
            // 
            this.dgvCUSTOMER_ID.DataPropertyName = "CUSTOMER_ID";
            this.dgvCUSTOMER_ID.HeaderText = "客户编号";
            this.dgvCUSTOMER_ID.Name = "dgvCUSTOMER_ID";
            this.dgvCUSTOMER_ID.ReadOnly = true;
            // 
            // dgvSNAME
            // 
            this.dgvSNAME.DataPropertyName = "CUSTOMER_NAME";
            this.dgvSNAME.HeaderText = "客户";
            this.dgvSNAME.Name = "dgvSNAME";
            this.dgvSNAME.ReadOnly = true;
            // 
            // dgvTYPE
            // 
            this.dgvTYPE.DataPropertyName = "TYPE";
            this.dgvTYPE.HeaderText = "类型";
            this.dgvTYPE.Name = "dgvTYPE";
            this.dgvTYPE.ReadOnly = true;
            // 
            // dgvIS_LOCK
            // 
            this.dgvIS_LOCK.DataPropertyName = "IS_LOCK";
            this.dgvIS_LOCK.HeaderText = "锁单";
            this.dgvIS_LOCK.Name = "dgvIS_LOCK";
            this.dgvIS_LOCK.ReadOnly = true;
            // 
            // dgvLOCK_MSG
            // 
            this.dgvLOCK_MSG.DataPropertyName = "LOCK_MSG";
            this.dgvLOCK_MSG.HeaderText = "锁单信息";
            this.dgvLOCK_MSG.Name = "dgvLOCK_MSG";
            this.dgvLOCK_MSG.ReadOnly = true;
            // 
            // dgvSTORAGE_ID
            // 
            this.dgvSTORAGE_ID.DataPropertyName = "STORAGE_ID";
            this.dgvSTORAGE_ID.HeaderText = "仓库";
            this.dgvSTORAGE_ID.Name = "dgvSTORAGE_ID";
            this.dgvSTORAGE_ID.ReadOnly = true;
            // 
            // dgvMATERIAL_ID
            // 
            this.dgvMATERIAL_ID.DataPropertyName = "MATERIAL_ID";
            this.dgvMATERIAL_ID.HeaderText = "料号";
            this.dgvMATERIAL_ID.Name = "dgvMATERIAL_ID";
            this.dgvMATERIAL_ID.ReadOnly = true;
            // 
            // dgvSIZE
            // 
            this.dgvSIZE.DataPropertyName = "SIZE";
            this.dgvSIZE.HeaderText = "规格";
            this.dgvSIZE.Name = "dgvSIZE";
            this.dgvSIZE.ReadOnly = true;
            // 
            // dgvOSN
            // 
            this.dgvOSN.DataPropertyName = "OSN";
            this.dgvOSN.HeaderText = "来源单号";
            this.dgvOSN.Name = "dgvOSN";
            this.dgvOSN.ReadOnly = true;
            // 
            // dgvCSN
            // 
            this.dgvCSN.DataPropertyName = "CSN";
            this.dgvCSN.HeaderText = "客户单号";
            this.dgvCSN.Name = "dgvCSN";
            this.dgvCSN.ReadOnly = true;
            // 
            // dgvCUSTOMER_M_CODE
            // 
            this.dgvCUSTOMER_M_CODE.DataPropertyName = "CUSTOMER_M_CODE";
            this.dgvCUSTOMER_M_CODE.HeaderText = "客户料号";
            this.dgvCUSTOMER_M_CODE.Name = "dgvCUSTOMER_M_CODE";
            this.dgvCUSTOMER_M_CODE.ReadOnly = true;
            // 
            // dgvLENGTH
            // 
            this.dgvLENGTH.DataPropertyName = "LENGTH";
            this.dgvLENGTH.HeaderText = "长度";
            this.dgvLENGTH.Name = "dgvLENGTH";
            this.dgvLENGTH.ReadOnly = true;
            // 
            // dgvWIDTH
            // 
            this.dgvWIDTH.DataPropertyName = "WIDTH";
            this.dgvWIDTH.HeaderText = "宽度";
            this.dgvWIDTH.Name = "dgvWIDTH";
            this.dgvWIDTH.ReadOnly = true;
            // 
            // dgvQTY
            // 
            this.dgvQTY.DataPropertyName = "QTY";
            this.dgvQTY.HeaderText = "数量";
            this.dgvQTY.Name = "dgvQTY";
            this.dgvQTY.ReadOnly = true;
            // 
            // dgvPRICE
            // 
            this.dgvPRICE.DataPropertyName = "PRICE";
            this.dgvPRICE.HeaderText = "单价";
            this.dgvPRICE.Name = "dgvPRICE";
            this.dgvPRICE.ReadOnly = true;
            // 
            // dgvAMOUNT
            // 
            this.dgvAMOUNT.DataPropertyName = "AMOUNT";
            this.dgvAMOUNT.HeaderText = "金额";
            this.dgvAMOUNT.Name = "dgvAMOUNT";
            this.dgvAMOUNT.ReadOnly = true;
            // 
            // dgvBASE_QTY
            // 
            this.dgvBASE_QTY.DataPropertyName = "BASE_QTY";
            this.dgvBASE_QTY.HeaderText = "基本计量数量";
            this.dgvBASE_QTY.Name = "dgvBASE_QTY";
            this.dgvBASE_QTY.ReadOnly = true;
            // 
            // dgvBASE_UNIT_ID
            // 
            this.dgvBASE_UNIT_ID.DataPropertyName = "BASE_UNIT_ID";
            this.dgvBASE_UNIT_ID.HeaderText = "基本计量单位";
            this.dgvBASE_UNIT_ID.Name = "dgvBASE_UNIT_ID";
            this.dgvBASE_UNIT_ID.ReadOnly = true;
            // 
            // dgvCURRENCY_ID
            // 
            this.dgvCURRENCY_ID.DataPropertyName = "CURRENCY_ID";
            this.dgvCURRENCY_ID.HeaderText = "币别";
            this.dgvCURRENCY_ID.Name = "dgvCURRENCY_ID";
            this.dgvCURRENCY_ID.ReadOnly = true;
            // 
            // dgvTAX_RATE
            // 
            this.dgvTAX_RATE.DataPropertyName = "TAX_RATE";
            this.dgvTAX_RATE.HeaderText = "税率";
            this.dgvTAX_RATE.Name = "dgvTAX_RATE";
            this.dgvTAX_RATE.ReadOnly = true;
            // 
            // dgvRATE
            // 
            this.dgvRATE.DataPropertyName = "RATE";
            this.dgvRATE.HeaderText = "汇率";
            this.dgvRATE.Name = "dgvRATE";
            this.dgvRATE.ReadOnly = true;
            // 
            // dgvBASE_CURRENCY_AMOUNT
            // 
            this.dgvBASE_CURRENCY_AMOUNT.DataPropertyName = "BASE_CURRENCY_AMOUNT";
            this.dgvBASE_CURRENCY_AMOUNT.HeaderText = "本位币金额(含)";
            this.dgvBASE_CURRENCY_AMOUNT.Name = "dgvBASE_CURRENCY_AMOUNT";
            this.dgvBASE_CURRENCY_AMOUNT.ReadOnly = true;
            // 
            // dgvCostPrice
            // 
            this.dgvCostPrice.DataPropertyName = "CostPrice";
            this.dgvCostPrice.HeaderText = "成本单价";
            this.dgvCostPrice.Name = "dgvCostPrice";
            this.dgvCostPrice.ReadOnly = true;
            // 
            // dgvCost
            // 
            this.dgvCost.DataPropertyName = "Cost";
            this.dgvCost.HeaderText = "成本";
            this.dgvCost.Name = "dgvCost";
            this.dgvCost.ReadOnly = true;
            // 
            // dgvSaleAmount
            // 
            this.dgvSaleAmount.DataPropertyName = "SaleAmount";
            this.dgvSaleAmount.HeaderText = "销售金额(未)";
            this.dgvSaleAmount.Name = "dgvSaleAmount";
            this.dgvSaleAmount.ReadOnly = true;
            // 
            // dgvGrossProfit
            // 
            this.dgvGrossProfit.DataPropertyName = "GrossProfit";
            this.dgvGrossProfit.HeaderText = "毛利润";
            this.dgvGrossProfit.Name = "dgvGrossProfit";
            this.dgvGrossProfit.ReadOnly = true;
            // 
            // dgvREMAKE
            // 
            this.dgvREMAKE.DataPropertyName = "REMAKE";
            this.dgvREMAKE.HeaderText = "备注";
            this.dgvREMAKE.Name = "dgvREMAKE";
            this.dgvREMAKE.ReadOnly = true;
            // 
            // dgvIS_REC
            // 
            this.dgvIS_REC.DataPropertyName = "IS_REC";
            this.dgvIS_REC.HeaderText = "对帐";
            this.dgvIS_REC.Name = "dgvIS_REC";
            this.dgvIS_REC.ReadOnly = true;
            this.dgvIS_REC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIS_REC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvCREATED
            // 
            this.dgvCREATED.DataPropertyName = "CREATED";
            this.dgvCREATED.HeaderText = "创建人";
            this.dgvCREATED.Name = "dgvCREATED";
            this.dgvCREATED.ReadOnly = true;
            // 
            // dgvCREATE_TIME
            // 
            this.dgvCREATE_TIME.DataPropertyName = "CREATE_TIME";
            this.dgvCREATE_TIME.HeaderText = "创建时间";
            this.dgvCREATE_TIME.Name = "dgvCREATE_TIME";
            this.dgvCREATE_TIME.ReadOnly = true;
            // 
            // dgvUNIT_ID
            // 
            this.dgvUNIT_ID.DataPropertyName = "UNIT_ID";
            this.dgvUNIT_ID.HeaderText = "单位";
            this.dgvUNIT_ID.Name = "dgvUNIT_ID";
            this.dgvUNIT_ID.ReadOnly = true;
            // 
            // frmSaleGrossProfit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 321);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmSaleGrossProfit";
            this.Text = "销售毛利明细";
            this.Load += new System.EventHandler(this.frmReceivablePlan_Load);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripStatusLabel tsLab1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox cboxDetails;
        private System.Windows.Forms.Label label2;
        private Obvevel.Win.conNumberText txtSetLoadDate;
        private System.Windows.Forms.Button btnSaveConfig;
        private Obvevel.Win.conSetDgv conSetDgv1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.ComboBox cboxColumn;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Obvevel.Win.conDgv dgv1;
        private System.Windows.Forms.BindingSource bin1;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvIS_LOCK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLOCK_MSG;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSTORAGE_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSIZE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_M_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLENGTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWIDTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvQTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_UNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCURRENCY_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTAX_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvRATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_CURRENCY_AMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSaleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvGrossProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvREMAKE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIS_REC;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCREATED;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCREATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT_ID;
    }
}
