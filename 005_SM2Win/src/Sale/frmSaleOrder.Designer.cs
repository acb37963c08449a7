namespace SM2.Win.Sale
{
    partial class frmSaleOrder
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
            this.binmod = new System.Windows.Forms.BindingSource(this.components);
            this.binline = new System.Windows.Forms.BindingSource(this.components);
            this.labSN = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.labCREATE_TIME = new System.Windows.Forms.Label();
            this.txtCREATE_TIME = new System.Windows.Forms.TextBox();
            this.labCREATED = new System.Windows.Forms.Label();
            this.txtCREATED = new System.Windows.Forms.TextBox();
            this.labIS_LOCK = new System.Windows.Forms.Label();
            this.txtIS_LOCK = new System.Windows.Forms.TextBox();
            this.labCUSTOMER_ID = new System.Windows.Forms.Label();
            this.txtCUSTOMER_ID = new System.Windows.Forms.TextBox();
            this.btnCustom = new System.Windows.Forms.Button();
            this.labCUSTOMER_NAME = new System.Windows.Forms.Label();
            this.txtCUSTOMER_NAME = new System.Windows.Forms.TextBox();
            this.labLOCK_MSG = new System.Windows.Forms.Label();
            this.txtLOCK_MSG = new System.Windows.Forms.TextBox();
            this.labCURRENCY_ID = new System.Windows.Forms.Label();
            this.cboxCURRENCY_ID = new SM2.Win.UControl.ComList();
            this.labPAYMENT_PERIOD = new System.Windows.Forms.Label();
            this.cboxPAYMENT_PERIOD = new SM2.Win.UControl.ComList();
            this.labTAX_RATE = new System.Windows.Forms.Label();
            this.txtTAX_RATE = new System.Windows.Forms.NumericUpDown();
            this.btnMATERIAL = new System.Windows.Forms.Button();
            this.btnLineDelete = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvIsNew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvIsModify = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvROWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSORTID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSIZE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_M_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTHICKNESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWIDTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLENGTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNIT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_UNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_UNIT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDELIVERY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvREMAKE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPR_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPR_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPR_PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPR_WEIGHTS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPR_AMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMARGIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvINVERTED_ANGLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvQUOTED_PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDELIVERY_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOWE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_CLOSED = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvFORMULA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDENSITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_READY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnLock = new System.Windows.Forms.Button();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnSetPrintFormat = new System.Windows.Forms.Button();
            this.btnOnA = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTAX_RATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.SALE_ORDER);
            // 
            // binline
            // 
            this.binline.DataSource = typeof(SM2.Model.SALE_ORDER_LINE);
            // 
            // labSN
            // 
            this.labSN.AutoSize = true;
            this.labSN.Location = new System.Drawing.Point(12, 16);
            this.labSN.Name = "labSN";
            this.labSN.Size = new System.Drawing.Size(29, 12);
            this.labSN.TabIndex = 1;
            this.labSN.Text = "单号";
            // 
            // txtSN
            // 
            this.txtSN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "SN", true));
            this.txtSN.Location = new System.Drawing.Point(72, 12);
            this.txtSN.Name = "txtSN";
            this.txtSN.ReadOnly = true;
            this.txtSN.Size = new System.Drawing.Size(130, 21);
            this.txtSN.TabIndex = 2;
            // 
            // labCREATE_TIME
            // 
            this.labCREATE_TIME.AutoSize = true;
            this.labCREATE_TIME.Location = new System.Drawing.Point(210, 16);
            this.labCREATE_TIME.Name = "labCREATE_TIME";
            this.labCREATE_TIME.Size = new System.Drawing.Size(53, 12);
            this.labCREATE_TIME.TabIndex = 3;
            this.labCREATE_TIME.Text = "创建时间";
            // 
            // txtCREATE_TIME
            // 
            this.txtCREATE_TIME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CREATE_TIME", true));
            this.txtCREATE_TIME.Location = new System.Drawing.Point(270, 12);
            this.txtCREATE_TIME.Name = "txtCREATE_TIME";
            this.txtCREATE_TIME.ReadOnly = true;
            this.txtCREATE_TIME.Size = new System.Drawing.Size(130, 21);
            this.txtCREATE_TIME.TabIndex = 4;
            // 
            // labCREATED
            // 
            this.labCREATED.AutoSize = true;
            this.labCREATED.Location = new System.Drawing.Point(420, 16);
            this.labCREATED.Name = "labCREATED";
            this.labCREATED.Size = new System.Drawing.Size(41, 12);
            this.labCREATED.TabIndex = 5;
            this.labCREATED.Text = "创建人";
            // 
            // txtCREATED
            // 
            this.txtCREATED.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CREATED", true));
            this.txtCREATED.Location = new System.Drawing.Point(480, 12);
            this.txtCREATED.Name = "txtCREATED";
            this.txtCREATED.ReadOnly = true;
            this.txtCREATED.Size = new System.Drawing.Size(130, 21);
            this.txtCREATED.TabIndex = 6;
            // 
            // labIS_LOCK
            // 
            this.labIS_LOCK.AutoSize = true;
            this.labIS_LOCK.Location = new System.Drawing.Point(630, 16);
            this.labIS_LOCK.Name = "labIS_LOCK";
            this.labIS_LOCK.Size = new System.Drawing.Size(29, 12);
            this.labIS_LOCK.TabIndex = 7;
            this.labIS_LOCK.Text = "锁单";
            // 
            // txtIS_LOCK
            // 
            this.txtIS_LOCK.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "IS_LOCK", true));
            this.txtIS_LOCK.Location = new System.Drawing.Point(690, 12);
            this.txtIS_LOCK.Name = "txtIS_LOCK";
            this.txtIS_LOCK.ReadOnly = true;
            this.txtIS_LOCK.Size = new System.Drawing.Size(60, 21);
            this.txtIS_LOCK.TabIndex = 8;
            // 
            // labCUSTOMER_ID
            // 
            this.labCUSTOMER_ID.AutoSize = true;
            this.labCUSTOMER_ID.Location = new System.Drawing.Point(12, 43);
            this.labCUSTOMER_ID.Name = "labCUSTOMER_ID";
            this.labCUSTOMER_ID.Size = new System.Drawing.Size(29, 12);
            this.labCUSTOMER_ID.TabIndex = 9;
            this.labCUSTOMER_ID.Text = "客户";
            // 
            // txtCUSTOMER_ID
            // 
            this.txtCUSTOMER_ID.AccessibleName = "客户";
            this.txtCUSTOMER_ID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CUSTOMER_ID", true));
            this.txtCUSTOMER_ID.Location = new System.Drawing.Point(72, 39);
            this.txtCUSTOMER_ID.Name = "txtCUSTOMER_ID";
            this.txtCUSTOMER_ID.Size = new System.Drawing.Size(96, 21);
            this.txtCUSTOMER_ID.TabIndex = 10;
            // 
            // btnCustom
            // 
            this.btnCustom.Location = new System.Drawing.Point(172, 38);
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.Size = new System.Drawing.Size(30, 23);
            this.btnCustom.TabIndex = 11;
            this.btnCustom.Text = "...";
            this.btnCustom.UseVisualStyleBackColor = true;
            this.btnCustom.Click += new System.EventHandler(this.btnCustom_Click);
            // 
            // labCUSTOMER_NAME
            // 
            this.labCUSTOMER_NAME.AutoSize = true;
            this.labCUSTOMER_NAME.Location = new System.Drawing.Point(210, 43);
            this.labCUSTOMER_NAME.Name = "labCUSTOMER_NAME";
            this.labCUSTOMER_NAME.Size = new System.Drawing.Size(53, 12);
            this.labCUSTOMER_NAME.TabIndex = 12;
            this.labCUSTOMER_NAME.Text = "客户名称";
            // 
            // txtCUSTOMER_NAME
            // 
            this.txtCUSTOMER_NAME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CUSTOMER_NAME", true));
            this.txtCUSTOMER_NAME.Location = new System.Drawing.Point(270, 39);
            this.txtCUSTOMER_NAME.Name = "txtCUSTOMER_NAME";
            this.txtCUSTOMER_NAME.Size = new System.Drawing.Size(340, 21);
            this.txtCUSTOMER_NAME.TabIndex = 13;
            // 
            // labLOCK_MSG
            // 
            this.labLOCK_MSG.AutoSize = true;
            this.labLOCK_MSG.Location = new System.Drawing.Point(630, 43);
            this.labLOCK_MSG.Name = "labLOCK_MSG";
            this.labLOCK_MSG.Size = new System.Drawing.Size(53, 12);
            this.labLOCK_MSG.TabIndex = 14;
            this.labLOCK_MSG.Text = "锁单信息";
            // 
            // txtLOCK_MSG
            // 
            this.txtLOCK_MSG.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "LOCK_MSG", true));
            this.txtLOCK_MSG.Location = new System.Drawing.Point(690, 39);
            this.txtLOCK_MSG.Name = "txtLOCK_MSG";
            this.txtLOCK_MSG.ReadOnly = true;
            this.txtLOCK_MSG.Size = new System.Drawing.Size(300, 21);
            this.txtLOCK_MSG.TabIndex = 15;
            // 
            // labCURRENCY_ID
            // 
            this.labCURRENCY_ID.AutoSize = true;
            this.labCURRENCY_ID.Location = new System.Drawing.Point(12, 70);
            this.labCURRENCY_ID.Name = "labCURRENCY_ID";
            this.labCURRENCY_ID.Size = new System.Drawing.Size(29, 12);
            this.labCURRENCY_ID.TabIndex = 16;
            this.labCURRENCY_ID.Text = "币别";
            // 
            // cboxCURRENCY_ID
            // 
            this.cboxCURRENCY_ID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "CURRENCY_ID", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cboxCURRENCY_ID.DictionaryType = null;
            this.cboxCURRENCY_ID.FormattingEnabled = true;
            this.cboxCURRENCY_ID.Location = new System.Drawing.Point(72, 66);
            this.cboxCURRENCY_ID.Name = "cboxCURRENCY_ID";
            this.cboxCURRENCY_ID.Size = new System.Drawing.Size(130, 20);
            this.cboxCURRENCY_ID.TabIndex = 17;
            // 
            // labPAYMENT_PERIOD
            // 
            this.labPAYMENT_PERIOD.AutoSize = true;
            this.labPAYMENT_PERIOD.Location = new System.Drawing.Point(210, 70);
            this.labPAYMENT_PERIOD.Name = "labPAYMENT_PERIOD";
            this.labPAYMENT_PERIOD.Size = new System.Drawing.Size(53, 12);
            this.labPAYMENT_PERIOD.TabIndex = 18;
            this.labPAYMENT_PERIOD.Text = "结算方式";
            // 
            // cboxPAYMENT_PERIOD
            // 
            this.cboxPAYMENT_PERIOD.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "PAYMENT_PERIOD", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cboxPAYMENT_PERIOD.DictionaryType = null;
            this.cboxPAYMENT_PERIOD.FormattingEnabled = true;
            this.cboxPAYMENT_PERIOD.Location = new System.Drawing.Point(270, 66);
            this.cboxPAYMENT_PERIOD.Name = "cboxPAYMENT_PERIOD";
            this.cboxPAYMENT_PERIOD.Size = new System.Drawing.Size(130, 20);
            this.cboxPAYMENT_PERIOD.TabIndex = 19;
            // 
            // labTAX_RATE
            // 
            this.labTAX_RATE.AutoSize = true;
            this.labTAX_RATE.Location = new System.Drawing.Point(420, 70);
            this.labTAX_RATE.Name = "labTAX_RATE";
            this.labTAX_RATE.Size = new System.Drawing.Size(29, 12);
            this.labTAX_RATE.TabIndex = 20;
            this.labTAX_RATE.Text = "税率";
            // 
            // txtTAX_RATE
            // 
            this.txtTAX_RATE.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "TAX_RATE", true));
            this.txtTAX_RATE.DecimalPlaces = 2;
            this.txtTAX_RATE.Location = new System.Drawing.Point(480, 66);
            this.txtTAX_RATE.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.txtTAX_RATE.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.txtTAX_RATE.Name = "txtTAX_RATE";
            this.txtTAX_RATE.Size = new System.Drawing.Size(130, 21);
            this.txtTAX_RATE.TabIndex = 21;
            // 
            // btnMATERIAL
            // 
            this.btnMATERIAL.Location = new System.Drawing.Point(12, 95);
            this.btnMATERIAL.Name = "btnMATERIAL";
            this.btnMATERIAL.Size = new System.Drawing.Size(90, 23);
            this.btnMATERIAL.TabIndex = 22;
            this.btnMATERIAL.Text = "&M添加物料";
            this.btnMATERIAL.UseVisualStyleBackColor = true;
            this.btnMATERIAL.Click += new System.EventHandler(this.btnMATERIAL_Click);
            // 
            // btnLineDelete
            // 
            this.btnLineDelete.Location = new System.Drawing.Point(108, 95);
            this.btnLineDelete.Name = "btnLineDelete";
            this.btnLineDelete.Size = new System.Drawing.Size(75, 23);
            this.btnLineDelete.TabIndex = 23;
            this.btnLineDelete.Text = "删除行";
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
            this.dgvIsNew,
            this.dgvIsModify,
            this.dgvROWID,
            this.dgvID,
            this.dgvSORTID,
            this.dgvMATERIAL_ID,
            this.dgvMATERIAL_NAME,
            this.dgvSIZE,
            this.dgvCUSTOMER_M_CODE,
            this.dgvCUSTOMER_SN,
            this.dgvTHICKNESS,
            this.dgvWIDTH,
            this.dgvLENGTH,
            this.dgvQTY,
            this.dgvUNIT_ID,
            this.dgvUNIT_NAME,
            this.dgvBASE_QTY,
            this.dgvBASE_UNIT_ID,
            this.dgvBASE_UNIT_NAME,
            this.dgvPRICE,
            this.dgvAMOUNT,
            this.dgvDELIVERY,
            this.dgvREMAKE,
            this.dgvPR_CODE,
            this.dgvPR_NAME,
            this.dgvPR_PRICE,
            this.dgvPR_WEIGHTS,
            this.dgvPR_AMOUNT,
            this.dgvMARGIN,
            this.dgvINVERTED_ANGLE,
            this.dgvQUOTED_PRICE,
            this.dgvDELIVERY_QTY,
            this.dgvOWE_QTY,
            this.dgvIS_CLOSED,
            this.dgvFORMULA,
            this.dgvDENSITY,
            this.dgvIS_READY});
            this.dgv1.DataSource = this.binline;
            this.dgv1.Location = new System.Drawing.Point(12, 124);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(1076, 428);
            this.dgv1.TabIndex = 24;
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
            // dgvID
            // 
            this.dgvID.DataPropertyName = "ID";
            this.dgvID.HeaderText = "ID";
            this.dgvID.Name = "dgvID";
            this.dgvID.Visible = false;
            // 
            // dgvSORTID
            // 
            this.dgvSORTID.DataPropertyName = "SORTID";
            this.dgvSORTID.HeaderText = "行号";
            this.dgvSORTID.Name = "dgvSORTID";
            this.dgvSORTID.Visible = false;
            // 
            // dgvMATERIAL_ID
            // 
            this.dgvMATERIAL_ID.DataPropertyName = "MATERIAL_ID";
            this.dgvMATERIAL_ID.HeaderText = "料号";
            this.dgvMATERIAL_ID.Name = "dgvMATERIAL_ID";
            this.dgvMATERIAL_ID.ReadOnly = true;
            // 
            // dgvMATERIAL_NAME
            // 
            this.dgvMATERIAL_NAME.DataPropertyName = "MATERIAL_NAME";
            this.dgvMATERIAL_NAME.HeaderText = "品名";
            this.dgvMATERIAL_NAME.Name = "dgvMATERIAL_NAME";
            this.dgvMATERIAL_NAME.ReadOnly = true;
            // 
            // dgvSIZE
            // 
            this.dgvSIZE.DataPropertyName = "SIZE";
            this.dgvSIZE.HeaderText = "规格";
            this.dgvSIZE.Name = "dgvSIZE";
            // 
            // dgvCUSTOMER_M_CODE
            // 
            this.dgvCUSTOMER_M_CODE.DataPropertyName = "CUSTOMER_M_CODE";
            this.dgvCUSTOMER_M_CODE.HeaderText = "客户料号";
            this.dgvCUSTOMER_M_CODE.Name = "dgvCUSTOMER_M_CODE";
            // 
            // dgvCUSTOMER_SN
            // 
            this.dgvCUSTOMER_SN.DataPropertyName = "CUSTOMER_SN";
            this.dgvCUSTOMER_SN.HeaderText = "客户单号";
            this.dgvCUSTOMER_SN.Name = "dgvCUSTOMER_SN";
            // 
            // dgvTHICKNESS
            // 
            this.dgvTHICKNESS.DataPropertyName = "THICKNESS";
            this.dgvTHICKNESS.HeaderText = "厚度";
            this.dgvTHICKNESS.Name = "dgvTHICKNESS";
            // 
            // dgvWIDTH
            // 
            this.dgvWIDTH.DataPropertyName = "WIDTH";
            this.dgvWIDTH.HeaderText = "宽度";
            this.dgvWIDTH.Name = "dgvWIDTH";
            // 
            // dgvLENGTH
            // 
            this.dgvLENGTH.DataPropertyName = "LENGTH";
            this.dgvLENGTH.HeaderText = "长度";
            this.dgvLENGTH.Name = "dgvLENGTH";
            // 
            // dgvQTY
            // 
            this.dgvQTY.DataPropertyName = "QTY";
            this.dgvQTY.HeaderText = "数量";
            this.dgvQTY.Name = "dgvQTY";
            // 
            // dgvUNIT_ID
            // 
            this.dgvUNIT_ID.DataPropertyName = "UNIT_ID";
            this.dgvUNIT_ID.HeaderText = "单位";
            this.dgvUNIT_ID.Name = "dgvUNIT_ID";
            this.dgvUNIT_ID.Visible = false;
            // 
            // dgvUNIT_NAME
            // 
            this.dgvUNIT_NAME.DataPropertyName = "UNIT_NAME";
            this.dgvUNIT_NAME.HeaderText = "单位";
            this.dgvUNIT_NAME.Name = "dgvUNIT_NAME";
            this.dgvUNIT_NAME.ReadOnly = true;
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
            this.dgvBASE_UNIT_ID.Visible = false;
            // 
            // dgvBASE_UNIT_NAME
            // 
            this.dgvBASE_UNIT_NAME.DataPropertyName = "BASE_UNIT_NAME";
            this.dgvBASE_UNIT_NAME.HeaderText = "基本计量单位";
            this.dgvBASE_UNIT_NAME.Name = "dgvBASE_UNIT_NAME";
            this.dgvBASE_UNIT_NAME.ReadOnly = true;
            // 
            // dgvPRICE
            // 
            this.dgvPRICE.DataPropertyName = "PRICE";
            this.dgvPRICE.HeaderText = "单价";
            this.dgvPRICE.Name = "dgvPRICE";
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
            // 
            // dgvREMAKE
            // 
            this.dgvREMAKE.DataPropertyName = "REMAKE";
            this.dgvREMAKE.HeaderText = "备注";
            this.dgvREMAKE.Name = "dgvREMAKE";
            // 
            // dgvPR_CODE
            // 
            this.dgvPR_CODE.DataPropertyName = "PR_CODE";
            this.dgvPR_CODE.HeaderText = "加工代码";
            this.dgvPR_CODE.Name = "dgvPR_CODE";
            // 
            // dgvPR_NAME
            // 
            this.dgvPR_NAME.DataPropertyName = "PR_NAME";
            this.dgvPR_NAME.HeaderText = "加工类型";
            this.dgvPR_NAME.Name = "dgvPR_NAME";
            // 
            // dgvPR_PRICE
            // 
            this.dgvPR_PRICE.DataPropertyName = "PR_PRICE";
            this.dgvPR_PRICE.HeaderText = "加工单价";
            this.dgvPR_PRICE.Name = "dgvPR_PRICE";
            // 
            // dgvPR_WEIGHTS
            // 
            this.dgvPR_WEIGHTS.DataPropertyName = "PR_WEIGHTS";
            this.dgvPR_WEIGHTS.HeaderText = "加工重量";
            this.dgvPR_WEIGHTS.Name = "dgvPR_WEIGHTS";
            // 
            // dgvPR_AMOUNT
            // 
            this.dgvPR_AMOUNT.DataPropertyName = "PR_AMOUNT";
            this.dgvPR_AMOUNT.HeaderText = "加工费用";
            this.dgvPR_AMOUNT.Name = "dgvPR_AMOUNT";
            // 
            // dgvMARGIN
            // 
            this.dgvMARGIN.DataPropertyName = "MARGIN";
            this.dgvMARGIN.HeaderText = "加工要求";
            this.dgvMARGIN.Name = "dgvMARGIN";
            // 
            // dgvINVERTED_ANGLE
            // 
            this.dgvINVERTED_ANGLE.DataPropertyName = "INVERTED_ANGLE";
            this.dgvINVERTED_ANGLE.HeaderText = "倒角度";
            this.dgvINVERTED_ANGLE.Name = "dgvINVERTED_ANGLE";
            // 
            // dgvQUOTED_PRICE
            // 
            this.dgvQUOTED_PRICE.DataPropertyName = "QUOTED_PRICE";
            this.dgvQUOTED_PRICE.HeaderText = "报价";
            this.dgvQUOTED_PRICE.Name = "dgvQUOTED_PRICE";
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
            // dgvIS_CLOSED
            // 
            this.dgvIS_CLOSED.DataPropertyName = "IS_CLOSED";
            this.dgvIS_CLOSED.HeaderText = "关闭";
            this.dgvIS_CLOSED.Name = "dgvIS_CLOSED";
            this.dgvIS_CLOSED.ReadOnly = true;
            // 
            // dgvFORMULA
            // 
            this.dgvFORMULA.DataPropertyName = "FORMULA";
            this.dgvFORMULA.HeaderText = "FORMULA";
            this.dgvFORMULA.Name = "dgvFORMULA";
            this.dgvFORMULA.Visible = false;
            // 
            // dgvDENSITY
            // 
            this.dgvDENSITY.DataPropertyName = "DENSITY";
            this.dgvDENSITY.HeaderText = "DENSITY";
            this.dgvDENSITY.Name = "dgvDENSITY";
            this.dgvDENSITY.Visible = false;
            // 
            // dgvIS_READY
            // 
            this.dgvIS_READY.DataPropertyName = "IS_READY";
            this.dgvIS_READY.HeaderText = "IS_READY";
            this.dgvIS_READY.Name = "dgvIS_READY";
            this.dgvIS_READY.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnLock);
            this.panel1.Controls.Add(this.btnOut);
            this.panel1.Controls.Add(this.btnSetPrintFormat);
            this.panel1.Controls.Add(this.btnOnA);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(12, 566);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1076, 40);
            this.panel1.TabIndex = 25;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 26;
            this.btnAdd.Text = "&A新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(87, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 27;
            this.btnDelete.Text = "&D删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(168, 8);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(75, 23);
            this.btnLock.TabIndex = 28;
            this.btnLock.Text = "&L锁单";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(249, 8);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(75, 23);
            this.btnOut.TabIndex = 29;
            this.btnOut.Text = "&O输出";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnSetPrintFormat
            // 
            this.btnSetPrintFormat.Location = new System.Drawing.Point(330, 8);
            this.btnSetPrintFormat.Name = "btnSetPrintFormat";
            this.btnSetPrintFormat.Size = new System.Drawing.Size(90, 23);
            this.btnSetPrintFormat.TabIndex = 30;
            this.btnSetPrintFormat.Text = "设置打印格式";
            this.btnSetPrintFormat.UseVisualStyleBackColor = true;
            this.btnSetPrintFormat.Click += new System.EventHandler(this.btnSetPrintFormat_Click);
            // 
            // btnOnA
            // 
            this.btnOnA.Location = new System.Drawing.Point(446, 8);
            this.btnOnA.Name = "btnOnA";
            this.btnOnA.Size = new System.Drawing.Size(27, 23);
            this.btnOnA.TabIndex = 31;
            this.btnOnA.Text = "<";
            this.btnOnA.UseVisualStyleBackColor = true;
            this.btnOnA.Click += new System.EventHandler(this.btnOnA_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(479, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(27, 23);
            this.btnNext.TabIndex = 32;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(532, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 33;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Location = new System.Drawing.Point(613, 8);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 34;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmSaleOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 620);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.btnLineDelete);
            this.Controls.Add(this.btnMATERIAL);
            this.Controls.Add(this.txtTAX_RATE);
            this.Controls.Add(this.labTAX_RATE);
            this.Controls.Add(this.cboxPAYMENT_PERIOD);
            this.Controls.Add(this.labPAYMENT_PERIOD);
            this.Controls.Add(this.cboxCURRENCY_ID);
            this.Controls.Add(this.labCURRENCY_ID);
            this.Controls.Add(this.txtLOCK_MSG);
            this.Controls.Add(this.labLOCK_MSG);
            this.Controls.Add(this.txtCUSTOMER_NAME);
            this.Controls.Add(this.labCUSTOMER_NAME);
            this.Controls.Add(this.btnCustom);
            this.Controls.Add(this.txtCUSTOMER_ID);
            this.Controls.Add(this.labCUSTOMER_ID);
            this.Controls.Add(this.txtIS_LOCK);
            this.Controls.Add(this.labIS_LOCK);
            this.Controls.Add(this.txtCREATED);
            this.Controls.Add(this.labCREATED);
            this.Controls.Add(this.txtCREATE_TIME);
            this.Controls.Add(this.labCREATE_TIME);
            this.Controls.Add(this.txtSN);
            this.Controls.Add(this.labSN);
            this.Name = "frmSaleOrder";
            this.Text = "销售订单";
            this.Load += new System.EventHandler(this.frmSaleOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTAX_RATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource binmod;
        private System.Windows.Forms.BindingSource binline;
        private System.Windows.Forms.Label labSN;
        private System.Windows.Forms.TextBox txtSN;
        private System.Windows.Forms.Label labCREATE_TIME;
        private System.Windows.Forms.TextBox txtCREATE_TIME;
        private System.Windows.Forms.Label labCREATED;
        private System.Windows.Forms.TextBox txtCREATED;
        private System.Windows.Forms.Label labIS_LOCK;
        private System.Windows.Forms.TextBox txtIS_LOCK;
        private System.Windows.Forms.Label labCUSTOMER_ID;
        private System.Windows.Forms.TextBox txtCUSTOMER_ID;
        private System.Windows.Forms.Button btnCustom;
        private System.Windows.Forms.Label labCUSTOMER_NAME;
        private System.Windows.Forms.TextBox txtCUSTOMER_NAME;
        private System.Windows.Forms.Label labLOCK_MSG;
        private System.Windows.Forms.TextBox txtLOCK_MSG;
        private System.Windows.Forms.Label labCURRENCY_ID;
        private SM2.Win.UControl.ComList cboxCURRENCY_ID;
        private System.Windows.Forms.Label labPAYMENT_PERIOD;
        private SM2.Win.UControl.ComList cboxPAYMENT_PERIOD;
        private System.Windows.Forms.Label labTAX_RATE;
        private System.Windows.Forms.NumericUpDown txtTAX_RATE;
        private System.Windows.Forms.Button btnMATERIAL;
        private System.Windows.Forms.Button btnLineDelete;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIsNew;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIsModify;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvROWID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSORTID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSIZE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_M_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTHICKNESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWIDTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLENGTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvQTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_UNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_UNIT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDELIVERY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvREMAKE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPR_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPR_PRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPR_WEIGHTS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPR_AMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMARGIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvINVERTED_ANGLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvQUOTED_PRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDELIVERY_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOWE_QTY;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIS_CLOSED;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvFORMULA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDENSITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvIS_READY;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.Button btnSetPrintFormat;
        private System.Windows.Forms.Button btnOnA;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
    }
}
