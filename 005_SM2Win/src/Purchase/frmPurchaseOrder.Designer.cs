namespace SM2.Win.Purchase
{
    partial class frmPurchaseOrder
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
            this.labSN = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.labCREATE_TIME = new System.Windows.Forms.Label();
            this.txtCREATE_TIME = new System.Windows.Forms.TextBox();
            this.labCREATED = new System.Windows.Forms.Label();
            this.txtCREATED = new System.Windows.Forms.TextBox();
            this.labVENDOR_ID = new System.Windows.Forms.Label();
            this.txtVENDOR_ID = new System.Windows.Forms.TextBox();
            this.btnVendor = new System.Windows.Forms.Button();
            this.txtVENDOR_NAME = new System.Windows.Forms.TextBox();
            this.labCURRENCY_ID = new System.Windows.Forms.Label();
            this.cboxCURRENCY_ID = new SM2.Win.UControl.ComList();
            this.labTAX_RATE = new System.Windows.Forms.Label();
            this.txtTAX_RATE = new System.Windows.Forms.NumericUpDown();
            this.labPAYMENT_PERIOD = new System.Windows.Forms.Label();
            this.cboxPAYMENT_PERIOD = new SM2.Win.UControl.ComList();
            this.labIS_LOCK = new System.Windows.Forms.Label();
            this.txtIS_LOCK = new System.Windows.Forms.TextBox();
            this.labLOCK_MSG = new System.Windows.Forms.Label();
            this.txtLOCK_MSG = new System.Windows.Forms.TextBox();
            this.btnLineDelete = new System.Windows.Forms.Button();
            this.btnMATERIAL = new System.Windows.Forms.Button();
            this.labSum = new System.Windows.Forms.Label();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvROWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIsNew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvIsModify = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvFORMULA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVENDOR_M_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSIZE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTHICKNESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWIDTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLENGTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNIT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_UNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_UNIT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDENSITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDELIVERY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDELIVERY_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOWE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_CLOSED = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvREMAKE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.binmod = new System.Windows.Forms.BindingSource(this.components);
            this.binline = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSetPrintFormat = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnLock = new System.Windows.Forms.Button();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnOnA = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTAX_RATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.tabControl1.Size = new System.Drawing.Size(1089, 559);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.labSN);
            this.tabPage1.Controls.Add(this.txtSN);
            this.tabPage1.Controls.Add(this.labCREATE_TIME);
            this.tabPage1.Controls.Add(this.txtCREATE_TIME);
            this.tabPage1.Controls.Add(this.labCREATED);
            this.tabPage1.Controls.Add(this.txtCREATED);
            this.tabPage1.Controls.Add(this.labVENDOR_ID);
            this.tabPage1.Controls.Add(this.txtVENDOR_ID);
            this.tabPage1.Controls.Add(this.btnVendor);
            this.tabPage1.Controls.Add(this.txtVENDOR_NAME);
            this.tabPage1.Controls.Add(this.labCURRENCY_ID);
            this.tabPage1.Controls.Add(this.cboxCURRENCY_ID);
            this.tabPage1.Controls.Add(this.labTAX_RATE);
            this.tabPage1.Controls.Add(this.txtTAX_RATE);
            this.tabPage1.Controls.Add(this.labPAYMENT_PERIOD);
            this.tabPage1.Controls.Add(this.cboxPAYMENT_PERIOD);
            this.tabPage1.Controls.Add(this.labIS_LOCK);
            this.tabPage1.Controls.Add(this.txtIS_LOCK);
            this.tabPage1.Controls.Add(this.labLOCK_MSG);
            this.tabPage1.Controls.Add(this.txtLOCK_MSG);
            this.tabPage1.Controls.Add(this.btnLineDelete);
            this.tabPage1.Controls.Add(this.btnMATERIAL);
            this.tabPage1.Controls.Add(this.labSum);
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1081, 533);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labSN
            // 
            this.labSN.AutoSize = true;
            this.labSN.Location = new System.Drawing.Point(8, 20);
            this.labSN.Name = "labSN";
            this.labSN.Size = new System.Drawing.Size(29, 12);
            this.labSN.TabIndex = 0;
            this.labSN.Text = "单号";
            // 
            // txtSN
            // 
            this.txtSN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "SN", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtSN.Location = new System.Drawing.Point(65, 17);
            this.txtSN.Name = "txtSN";
            this.txtSN.ReadOnly = true;
            this.txtSN.Size = new System.Drawing.Size(114, 21);
            this.txtSN.TabIndex = 1;
            // 
            // labCREATE_TIME
            // 
            this.labCREATE_TIME.AutoSize = true;
            this.labCREATE_TIME.Location = new System.Drawing.Point(200, 20);
            this.labCREATE_TIME.Name = "labCREATE_TIME";
            this.labCREATE_TIME.Size = new System.Drawing.Size(53, 12);
            this.labCREATE_TIME.TabIndex = 2;
            this.labCREATE_TIME.Text = "创建时间";
            // 
            // txtCREATE_TIME
            // 
            this.txtCREATE_TIME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CREATE_TIME", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCREATE_TIME.Location = new System.Drawing.Point(260, 17);
            this.txtCREATE_TIME.Name = "txtCREATE_TIME";
            this.txtCREATE_TIME.ReadOnly = true;
            this.txtCREATE_TIME.Size = new System.Drawing.Size(130, 21);
            this.txtCREATE_TIME.TabIndex = 3;
            // 
            // labCREATED
            // 
            this.labCREATED.AutoSize = true;
            this.labCREATED.Location = new System.Drawing.Point(410, 20);
            this.labCREATED.Name = "labCREATED";
            this.labCREATED.Size = new System.Drawing.Size(41, 12);
            this.labCREATED.TabIndex = 4;
            this.labCREATED.Text = "创建人";
            // 
            // txtCREATED
            // 
            this.txtCREATED.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CREATED", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCREATED.Location = new System.Drawing.Point(460, 17);
            this.txtCREATED.Name = "txtCREATED";
            this.txtCREATED.ReadOnly = true;
            this.txtCREATED.Size = new System.Drawing.Size(200, 21);
            this.txtCREATED.TabIndex = 5;
            // 
            // labVENDOR_ID
            // 
            this.labVENDOR_ID.AutoSize = true;
            this.labVENDOR_ID.Location = new System.Drawing.Point(8, 51);
            this.labVENDOR_ID.Name = "labVENDOR_ID";
            this.labVENDOR_ID.Size = new System.Drawing.Size(41, 12);
            this.labVENDOR_ID.TabIndex = 6;
            this.labVENDOR_ID.Text = "供应商";
            // 
            // txtVENDOR_ID
            // 
            this.txtVENDOR_ID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "VENDOR_ID", true));
            this.txtVENDOR_ID.Location = new System.Drawing.Point(65, 48);
            this.txtVENDOR_ID.Name = "txtVENDOR_ID";
            this.txtVENDOR_ID.Size = new System.Drawing.Size(81, 21);
            this.txtVENDOR_ID.TabIndex = 7;
            this.txtVENDOR_ID.AccessibleName = "供应商";
            // 
            // btnVendor
            // 
            this.btnVendor.Location = new System.Drawing.Point(151, 47);
            this.btnVendor.Name = "btnVendor";
            this.btnVendor.Size = new System.Drawing.Size(28, 23);
            this.btnVendor.TabIndex = 8;
            this.btnVendor.Text = "...";
            this.btnVendor.UseVisualStyleBackColor = true;
            this.btnVendor.Click += new System.EventHandler(this.btnVendor_Click);
            // 
            // txtVENDOR_NAME
            // 
            this.txtVENDOR_NAME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "VENDOR_NAME", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtVENDOR_NAME.Location = new System.Drawing.Point(185, 48);
            this.txtVENDOR_NAME.Name = "txtVENDOR_NAME";
            this.txtVENDOR_NAME.ReadOnly = true;
            this.txtVENDOR_NAME.Size = new System.Drawing.Size(277, 21);
            this.txtVENDOR_NAME.TabIndex = 9;
            // 
            // labCURRENCY_ID
            // 
            this.labCURRENCY_ID.AutoSize = true;
            this.labCURRENCY_ID.Location = new System.Drawing.Point(8, 81);
            this.labCURRENCY_ID.Name = "labCURRENCY_ID";
            this.labCURRENCY_ID.Size = new System.Drawing.Size(29, 12);
            this.labCURRENCY_ID.TabIndex = 10;
            this.labCURRENCY_ID.Text = "币别";
            // 
            // cboxCURRENCY_ID
            // 
            this.cboxCURRENCY_ID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "CURRENCY_ID", true));
            this.cboxCURRENCY_ID.DictionaryType = null;
            this.cboxCURRENCY_ID.FormattingEnabled = true;
            this.cboxCURRENCY_ID.Location = new System.Drawing.Point(65, 78);
            this.cboxCURRENCY_ID.Name = "cboxCURRENCY_ID";
            this.cboxCURRENCY_ID.Size = new System.Drawing.Size(114, 20);
            this.cboxCURRENCY_ID.TabIndex = 11;
            // 
            // labTAX_RATE
            // 
            this.labTAX_RATE.AutoSize = true;
            this.labTAX_RATE.Location = new System.Drawing.Point(200, 81);
            this.labTAX_RATE.Name = "labTAX_RATE";
            this.labTAX_RATE.Size = new System.Drawing.Size(29, 12);
            this.labTAX_RATE.TabIndex = 12;
            this.labTAX_RATE.Text = "税率";
            // 
            // txtTAX_RATE
            // 
            this.txtTAX_RATE.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "TAX_RATE", true));
            this.txtTAX_RATE.DecimalPlaces = 2;
            this.txtTAX_RATE.Location = new System.Drawing.Point(260, 78);
            this.txtTAX_RATE.Name = "txtTAX_RATE";
            this.txtTAX_RATE.Size = new System.Drawing.Size(80, 21);
            this.txtTAX_RATE.TabIndex = 13;
            // 
            // labPAYMENT_PERIOD
            // 
            this.labPAYMENT_PERIOD.AutoSize = true;
            this.labPAYMENT_PERIOD.Location = new System.Drawing.Point(360, 81);
            this.labPAYMENT_PERIOD.Name = "labPAYMENT_PERIOD";
            this.labPAYMENT_PERIOD.Size = new System.Drawing.Size(53, 12);
            this.labPAYMENT_PERIOD.TabIndex = 14;
            this.labPAYMENT_PERIOD.Text = "结算方式";
            // 
            // cboxPAYMENT_PERIOD
            // 
            this.cboxPAYMENT_PERIOD.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "PAYMENT_PERIOD", true));
            this.cboxPAYMENT_PERIOD.DictionaryType = null;
            this.cboxPAYMENT_PERIOD.FormattingEnabled = true;
            this.cboxPAYMENT_PERIOD.Location = new System.Drawing.Point(420, 78);
            this.cboxPAYMENT_PERIOD.Name = "cboxPAYMENT_PERIOD";
            this.cboxPAYMENT_PERIOD.Size = new System.Drawing.Size(116, 20);
            this.cboxPAYMENT_PERIOD.TabIndex = 15;
            // 
            // labIS_LOCK
            // 
            this.labIS_LOCK.AutoSize = true;
            this.labIS_LOCK.Location = new System.Drawing.Point(8, 108);
            this.labIS_LOCK.Name = "labIS_LOCK";
            this.labIS_LOCK.Size = new System.Drawing.Size(53, 12);
            this.labIS_LOCK.TabIndex = 16;
            this.labIS_LOCK.Text = "是否锁单";
            // 
            // txtIS_LOCK
            // 
            this.txtIS_LOCK.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "IS_LOCK", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtIS_LOCK.Location = new System.Drawing.Point(65, 105);
            this.txtIS_LOCK.Name = "txtIS_LOCK";
            this.txtIS_LOCK.ReadOnly = true;
            this.txtIS_LOCK.Size = new System.Drawing.Size(114, 21);
            this.txtIS_LOCK.TabIndex = 17;
            // 
            // labLOCK_MSG
            // 
            this.labLOCK_MSG.AutoSize = true;
            this.labLOCK_MSG.Location = new System.Drawing.Point(200, 108);
            this.labLOCK_MSG.Name = "labLOCK_MSG";
            this.labLOCK_MSG.Size = new System.Drawing.Size(53, 12);
            this.labLOCK_MSG.TabIndex = 18;
            this.labLOCK_MSG.Text = "锁单信息";
            // 
            // txtLOCK_MSG
            // 
            this.txtLOCK_MSG.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "LOCK_MSG", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtLOCK_MSG.Location = new System.Drawing.Point(260, 105);
            this.txtLOCK_MSG.Name = "txtLOCK_MSG";
            this.txtLOCK_MSG.ReadOnly = true;
            this.txtLOCK_MSG.Size = new System.Drawing.Size(400, 21);
            this.txtLOCK_MSG.TabIndex = 19;
            // 
            // btnLineDelete
            // 
            this.btnLineDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLineDelete.Location = new System.Drawing.Point(10, 504);
            this.btnLineDelete.Name = "btnLineDelete";
            this.btnLineDelete.Size = new System.Drawing.Size(75, 23);
            this.btnLineDelete.TabIndex = 31;
            this.btnLineDelete.Text = "-";
            this.btnLineDelete.UseVisualStyleBackColor = true;
            this.btnLineDelete.Click += new System.EventHandler(this.btnLineDelete_Click);
            // 
            // btnMATERIAL
            // 
            this.btnMATERIAL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMATERIAL.Location = new System.Drawing.Point(91, 504);
            this.btnMATERIAL.Name = "btnMATERIAL";
            this.btnMATERIAL.Size = new System.Drawing.Size(75, 23);
            this.btnMATERIAL.TabIndex = 32;
            this.btnMATERIAL.Text = "&M载入料号";
            this.btnMATERIAL.UseVisualStyleBackColor = true;
            this.btnMATERIAL.Click += new System.EventHandler(this.btnMATERIAL_Click);
            // 
            // labSum
            // 
            this.labSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labSum.AutoSize = true;
            this.labSum.ForeColor = System.Drawing.Color.Red;
            this.labSum.Location = new System.Drawing.Point(980, 510);
            this.labSum.Name = "labSum";
            this.labSum.Size = new System.Drawing.Size(41, 12);
            this.labSum.TabIndex = 33;
            this.labSum.Text = "      ";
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
            this.dgvIsNew,
            this.dgvIsModify,
            this.dgvFORMULA,
            this.dgvMATERIAL_ID,
            this.dgvMATERIAL_NAME,
            this.dgvVENDOR_M_CODE,
            this.dgvSIZE,
            this.dgvTHICKNESS,
            this.dgvWIDTH,
            this.dgvLENGTH,
            this.dgvQTY,
            this.dgvUNIT_ID,
            this.dgvUNIT_NAME,
            this.dgvBASE_QTY,
            this.dgvBASE_UNIT_ID,
            this.dgvBASE_UNIT_NAME,
            this.dgvDENSITY,
            this.dgvPRICE,
            this.dgvAMOUNT,
            this.dgvDELIVERY,
            this.dgvDELIVERY_QTY,
            this.dgvOWE_QTY,
            this.dgvIS_CLOSED,
            this.dgvREMAKE});
            this.dgv1.DataSource = this.binline;
            this.dgv1.Location = new System.Drawing.Point(8, 140);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(1061, 357);
            this.dgv1.TabIndex = 30;
            this.dgv1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellValueChanged);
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
            // dgvFORMULA
            // 
            this.dgvFORMULA.DataPropertyName = "FORMULA";
            this.dgvFORMULA.HeaderText = "FORMULA";
            this.dgvFORMULA.Name = "dgvFORMULA";
            this.dgvFORMULA.Visible = false;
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
            // dgvVENDOR_M_CODE
            // 
            this.dgvVENDOR_M_CODE.DataPropertyName = "VENDOR_M_CODE";
            this.dgvVENDOR_M_CODE.HeaderText = "供应商料号";
            this.dgvVENDOR_M_CODE.Name = "dgvVENDOR_M_CODE";
            // 
            // dgvSIZE
            // 
            this.dgvSIZE.DataPropertyName = "SIZE";
            this.dgvSIZE.HeaderText = "规格";
            this.dgvSIZE.Name = "dgvSIZE";
            // 
            // dgvTHICKNESS
            // 
            this.dgvTHICKNESS.DataPropertyName = "THICKNESS";
            this.dgvTHICKNESS.HeaderText = "厚";
            this.dgvTHICKNESS.Name = "dgvTHICKNESS";
            // 
            // dgvWIDTH
            // 
            this.dgvWIDTH.DataPropertyName = "WIDTH";
            this.dgvWIDTH.HeaderText = "宽";
            this.dgvWIDTH.Name = "dgvWIDTH";
            // 
            // dgvLENGTH
            // 
            this.dgvLENGTH.DataPropertyName = "LENGTH";
            this.dgvLENGTH.HeaderText = "长";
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
            this.dgvUNIT_ID.HeaderText = "单位代码";
            this.dgvUNIT_ID.Name = "dgvUNIT_ID";
            this.dgvUNIT_ID.ReadOnly = true;
            // 
            // dgvUNIT_NAME
            // 
            this.dgvUNIT_NAME.DataPropertyName = "UNIT_NAME";
            this.dgvUNIT_NAME.HeaderText = "单位名称";
            this.dgvUNIT_NAME.Name = "dgvUNIT_NAME";
            this.dgvUNIT_NAME.ReadOnly = true;
            // 
            // dgvBASE_QTY
            // 
            this.dgvBASE_QTY.DataPropertyName = "BASE_QTY";
            this.dgvBASE_QTY.HeaderText = "基本单位数量";
            this.dgvBASE_QTY.Name = "dgvBASE_QTY";
            this.dgvBASE_QTY.ReadOnly = true;
            // 
            // dgvBASE_UNIT_ID
            // 
            this.dgvBASE_UNIT_ID.DataPropertyName = "BASE_UNIT_ID";
            this.dgvBASE_UNIT_ID.HeaderText = "基础计量单位代码";
            this.dgvBASE_UNIT_ID.Name = "dgvBASE_UNIT_ID";
            this.dgvBASE_UNIT_ID.ReadOnly = true;
            // 
            // dgvBASE_UNIT_NAME
            // 
            this.dgvBASE_UNIT_NAME.DataPropertyName = "BASE_UNIT_NAME";
            this.dgvBASE_UNIT_NAME.HeaderText = "基础计量单位名称";
            this.dgvBASE_UNIT_NAME.Name = "dgvBASE_UNIT_NAME";
            this.dgvBASE_UNIT_NAME.ReadOnly = true;
            // 
            // dgvDENSITY
            // 
            this.dgvDENSITY.DataPropertyName = "DENSITY";
            this.dgvDENSITY.HeaderText = "密度";
            this.dgvDENSITY.Name = "dgvDENSITY";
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
            this.dgvOWE_QTY.HeaderText = "欠交";
            this.dgvOWE_QTY.Name = "dgvOWE_QTY";
            this.dgvOWE_QTY.ReadOnly = true;
            // 
            // dgvIS_CLOSED
            // 
            this.dgvIS_CLOSED.DataPropertyName = "IS_CLOSED";
            this.dgvIS_CLOSED.HeaderText = "关闭";
            this.dgvIS_CLOSED.Name = "dgvIS_CLOSED";
            // 
            // dgvREMAKE
            // 
            this.dgvREMAKE.DataPropertyName = "REMAKE";
            this.dgvREMAKE.HeaderText = "备注";
            this.dgvREMAKE.Name = "dgvREMAKE";
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.PURCHASE_ORDER);
            // 
            // binline
            // 
            this.binline.DataSource = typeof(SM2.Model.PURCHASE_ORDER_LINE);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSetPrintFormat);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1081, 533);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnSetPrintFormat
            // 
            this.btnSetPrintFormat.Location = new System.Drawing.Point(18, 32);
            this.btnSetPrintFormat.Name = "btnSetPrintFormat";
            this.btnSetPrintFormat.Size = new System.Drawing.Size(104, 23);
            this.btnSetPrintFormat.TabIndex = 0;
            this.btnSetPrintFormat.Text = "&S设置打印格式";
            this.btnSetPrintFormat.UseVisualStyleBackColor = true;
            this.btnSetPrintFormat.Click += new System.EventHandler(this.btnSetPrintFormat_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnLock);
            this.panel1.Controls.Add(this.btnOut);
            this.panel1.Controls.Add(this.btnOnA);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Location = new System.Drawing.Point(12, 577);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1097, 49);
            this.panel1.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(17, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 16;
            this.btnAdd.Text = "&A新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(98, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 17;
            this.btnDelete.Text = "&D删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(179, 9);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(75, 23);
            this.btnLock.TabIndex = 18;
            this.btnLock.Text = "&L锁单";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(260, 9);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(75, 23);
            this.btnOut.TabIndex = 21;
            this.btnOut.Text = "&O输出";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnOnA
            // 
            this.btnOnA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnA.Location = new System.Drawing.Point(344, 9);
            this.btnOnA.Name = "btnOnA";
            this.btnOnA.Size = new System.Drawing.Size(27, 23);
            this.btnOnA.TabIndex = 22;
            this.btnOnA.Text = "<";
            this.btnOnA.UseVisualStyleBackColor = true;
            this.btnOnA.Click += new System.EventHandler(this.btnOnA_Click);
            // 
            // btnNext
            // 
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(377, 9);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(27, 23);
            this.btnNext.TabIndex = 23;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(934, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.Location = new System.Drawing.Point(1015, 11);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 25;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmPurchaseOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 629);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmPurchaseOrder";
            this.Text = "采购订单编辑";
            this.Load += new System.EventHandler(this.frmPurchaseOrder_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTAX_RATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label labSN;
        private System.Windows.Forms.TextBox txtSN;
        private System.Windows.Forms.Label labCREATE_TIME;
        private System.Windows.Forms.TextBox txtCREATE_TIME;
        private System.Windows.Forms.Label labCREATED;
        private System.Windows.Forms.TextBox txtCREATED;
        private System.Windows.Forms.Label labVENDOR_ID;
        private System.Windows.Forms.TextBox txtVENDOR_ID;
        private System.Windows.Forms.Button btnVendor;
        private System.Windows.Forms.TextBox txtVENDOR_NAME;
        private System.Windows.Forms.Label labCURRENCY_ID;
        private SM2.Win.UControl.ComList cboxCURRENCY_ID;
        private System.Windows.Forms.Label labTAX_RATE;
        private System.Windows.Forms.NumericUpDown txtTAX_RATE;
        private System.Windows.Forms.Label labPAYMENT_PERIOD;
        private SM2.Win.UControl.ComList cboxPAYMENT_PERIOD;
        private System.Windows.Forms.Label labIS_LOCK;
        private System.Windows.Forms.TextBox txtIS_LOCK;
        private System.Windows.Forms.Label labLOCK_MSG;
        private System.Windows.Forms.TextBox txtLOCK_MSG;
        private System.Windows.Forms.Button btnLineDelete;
        private System.Windows.Forms.Button btnMATERIAL;
        private System.Windows.Forms.Label labSum;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvROWID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIsNew;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIsModify;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvFORMULA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVENDOR_M_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSIZE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTHICKNESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWIDTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLENGTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvQTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_UNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_UNIT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDENSITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDELIVERY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDELIVERY_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOWE_QTY;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIS_CLOSED;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvREMAKE;
        private System.Windows.Forms.BindingSource binmod;
        private System.Windows.Forms.BindingSource binline;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnSetPrintFormat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.Button btnOnA;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
    }
}
