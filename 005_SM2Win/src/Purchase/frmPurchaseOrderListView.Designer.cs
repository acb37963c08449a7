namespace SM2.Win.Purchase
{
    partial class frmPurchaseOrderListView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rOWIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cREATEDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cREATETIMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vENDORIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vENDORNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cURRENCYIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tAXRATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iSLOCKDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lOCKMSGDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pAYMENTPERIODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mATERIALIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mATERIALNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sIZEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vENDORMCODEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tHICKNESSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wIDTHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lENGTHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qTYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bASEQTYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENSITYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uNITIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uNITNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bASEUNITIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bASEUNITNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRICEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aMOUNTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rEMAKEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELIVERYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELIVERYQTYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oWEQTYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iSCLOSEDDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fORMULADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.r入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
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
            this.iDDataGridViewTextBoxColumn,
            this.rOWIDDataGridViewTextBoxColumn,
            this.sNDataGridViewTextBoxColumn,
            this.cREATEDDataGridViewTextBoxColumn,
            this.cREATETIMEDataGridViewTextBoxColumn,
            this.vENDORIDDataGridViewTextBoxColumn,
            this.vENDORNAMEDataGridViewTextBoxColumn,
            this.cURRENCYIDDataGridViewTextBoxColumn,
            this.tAXRATEDataGridViewTextBoxColumn,
            this.iSLOCKDataGridViewTextBoxColumn,
            this.lOCKMSGDataGridViewTextBoxColumn,
            this.pAYMENTPERIODDataGridViewTextBoxColumn,
            this.mATERIALIDDataGridViewTextBoxColumn,
            this.mATERIALNAMEDataGridViewTextBoxColumn,
            this.sIZEDataGridViewTextBoxColumn,
            this.vENDORMCODEDataGridViewTextBoxColumn,
            this.tHICKNESSDataGridViewTextBoxColumn,
            this.wIDTHDataGridViewTextBoxColumn,
            this.lENGTHDataGridViewTextBoxColumn,
            this.qTYDataGridViewTextBoxColumn,
            this.bASEQTYDataGridViewTextBoxColumn,
            this.dENSITYDataGridViewTextBoxColumn,
            this.uNITIDDataGridViewTextBoxColumn,
            this.uNITNAMEDataGridViewTextBoxColumn,
            this.bASEUNITIDDataGridViewTextBoxColumn,
            this.bASEUNITNAMEDataGridViewTextBoxColumn,
            this.pRICEDataGridViewTextBoxColumn,
            this.aMOUNTDataGridViewTextBoxColumn,
            this.rEMAKEDataGridViewTextBoxColumn,
            this.dELIVERYDataGridViewTextBoxColumn,
            this.dELIVERYQTYDataGridViewTextBoxColumn,
            this.oWEQTYDataGridViewTextBoxColumn,
            this.iSCLOSEDDataGridViewCheckBoxColumn,
            this.fORMULADataGridViewTextBoxColumn});
            this.dgv1.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv1.Location = new System.Drawing.Point(7, 7);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(976, 424);
            this.dgv1.TabIndex = 0;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // rOWIDDataGridViewTextBoxColumn
            // 
            this.rOWIDDataGridViewTextBoxColumn.DataPropertyName = "ROWID";
            this.rOWIDDataGridViewTextBoxColumn.HeaderText = "ROWID";
            this.rOWIDDataGridViewTextBoxColumn.Name = "rOWIDDataGridViewTextBoxColumn";
            this.rOWIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.rOWIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // sNDataGridViewTextBoxColumn
            // 
            this.sNDataGridViewTextBoxColumn.DataPropertyName = "SN";
            this.sNDataGridViewTextBoxColumn.HeaderText = "单号";
            this.sNDataGridViewTextBoxColumn.Name = "sNDataGridViewTextBoxColumn";
            this.sNDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cREATEDDataGridViewTextBoxColumn
            // 
            this.cREATEDDataGridViewTextBoxColumn.DataPropertyName = "CREATED";
            this.cREATEDDataGridViewTextBoxColumn.HeaderText = "创建者";
            this.cREATEDDataGridViewTextBoxColumn.Name = "cREATEDDataGridViewTextBoxColumn";
            this.cREATEDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cREATETIMEDataGridViewTextBoxColumn
            // 
            this.cREATETIMEDataGridViewTextBoxColumn.DataPropertyName = "CREATE_TIME";
            this.cREATETIMEDataGridViewTextBoxColumn.HeaderText = "创建时间";
            this.cREATETIMEDataGridViewTextBoxColumn.Name = "cREATETIMEDataGridViewTextBoxColumn";
            this.cREATETIMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vENDORIDDataGridViewTextBoxColumn
            // 
            this.vENDORIDDataGridViewTextBoxColumn.DataPropertyName = "VENDOR_ID";
            this.vENDORIDDataGridViewTextBoxColumn.HeaderText = "供应商代码";
            this.vENDORIDDataGridViewTextBoxColumn.Name = "vENDORIDDataGridViewTextBoxColumn";
            this.vENDORIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vENDORNAMEDataGridViewTextBoxColumn
            // 
            this.vENDORNAMEDataGridViewTextBoxColumn.DataPropertyName = "VENDOR_NAME";
            this.vENDORNAMEDataGridViewTextBoxColumn.HeaderText = "供应商名称";
            this.vENDORNAMEDataGridViewTextBoxColumn.Name = "vENDORNAMEDataGridViewTextBoxColumn";
            this.vENDORNAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cURRENCYIDDataGridViewTextBoxColumn
            // 
            this.cURRENCYIDDataGridViewTextBoxColumn.DataPropertyName = "CURRENCY_ID";
            this.cURRENCYIDDataGridViewTextBoxColumn.HeaderText = "币别";
            this.cURRENCYIDDataGridViewTextBoxColumn.Name = "cURRENCYIDDataGridViewTextBoxColumn";
            this.cURRENCYIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tAXRATEDataGridViewTextBoxColumn
            // 
            this.tAXRATEDataGridViewTextBoxColumn.DataPropertyName = "TAX_RATE";
            this.tAXRATEDataGridViewTextBoxColumn.HeaderText = "税率";
            this.tAXRATEDataGridViewTextBoxColumn.Name = "tAXRATEDataGridViewTextBoxColumn";
            this.tAXRATEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iSLOCKDataGridViewTextBoxColumn
            // 
            this.iSLOCKDataGridViewTextBoxColumn.DataPropertyName = "IS_LOCK";
            this.iSLOCKDataGridViewTextBoxColumn.HeaderText = "锁单";
            this.iSLOCKDataGridViewTextBoxColumn.Name = "iSLOCKDataGridViewTextBoxColumn";
            this.iSLOCKDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lOCKMSGDataGridViewTextBoxColumn
            // 
            this.lOCKMSGDataGridViewTextBoxColumn.DataPropertyName = "LOCK_MSG";
            this.lOCKMSGDataGridViewTextBoxColumn.HeaderText = "锁单信息";
            this.lOCKMSGDataGridViewTextBoxColumn.Name = "lOCKMSGDataGridViewTextBoxColumn";
            this.lOCKMSGDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pAYMENTPERIODDataGridViewTextBoxColumn
            // 
            this.pAYMENTPERIODDataGridViewTextBoxColumn.DataPropertyName = "PAYMENT_PERIOD";
            this.pAYMENTPERIODDataGridViewTextBoxColumn.HeaderText = "付款方式";
            this.pAYMENTPERIODDataGridViewTextBoxColumn.Name = "pAYMENTPERIODDataGridViewTextBoxColumn";
            this.pAYMENTPERIODDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mATERIALIDDataGridViewTextBoxColumn
            // 
            this.mATERIALIDDataGridViewTextBoxColumn.DataPropertyName = "MATERIAL_ID";
            this.mATERIALIDDataGridViewTextBoxColumn.HeaderText = "料号";
            this.mATERIALIDDataGridViewTextBoxColumn.Name = "mATERIALIDDataGridViewTextBoxColumn";
            this.mATERIALIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mATERIALNAMEDataGridViewTextBoxColumn
            // 
            this.mATERIALNAMEDataGridViewTextBoxColumn.DataPropertyName = "MATERIAL_NAME";
            this.mATERIALNAMEDataGridViewTextBoxColumn.HeaderText = "品名";
            this.mATERIALNAMEDataGridViewTextBoxColumn.Name = "mATERIALNAMEDataGridViewTextBoxColumn";
            this.mATERIALNAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sIZEDataGridViewTextBoxColumn
            // 
            this.sIZEDataGridViewTextBoxColumn.DataPropertyName = "SIZE";
            this.sIZEDataGridViewTextBoxColumn.HeaderText = "规格";
            this.sIZEDataGridViewTextBoxColumn.Name = "sIZEDataGridViewTextBoxColumn";
            this.sIZEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vENDORMCODEDataGridViewTextBoxColumn
            // 
            this.vENDORMCODEDataGridViewTextBoxColumn.DataPropertyName = "VENDOR_M_CODE";
            this.vENDORMCODEDataGridViewTextBoxColumn.HeaderText = "供应商料号";
            this.vENDORMCODEDataGridViewTextBoxColumn.Name = "vENDORMCODEDataGridViewTextBoxColumn";
            this.vENDORMCODEDataGridViewTextBoxColumn.ReadOnly = true;
            this.vENDORMCODEDataGridViewTextBoxColumn.Visible = false;
            // 
            // tHICKNESSDataGridViewTextBoxColumn
            // 
            this.tHICKNESSDataGridViewTextBoxColumn.DataPropertyName = "THICKNESS";
            this.tHICKNESSDataGridViewTextBoxColumn.HeaderText = "厚";
            this.tHICKNESSDataGridViewTextBoxColumn.Name = "tHICKNESSDataGridViewTextBoxColumn";
            this.tHICKNESSDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // wIDTHDataGridViewTextBoxColumn
            // 
            this.wIDTHDataGridViewTextBoxColumn.DataPropertyName = "WIDTH";
            this.wIDTHDataGridViewTextBoxColumn.HeaderText = "宽";
            this.wIDTHDataGridViewTextBoxColumn.Name = "wIDTHDataGridViewTextBoxColumn";
            this.wIDTHDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lENGTHDataGridViewTextBoxColumn
            // 
            this.lENGTHDataGridViewTextBoxColumn.DataPropertyName = "LENGTH";
            this.lENGTHDataGridViewTextBoxColumn.HeaderText = "长";
            this.lENGTHDataGridViewTextBoxColumn.Name = "lENGTHDataGridViewTextBoxColumn";
            this.lENGTHDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // qTYDataGridViewTextBoxColumn
            // 
            this.qTYDataGridViewTextBoxColumn.DataPropertyName = "QTY";
            this.qTYDataGridViewTextBoxColumn.HeaderText = "数量";
            this.qTYDataGridViewTextBoxColumn.Name = "qTYDataGridViewTextBoxColumn";
            this.qTYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bASEQTYDataGridViewTextBoxColumn
            // 
            this.bASEQTYDataGridViewTextBoxColumn.DataPropertyName = "BASE_QTY";
            this.bASEQTYDataGridViewTextBoxColumn.HeaderText = "基本单位数量";
            this.bASEQTYDataGridViewTextBoxColumn.Name = "bASEQTYDataGridViewTextBoxColumn";
            this.bASEQTYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dENSITYDataGridViewTextBoxColumn
            // 
            this.dENSITYDataGridViewTextBoxColumn.DataPropertyName = "DENSITY";
            this.dENSITYDataGridViewTextBoxColumn.HeaderText = "密度";
            this.dENSITYDataGridViewTextBoxColumn.Name = "dENSITYDataGridViewTextBoxColumn";
            this.dENSITYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // uNITIDDataGridViewTextBoxColumn
            // 
            this.uNITIDDataGridViewTextBoxColumn.DataPropertyName = "UNIT_ID";
            this.uNITIDDataGridViewTextBoxColumn.HeaderText = "单位代码";
            this.uNITIDDataGridViewTextBoxColumn.Name = "uNITIDDataGridViewTextBoxColumn";
            this.uNITIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // uNITNAMEDataGridViewTextBoxColumn
            // 
            this.uNITNAMEDataGridViewTextBoxColumn.DataPropertyName = "UNIT_NAME";
            this.uNITNAMEDataGridViewTextBoxColumn.HeaderText = "单位名称";
            this.uNITNAMEDataGridViewTextBoxColumn.Name = "uNITNAMEDataGridViewTextBoxColumn";
            this.uNITNAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bASEUNITIDDataGridViewTextBoxColumn
            // 
            this.bASEUNITIDDataGridViewTextBoxColumn.DataPropertyName = "BASE_UNIT_ID";
            this.bASEUNITIDDataGridViewTextBoxColumn.HeaderText = "基础计量单位代码";
            this.bASEUNITIDDataGridViewTextBoxColumn.Name = "bASEUNITIDDataGridViewTextBoxColumn";
            this.bASEUNITIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bASEUNITNAMEDataGridViewTextBoxColumn
            // 
            this.bASEUNITNAMEDataGridViewTextBoxColumn.DataPropertyName = "BASE_UNIT_NAME";
            this.bASEUNITNAMEDataGridViewTextBoxColumn.HeaderText = "基础计量单位名称";
            this.bASEUNITNAMEDataGridViewTextBoxColumn.Name = "bASEUNITNAMEDataGridViewTextBoxColumn";
            this.bASEUNITNAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pRICEDataGridViewTextBoxColumn
            // 
            this.pRICEDataGridViewTextBoxColumn.DataPropertyName = "PRICE";
            this.pRICEDataGridViewTextBoxColumn.HeaderText = "单价";
            this.pRICEDataGridViewTextBoxColumn.Name = "pRICEDataGridViewTextBoxColumn";
            this.pRICEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aMOUNTDataGridViewTextBoxColumn
            // 
            this.aMOUNTDataGridViewTextBoxColumn.DataPropertyName = "AMOUNT";
            this.aMOUNTDataGridViewTextBoxColumn.HeaderText = "金额";
            this.aMOUNTDataGridViewTextBoxColumn.Name = "aMOUNTDataGridViewTextBoxColumn";
            this.aMOUNTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // rEMAKEDataGridViewTextBoxColumn
            // 
            this.rEMAKEDataGridViewTextBoxColumn.DataPropertyName = "REMAKE";
            this.rEMAKEDataGridViewTextBoxColumn.HeaderText = "备注";
            this.rEMAKEDataGridViewTextBoxColumn.Name = "rEMAKEDataGridViewTextBoxColumn";
            this.rEMAKEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dELIVERYDataGridViewTextBoxColumn
            // 
            this.dELIVERYDataGridViewTextBoxColumn.DataPropertyName = "DELIVERY";
            this.dELIVERYDataGridViewTextBoxColumn.HeaderText = "交期";
            this.dELIVERYDataGridViewTextBoxColumn.Name = "dELIVERYDataGridViewTextBoxColumn";
            this.dELIVERYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dELIVERYQTYDataGridViewTextBoxColumn
            // 
            this.dELIVERYQTYDataGridViewTextBoxColumn.DataPropertyName = "DELIVERY_QTY";
            this.dELIVERYQTYDataGridViewTextBoxColumn.HeaderText = "已交货";
            this.dELIVERYQTYDataGridViewTextBoxColumn.Name = "dELIVERYQTYDataGridViewTextBoxColumn";
            this.dELIVERYQTYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // oWEQTYDataGridViewTextBoxColumn
            // 
            this.oWEQTYDataGridViewTextBoxColumn.DataPropertyName = "OWE_QTY";
            this.oWEQTYDataGridViewTextBoxColumn.HeaderText = "欠交";
            this.oWEQTYDataGridViewTextBoxColumn.Name = "oWEQTYDataGridViewTextBoxColumn";
            this.oWEQTYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iSCLOSEDDataGridViewCheckBoxColumn
            // 
            this.iSCLOSEDDataGridViewCheckBoxColumn.DataPropertyName = "IS_CLOSED";
            this.iSCLOSEDDataGridViewCheckBoxColumn.HeaderText = "关闭";
            this.iSCLOSEDDataGridViewCheckBoxColumn.Name = "iSCLOSEDDataGridViewCheckBoxColumn";
            this.iSCLOSEDDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // fORMULADataGridViewTextBoxColumn
            // 
            this.fORMULADataGridViewTextBoxColumn.DataPropertyName = "FORMULA";
            this.fORMULADataGridViewTextBoxColumn.HeaderText = "FORMULA";
            this.fORMULADataGridViewTextBoxColumn.Name = "fORMULADataGridViewTextBoxColumn";
            this.fORMULADataGridViewTextBoxColumn.ReadOnly = true;
            this.fORMULADataGridViewTextBoxColumn.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectToolStripMenuItem,
            this.modifyToolStripMenuItem,
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.outToolStripMenuItem,
            this.toolStripMenuItem1,
            this.r入库ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 164);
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
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.deleteToolStripMenuItem.Text = "&D删除";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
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
            // r入库ToolStripMenuItem
            // 
            this.r入库ToolStripMenuItem.Name = "r入库ToolStripMenuItem";
            this.r入库ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.r入库ToolStripMenuItem.Text = "&R入库";
            this.r入库ToolStripMenuItem.Click += new System.EventHandler(this.r入库ToolStripMenuItem_Click);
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
            this.tabPage2.Size = new System.Drawing.Size(688, 178);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(347, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "打开窗口时显示?天以内的数据";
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
            // frmPurchaseOrderListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 584);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmPurchaseOrderListView";
            this.Text = "采购订单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCustomerList_FormClosing);
            this.Load += new System.EventHandler(this.frmCustomerList_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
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
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.ComboBox cboxColumn;
        private Obvevel.Win.conSetDgv conSetDgv1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsLab1;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.BindingSource bin1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outToolStripMenuItem;
        private System.Windows.Forms.Button btnSaveConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem r入库ToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private Obvevel.Win.conNumberText txtSetLoadDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rOWIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cREATEDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cREATETIMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vENDORIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vENDORNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cURRENCYIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tAXRATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iSLOCKDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lOCKMSGDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pAYMENTPERIODDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mATERIALIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mATERIALNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sIZEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vENDORMCODEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tHICKNESSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wIDTHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lENGTHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qTYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bASEQTYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENSITYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uNITIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uNITNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bASEUNITIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bASEUNITNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRICEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aMOUNTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rEMAKEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELIVERYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dELIVERYQTYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oWEQTYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn iSCLOSEDDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fORMULADataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btnAdd;
    }
}
