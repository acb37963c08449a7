namespace SM2.Win.Sale
{
    partial class frmSaleOrderListView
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
            this.dgvROWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCURRENCY_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTAX_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSIZE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLENGTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_LOCK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLOCK_MSG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWIDTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTHICKNESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_M_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDELIVERY_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPR_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPR_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvINVERTED_ANGLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMARGIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPR_PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPR_AMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dgvIS_READY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.b备料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.o出货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bin1 = new System.Windows.Forms.BindingSource(this.components);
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
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).BeginInit();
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
            this.tabControl1.Location = new System.Drawing.Point(13, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(759, 440);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(751, 414);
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
            this.dgvROWID,
            this.dgvID,
            this.dgvSN,
            this.dgvCUSTOMER_ID,
            this.dgvSNAME,
            this.dgvCURRENCY_ID,
            this.dgvTAX_RATE,
            this.dgvMATERIAL_ID,
            this.dgvNAME,
            this.dgvSIZE,
            this.dgvLENGTH,
            this.dgvIS_LOCK,
            this.dgvLOCK_MSG,
            this.dgvWIDTH,
            this.dgvTHICKNESS,
            this.dgvCUSTOMER_M_CODE,
            this.dgvCUSTOMER_SN,
            this.dgvQTY,
            this.dgvDELIVERY_QTY,
            this.dgvPR_CODE,
            this.dgvPR_NAME,
            this.dgvINVERTED_ANGLE,
            this.dgvMARGIN,
            this.dgvPR_PRICE,
            this.dgvPR_AMOUNT,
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
            this.dgvCREATE_TIME,
            this.dgvIS_READY});
            this.dgv1.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv1.DataSource = this.bin1;
            this.dgv1.Location = new System.Drawing.Point(7, 7);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(738, 401);
            this.dgv1.TabIndex = 0;
            // 
            // dgvROWID
            // 
            this.dgvROWID.DataPropertyName = "ROWID";
            this.dgvROWID.HeaderText = "ROWID";
            this.dgvROWID.Name = "dgvROWID";
            this.dgvROWID.ReadOnly = true;
            this.dgvROWID.Visible = false;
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
            // dgvCUSTOMER_ID
            // 
            this.dgvCUSTOMER_ID.DataPropertyName = "CUSTOMER_ID";
            this.dgvCUSTOMER_ID.HeaderText = "客户代码";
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
            // dgvMATERIAL_ID
            // 
            this.dgvMATERIAL_ID.DataPropertyName = "MATERIAL_ID";
            this.dgvMATERIAL_ID.HeaderText = "料号";
            this.dgvMATERIAL_ID.Name = "dgvMATERIAL_ID";
            this.dgvMATERIAL_ID.ReadOnly = true;
            // 
            // dgvNAME
            // 
            this.dgvNAME.DataPropertyName = "MATERIAL_NAME";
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
            // dgvLENGTH
            // 
            this.dgvLENGTH.DataPropertyName = "LENGTH";
            this.dgvLENGTH.HeaderText = "长度";
            this.dgvLENGTH.Name = "dgvLENGTH";
            this.dgvLENGTH.ReadOnly = true;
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
            // dgvWIDTH
            // 
            this.dgvWIDTH.DataPropertyName = "WIDTH";
            this.dgvWIDTH.HeaderText = "宽度";
            this.dgvWIDTH.Name = "dgvWIDTH";
            this.dgvWIDTH.ReadOnly = true;
            // 
            // dgvTHICKNESS
            // 
            this.dgvTHICKNESS.DataPropertyName = "THICKNESS";
            this.dgvTHICKNESS.HeaderText = "厚度";
            this.dgvTHICKNESS.Name = "dgvTHICKNESS";
            this.dgvTHICKNESS.ReadOnly = true;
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
            // dgvPR_CODE
            // 
            this.dgvPR_CODE.DataPropertyName = "PR_CODE";
            this.dgvPR_CODE.HeaderText = "加工代码";
            this.dgvPR_CODE.Name = "dgvPR_CODE";
            this.dgvPR_CODE.ReadOnly = true;
            // 
            // dgvPR_NAME
            // 
            this.dgvPR_NAME.DataPropertyName = "PR_NAME";
            this.dgvPR_NAME.HeaderText = "加工类型";
            this.dgvPR_NAME.Name = "dgvPR_NAME";
            this.dgvPR_NAME.ReadOnly = true;
            // 
            // dgvINVERTED_ANGLE
            // 
            this.dgvINVERTED_ANGLE.DataPropertyName = "INVERTED_ANGLE";
            this.dgvINVERTED_ANGLE.HeaderText = "倒角度";
            this.dgvINVERTED_ANGLE.Name = "dgvINVERTED_ANGLE";
            this.dgvINVERTED_ANGLE.ReadOnly = true;
            // 
            // dgvMARGIN
            // 
            this.dgvMARGIN.DataPropertyName = "MARGIN";
            this.dgvMARGIN.HeaderText = "加工要求";
            this.dgvMARGIN.Name = "dgvMARGIN";
            this.dgvMARGIN.ReadOnly = true;
            // 
            // dgvPR_PRICE
            // 
            this.dgvPR_PRICE.DataPropertyName = "PR_PRICE";
            this.dgvPR_PRICE.HeaderText = "加工单价";
            this.dgvPR_PRICE.Name = "dgvPR_PRICE";
            this.dgvPR_PRICE.ReadOnly = true;
            // 
            // dgvPR_AMOUNT
            // 
            this.dgvPR_AMOUNT.DataPropertyName = "PR_AMOUNT";
            this.dgvPR_AMOUNT.HeaderText = "加工费用";
            this.dgvPR_AMOUNT.Name = "dgvPR_AMOUNT";
            this.dgvPR_AMOUNT.ReadOnly = true;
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
            // dgvIS_READY
            // 
            this.dgvIS_READY.DataPropertyName = "IS_READY";
            this.dgvIS_READY.HeaderText = "备料";
            this.dgvIS_READY.Name = "dgvIS_READY";
            this.dgvIS_READY.ReadOnly = true;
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
            this.b备料ToolStripMenuItem,
            this.o出货ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 186);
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
            // b备料ToolStripMenuItem
            // 
            this.b备料ToolStripMenuItem.Enabled = false;
            this.b备料ToolStripMenuItem.Name = "b备料ToolStripMenuItem";
            this.b备料ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.b备料ToolStripMenuItem.Text = "&B备料";
            this.b备料ToolStripMenuItem.Click += new System.EventHandler(this.back);
            // 
            // o出货ToolStripMenuItem
            // 
            this.o出货ToolStripMenuItem.Name = "o出货ToolStripMenuItem";
            this.o出货ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.o出货ToolStripMenuItem.Text = "&O出货";
            this.o出货ToolStripMenuItem.Click += new System.EventHandler(this.c出货ToolStripMenuItem_Click);
            // 
            // bin1
            // 
            this.bin1.DataSource = typeof(SM2.Model.SALE_ORDER_LIST_VIEW);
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
            this.tabPage2.Size = new System.Drawing.Size(1156, 481);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(347, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "默认显示记录数，建不要超过2000条";
            // 
            // txtSetLoadDate
            // 
            this.txtSetLoadDate.InputType = Obvevel.Win.conNumberText.NumEditType.正整数;
            this.txtSetLoadDate.Location = new System.Drawing.Point(346, 37);
            this.txtSetLoadDate.Name = "txtSetLoadDate";
            this.txtSetLoadDate.Size = new System.Drawing.Size(168, 21);
            this.txtSetLoadDate.TabIndex = 9;
            this.txtSetLoadDate.Text = "10000";
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveConfig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveConfig.Location = new System.Drawing.Point(262, 149);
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
            this.conSetDgv1.Size = new System.Drawing.Size(342, 166);
            this.conSetDgv1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(13, 459);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(755, 56);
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
            this.groupBox2.Size = new System.Drawing.Size(439, 48);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(196, 19);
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
            this.btnClosed.Location = new System.Drawing.Point(358, 20);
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
            this.btnFilter.Location = new System.Drawing.Point(277, 19);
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
            // frmSaleOrderListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmSaleOrderListView";
            this.Text = "销售订单列表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCustomerList_FormClosing);
            this.Load += new System.EventHandler(this.frmCustomerList_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).EndInit();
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
        private System.Windows.Forms.Label label2;
        private Obvevel.Win.conNumberText txtSetLoadDate;
        private System.Windows.Forms.ToolStripMenuItem b备料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem o出货ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvROWID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCURRENCY_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTAX_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSIZE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLENGTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvIS_LOCK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLOCK_MSG;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWIDTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTHICKNESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_M_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvQTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDELIVERY_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPR_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvINVERTED_ANGLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMARGIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPR_PRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPR_AMOUNT;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvIS_READY;
        private System.Windows.Forms.Button btnAdd;

    }
}
