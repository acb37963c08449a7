namespace SM2.Win.Produce
{
    partial class frmLoss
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bin1 = new System.Windows.Forms.BindingSource(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsLab1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.cboxColumn = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClosed = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.conSetDgv1 = new Obvevel.Win.conSetDgv();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.outToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvORDERY_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIALS_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIALS_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIALS_SIZE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIALS_BASE_UNIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLENGTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWIDTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvORDRY_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvORDERY_UNIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvORDER_BASE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRODUCE_OUT_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRODUCT_OUT_UNIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRODUCE_OUT_BASE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRODUCE_IN_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRODUCT_IN_UNIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRODUCE_IN_BASE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDIFFERENCE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLOSS_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgvPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCURRENCY_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTAX_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_VERIFY = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvMATERIAL_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSIZE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_M_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDELIVERY_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOWE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_UNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDELIVERY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvREMAKE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_CLOSED = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvCREATED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCREATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLab1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 527);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1050, 26);
            this.statusStrip1.TabIndex = 5;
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
            this.groupBox1.Visible = false;
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClosed.Location = new System.Drawing.Point(634, 21);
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
            this.btnFilter.Location = new System.Drawing.Point(553, 21);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 0;
            this.btnFilter.Text = "&F过滤";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnClosed);
            this.groupBox2.Controls.Add(this.btnFilter);
            this.groupBox2.Location = new System.Drawing.Point(309, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(715, 48);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(7, 469);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1031, 56);
            this.panel1.TabIndex = 4;
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveConfig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveConfig.Location = new System.Drawing.Point(158, 203);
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
            this.conSetDgv1.Size = new System.Drawing.Size(240, 217);
            this.conSetDgv1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSaveConfig);
            this.tabPage2.Controls.Add(this.conSetDgv1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(697, 229);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // outToolStripMenuItem
            // 
            this.outToolStripMenuItem.Name = "outToolStripMenuItem";
            this.outToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.outToolStripMenuItem.Text = "&O导出";
            this.outToolStripMenuItem.Click += new System.EventHandler(this.outToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.refreshToolStripMenuItem.Text = "&R刷新";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.outToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(111, 48);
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
            this.dgvORDERY_ID,
            this.dgvCUSTOMER_ID,
            this.dgvCUSTOMER_NAME,
            this.dgvMATERIALS_ID,
            this.dgvMATERIALS_NAME,
            this.dgvMATERIALS_SIZE,
            this.dgvMATERIALS_BASE_UNIT,
            this.dgvLENGTH,
            this.dgvWIDTH,
            this.dgvORDRY_QTY,
            this.dgvORDERY_UNIT,
            this.dgvORDER_BASE_QTY,
            this.dgvPRODUCE_OUT_QTY,
            this.dgvPRODUCT_OUT_UNIT,
            this.dgvPRODUCE_OUT_BASE_QTY,
            this.dgvPRODUCE_IN_QTY,
            this.dgvPRODUCT_IN_UNIT,
            this.dgvPRODUCE_IN_BASE_QTY,
            this.dgvDIFFERENCE_QTY,
            this.dgvLOSS_RATE});
            this.dgv1.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv1.Location = new System.Drawing.Point(7, 7);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(1004, 417);
            this.dgv1.TabIndex = 0;
            // 
            // dgvID
            // 
            this.dgvID.DataPropertyName = "ID";
            this.dgvID.HeaderText = "dgvID";
            this.dgvID.Name = "dgvID";
            this.dgvID.ReadOnly = true;
            this.dgvID.Visible = false;
            // 
            // dgvSN
            // 
            this.dgvSN.DataPropertyName = "SN";
            this.dgvSN.HeaderText = "订单号";
            this.dgvSN.Name = "dgvSN";
            this.dgvSN.ReadOnly = true;
            // 
            // dgvORDERY_ID
            // 
            this.dgvORDERY_ID.DataPropertyName = "ORDERY_ID";
            this.dgvORDERY_ID.HeaderText = "ORDERY_ID";
            this.dgvORDERY_ID.Name = "dgvORDERY_ID";
            this.dgvORDERY_ID.ReadOnly = true;
            this.dgvORDERY_ID.Visible = false;
            // 
            // dgvCUSTOMER_ID
            // 
            this.dgvCUSTOMER_ID.DataPropertyName = "CUSTOMER_ID";
            this.dgvCUSTOMER_ID.HeaderText = "客户代码";
            this.dgvCUSTOMER_ID.Name = "dgvCUSTOMER_ID";
            this.dgvCUSTOMER_ID.ReadOnly = true;
            // 
            // dgvCUSTOMER_NAME
            // 
            this.dgvCUSTOMER_NAME.DataPropertyName = "CUSTOMER_NAME";
            this.dgvCUSTOMER_NAME.HeaderText = "客户名称";
            this.dgvCUSTOMER_NAME.Name = "dgvCUSTOMER_NAME";
            this.dgvCUSTOMER_NAME.ReadOnly = true;
            // 
            // dgvMATERIALS_ID
            // 
            this.dgvMATERIALS_ID.DataPropertyName = "MATERIALS_ID";
            this.dgvMATERIALS_ID.HeaderText = "料号";
            this.dgvMATERIALS_ID.Name = "dgvMATERIALS_ID";
            this.dgvMATERIALS_ID.ReadOnly = true;
            // 
            // dgvMATERIALS_NAME
            // 
            this.dgvMATERIALS_NAME.DataPropertyName = "MATERIALS_NAME";
            this.dgvMATERIALS_NAME.HeaderText = "品名";
            this.dgvMATERIALS_NAME.Name = "dgvMATERIALS_NAME";
            this.dgvMATERIALS_NAME.ReadOnly = true;
            // 
            // dgvMATERIALS_SIZE
            // 
            this.dgvMATERIALS_SIZE.DataPropertyName = "MATERIALS_SIZE";
            this.dgvMATERIALS_SIZE.HeaderText = "规格";
            this.dgvMATERIALS_SIZE.Name = "dgvMATERIALS_SIZE";
            this.dgvMATERIALS_SIZE.ReadOnly = true;
            this.dgvMATERIALS_SIZE.Visible = false;
            // 
            // dgvMATERIALS_BASE_UNIT
            // 
            this.dgvMATERIALS_BASE_UNIT.DataPropertyName = "MATERIALS_BASE_UNIT";
            this.dgvMATERIALS_BASE_UNIT.HeaderText = "基本单位";
            this.dgvMATERIALS_BASE_UNIT.Name = "dgvMATERIALS_BASE_UNIT";
            this.dgvMATERIALS_BASE_UNIT.ReadOnly = true;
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
            // dgvORDRY_QTY
            // 
            this.dgvORDRY_QTY.DataPropertyName = "ORDRY_QTY";
            this.dgvORDRY_QTY.HeaderText = "订单数量";
            this.dgvORDRY_QTY.Name = "dgvORDRY_QTY";
            this.dgvORDRY_QTY.ReadOnly = true;
            // 
            // dgvORDERY_UNIT
            // 
            this.dgvORDERY_UNIT.DataPropertyName = "ORDERY_UNIT";
            this.dgvORDERY_UNIT.HeaderText = "订单单位";
            this.dgvORDERY_UNIT.Name = "dgvORDERY_UNIT";
            this.dgvORDERY_UNIT.ReadOnly = true;
            // 
            // dgvORDER_BASE_QTY
            // 
            this.dgvORDER_BASE_QTY.DataPropertyName = "ORDER_BASE_QTY";
            this.dgvORDER_BASE_QTY.HeaderText = "订单基本单位数量";
            this.dgvORDER_BASE_QTY.Name = "dgvORDER_BASE_QTY";
            this.dgvORDER_BASE_QTY.ReadOnly = true;
            // 
            // dgvPRODUCE_OUT_QTY
            // 
            this.dgvPRODUCE_OUT_QTY.DataPropertyName = "PRODUCE_OUT_QTY";
            this.dgvPRODUCE_OUT_QTY.HeaderText = "领料数";
            this.dgvPRODUCE_OUT_QTY.Name = "dgvPRODUCE_OUT_QTY";
            this.dgvPRODUCE_OUT_QTY.ReadOnly = true;
            // 
            // dgvPRODUCT_OUT_UNIT
            // 
            this.dgvPRODUCT_OUT_UNIT.DataPropertyName = "PRODUCT_OUT_UNIT";
            this.dgvPRODUCT_OUT_UNIT.HeaderText = "领料单位";
            this.dgvPRODUCT_OUT_UNIT.Name = "dgvPRODUCT_OUT_UNIT";
            this.dgvPRODUCT_OUT_UNIT.ReadOnly = true;
            // 
            // dgvPRODUCE_OUT_BASE_QTY
            // 
            this.dgvPRODUCE_OUT_BASE_QTY.DataPropertyName = "PRODUCE_OUT_BASE_QTY";
            this.dgvPRODUCE_OUT_BASE_QTY.HeaderText = "领料基本单位数量";
            this.dgvPRODUCE_OUT_BASE_QTY.Name = "dgvPRODUCE_OUT_BASE_QTY";
            this.dgvPRODUCE_OUT_BASE_QTY.ReadOnly = true;
            // 
            // dgvPRODUCE_IN_QTY
            // 
            this.dgvPRODUCE_IN_QTY.DataPropertyName = "PRODUCE_IN_QTY";
            this.dgvPRODUCE_IN_QTY.HeaderText = "入库数量";
            this.dgvPRODUCE_IN_QTY.Name = "dgvPRODUCE_IN_QTY";
            this.dgvPRODUCE_IN_QTY.ReadOnly = true;
            // 
            // dgvPRODUCT_IN_UNIT
            // 
            this.dgvPRODUCT_IN_UNIT.DataPropertyName = "PRODUCT_IN_UNIT";
            this.dgvPRODUCT_IN_UNIT.HeaderText = "入库基本单位";
            this.dgvPRODUCT_IN_UNIT.Name = "dgvPRODUCT_IN_UNIT";
            this.dgvPRODUCT_IN_UNIT.ReadOnly = true;
            // 
            // dgvPRODUCE_IN_BASE_QTY
            // 
            this.dgvPRODUCE_IN_BASE_QTY.DataPropertyName = "PRODUCE_IN_BASE_QTY";
            this.dgvPRODUCE_IN_BASE_QTY.HeaderText = "入库基本单位数量";
            this.dgvPRODUCE_IN_BASE_QTY.Name = "dgvPRODUCE_IN_BASE_QTY";
            this.dgvPRODUCE_IN_BASE_QTY.ReadOnly = true;
            // 
            // dgvDIFFERENCE_QTY
            // 
            this.dgvDIFFERENCE_QTY.DataPropertyName = "DIFFERENCE_QTY";
            this.dgvDIFFERENCE_QTY.HeaderText = "差异";
            this.dgvDIFFERENCE_QTY.Name = "dgvDIFFERENCE_QTY";
            this.dgvDIFFERENCE_QTY.ReadOnly = true;
            // 
            // dgvLOSS_RATE
            // 
            this.dgvLOSS_RATE.DataPropertyName = "LOSS_RATE";
            dataGridViewCellStyle1.NullValue = null;
            this.dgvLOSS_RATE.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLOSS_RATE.HeaderText = "损耗率";
            this.dgvLOSS_RATE.Name = "dgvLOSS_RATE";
            this.dgvLOSS_RATE.ReadOnly = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1017, 430);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvPID,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dgvSNAME,
            this.dgvCURRENCY_ID,
            this.dgvTAX_RATE,
            this.dgvIS_VERIFY,
            this.dgvMATERIAL_ID,
            this.dgvNAME,
            this.dgvSIZE,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dgvCUSTOMER_M_CODE,
            this.dgvCUSTOMER_SN,
            this.dgvQTY,
            this.dgvDELIVERY_QTY,
            this.dgvOWE_QTY,
            this.dgvUNIT_ID,
            this.dgvBASE_QTY,
            this.dgvBASE_UNIT_ID,
            this.dgvPRICE,
            this.dgvAMOUNT,
            this.dgvDELIVERY,
            this.dgvREMAKE,
            this.dgvIS_CLOSED,
            this.dgvCREATED,
            this.dgvCREATE_TIME});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Location = new System.Drawing.Point(572, 157);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(434, 241);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.Visible = false;
            // 
            // dgvPID
            // 
            this.dgvPID.DataPropertyName = "PID";
            this.dgvPID.HeaderText = "PID";
            this.dgvPID.Name = "dgvPID";
            this.dgvPID.ReadOnly = true;
            this.dgvPID.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "SN";
            this.dataGridViewTextBoxColumn2.HeaderText = "单号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "CUSTOMER_ID";
            this.dataGridViewTextBoxColumn3.HeaderText = "客户代码";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dgvSNAME
            // 
            this.dgvSNAME.DataPropertyName = "SNAME";
            this.dgvSNAME.HeaderText = "客户";
            this.dgvSNAME.Name = "dgvSNAME";
            this.dgvSNAME.ReadOnly = true;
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
            // dgvIS_VERIFY
            // 
            this.dgvIS_VERIFY.DataPropertyName = "IS_VERIFY";
            this.dgvIS_VERIFY.HeaderText = "审核";
            this.dgvIS_VERIFY.Name = "dgvIS_VERIFY";
            this.dgvIS_VERIFY.ReadOnly = true;
            this.dgvIS_VERIFY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIS_VERIFY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvMATERIAL_ID
            // 
            this.dgvMATERIAL_ID.DataPropertyName = "MATERIAL_ID";
            this.dgvMATERIAL_ID.HeaderText = "料号";
            this.dgvMATERIAL_ID.Name = "dgvMATERIAL_ID";
            this.dgvMATERIAL_ID.ReadOnly = true;
            // 
            // dgvNAME
            // 
            this.dgvNAME.DataPropertyName = "NAME";
            this.dgvNAME.HeaderText = "品名";
            this.dgvNAME.Name = "dgvNAME";
            this.dgvNAME.ReadOnly = true;
            // 
            // dgvSIZE
            // 
            this.dgvSIZE.DataPropertyName = "SIZE";
            this.dgvSIZE.HeaderText = "规格";
            this.dgvSIZE.Name = "dgvSIZE";
            this.dgvSIZE.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "LENGTH";
            this.dataGridViewTextBoxColumn4.HeaderText = "长度";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "WIDTH";
            this.dataGridViewTextBoxColumn5.HeaderText = "宽度";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dgvCUSTOMER_M_CODE
            // 
            this.dgvCUSTOMER_M_CODE.DataPropertyName = "CUSTOMER_M_CODE";
            this.dgvCUSTOMER_M_CODE.HeaderText = "客户料号";
            this.dgvCUSTOMER_M_CODE.Name = "dgvCUSTOMER_M_CODE";
            this.dgvCUSTOMER_M_CODE.ReadOnly = true;
            // 
            // dgvCUSTOMER_SN
            // 
            this.dgvCUSTOMER_SN.DataPropertyName = "CUSTOMER_SN";
            this.dgvCUSTOMER_SN.HeaderText = "客户单号";
            this.dgvCUSTOMER_SN.Name = "dgvCUSTOMER_SN";
            this.dgvCUSTOMER_SN.ReadOnly = true;
            // 
            // dgvQTY
            // 
            this.dgvQTY.DataPropertyName = "QTY";
            this.dgvQTY.HeaderText = "数量";
            this.dgvQTY.Name = "dgvQTY";
            this.dgvQTY.ReadOnly = true;
            // 
            // dgvDELIVERY_QTY
            // 
            this.dgvDELIVERY_QTY.DataPropertyName = "DELIVERY_QTY";
            this.dgvDELIVERY_QTY.HeaderText = "已交货";
            this.dgvDELIVERY_QTY.Name = "dgvDELIVERY_QTY";
            this.dgvDELIVERY_QTY.ReadOnly = true;
            // 
            // dgvOWE_QTY
            // 
            this.dgvOWE_QTY.DataPropertyName = "OWE_QTY";
            this.dgvOWE_QTY.HeaderText = "未交货";
            this.dgvOWE_QTY.Name = "dgvOWE_QTY";
            this.dgvOWE_QTY.ReadOnly = true;
            // 
            // dgvUNIT_ID
            // 
            this.dgvUNIT_ID.DataPropertyName = "UNIT_ID";
            this.dgvUNIT_ID.HeaderText = "单位";
            this.dgvUNIT_ID.Name = "dgvUNIT_ID";
            this.dgvUNIT_ID.ReadOnly = true;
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
            // dgvDELIVERY
            // 
            this.dgvDELIVERY.DataPropertyName = "DELIVERY";
            this.dgvDELIVERY.HeaderText = "交期";
            this.dgvDELIVERY.Name = "dgvDELIVERY";
            this.dgvDELIVERY.ReadOnly = true;
            // 
            // dgvREMAKE
            // 
            this.dgvREMAKE.DataPropertyName = "REMAKE";
            this.dgvREMAKE.HeaderText = "备注";
            this.dgvREMAKE.Name = "dgvREMAKE";
            this.dgvREMAKE.ReadOnly = true;
            // 
            // dgvIS_CLOSED
            // 
            this.dgvIS_CLOSED.DataPropertyName = "IS_CLOSED";
            this.dgvIS_CLOSED.HeaderText = "关闭";
            this.dgvIS_CLOSED.Name = "dgvIS_CLOSED";
            this.dgvIS_CLOSED.ReadOnly = true;
            this.dgvIS_CLOSED.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIS_CLOSED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(13, 7);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1025, 456);
            this.tabControl1.TabIndex = 3;
            // 
            // frmLoss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 553);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmLoss";
            this.Text = "生产漏失率";
            this.Load += new System.EventHandler(this.frmLoss_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingSource bin1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsLab1;
        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.ComboBox cboxColumn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSaveConfig;
        private Obvevel.Win.conSetDgv conSetDgv1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStripMenuItem outToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvORDERY_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIALS_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIALS_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIALS_SIZE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIALS_BASE_UNIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLENGTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWIDTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvORDRY_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvORDERY_UNIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvORDER_BASE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRODUCE_OUT_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRODUCT_OUT_UNIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRODUCE_OUT_BASE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRODUCE_IN_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRODUCT_IN_UNIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRODUCE_IN_BASE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDIFFERENCE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLOSS_RATE;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCURRENCY_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTAX_RATE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIS_VERIFY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSIZE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_M_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvQTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDELIVERY_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOWE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_UNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDELIVERY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvREMAKE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIS_CLOSED;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCREATED;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCREATE_TIME;
    }
}
