namespace SM2.Win.Base
{
    partial class frmCustomer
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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label21;
            this.binmod = new System.Windows.Forms.BindingSource(this.components);
            label1 = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            this.txtTYPE = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            this.txtSNAME = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            this.txtFNAME = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            this.cboxCURRENCY = new SM2.Win.UControl.ComList();
            label6 = new System.Windows.Forms.Label();
            this.cboxPAYMENT_PERIOD = new SM2.Win.UControl.ComList();
            label7 = new System.Windows.Forms.Label();
            this.txtTAX = new System.Windows.Forms.NumericUpDown();
            label8 = new System.Windows.Forms.Label();
            this.txtSALES = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            this.txtTEL = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            this.txtADDRESS = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            this.txtUNIFIED_NO = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            this.txtBUSINESS_SCOPE = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            this.txtBANK_NAME = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            this.txtBANK_ACCOUNT_NO = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            this.txtCHECK_START_DATE = new System.Windows.Forms.NumericUpDown();
            label16 = new System.Windows.Forms.Label();
            this.cboxIS_USE = new System.Windows.Forms.CheckBox();
            label17 = new System.Windows.Forms.Label();
            this.txtFIXED_CREDIT = new System.Windows.Forms.NumericUpDown();
            label18 = new System.Windows.Forms.Label();
            this.txtTEMP_CREDIT = new System.Windows.Forms.NumericUpDown();
            label19 = new System.Windows.Forms.Label();
            this.labTOTAL_OUT_AMOUNT = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            this.labRECEIVE_AMOUNT = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            this.labOUT_CREDIT_BALANCE = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCHECK_START_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFIXED_CREDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEMP_CREDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.BASE_CUSTOMERS);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 100;
            label1.Text = "客户编号";
            // 
            // txtID
            // 
            this.txtID.AccessibleName = "客户编号";
            this.txtID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "ID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtID.Location = new System.Drawing.Point(107, 15);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(180, 21);
            this.txtID.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(312, 19);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 101;
            label2.Text = "类型";
            // 
            // txtTYPE
            // 
            this.txtTYPE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "TYPE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTYPE.Location = new System.Drawing.Point(407, 15);
            this.txtTYPE.Name = "txtTYPE";
            this.txtTYPE.Size = new System.Drawing.Size(180, 21);
            this.txtTYPE.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 49);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 102;
            label3.Text = "简称";
            // 
            // txtSNAME
            // 
            this.txtSNAME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "SNAME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSNAME.Location = new System.Drawing.Point(107, 45);
            this.txtSNAME.Name = "txtSNAME";
            this.txtSNAME.Size = new System.Drawing.Size(180, 21);
            this.txtSNAME.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(312, 49);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 103;
            label4.Text = "全称";
            // 
            // txtFNAME
            // 
            this.txtFNAME.AccessibleName = "全称";
            this.txtFNAME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "FNAME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFNAME.Location = new System.Drawing.Point(407, 45);
            this.txtFNAME.Name = "txtFNAME";
            this.txtFNAME.Size = new System.Drawing.Size(180, 21);
            this.txtFNAME.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 79);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 104;
            label5.Text = "币别";
            // 
            // cboxCURRENCY
            // 
            this.cboxCURRENCY.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "CURRENCY", true));
            this.cboxCURRENCY.DictionaryType = null;
            this.cboxCURRENCY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxCURRENCY.FormattingEnabled = true;
            this.cboxCURRENCY.Location = new System.Drawing.Point(107, 75);
            this.cboxCURRENCY.Name = "cboxCURRENCY";
            this.cboxCURRENCY.Size = new System.Drawing.Size(180, 21);
            this.cboxCURRENCY.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(312, 79);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 12);
            label6.TabIndex = 105;
            label6.Text = "付款周期";
            // 
            // cboxPAYMENT_PERIOD
            // 
            this.cboxPAYMENT_PERIOD.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "PAYMENT_PERIOD", true));
            this.cboxPAYMENT_PERIOD.DictionaryType = null;
            this.cboxPAYMENT_PERIOD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxPAYMENT_PERIOD.FormattingEnabled = true;
            this.cboxPAYMENT_PERIOD.Location = new System.Drawing.Point(407, 75);
            this.cboxPAYMENT_PERIOD.Name = "cboxPAYMENT_PERIOD";
            this.cboxPAYMENT_PERIOD.Size = new System.Drawing.Size(180, 21);
            this.cboxPAYMENT_PERIOD.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(12, 109);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 106;
            label7.Text = "税率(%)";
            // 
            // txtTAX
            // 
            this.txtTAX.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "TAX", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTAX.DecimalPlaces = 2;
            this.txtTAX.Location = new System.Drawing.Point(107, 105);
            this.txtTAX.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtTAX.Name = "txtTAX";
            this.txtTAX.Size = new System.Drawing.Size(180, 21);
            this.txtTAX.TabIndex = 6;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(312, 109);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 107;
            label8.Text = "业务员";
            // 
            // txtSALES
            // 
            this.txtSALES.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "SALES", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSALES.Location = new System.Drawing.Point(407, 105);
            this.txtSALES.Name = "txtSALES";
            this.txtSALES.Size = new System.Drawing.Size(180, 21);
            this.txtSALES.TabIndex = 7;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(12, 139);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 108;
            label9.Text = "电话";
            // 
            // txtTEL
            // 
            this.txtTEL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "TEL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtTEL.Location = new System.Drawing.Point(107, 135);
            this.txtTEL.Name = "txtTEL";
            this.txtTEL.Size = new System.Drawing.Size(180, 21);
            this.txtTEL.TabIndex = 8;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(312, 139);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 12);
            label10.TabIndex = 109;
            label10.Text = "地址";
            // 
            // txtADDRESS
            // 
            this.txtADDRESS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "ADDRESS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtADDRESS.Location = new System.Drawing.Point(407, 135);
            this.txtADDRESS.Name = "txtADDRESS";
            this.txtADDRESS.Size = new System.Drawing.Size(180, 21);
            this.txtADDRESS.TabIndex = 9;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(12, 169);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(53, 12);
            label11.TabIndex = 110;
            label11.Text = "统一编号";
            // 
            // txtUNIFIED_NO
            // 
            this.txtUNIFIED_NO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "UNIFIED_NO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUNIFIED_NO.Location = new System.Drawing.Point(107, 165);
            this.txtUNIFIED_NO.Name = "txtUNIFIED_NO";
            this.txtUNIFIED_NO.Size = new System.Drawing.Size(180, 21);
            this.txtUNIFIED_NO.TabIndex = 10;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(312, 169);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(53, 12);
            label12.TabIndex = 111;
            label12.Text = "经营范围";
            // 
            // txtBUSINESS_SCOPE
            // 
            this.txtBUSINESS_SCOPE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "BUSINESS_SCOPE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBUSINESS_SCOPE.Location = new System.Drawing.Point(407, 165);
            this.txtBUSINESS_SCOPE.Name = "txtBUSINESS_SCOPE";
            this.txtBUSINESS_SCOPE.Size = new System.Drawing.Size(180, 21);
            this.txtBUSINESS_SCOPE.TabIndex = 11;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(12, 199);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(53, 12);
            label13.TabIndex = 112;
            label13.Text = "开户银行";
            // 
            // txtBANK_NAME
            // 
            this.txtBANK_NAME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "BANK_NAME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBANK_NAME.Location = new System.Drawing.Point(107, 195);
            this.txtBANK_NAME.Name = "txtBANK_NAME";
            this.txtBANK_NAME.Size = new System.Drawing.Size(180, 21);
            this.txtBANK_NAME.TabIndex = 12;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(312, 199);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 113;
            label14.Text = "银行帐号";
            // 
            // txtBANK_ACCOUNT_NO
            // 
            this.txtBANK_ACCOUNT_NO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "BANK_ACCOUNT_NO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBANK_ACCOUNT_NO.Location = new System.Drawing.Point(407, 195);
            this.txtBANK_ACCOUNT_NO.Name = "txtBANK_ACCOUNT_NO";
            this.txtBANK_ACCOUNT_NO.Size = new System.Drawing.Size(180, 21);
            this.txtBANK_ACCOUNT_NO.TabIndex = 13;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(12, 229);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(53, 12);
            label15.TabIndex = 114;
            label15.Text = "对帐日";
            // 
            // txtCHECK_START_DATE
            // 
            this.txtCHECK_START_DATE.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "CHECK_START_DATE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCHECK_START_DATE.Location = new System.Drawing.Point(107, 225);
            this.txtCHECK_START_DATE.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.txtCHECK_START_DATE.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCHECK_START_DATE.Name = "txtCHECK_START_DATE";
            this.txtCHECK_START_DATE.Size = new System.Drawing.Size(180, 21);
            this.txtCHECK_START_DATE.TabIndex = 14;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(312, 229);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(53, 12);
            label16.TabIndex = 115;
            label16.Text = "启用";
            // 
            // cboxIS_USE
            // 
            this.cboxIS_USE.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.binmod, "IS_USE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.cboxIS_USE.AutoSize = true;
            this.cboxIS_USE.Location = new System.Drawing.Point(407, 225);
            this.cboxIS_USE.Name = "cboxIS_USE";
            this.cboxIS_USE.Size = new System.Drawing.Size(48, 16);
            this.cboxIS_USE.TabIndex = 15;
            this.cboxIS_USE.Text = "是";
            this.cboxIS_USE.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(12, 259);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 116;
            label17.Text = "固定额度";
            // 
            // txtFIXED_CREDIT
            // 
            this.txtFIXED_CREDIT.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "FIXED_CREDIT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 0m));
            this.txtFIXED_CREDIT.DecimalPlaces = 2;
            this.txtFIXED_CREDIT.Location = new System.Drawing.Point(107, 255);
            this.txtFIXED_CREDIT.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtFIXED_CREDIT.Name = "txtFIXED_CREDIT";
            this.txtFIXED_CREDIT.Size = new System.Drawing.Size(180, 21);
            this.txtFIXED_CREDIT.TabIndex = 16;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(312, 259);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(53, 12);
            label18.TabIndex = 117;
            label18.Text = "临时额度";
            // 
            // txtTEMP_CREDIT
            // 
            this.txtTEMP_CREDIT.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "TEMP_CREDIT", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, 0m));
            this.txtTEMP_CREDIT.DecimalPlaces = 2;
            this.txtTEMP_CREDIT.Location = new System.Drawing.Point(407, 255);
            this.txtTEMP_CREDIT.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtTEMP_CREDIT.Name = "txtTEMP_CREDIT";
            this.txtTEMP_CREDIT.Size = new System.Drawing.Size(180, 21);
            this.txtTEMP_CREDIT.TabIndex = 17;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(12, 289);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(53, 12);
            label19.TabIndex = 118;
            label19.Text = "累计出货";
            // 
            // labTOTAL_OUT_AMOUNT
            // 
            this.labTOTAL_OUT_AMOUNT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "TOTAL_OUT_AMOUNT", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labTOTAL_OUT_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labTOTAL_OUT_AMOUNT.Location = new System.Drawing.Point(107, 285);
            this.labTOTAL_OUT_AMOUNT.Name = "labTOTAL_OUT_AMOUNT";
            this.labTOTAL_OUT_AMOUNT.Size = new System.Drawing.Size(180, 21);
            this.labTOTAL_OUT_AMOUNT.TabIndex = 18;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(312, 289);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(53, 12);
            label20.TabIndex = 119;
            label20.Text = "累计收款";
            // 
            // labRECEIVE_AMOUNT
            // 
            this.labRECEIVE_AMOUNT.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "RECEIVE_AMOUNT", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labRECEIVE_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labRECEIVE_AMOUNT.Location = new System.Drawing.Point(407, 285);
            this.labRECEIVE_AMOUNT.Name = "labRECEIVE_AMOUNT";
            this.labRECEIVE_AMOUNT.Size = new System.Drawing.Size(180, 21);
            this.labRECEIVE_AMOUNT.TabIndex = 19;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(12, 319);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(53, 12);
            label21.TabIndex = 120;
            label21.Text = "信用余额";
            // 
            // labOUT_CREDIT_BALANCE
            // 
            this.labOUT_CREDIT_BALANCE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "OUT_CREDIT_BALANCE", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labOUT_CREDIT_BALANCE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labOUT_CREDIT_BALANCE.Location = new System.Drawing.Point(107, 315);
            this.labOUT_CREDIT_BALANCE.Name = "labOUT_CREDIT_BALANCE";
            this.labOUT_CREDIT_BALANCE.Size = new System.Drawing.Size(180, 21);
            this.labOUT_CREDIT_BALANCE.TabIndex = 20;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(264, 355);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 60;
            this.btnAdd.Text = "&A新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(345, 355);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 61;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(426, 355);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 62;
            this.btnDelete.Text = "&D删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Location = new System.Drawing.Point(507, 355);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 63;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 395);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClosed);
            this.Controls.Add(this.txtID);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtTYPE);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtSNAME);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtFNAME);
            this.Controls.Add(label4);
            this.Controls.Add(this.cboxCURRENCY);
            this.Controls.Add(label5);
            this.Controls.Add(this.cboxPAYMENT_PERIOD);
            this.Controls.Add(label6);
            this.Controls.Add(this.txtTAX);
            this.Controls.Add(label7);
            this.Controls.Add(this.txtSALES);
            this.Controls.Add(label8);
            this.Controls.Add(this.txtTEL);
            this.Controls.Add(label9);
            this.Controls.Add(this.txtADDRESS);
            this.Controls.Add(label10);
            this.Controls.Add(this.txtUNIFIED_NO);
            this.Controls.Add(label11);
            this.Controls.Add(this.txtBUSINESS_SCOPE);
            this.Controls.Add(label12);
            this.Controls.Add(this.txtBANK_NAME);
            this.Controls.Add(label13);
            this.Controls.Add(this.txtBANK_ACCOUNT_NO);
            this.Controls.Add(label14);
            this.Controls.Add(this.txtCHECK_START_DATE);
            this.Controls.Add(label15);
            this.Controls.Add(this.cboxIS_USE);
            this.Controls.Add(label16);
            this.Controls.Add(this.txtFIXED_CREDIT);
            this.Controls.Add(label17);
            this.Controls.Add(this.txtTEMP_CREDIT);
            this.Controls.Add(label18);
            this.Controls.Add(this.labTOTAL_OUT_AMOUNT);
            this.Controls.Add(label19);
            this.Controls.Add(this.labRECEIVE_AMOUNT);
            this.Controls.Add(label20);
            this.Controls.Add(this.labOUT_CREDIT_BALANCE);
            this.Controls.Add(label21);
            this.Name = "frmCustomer";
            this.Text = "客户资料";
            this.Load += new System.EventHandler(this.frmCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCHECK_START_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFIXED_CREDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEMP_CREDIT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource binmod;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.TextBox txtTYPE;
        private System.Windows.Forms.TextBox txtSNAME;
        private System.Windows.Forms.TextBox txtFNAME;
        private SM2.Win.UControl.ComList cboxCURRENCY;
        private SM2.Win.UControl.ComList cboxPAYMENT_PERIOD;
        private System.Windows.Forms.NumericUpDown txtTAX;
        private System.Windows.Forms.TextBox txtSALES;
        private System.Windows.Forms.TextBox txtTEL;
        private System.Windows.Forms.TextBox txtADDRESS;
        private System.Windows.Forms.TextBox txtUNIFIED_NO;
        private System.Windows.Forms.TextBox txtBUSINESS_SCOPE;
        private System.Windows.Forms.TextBox txtBANK_NAME;
        private System.Windows.Forms.TextBox txtBANK_ACCOUNT_NO;
        private System.Windows.Forms.NumericUpDown txtCHECK_START_DATE;
        private System.Windows.Forms.CheckBox cboxIS_USE;
        private System.Windows.Forms.NumericUpDown txtFIXED_CREDIT;
        private System.Windows.Forms.NumericUpDown txtTEMP_CREDIT;
        private System.Windows.Forms.Label labTOTAL_OUT_AMOUNT;
        private System.Windows.Forms.Label labRECEIVE_AMOUNT;
        private System.Windows.Forms.Label labOUT_CREDIT_BALANCE;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClosed;
    }
}
