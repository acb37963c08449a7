namespace SM2.Win.Sale
{
    partial class frmSaleSample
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
            this.labSN = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.labCREATE_TIME = new System.Windows.Forms.Label();
            this.txtCREATE_TIME = new System.Windows.Forms.TextBox();
            this.labCREATED = new System.Windows.Forms.Label();
            this.txtCREATED = new System.Windows.Forms.TextBox();
            this.labCUSTOMER_ID = new System.Windows.Forms.Label();
            this.txtCUSTOMER_ID = new System.Windows.Forms.TextBox();
            this.btnCustom = new System.Windows.Forms.Button();
            this.labPART_ID = new System.Windows.Forms.Label();
            this.cboxPART_ID = new SM2.Win.UControl.ComList();
            this.cboxIS_VERIFY = new System.Windows.Forms.CheckBox();
            this.labPRODUCT_NAME = new System.Windows.Forms.Label();
            this.txtPRODUCT_NAME = new System.Windows.Forms.TextBox();
            this.labCUSTOMER_M_CODE = new System.Windows.Forms.Label();
            this.txtCUSTOMER_M_CODE = new System.Windows.Forms.TextBox();
            this.labDELIVERY = new System.Windows.Forms.Label();
            this.txtDELIVERY = new System.Windows.Forms.DateTimePicker();
            this.labPM_QTY = new System.Windows.Forms.Label();
            this.txtPM_QTY = new System.Windows.Forms.NumericUpDown();
            this.labTRY_QTY = new System.Windows.Forms.Label();
            this.txtTRY_QTY = new System.Windows.Forms.NumericUpDown();
            this.labHAND_OF = new System.Windows.Forms.Label();
            this.txtHAND_OF = new System.Windows.Forms.TextBox();
            this.labPRODUCT_DESCRIPTION = new System.Windows.Forms.Label();
            this.txtPRODUCT_DESCRIPTION = new System.Windows.Forms.TextBox();
            this.labSIZE_DESCRIPTION = new System.Windows.Forms.Label();
            this.txtSIZE_DESCRIPTION = new System.Windows.Forms.TextBox();
            this.labMATERIAL_DESCRIPTION = new System.Windows.Forms.Label();
            this.txtMATERIAL_DESCRIPTION = new System.Windows.Forms.TextBox();
            this.labPRINCIPAL_DESCRIPTION = new System.Windows.Forms.Label();
            this.txtPRINCIPAL_DESCRIPTION = new System.Windows.Forms.TextBox();
            this.labRESULT = new System.Windows.Forms.Label();
            this.txtRESULT = new System.Windows.Forms.TextBox();
            this.labUNUSUAL = new System.Windows.Forms.Label();
            this.txtUNUSUAL = new System.Windows.Forms.TextBox();
            this.labUNUSUAL_HANDLE = new System.Windows.Forms.Label();
            this.txtUNUSUAL_HANDLE = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnVerify = new System.Windows.Forms.Button();
            this.btnOnA = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPM_QTY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTRY_QTY)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.SALE_SAMPLE);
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
            this.txtSN.Location = new System.Drawing.Point(84, 12);
            this.txtSN.Name = "txtSN";
            this.txtSN.ReadOnly = true;
            this.txtSN.Size = new System.Drawing.Size(150, 21);
            this.txtSN.TabIndex = 2;
            // 
            // labCREATE_TIME
            // 
            this.labCREATE_TIME.AutoSize = true;
            this.labCREATE_TIME.Location = new System.Drawing.Point(260, 16);
            this.labCREATE_TIME.Name = "labCREATE_TIME";
            this.labCREATE_TIME.Size = new System.Drawing.Size(53, 12);
            this.labCREATE_TIME.TabIndex = 3;
            this.labCREATE_TIME.Text = "创建时间";
            // 
            // txtCREATE_TIME
            // 
            this.txtCREATE_TIME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CREATE_TIME", true));
            this.txtCREATE_TIME.Location = new System.Drawing.Point(332, 12);
            this.txtCREATE_TIME.Name = "txtCREATE_TIME";
            this.txtCREATE_TIME.ReadOnly = true;
            this.txtCREATE_TIME.Size = new System.Drawing.Size(150, 21);
            this.txtCREATE_TIME.TabIndex = 4;
            // 
            // labCREATED
            // 
            this.labCREATED.AutoSize = true;
            this.labCREATED.Location = new System.Drawing.Point(508, 16);
            this.labCREATED.Name = "labCREATED";
            this.labCREATED.Size = new System.Drawing.Size(41, 12);
            this.labCREATED.TabIndex = 5;
            this.labCREATED.Text = "创建人";
            // 
            // txtCREATED
            // 
            this.txtCREATED.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CREATED", true));
            this.txtCREATED.Location = new System.Drawing.Point(580, 12);
            this.txtCREATED.Name = "txtCREATED";
            this.txtCREATED.ReadOnly = true;
            this.txtCREATED.Size = new System.Drawing.Size(150, 21);
            this.txtCREATED.TabIndex = 6;
            // 
            // labCUSTOMER_ID
            // 
            this.labCUSTOMER_ID.AutoSize = true;
            this.labCUSTOMER_ID.Location = new System.Drawing.Point(12, 43);
            this.labCUSTOMER_ID.Name = "labCUSTOMER_ID";
            this.labCUSTOMER_ID.Size = new System.Drawing.Size(29, 12);
            this.labCUSTOMER_ID.TabIndex = 7;
            this.labCUSTOMER_ID.Text = "客户";
            // 
            // txtCUSTOMER_ID
            // 
            this.txtCUSTOMER_ID.AccessibleName = "客户";
            this.txtCUSTOMER_ID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CUSTOMER_ID", true));
            this.txtCUSTOMER_ID.Location = new System.Drawing.Point(84, 39);
            this.txtCUSTOMER_ID.Name = "txtCUSTOMER_ID";
            this.txtCUSTOMER_ID.Size = new System.Drawing.Size(114, 21);
            this.txtCUSTOMER_ID.TabIndex = 8;
            // 
            // btnCustom
            // 
            this.btnCustom.Location = new System.Drawing.Point(202, 38);
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.Size = new System.Drawing.Size(30, 23);
            this.btnCustom.TabIndex = 9;
            this.btnCustom.Text = "...";
            this.btnCustom.UseVisualStyleBackColor = true;
            this.btnCustom.Click += new System.EventHandler(this.btnCustom_Click);
            // 
            // labPART_ID
            // 
            this.labPART_ID.AutoSize = true;
            this.labPART_ID.Location = new System.Drawing.Point(260, 43);
            this.labPART_ID.Name = "labPART_ID";
            this.labPART_ID.Size = new System.Drawing.Size(29, 12);
            this.labPART_ID.TabIndex = 10;
            this.labPART_ID.Text = "部门";
            // 
            // cboxPART_ID
            // 
            this.cboxPART_ID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "PART_ID", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cboxPART_ID.DictionaryType = null;
            this.cboxPART_ID.FormattingEnabled = true;
            this.cboxPART_ID.Location = new System.Drawing.Point(332, 39);
            this.cboxPART_ID.Name = "cboxPART_ID";
            this.cboxPART_ID.Size = new System.Drawing.Size(150, 20);
            this.cboxPART_ID.TabIndex = 11;
            // 
            // cboxIS_VERIFY
            // 
            this.cboxIS_VERIFY.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.binmod, "IS_VERIFY", true));
            this.cboxIS_VERIFY.AutoSize = true;
            this.cboxIS_VERIFY.Enabled = false;
            this.cboxIS_VERIFY.Location = new System.Drawing.Point(580, 41);
            this.cboxIS_VERIFY.Name = "cboxIS_VERIFY";
            this.cboxIS_VERIFY.Size = new System.Drawing.Size(60, 16);
            this.cboxIS_VERIFY.TabIndex = 12;
            this.cboxIS_VERIFY.Text = "已审核";
            this.cboxIS_VERIFY.UseVisualStyleBackColor = true;
            // 
            // labPRODUCT_NAME
            // 
            this.labPRODUCT_NAME.AutoSize = true;
            this.labPRODUCT_NAME.Location = new System.Drawing.Point(12, 70);
            this.labPRODUCT_NAME.Name = "labPRODUCT_NAME";
            this.labPRODUCT_NAME.Size = new System.Drawing.Size(53, 12);
            this.labPRODUCT_NAME.TabIndex = 13;
            this.labPRODUCT_NAME.Text = "产品名称";
            // 
            // txtPRODUCT_NAME
            // 
            this.txtPRODUCT_NAME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "PRODUCT_NAME", true));
            this.txtPRODUCT_NAME.Location = new System.Drawing.Point(84, 66);
            this.txtPRODUCT_NAME.Name = "txtPRODUCT_NAME";
            this.txtPRODUCT_NAME.Size = new System.Drawing.Size(150, 21);
            this.txtPRODUCT_NAME.TabIndex = 14;
            // 
            // labCUSTOMER_M_CODE
            // 
            this.labCUSTOMER_M_CODE.AutoSize = true;
            this.labCUSTOMER_M_CODE.Location = new System.Drawing.Point(260, 70);
            this.labCUSTOMER_M_CODE.Name = "labCUSTOMER_M_CODE";
            this.labCUSTOMER_M_CODE.Size = new System.Drawing.Size(53, 12);
            this.labCUSTOMER_M_CODE.TabIndex = 15;
            this.labCUSTOMER_M_CODE.Text = "客户料号";
            // 
            // txtCUSTOMER_M_CODE
            // 
            this.txtCUSTOMER_M_CODE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CUSTOMER_M_CODE", true));
            this.txtCUSTOMER_M_CODE.Location = new System.Drawing.Point(332, 66);
            this.txtCUSTOMER_M_CODE.Name = "txtCUSTOMER_M_CODE";
            this.txtCUSTOMER_M_CODE.Size = new System.Drawing.Size(150, 21);
            this.txtCUSTOMER_M_CODE.TabIndex = 16;
            // 
            // labDELIVERY
            // 
            this.labDELIVERY.AutoSize = true;
            this.labDELIVERY.Location = new System.Drawing.Point(508, 70);
            this.labDELIVERY.Name = "labDELIVERY";
            this.labDELIVERY.Size = new System.Drawing.Size(29, 12);
            this.labDELIVERY.TabIndex = 17;
            this.labDELIVERY.Text = "交期";
            // 
            // txtDELIVERY
            // 
            this.txtDELIVERY.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "DELIVERY", true));
            this.txtDELIVERY.Location = new System.Drawing.Point(580, 66);
            this.txtDELIVERY.Name = "txtDELIVERY";
            this.txtDELIVERY.Size = new System.Drawing.Size(150, 21);
            this.txtDELIVERY.TabIndex = 18;
            // 
            // labPM_QTY
            // 
            this.labPM_QTY.AutoSize = true;
            this.labPM_QTY.Location = new System.Drawing.Point(12, 97);
            this.labPM_QTY.Name = "labPM_QTY";
            this.labPM_QTY.Size = new System.Drawing.Size(53, 12);
            this.labPM_QTY.TabIndex = 19;
            this.labPM_QTY.Text = "样品数量";
            // 
            // txtPM_QTY
            // 
            this.txtPM_QTY.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "PM_QTY", true));
            this.txtPM_QTY.Location = new System.Drawing.Point(84, 93);
            this.txtPM_QTY.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.txtPM_QTY.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.txtPM_QTY.Name = "txtPM_QTY";
            this.txtPM_QTY.Size = new System.Drawing.Size(150, 21);
            this.txtPM_QTY.TabIndex = 20;
            // 
            // labTRY_QTY
            // 
            this.labTRY_QTY.AutoSize = true;
            this.labTRY_QTY.Location = new System.Drawing.Point(260, 97);
            this.labTRY_QTY.Name = "labTRY_QTY";
            this.labTRY_QTY.Size = new System.Drawing.Size(53, 12);
            this.labTRY_QTY.TabIndex = 21;
            this.labTRY_QTY.Text = "试样数量";
            // 
            // txtTRY_QTY
            // 
            this.txtTRY_QTY.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "TRY_QTY", true));
            this.txtTRY_QTY.Location = new System.Drawing.Point(332, 93);
            this.txtTRY_QTY.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.txtTRY_QTY.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.txtTRY_QTY.Name = "txtTRY_QTY";
            this.txtTRY_QTY.Size = new System.Drawing.Size(150, 21);
            this.txtTRY_QTY.TabIndex = 22;
            // 
            // labHAND_OF
            // 
            this.labHAND_OF.AutoSize = true;
            this.labHAND_OF.Location = new System.Drawing.Point(508, 97);
            this.labHAND_OF.Name = "labHAND_OF";
            this.labHAND_OF.Size = new System.Drawing.Size(41, 12);
            this.labHAND_OF.TabIndex = 23;
            this.labHAND_OF.Text = "经手人";
            // 
            // txtHAND_OF
            // 
            this.txtHAND_OF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "HAND_OF", true));
            this.txtHAND_OF.Location = new System.Drawing.Point(580, 93);
            this.txtHAND_OF.Name = "txtHAND_OF";
            this.txtHAND_OF.Size = new System.Drawing.Size(150, 21);
            this.txtHAND_OF.TabIndex = 24;
            // 
            // labPRODUCT_DESCRIPTION
            // 
            this.labPRODUCT_DESCRIPTION.AutoSize = true;
            this.labPRODUCT_DESCRIPTION.Location = new System.Drawing.Point(12, 124);
            this.labPRODUCT_DESCRIPTION.Name = "labPRODUCT_DESCRIPTION";
            this.labPRODUCT_DESCRIPTION.Size = new System.Drawing.Size(53, 12);
            this.labPRODUCT_DESCRIPTION.TabIndex = 25;
            this.labPRODUCT_DESCRIPTION.Text = "产品描述";
            // 
            // txtPRODUCT_DESCRIPTION
            // 
            this.txtPRODUCT_DESCRIPTION.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "PRODUCT_DESCRIPTION", true));
            this.txtPRODUCT_DESCRIPTION.Location = new System.Drawing.Point(84, 120);
            this.txtPRODUCT_DESCRIPTION.Name = "txtPRODUCT_DESCRIPTION";
            this.txtPRODUCT_DESCRIPTION.Size = new System.Drawing.Size(646, 21);
            this.txtPRODUCT_DESCRIPTION.TabIndex = 26;
            // 
            // labSIZE_DESCRIPTION
            // 
            this.labSIZE_DESCRIPTION.AutoSize = true;
            this.labSIZE_DESCRIPTION.Location = new System.Drawing.Point(12, 151);
            this.labSIZE_DESCRIPTION.Name = "labSIZE_DESCRIPTION";
            this.labSIZE_DESCRIPTION.Size = new System.Drawing.Size(53, 12);
            this.labSIZE_DESCRIPTION.TabIndex = 27;
            this.labSIZE_DESCRIPTION.Text = "尺寸描述";
            // 
            // txtSIZE_DESCRIPTION
            // 
            this.txtSIZE_DESCRIPTION.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "SIZE_DESCRIPTION", true));
            this.txtSIZE_DESCRIPTION.Location = new System.Drawing.Point(84, 147);
            this.txtSIZE_DESCRIPTION.Name = "txtSIZE_DESCRIPTION";
            this.txtSIZE_DESCRIPTION.Size = new System.Drawing.Size(646, 21);
            this.txtSIZE_DESCRIPTION.TabIndex = 28;
            // 
            // labMATERIAL_DESCRIPTION
            // 
            this.labMATERIAL_DESCRIPTION.AutoSize = true;
            this.labMATERIAL_DESCRIPTION.Location = new System.Drawing.Point(12, 178);
            this.labMATERIAL_DESCRIPTION.Name = "labMATERIAL_DESCRIPTION";
            this.labMATERIAL_DESCRIPTION.Size = new System.Drawing.Size(53, 12);
            this.labMATERIAL_DESCRIPTION.TabIndex = 29;
            this.labMATERIAL_DESCRIPTION.Text = "材质描述";
            // 
            // txtMATERIAL_DESCRIPTION
            // 
            this.txtMATERIAL_DESCRIPTION.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "MATERIAL_DESCRIPTION", true));
            this.txtMATERIAL_DESCRIPTION.Location = new System.Drawing.Point(84, 174);
            this.txtMATERIAL_DESCRIPTION.Name = "txtMATERIAL_DESCRIPTION";
            this.txtMATERIAL_DESCRIPTION.Size = new System.Drawing.Size(646, 21);
            this.txtMATERIAL_DESCRIPTION.TabIndex = 30;
            // 
            // labPRINCIPAL_DESCRIPTION
            // 
            this.labPRINCIPAL_DESCRIPTION.AutoSize = true;
            this.labPRINCIPAL_DESCRIPTION.Location = new System.Drawing.Point(12, 205);
            this.labPRINCIPAL_DESCRIPTION.Name = "labPRINCIPAL_DESCRIPTION";
            this.labPRINCIPAL_DESCRIPTION.Size = new System.Drawing.Size(65, 12);
            this.labPRINCIPAL_DESCRIPTION.TabIndex = 31;
            this.labPRINCIPAL_DESCRIPTION.Text = "负责人说明";
            // 
            // txtPRINCIPAL_DESCRIPTION
            // 
            this.txtPRINCIPAL_DESCRIPTION.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "PRINCIPAL_DESCRIPTION", true));
            this.txtPRINCIPAL_DESCRIPTION.Location = new System.Drawing.Point(84, 201);
            this.txtPRINCIPAL_DESCRIPTION.Name = "txtPRINCIPAL_DESCRIPTION";
            this.txtPRINCIPAL_DESCRIPTION.Size = new System.Drawing.Size(646, 21);
            this.txtPRINCIPAL_DESCRIPTION.TabIndex = 32;
            // 
            // labRESULT
            // 
            this.labRESULT.AutoSize = true;
            this.labRESULT.Location = new System.Drawing.Point(12, 232);
            this.labRESULT.Name = "labRESULT";
            this.labRESULT.Size = new System.Drawing.Size(29, 12);
            this.labRESULT.TabIndex = 33;
            this.labRESULT.Text = "结果";
            // 
            // txtRESULT
            // 
            this.txtRESULT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "RESULT", true));
            this.txtRESULT.Location = new System.Drawing.Point(84, 228);
            this.txtRESULT.Name = "txtRESULT";
            this.txtRESULT.Size = new System.Drawing.Size(646, 21);
            this.txtRESULT.TabIndex = 34;
            // 
            // labUNUSUAL
            // 
            this.labUNUSUAL.AutoSize = true;
            this.labUNUSUAL.Location = new System.Drawing.Point(12, 259);
            this.labUNUSUAL.Name = "labUNUSUAL";
            this.labUNUSUAL.Size = new System.Drawing.Size(29, 12);
            this.labUNUSUAL.TabIndex = 35;
            this.labUNUSUAL.Text = "异常";
            // 
            // txtUNUSUAL
            // 
            this.txtUNUSUAL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "UNUSUAL", true));
            this.txtUNUSUAL.Location = new System.Drawing.Point(84, 255);
            this.txtUNUSUAL.Name = "txtUNUSUAL";
            this.txtUNUSUAL.Size = new System.Drawing.Size(646, 21);
            this.txtUNUSUAL.TabIndex = 36;
            // 
            // labUNUSUAL_HANDLE
            // 
            this.labUNUSUAL_HANDLE.AutoSize = true;
            this.labUNUSUAL_HANDLE.Location = new System.Drawing.Point(12, 286);
            this.labUNUSUAL_HANDLE.Name = "labUNUSUAL_HANDLE";
            this.labUNUSUAL_HANDLE.Size = new System.Drawing.Size(53, 12);
            this.labUNUSUAL_HANDLE.TabIndex = 37;
            this.labUNUSUAL_HANDLE.Text = "异常处理";
            // 
            // txtUNUSUAL_HANDLE
            // 
            this.txtUNUSUAL_HANDLE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "UNUSUAL_HANDLE", true));
            this.txtUNUSUAL_HANDLE.Location = new System.Drawing.Point(84, 282);
            this.txtUNUSUAL_HANDLE.Name = "txtUNUSUAL_HANDLE";
            this.txtUNUSUAL_HANDLE.Size = new System.Drawing.Size(646, 21);
            this.txtUNUSUAL_HANDLE.TabIndex = 38;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnVerify);
            this.panel1.Controls.Add(this.btnOnA);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(12, 352);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 40);
            this.panel1.TabIndex = 39;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 40;
            this.btnAdd.Text = "&A新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(87, 8);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(75, 23);
            this.btnVerify.TabIndex = 41;
            this.btnVerify.Text = "&V审核";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // btnOnA
            // 
            this.btnOnA.Location = new System.Drawing.Point(188, 8);
            this.btnOnA.Name = "btnOnA";
            this.btnOnA.Size = new System.Drawing.Size(27, 23);
            this.btnOnA.TabIndex = 42;
            this.btnOnA.Text = "<";
            this.btnOnA.UseVisualStyleBackColor = true;
            this.btnOnA.Click += new System.EventHandler(this.btnOnA_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(221, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(27, 23);
            this.btnNext.TabIndex = 43;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(274, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 44;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Location = new System.Drawing.Point(355, 8);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 45;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmSaleSample
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtUNUSUAL_HANDLE);
            this.Controls.Add(this.labUNUSUAL_HANDLE);
            this.Controls.Add(this.txtUNUSUAL);
            this.Controls.Add(this.labUNUSUAL);
            this.Controls.Add(this.txtRESULT);
            this.Controls.Add(this.labRESULT);
            this.Controls.Add(this.txtPRINCIPAL_DESCRIPTION);
            this.Controls.Add(this.labPRINCIPAL_DESCRIPTION);
            this.Controls.Add(this.txtMATERIAL_DESCRIPTION);
            this.Controls.Add(this.labMATERIAL_DESCRIPTION);
            this.Controls.Add(this.txtSIZE_DESCRIPTION);
            this.Controls.Add(this.labSIZE_DESCRIPTION);
            this.Controls.Add(this.txtPRODUCT_DESCRIPTION);
            this.Controls.Add(this.labPRODUCT_DESCRIPTION);
            this.Controls.Add(this.txtHAND_OF);
            this.Controls.Add(this.labHAND_OF);
            this.Controls.Add(this.txtTRY_QTY);
            this.Controls.Add(this.labTRY_QTY);
            this.Controls.Add(this.txtPM_QTY);
            this.Controls.Add(this.labPM_QTY);
            this.Controls.Add(this.txtDELIVERY);
            this.Controls.Add(this.labDELIVERY);
            this.Controls.Add(this.txtCUSTOMER_M_CODE);
            this.Controls.Add(this.labCUSTOMER_M_CODE);
            this.Controls.Add(this.txtPRODUCT_NAME);
            this.Controls.Add(this.labPRODUCT_NAME);
            this.Controls.Add(this.cboxIS_VERIFY);
            this.Controls.Add(this.cboxPART_ID);
            this.Controls.Add(this.labPART_ID);
            this.Controls.Add(this.btnCustom);
            this.Controls.Add(this.txtCUSTOMER_ID);
            this.Controls.Add(this.labCUSTOMER_ID);
            this.Controls.Add(this.txtCREATED);
            this.Controls.Add(this.labCREATED);
            this.Controls.Add(this.txtCREATE_TIME);
            this.Controls.Add(this.labCREATE_TIME);
            this.Controls.Add(this.txtSN);
            this.Controls.Add(this.labSN);
            this.Name = "frmSaleSample";
            this.Text = "样品申请";
            this.Load += new System.EventHandler(this.frmSaleSample_Load);
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPM_QTY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTRY_QTY)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource binmod;
        private System.Windows.Forms.Label labSN;
        private System.Windows.Forms.TextBox txtSN;
        private System.Windows.Forms.Label labCREATE_TIME;
        private System.Windows.Forms.TextBox txtCREATE_TIME;
        private System.Windows.Forms.Label labCREATED;
        private System.Windows.Forms.TextBox txtCREATED;
        private System.Windows.Forms.Label labCUSTOMER_ID;
        private System.Windows.Forms.TextBox txtCUSTOMER_ID;
        private System.Windows.Forms.Button btnCustom;
        private System.Windows.Forms.Label labPART_ID;
        private SM2.Win.UControl.ComList cboxPART_ID;
        private System.Windows.Forms.CheckBox cboxIS_VERIFY;
        private System.Windows.Forms.Label labPRODUCT_NAME;
        private System.Windows.Forms.TextBox txtPRODUCT_NAME;
        private System.Windows.Forms.Label labCUSTOMER_M_CODE;
        private System.Windows.Forms.TextBox txtCUSTOMER_M_CODE;
        private System.Windows.Forms.Label labDELIVERY;
        private System.Windows.Forms.DateTimePicker txtDELIVERY;
        private System.Windows.Forms.Label labPM_QTY;
        private System.Windows.Forms.NumericUpDown txtPM_QTY;
        private System.Windows.Forms.Label labTRY_QTY;
        private System.Windows.Forms.NumericUpDown txtTRY_QTY;
        private System.Windows.Forms.Label labHAND_OF;
        private System.Windows.Forms.TextBox txtHAND_OF;
        private System.Windows.Forms.Label labPRODUCT_DESCRIPTION;
        private System.Windows.Forms.TextBox txtPRODUCT_DESCRIPTION;
        private System.Windows.Forms.Label labSIZE_DESCRIPTION;
        private System.Windows.Forms.TextBox txtSIZE_DESCRIPTION;
        private System.Windows.Forms.Label labMATERIAL_DESCRIPTION;
        private System.Windows.Forms.TextBox txtMATERIAL_DESCRIPTION;
        private System.Windows.Forms.Label labPRINCIPAL_DESCRIPTION;
        private System.Windows.Forms.TextBox txtPRINCIPAL_DESCRIPTION;
        private System.Windows.Forms.Label labRESULT;
        private System.Windows.Forms.TextBox txtRESULT;
        private System.Windows.Forms.Label labUNUSUAL;
        private System.Windows.Forms.TextBox txtUNUSUAL;
        private System.Windows.Forms.Label labUNUSUAL_HANDLE;
        private System.Windows.Forms.TextBox txtUNUSUAL_HANDLE;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.Button btnOnA;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
    }
}
