namespace SM2.Win.Inventory
{
    partial class frmStockAdjustV2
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nodeLabel;
            System.Windows.Forms.Label isLockLabel;
            System.Windows.Forms.Label createTimeLabel;
            System.Windows.Forms.Label createdLabel;
            System.Windows.Forms.Label storageIDLabel;
            System.Windows.Forms.Label sNLabel;
            System.Windows.Forms.Label adjustTypeLabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sNTextBox = new System.Windows.Forms.TextBox();
            this.binmod = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.nodeTextBox = new System.Windows.Forms.TextBox();
            this.lockMsgTextBox = new System.Windows.Forms.TextBox();
            this.isLockTextBox = new System.Windows.Forms.TextBox();
            this.createdTextBox = new System.Windows.Forms.TextBox();
            this.storageIDComList = new SM2.Win.UControl.ComList();
            this.adjustTypeComList = new SM2.Win.UControl.ComList();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labSum = new System.Windows.Forms.Label();
            this.btnLoadInventory = new System.Windows.Forms.Button();
            this.btnSelectM = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvIsNew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvIsModify = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvROWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSORTID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvA_BASE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvB_BASE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvREDUCE1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvREDUCE2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDCType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvC_BASE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvREMARK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_POSTED = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.binline = new System.Windows.Forms.BindingSource(this.components);
            this.btnLineDelete = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSetPrintFormat = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.btnLock = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.frmOut = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            nodeLabel = new System.Windows.Forms.Label();
            isLockLabel = new System.Windows.Forms.Label();
            createTimeLabel = new System.Windows.Forms.Label();
            createdLabel = new System.Windows.Forms.Label();
            storageIDLabel = new System.Windows.Forms.Label();
            sNLabel = new System.Windows.Forms.Label();
            adjustTypeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nodeLabel
            // 
            nodeLabel.AutoSize = true;
            nodeLabel.Location = new System.Drawing.Point(345, 69);
            nodeLabel.Name = "nodeLabel";
            nodeLabel.Size = new System.Drawing.Size(29, 12);
            nodeLabel.TabIndex = 14;
            nodeLabel.Text = "备注";
            // 
            // isLockLabel
            // 
            isLockLabel.AutoSize = true;
            isLockLabel.Location = new System.Drawing.Point(543, 34);
            isLockLabel.Name = "isLockLabel";
            isLockLabel.Size = new System.Drawing.Size(29, 12);
            isLockLabel.TabIndex = 10;
            isLockLabel.Text = "锁单";
            // 
            // createTimeLabel
            // 
            createTimeLabel.AutoSize = true;
            createTimeLabel.Location = new System.Drawing.Point(345, 34);
            createTimeLabel.Name = "createTimeLabel";
            createTimeLabel.Size = new System.Drawing.Size(53, 12);
            createTimeLabel.TabIndex = 8;
            createTimeLabel.Text = "创建时间";
            // 
            // createdLabel
            // 
            createdLabel.AutoSize = true;
            createdLabel.Location = new System.Drawing.Point(180, 34);
            createdLabel.Name = "createdLabel";
            createdLabel.Size = new System.Drawing.Size(41, 12);
            createdLabel.TabIndex = 6;
            createdLabel.Text = "创建者";
            // 
            // storageIDLabel
            // 
            storageIDLabel.AutoSize = true;
            storageIDLabel.Location = new System.Drawing.Point(180, 69);
            storageIDLabel.Name = "storageIDLabel";
            storageIDLabel.Size = new System.Drawing.Size(29, 12);
            storageIDLabel.TabIndex = 4;
            storageIDLabel.Text = "仓库";
            // 
            // sNLabel
            // 
            sNLabel.AutoSize = true;
            sNLabel.Location = new System.Drawing.Point(24, 34);
            sNLabel.Name = "sNLabel";
            sNLabel.Size = new System.Drawing.Size(29, 12);
            sNLabel.TabIndex = 2;
            sNLabel.Text = "单号";
            // 
            // adjustTypeLabel
            // 
            adjustTypeLabel.AutoSize = true;
            adjustTypeLabel.Location = new System.Drawing.Point(21, 69);
            adjustTypeLabel.Name = "adjustTypeLabel";
            adjustTypeLabel.Size = new System.Drawing.Size(53, 12);
            adjustTypeLabel.TabIndex = 0;
            adjustTypeLabel.Text = "盘点类型";
            // 
            // sNTextBox
            // 
            this.sNTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "SN", true));
            this.sNTextBox.Location = new System.Drawing.Point(61, 25);
            this.sNTextBox.Name = "sNTextBox";
            this.sNTextBox.ReadOnly = true;
            this.sNTextBox.Size = new System.Drawing.Size(118, 21);
            this.sNTextBox.TabIndex = 3;
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.StockAdjust);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(nodeLabel);
            this.groupBox1.Controls.Add(this.nodeTextBox);
            this.groupBox1.Controls.Add(this.lockMsgTextBox);
            this.groupBox1.Controls.Add(isLockLabel);
            this.groupBox1.Controls.Add(this.isLockTextBox);
            this.groupBox1.Controls.Add(createTimeLabel);
            this.groupBox1.Controls.Add(createdLabel);
            this.groupBox1.Controls.Add(this.createdTextBox);
            this.groupBox1.Controls.Add(storageIDLabel);
            this.groupBox1.Controls.Add(this.storageIDComList);
            this.groupBox1.Controls.Add(sNLabel);
            this.groupBox1.Controls.Add(this.sNTextBox);
            this.groupBox1.Controls.Add(adjustTypeLabel);
            this.groupBox1.Controls.Add(this.adjustTypeComList);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 118);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "CreateTime", true));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(404, 25);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(133, 21);
            this.dateTimePicker1.TabIndex = 16;
            // 
            // nodeTextBox
            // 
            this.nodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "Node", true));
            this.nodeTextBox.Location = new System.Drawing.Point(404, 60);
            this.nodeTextBox.Name = "nodeTextBox";
            this.nodeTextBox.Size = new System.Drawing.Size(392, 21);
            this.nodeTextBox.TabIndex = 15;
            // 
            // lockMsgTextBox
            // 
            this.lockMsgTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "LockMsg", true));
            this.lockMsgTextBox.Location = new System.Drawing.Point(608, 25);
            this.lockMsgTextBox.Name = "lockMsgTextBox";
            this.lockMsgTextBox.ReadOnly = true;
            this.lockMsgTextBox.Size = new System.Drawing.Size(188, 21);
            this.lockMsgTextBox.TabIndex = 13;
            // 
            // isLockTextBox
            // 
            this.isLockTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "IsLock", true));
            this.isLockTextBox.Location = new System.Drawing.Point(578, 25);
            this.isLockTextBox.Name = "isLockTextBox";
            this.isLockTextBox.ReadOnly = true;
            this.isLockTextBox.Size = new System.Drawing.Size(24, 21);
            this.isLockTextBox.TabIndex = 11;
            // 
            // createdTextBox
            // 
            this.createdTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "Created", true));
            this.createdTextBox.Location = new System.Drawing.Point(227, 25);
            this.createdTextBox.Name = "createdTextBox";
            this.createdTextBox.ReadOnly = true;
            this.createdTextBox.Size = new System.Drawing.Size(112, 21);
            this.createdTextBox.TabIndex = 7;
            // 
            // storageIDComList
            // 
            this.storageIDComList.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "StorageID", true));
            this.storageIDComList.DictionaryType = null;
            this.storageIDComList.FormattingEnabled = true;
            this.storageIDComList.Location = new System.Drawing.Point(227, 61);
            this.storageIDComList.Name = "storageIDComList";
            this.storageIDComList.Size = new System.Drawing.Size(112, 20);
            this.storageIDComList.TabIndex = 5;
            // 
            // adjustTypeComList
            // 
            this.adjustTypeComList.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "AdjustType", true));
            this.adjustTypeComList.DictionaryType = null;
            this.adjustTypeComList.FormattingEnabled = true;
            this.adjustTypeComList.Location = new System.Drawing.Point(80, 61);
            this.adjustTypeComList.Name = "adjustTypeComList";
            this.adjustTypeComList.Size = new System.Drawing.Size(99, 20);
            this.adjustTypeComList.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 499);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.labSum);
            this.tabPage1.Controls.Add(this.btnLoadInventory);
            this.tabPage1.Controls.Add(this.btnSelectM);
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.btnLineDelete);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(776, 473);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labSum
            // 
            this.labSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labSum.AutoSize = true;
            this.labSum.ForeColor = System.Drawing.Color.Red;
            this.labSum.Location = new System.Drawing.Point(655, 449);
            this.labSum.Name = "labSum";
            this.labSum.Size = new System.Drawing.Size(41, 12);
            this.labSum.TabIndex = 59;
            this.labSum.Text = "      ";
            // 
            // btnLoadInventory
            // 
            this.btnLoadInventory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoadInventory.Location = new System.Drawing.Point(170, 444);
            this.btnLoadInventory.Name = "btnLoadInventory";
            this.btnLoadInventory.Size = new System.Drawing.Size(107, 23);
            this.btnLoadInventory.TabIndex = 58;
            this.btnLoadInventory.Text = "&3加载当前库存";
            this.btnLoadInventory.UseVisualStyleBackColor = true;
            this.btnLoadInventory.Click += new System.EventHandler(this.btnLoadInventory_Click);
            // 
            // btnSelectM
            // 
            this.btnSelectM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectM.Location = new System.Drawing.Point(89, 444);
            this.btnSelectM.Name = "btnSelectM";
            this.btnSelectM.Size = new System.Drawing.Size(75, 23);
            this.btnSelectM.TabIndex = 56;
            this.btnSelectM.Text = "&1选择物料";
            this.btnSelectM.UseVisualStyleBackColor = true;
            this.btnSelectM.Click += new System.EventHandler(this.btnSelectM_Click);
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
            this.dgvIsNew,
            this.dgvIsModify,
            this.dgvROWID,
            this.dgvSORTID,
            this.dgvID,
            this.dgvMATERIAL_ID,
            this.dgvMATERIAL_NAME,
            this.dgvUNIT_ID,
            this.dgvA_BASE_QTY,
            this.dgvB_BASE_QTY,
            this.dgvREDUCE1,
            this.dgvREDUCE2,
            this.dgvDCType,
            this.dgvC_BASE_QTY,
            this.dgvREMARK,
            this.dgvIS_POSTED});
            this.dgv1.DataSource = this.binline;
            this.dgv1.Location = new System.Drawing.Point(8, 130);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(760, 308);
            this.dgv1.TabIndex = 55;
            this.dgv1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellValueChanged);
            // 
            // dgvIsNew
            // 
            this.dgvIsNew.DataPropertyName = "IsNew";
            this.dgvIsNew.HeaderText = "IsNew";
            this.dgvIsNew.Name = "dgvIsNew";
            this.dgvIsNew.Visible = false;
            // 
            // dgvIsModify
            // 
            this.dgvIsModify.DataPropertyName = "IsModify";
            this.dgvIsModify.HeaderText = "IsModify";
            this.dgvIsModify.Name = "dgvIsModify";
            this.dgvIsModify.Visible = false;
            // 
            // dgvROWID
            // 
            this.dgvROWID.DataPropertyName = "ROWID";
            this.dgvROWID.HeaderText = "ROWID";
            this.dgvROWID.Name = "dgvROWID";
            this.dgvROWID.Visible = false;
            // 
            // dgvSORTID
            // 
            this.dgvSORTID.DataPropertyName = "SORTID";
            this.dgvSORTID.HeaderText = "SORTID";
            this.dgvSORTID.Name = "dgvSORTID";
            this.dgvSORTID.Visible = false;
            // 
            // dgvID
            // 
            this.dgvID.DataPropertyName = "ID";
            this.dgvID.HeaderText = "ID";
            this.dgvID.Name = "dgvID";
            this.dgvID.Visible = false;
            // 
            // dgvMATERIAL_ID
            // 
            this.dgvMATERIAL_ID.DataPropertyName = "MATERIAL_ID";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMATERIAL_ID.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMATERIAL_ID.HeaderText = "料号";
            this.dgvMATERIAL_ID.Name = "dgvMATERIAL_ID";
            this.dgvMATERIAL_ID.ReadOnly = true;
            // 
            // dgvMATERIAL_NAME
            // 
            this.dgvMATERIAL_NAME.DataPropertyName = "MATERIAL_NAME";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMATERIAL_NAME.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMATERIAL_NAME.HeaderText = "品名";
            this.dgvMATERIAL_NAME.Name = "dgvMATERIAL_NAME";
            this.dgvMATERIAL_NAME.ReadOnly = true;
            // 
            // dgvUNIT_ID
            // 
            this.dgvUNIT_ID.DataPropertyName = "UNIT_ID";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvUNIT_ID.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvUNIT_ID.HeaderText = "单位";
            this.dgvUNIT_ID.Name = "dgvUNIT_ID";
            this.dgvUNIT_ID.ReadOnly = true;
            this.dgvUNIT_ID.Width = 70;
            // 
            // dgvA_BASE_QTY
            // 
            this.dgvA_BASE_QTY.DataPropertyName = "A_BASE_QTY";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.Format = "###,###,###";
            this.dgvA_BASE_QTY.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvA_BASE_QTY.HeaderText = "帐存";
            this.dgvA_BASE_QTY.Name = "dgvA_BASE_QTY";
            this.dgvA_BASE_QTY.ReadOnly = true;
            // 
            // dgvB_BASE_QTY
            // 
            this.dgvB_BASE_QTY.DataPropertyName = "B_BASE_QTY";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "###,###,###";
            this.dgvB_BASE_QTY.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvB_BASE_QTY.HeaderText = "实存";
            this.dgvB_BASE_QTY.Name = "dgvB_BASE_QTY";
            // 
            // dgvREDUCE1
            // 
            this.dgvREDUCE1.DataPropertyName = "REDUCE1";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "###,###,###";
            this.dgvREDUCE1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvREDUCE1.HeaderText = "料头";
            this.dgvREDUCE1.Name = "dgvREDUCE1";
            // 
            // dgvREDUCE2
            // 
            this.dgvREDUCE2.DataPropertyName = "REDUCE2";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "###,###,###";
            this.dgvREDUCE2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvREDUCE2.HeaderText = "料渣";
            this.dgvREDUCE2.Name = "dgvREDUCE2";
            // 
            // dgvDCType
            // 
            this.dgvDCType.DataPropertyName = "DCType";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDCType.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvDCType.HeaderText = "方向";
            this.dgvDCType.Name = "dgvDCType";
            this.dgvDCType.ReadOnly = true;
            this.dgvDCType.Width = 70;
            // 
            // dgvC_BASE_QTY
            // 
            this.dgvC_BASE_QTY.DataPropertyName = "C_BASE_QTY";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle10.Format = "###,###,###";
            this.dgvC_BASE_QTY.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvC_BASE_QTY.HeaderText = "调整";
            this.dgvC_BASE_QTY.Name = "dgvC_BASE_QTY";
            this.dgvC_BASE_QTY.ReadOnly = true;
            // 
            // dgvREMARK
            // 
            this.dgvREMARK.DataPropertyName = "REMARK";
            this.dgvREMARK.HeaderText = "备注";
            this.dgvREMARK.Name = "dgvREMARK";
            // 
            // dgvIS_POSTED
            // 
            this.dgvIS_POSTED.DataPropertyName = "IS_POSTED";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle11.NullValue = false;
            this.dgvIS_POSTED.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvIS_POSTED.HeaderText = "过帐";
            this.dgvIS_POSTED.Name = "dgvIS_POSTED";
            this.dgvIS_POSTED.ReadOnly = true;
            this.dgvIS_POSTED.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIS_POSTED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvIS_POSTED.Width = 50;
            // 
            // binline
            // 
            this.binline.DataSource = typeof(SM2.Model.StockAdjust_Line);
            // 
            // btnLineDelete
            // 
            this.btnLineDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLineDelete.Location = new System.Drawing.Point(8, 444);
            this.btnLineDelete.Name = "btnLineDelete";
            this.btnLineDelete.Size = new System.Drawing.Size(75, 23);
            this.btnLineDelete.TabIndex = 52;
            this.btnLineDelete.Text = "-";
            this.btnLineDelete.UseVisualStyleBackColor = true;
            this.btnLineDelete.Click += new System.EventHandler(this.btnLineDelete_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSetPrintFormat);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1111, 479);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnSetPrintFormat
            // 
            this.btnSetPrintFormat.Location = new System.Drawing.Point(27, 24);
            this.btnSetPrintFormat.Name = "btnSetPrintFormat";
            this.btnSetPrintFormat.Size = new System.Drawing.Size(104, 23);
            this.btnSetPrintFormat.TabIndex = 6;
            this.btnSetPrintFormat.Text = "&S设置打印格式";
            this.btnSetPrintFormat.UseVisualStyleBackColor = true;
            this.btnSetPrintFormat.Click += new System.EventHandler(this.btnSetPrintFormat_Click);
            // 
            // btnPost
            // 
            this.btnPost.Location = new System.Drawing.Point(332, 27);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(75, 23);
            this.btnPost.TabIndex = 38;
            this.btnPost.Text = "&P结转库存";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(251, 27);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(75, 23);
            this.btnLock.TabIndex = 37;
            this.btnLock.Text = "&L锁单";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(625, 27);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 36;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.Location = new System.Drawing.Point(706, 27);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 35;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmOut
            // 
            this.frmOut.Location = new System.Drawing.Point(170, 27);
            this.frmOut.Name = "frmOut";
            this.frmOut.Size = new System.Drawing.Size(75, 23);
            this.frmOut.TabIndex = 32;
            this.frmOut.Text = "&O输出";
            this.frmOut.UseVisualStyleBackColor = true;
            this.frmOut.Click += new System.EventHandler(this.frmOut_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(88, 27);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 31;
            this.btnDelete.Text = "&D删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(7, 27);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 30;
            this.btnAdd.Text = "&A新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPost);
            this.panel1.Controls.Add(this.btnLock);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Controls.Add(this.frmOut);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 499);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 62);
            this.panel1.TabIndex = 5;
            // 
            // frmStockAdjustV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "frmStockAdjustV2";
            this.Text = "库存盘点";
            this.Load += new System.EventHandler(this.frmStockAdjustV2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox sNTextBox;
        private System.Windows.Forms.BindingSource binmod;
        private System.Windows.Forms.BindingSource binline;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox nodeTextBox;
        private System.Windows.Forms.TextBox lockMsgTextBox;
        private System.Windows.Forms.TextBox isLockTextBox;
        private System.Windows.Forms.TextBox createdTextBox;
        private SM2.Win.UControl.ComList storageIDComList;
        private SM2.Win.UControl.ComList adjustTypeComList;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label labSum;
        private System.Windows.Forms.Button btnLoadInventory;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.Button btnLineDelete;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnSetPrintFormat;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.Button frmOut;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSelectM;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIsNew;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIsModify;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvROWID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSORTID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvA_BASE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvB_BASE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvREDUCE1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvREDUCE2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDCType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvC_BASE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvREMARK;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIS_POSTED;
    }
}
