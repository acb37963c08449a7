namespace SM2.Win.Purchase
{
    partial class frmPurchaseCheck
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
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label sNLabel;
            System.Windows.Forms.Label paymentDateLabel11;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label isCheckLabel;
            System.Windows.Forms.Label note1Label;
            System.Windows.Forms.Label note2Label;
            System.Windows.Forms.Label unbilledRecevableAmountLabel;
            System.Windows.Forms.Label receivableAmountLabel;
            System.Windows.Forms.Label label7;
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labSum = new System.Windows.Forms.Label();
            this.vendorNameTextBox = new System.Windows.Forms.TextBox();
            this.binmod = new System.Windows.Forms.BindingSource(this.components);
            this.vendorIDTextBox = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            this.lockkMsgTextBox = new System.Windows.Forms.TextBox();
            this.isLockTextBox = new System.Windows.Forms.TextBox();
            this.receivableAmountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.unbilledRecevableAmountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.exchangeRateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.taxRateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.totleBaseTaxAmountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.totleTaxAmountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.totleTaxNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.totleAmountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.invoicedUnbilledTaxAmountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.invoicedUnbilledAmountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.invoicedTaxAmountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.invoicedTaxNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.invoicedAmountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.btnMATERIAL = new System.Windows.Forms.Button();
            this.note2TextBox = new System.Windows.Forms.TextBox();
            this.note1TextBox = new System.Windows.Forms.TextBox();
            this.comCurrency = new SM2.Win.UControl.ComList();
            this.label2 = new System.Windows.Forms.Label();
            this.comParymentPeriod = new SM2.Win.UControl.ComList();
            this.btnOSn = new System.Windows.Forms.Button();
            this.btnLineDelete = new System.Windows.Forms.Button();
            this.btnLineAdd = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rOWIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsNewDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsModifyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.oROWIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oNODataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.materialIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.materialNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sizeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseQtyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WeighedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseUnitIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseUnitNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.binline = new System.Windows.Forms.BindingSource(this.components);
            this.btnCustom = new System.Windows.Forms.Button();
            this.paymentDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.sNTextBox = new System.Windows.Forms.TextBox();
            this.createdTextBox = new System.Windows.Forms.TextBox();
            this.createTimeTextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSetPrintFormat = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.frmOut = new System.Windows.Forms.Button();
            this.btnVerify = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnOnA = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            sNLabel = new System.Windows.Forms.Label();
            paymentDateLabel11 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            isCheckLabel = new System.Windows.Forms.Label();
            note1Label = new System.Windows.Forms.Label();
            note2Label = new System.Windows.Forms.Label();
            unbilledRecevableAmountLabel = new System.Windows.Forms.Label();
            receivableAmountLabel = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receivableAmountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unbilledRecevableAmountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchangeRateNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totleBaseTaxAmountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totleTaxAmountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totleTaxNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totleAmountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicedUnbilledTaxAmountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicedUnbilledAmountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicedTaxAmountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicedTaxNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicedAmountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(374, 30);
            label3.Name = "createdLabel";
            label3.Size = new System.Drawing.Size(41, 12);
            label3.TabIndex = 0;
            label3.Text = "创建人";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(192, 27);
            label4.Name = "createTimeLabel";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 2;
            label4.Text = "创建时间";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(6, 84);
            label5.Name = "currencyIDLabel";
            label5.Size = new System.Drawing.Size(29, 12);
            label5.TabIndex = 4;
            label5.Text = "币别";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(6, 56);
            label6.Name = "customerIDLabel";
            label6.Size = new System.Drawing.Size(41, 12);
            label6.TabIndex = 6;
            label6.Text = "供应商";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(192, 78);
            label8.Name = "exchangeRateLabel";
            label8.Size = new System.Drawing.Size(29, 12);
            label8.TabIndex = 10;
            label8.Text = "汇率";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(18, 184);
            label9.Name = "invoicedAmountLabel";
            label9.Size = new System.Drawing.Size(65, 12);
            label9.TabIndex = 14;
            label9.Text = "已开票金额";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(411, 184);
            label10.Name = "invoicedFaxTaxAmountLabel";
            label10.Size = new System.Drawing.Size(89, 12);
            label10.TabIndex = 16;
            label10.Text = "已开票含税金额";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(205, 184);
            label14.Name = "invoicedTaxAmountLabel";
            label14.Size = new System.Drawing.Size(65, 12);
            label14.TabIndex = 18;
            label14.Text = "已开票税额";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(617, 184);
            label15.Name = "invoicedUnbilledAmountLabel";
            label15.Size = new System.Drawing.Size(65, 12);
            label15.TabIndex = 20;
            label15.Text = "未开票金额";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(806, 184);
            label16.Name = "invoicedUnbilledTaxAmountLabel";
            label16.Size = new System.Drawing.Size(89, 12);
            label16.TabIndex = 22;
            label16.Text = "未开票含税金额";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(374, 84);
            label17.Name = "taxRateLabel";
            label17.Size = new System.Drawing.Size(29, 12);
            label17.TabIndex = 28;
            label17.Text = "税率";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(18, 157);
            label18.Name = "totleAmountLabel";
            label18.Size = new System.Drawing.Size(65, 12);
            label18.TabIndex = 30;
            label18.Text = "对帐总金额";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(617, 157);
            label19.Name = "totleBaseFaxAmountLabel";
            label19.Size = new System.Drawing.Size(65, 12);
            label19.TabIndex = 32;
            label19.Text = "本位币含税";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(205, 157);
            label20.Name = "totleFaxLabel";
            label20.Size = new System.Drawing.Size(65, 12);
            label20.TabIndex = 34;
            label20.Text = "对帐总税额";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(411, 157);
            label21.Name = "totleFaxAmountLabel";
            label21.Size = new System.Drawing.Size(77, 12);
            label21.TabIndex = 36;
            label21.Text = "对帐含税金额";
            // 
            // sNLabel
            // 
            sNLabel.AutoSize = true;
            sNLabel.Location = new System.Drawing.Point(6, 24);
            sNLabel.Name = "sNLabel";
            sNLabel.Size = new System.Drawing.Size(29, 12);
            sNLabel.TabIndex = 38;
            sNLabel.Text = "单号";
            // 
            // paymentDateLabel11
            // 
            paymentDateLabel11.AutoSize = true;
            paymentDateLabel11.Location = new System.Drawing.Point(565, 21);
            paymentDateLabel11.Name = "paymentDateLabel1";
            paymentDateLabel11.Size = new System.Drawing.Size(77, 12);
            paymentDateLabel11.TabIndex = 39;
            paymentDateLabel11.Text = "计划付款日期";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(192, 56);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 41;
            label1.Text = "供应商名称";
            // 
            // isCheckLabel
            // 
            isCheckLabel.AutoSize = true;
            isCheckLabel.Location = new System.Drawing.Point(6, 108);
            isCheckLabel.Name = "isCheckLabel";
            isCheckLabel.Size = new System.Drawing.Size(53, 12);
            isCheckLabel.TabIndex = 41;
            isCheckLabel.Text = "是否锁单";
            // 
            // note1Label
            // 
            note1Label.AutoSize = true;
            note1Label.Location = new System.Drawing.Point(565, 84);
            note1Label.Name = "note1Label";
            note1Label.Size = new System.Drawing.Size(41, 12);
            note1Label.TabIndex = 51;
            note1Label.Text = "备注1:";
            // 
            // note2Label
            // 
            note2Label.AutoSize = true;
            note2Label.Location = new System.Drawing.Point(565, 113);
            note2Label.Name = "note2Label";
            note2Label.Size = new System.Drawing.Size(41, 12);
            note2Label.TabIndex = 52;
            note2Label.Text = "备注2:";
            // 
            // unbilledRecevableAmountLabel
            // 
            unbilledRecevableAmountLabel.AutoSize = true;
            unbilledRecevableAmountLabel.Location = new System.Drawing.Point(820, 48);
            unbilledRecevableAmountLabel.Name = "unbilledRecevableAmountLabel";
            unbilledRecevableAmountLabel.Size = new System.Drawing.Size(41, 12);
            unbilledRecevableAmountLabel.TabIndex = 53;
            unbilledRecevableAmountLabel.Text = "未付款";
            // 
            // receivableAmountLabel
            // 
            receivableAmountLabel.AutoSize = true;
            receivableAmountLabel.Location = new System.Drawing.Point(820, 16);
            receivableAmountLabel.Name = "receivableAmountLabel";
            receivableAmountLabel.Size = new System.Drawing.Size(41, 12);
            receivableAmountLabel.TabIndex = 55;
            receivableAmountLabel.Text = "已付款";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(192, 108);
            label7.Name = "lockkMsgLabel";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 71;
            label7.Text = "锁单信息";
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
            this.tabPage1.Controls.Add(this.labSum);
            this.tabPage1.Controls.Add(this.vendorNameTextBox);
            this.tabPage1.Controls.Add(this.vendorIDTextBox);
            this.tabPage1.Controls.Add(label7);
            this.tabPage1.Controls.Add(this.lockkMsgTextBox);
            this.tabPage1.Controls.Add(this.isLockTextBox);
            this.tabPage1.Controls.Add(this.receivableAmountNumericUpDown);
            this.tabPage1.Controls.Add(this.unbilledRecevableAmountNumericUpDown);
            this.tabPage1.Controls.Add(this.exchangeRateNumericUpDown);
            this.tabPage1.Controls.Add(this.taxRateNumericUpDown);
            this.tabPage1.Controls.Add(this.totleBaseTaxAmountNumericUpDown);
            this.tabPage1.Controls.Add(this.totleTaxAmountNumericUpDown);
            this.tabPage1.Controls.Add(this.totleTaxNumericUpDown);
            this.tabPage1.Controls.Add(this.totleAmountNumericUpDown);
            this.tabPage1.Controls.Add(this.invoicedUnbilledTaxAmountNumericUpDown);
            this.tabPage1.Controls.Add(this.invoicedUnbilledAmountNumericUpDown);
            this.tabPage1.Controls.Add(this.invoicedTaxAmountNumericUpDown);
            this.tabPage1.Controls.Add(this.invoicedTaxNumericUpDown);
            this.tabPage1.Controls.Add(this.invoicedAmountNumericUpDown);
            this.tabPage1.Controls.Add(this.btnMATERIAL);
            this.tabPage1.Controls.Add(receivableAmountLabel);
            this.tabPage1.Controls.Add(unbilledRecevableAmountLabel);
            this.tabPage1.Controls.Add(note2Label);
            this.tabPage1.Controls.Add(this.note2TextBox);
            this.tabPage1.Controls.Add(note1Label);
            this.tabPage1.Controls.Add(this.note1TextBox);
            this.tabPage1.Controls.Add(this.comCurrency);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.comParymentPeriod);
            this.tabPage1.Controls.Add(this.btnOSn);
            this.tabPage1.Controls.Add(this.btnLineDelete);
            this.tabPage1.Controls.Add(this.btnLineAdd);
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Controls.Add(this.btnCustom);
            this.tabPage1.Controls.Add(isCheckLabel);
            this.tabPage1.Controls.Add(label1);
            this.tabPage1.Controls.Add(paymentDateLabel11);
            this.tabPage1.Controls.Add(this.paymentDateDateTimePicker);
            this.tabPage1.Controls.Add(sNLabel);
            this.tabPage1.Controls.Add(this.sNTextBox);
            this.tabPage1.Controls.Add(label3);
            this.tabPage1.Controls.Add(this.createdTextBox);
            this.tabPage1.Controls.Add(label4);
            this.tabPage1.Controls.Add(this.createTimeTextBox);
            this.tabPage1.Controls.Add(label5);
            this.tabPage1.Controls.Add(label6);
            this.tabPage1.Controls.Add(label8);
            this.tabPage1.Controls.Add(label9);
            this.tabPage1.Controls.Add(label10);
            this.tabPage1.Controls.Add(label14);
            this.tabPage1.Controls.Add(label15);
            this.tabPage1.Controls.Add(label16);
            this.tabPage1.Controls.Add(label17);
            this.tabPage1.Controls.Add(label18);
            this.tabPage1.Controls.Add(label19);
            this.tabPage1.Controls.Add(label20);
            this.tabPage1.Controls.Add(label21);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1081, 533);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labSum
            // 
            this.labSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labSum.AutoSize = true;
            this.labSum.ForeColor = System.Drawing.Color.Red;
            this.labSum.Location = new System.Drawing.Point(980, 510);
            this.labSum.Name = "labSum";
            this.labSum.Size = new System.Drawing.Size(41, 12);
            this.labSum.TabIndex = 75;
            this.labSum.Text = "      ";
            // 
            // vendorNameTextBox
            // 
            this.vendorNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "VendorName", true));
            this.vendorNameTextBox.Location = new System.Drawing.Point(263, 52);
            this.vendorNameTextBox.Name = "vendorNameTextBox";
            this.vendorNameTextBox.ReadOnly = true;
            this.vendorNameTextBox.Size = new System.Drawing.Size(277, 21);
            this.vendorNameTextBox.TabIndex = 74;
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.PurchaseCheck);
            // 
            // vendorIDTextBox
            // 
            this.vendorIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "VendorID", true));
            this.vendorIDTextBox.Location = new System.Drawing.Point(65, 48);
            this.vendorIDTextBox.Name = "vendorIDTextBox";
            this.vendorIDTextBox.Size = new System.Drawing.Size(81, 21);
            this.vendorIDTextBox.TabIndex = 73;
            // 
            // lockkMsgTextBox
            // 
            this.lockkMsgTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "LockkMsg", true));
            this.lockkMsgTextBox.Location = new System.Drawing.Point(253, 103);
            this.lockkMsgTextBox.Name = "lockkMsgTextBox";
            this.lockkMsgTextBox.ReadOnly = true;
            this.lockkMsgTextBox.Size = new System.Drawing.Size(280, 21);
            this.lockkMsgTextBox.TabIndex = 72;
            // 
            // isLockTextBox
            // 
            this.isLockTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "IsLock", true));
            this.isLockTextBox.Location = new System.Drawing.Point(64, 102);
            this.isLockTextBox.Name = "isLockTextBox";
            this.isLockTextBox.ReadOnly = true;
            this.isLockTextBox.Size = new System.Drawing.Size(115, 21);
            this.isLockTextBox.TabIndex = 71;
            // 
            // receivableAmountNumericUpDown
            // 
            this.receivableAmountNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "ReceivableAmount", true));
            this.receivableAmountNumericUpDown.DecimalPlaces = 2;
            this.receivableAmountNumericUpDown.Location = new System.Drawing.Point(867, 12);
            this.receivableAmountNumericUpDown.Maximum = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.receivableAmountNumericUpDown.Name = "receivableAmountNumericUpDown";
            this.receivableAmountNumericUpDown.ReadOnly = true;
            this.receivableAmountNumericUpDown.Size = new System.Drawing.Size(133, 21);
            this.receivableAmountNumericUpDown.TabIndex = 70;
            // 
            // unbilledRecevableAmountNumericUpDown
            // 
            this.unbilledRecevableAmountNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "UnbilledRecevableAmount", true));
            this.unbilledRecevableAmountNumericUpDown.DecimalPlaces = 2;
            this.unbilledRecevableAmountNumericUpDown.Location = new System.Drawing.Point(867, 39);
            this.unbilledRecevableAmountNumericUpDown.Maximum = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.unbilledRecevableAmountNumericUpDown.Name = "unbilledRecevableAmountNumericUpDown";
            this.unbilledRecevableAmountNumericUpDown.ReadOnly = true;
            this.unbilledRecevableAmountNumericUpDown.Size = new System.Drawing.Size(133, 21);
            this.unbilledRecevableAmountNumericUpDown.TabIndex = 69;
            // 
            // exchangeRateNumericUpDown
            // 
            this.exchangeRateNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "ExchangeRate", true));
            this.exchangeRateNumericUpDown.DecimalPlaces = 4;
            this.exchangeRateNumericUpDown.Location = new System.Drawing.Point(253, 77);
            this.exchangeRateNumericUpDown.Name = "exchangeRateNumericUpDown";
            this.exchangeRateNumericUpDown.Size = new System.Drawing.Size(113, 21);
            this.exchangeRateNumericUpDown.TabIndex = 68;
            // 
            // taxRateNumericUpDown
            // 
            this.taxRateNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "TaxRate", true));
            this.taxRateNumericUpDown.Location = new System.Drawing.Point(418, 76);
            this.taxRateNumericUpDown.Name = "taxRateNumericUpDown";
            this.taxRateNumericUpDown.Size = new System.Drawing.Size(115, 21);
            this.taxRateNumericUpDown.TabIndex = 67;
            // 
            // totleBaseTaxAmountNumericUpDown
            // 
            this.totleBaseTaxAmountNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "TotleBaseTaxAmount", true));
            this.totleBaseTaxAmountNumericUpDown.DecimalPlaces = 2;
            this.totleBaseTaxAmountNumericUpDown.Location = new System.Drawing.Point(688, 148);
            this.totleBaseTaxAmountNumericUpDown.Maximum = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.totleBaseTaxAmountNumericUpDown.Name = "totleBaseTaxAmountNumericUpDown";
            this.totleBaseTaxAmountNumericUpDown.ReadOnly = true;
            this.totleBaseTaxAmountNumericUpDown.Size = new System.Drawing.Size(98, 21);
            this.totleBaseTaxAmountNumericUpDown.TabIndex = 66;
            // 
            // totleTaxAmountNumericUpDown
            // 
            this.totleTaxAmountNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "TotleTaxAmount", true));
            this.totleTaxAmountNumericUpDown.DecimalPlaces = 2;
            this.totleTaxAmountNumericUpDown.Location = new System.Drawing.Point(506, 148);
            this.totleTaxAmountNumericUpDown.Maximum = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.totleTaxAmountNumericUpDown.Name = "totleTaxAmountNumericUpDown";
            this.totleTaxAmountNumericUpDown.ReadOnly = true;
            this.totleTaxAmountNumericUpDown.Size = new System.Drawing.Size(85, 21);
            this.totleTaxAmountNumericUpDown.TabIndex = 65;
            // 
            // totleTaxNumericUpDown
            // 
            this.totleTaxNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "TotleTax", true));
            this.totleTaxNumericUpDown.DecimalPlaces = 2;
            this.totleTaxNumericUpDown.Location = new System.Drawing.Point(279, 148);
            this.totleTaxNumericUpDown.Maximum = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.totleTaxNumericUpDown.Name = "totleTaxNumericUpDown";
            this.totleTaxNumericUpDown.ReadOnly = true;
            this.totleTaxNumericUpDown.Size = new System.Drawing.Size(100, 21);
            this.totleTaxNumericUpDown.TabIndex = 64;
            // 
            // totleAmountNumericUpDown
            // 
            this.totleAmountNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "TotleAmount", true));
            this.totleAmountNumericUpDown.DecimalPlaces = 2;
            this.totleAmountNumericUpDown.Location = new System.Drawing.Point(91, 148);
            this.totleAmountNumericUpDown.Maximum = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.totleAmountNumericUpDown.Name = "totleAmountNumericUpDown";
            this.totleAmountNumericUpDown.ReadOnly = true;
            this.totleAmountNumericUpDown.Size = new System.Drawing.Size(88, 21);
            this.totleAmountNumericUpDown.TabIndex = 63;
            // 
            // invoicedUnbilledTaxAmountNumericUpDown
            // 
            this.invoicedUnbilledTaxAmountNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "InvoicedUnbilledTaxAmount", true));
            this.invoicedUnbilledTaxAmountNumericUpDown.DecimalPlaces = 2;
            this.invoicedUnbilledTaxAmountNumericUpDown.Location = new System.Drawing.Point(901, 175);
            this.invoicedUnbilledTaxAmountNumericUpDown.Maximum = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.invoicedUnbilledTaxAmountNumericUpDown.Name = "invoicedUnbilledTaxAmountNumericUpDown";
            this.invoicedUnbilledTaxAmountNumericUpDown.ReadOnly = true;
            this.invoicedUnbilledTaxAmountNumericUpDown.Size = new System.Drawing.Size(120, 21);
            this.invoicedUnbilledTaxAmountNumericUpDown.TabIndex = 62;
            // 
            // invoicedUnbilledAmountNumericUpDown
            // 
            this.invoicedUnbilledAmountNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "InvoicedUnbilledAmount", true));
            this.invoicedUnbilledAmountNumericUpDown.DecimalPlaces = 2;
            this.invoicedUnbilledAmountNumericUpDown.Location = new System.Drawing.Point(688, 175);
            this.invoicedUnbilledAmountNumericUpDown.Maximum = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.invoicedUnbilledAmountNumericUpDown.Name = "invoicedUnbilledAmountNumericUpDown";
            this.invoicedUnbilledAmountNumericUpDown.ReadOnly = true;
            this.invoicedUnbilledAmountNumericUpDown.Size = new System.Drawing.Size(98, 21);
            this.invoicedUnbilledAmountNumericUpDown.TabIndex = 61;
            // 
            // invoicedTaxAmountNumericUpDown
            // 
            this.invoicedTaxAmountNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "InvoicedTaxAmount", true));
            this.invoicedTaxAmountNumericUpDown.DecimalPlaces = 2;
            this.invoicedTaxAmountNumericUpDown.Location = new System.Drawing.Point(506, 175);
            this.invoicedTaxAmountNumericUpDown.Maximum = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.invoicedTaxAmountNumericUpDown.Name = "invoicedTaxAmountNumericUpDown";
            this.invoicedTaxAmountNumericUpDown.ReadOnly = true;
            this.invoicedTaxAmountNumericUpDown.Size = new System.Drawing.Size(85, 21);
            this.invoicedTaxAmountNumericUpDown.TabIndex = 60;
            // 
            // invoicedTaxNumericUpDown
            // 
            this.invoicedTaxNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "InvoicedTax", true));
            this.invoicedTaxNumericUpDown.DecimalPlaces = 2;
            this.invoicedTaxNumericUpDown.Location = new System.Drawing.Point(279, 175);
            this.invoicedTaxNumericUpDown.Maximum = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.invoicedTaxNumericUpDown.Name = "invoicedTaxNumericUpDown";
            this.invoicedTaxNumericUpDown.ReadOnly = true;
            this.invoicedTaxNumericUpDown.Size = new System.Drawing.Size(100, 21);
            this.invoicedTaxNumericUpDown.TabIndex = 59;
            // 
            // invoicedAmountNumericUpDown
            // 
            this.invoicedAmountNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "InvoicedAmount", true));
            this.invoicedAmountNumericUpDown.DecimalPlaces = 2;
            this.invoicedAmountNumericUpDown.Location = new System.Drawing.Point(89, 175);
            this.invoicedAmountNumericUpDown.Maximum = new decimal(new int[] {
            1874919424,
            2328306,
            0,
            0});
            this.invoicedAmountNumericUpDown.Name = "invoicedAmountNumericUpDown";
            this.invoicedAmountNumericUpDown.ReadOnly = true;
            this.invoicedAmountNumericUpDown.Size = new System.Drawing.Size(90, 21);
            this.invoicedAmountNumericUpDown.TabIndex = 58;
            // 
            // btnMATERIAL
            // 
            this.btnMATERIAL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMATERIAL.Location = new System.Drawing.Point(253, 503);
            this.btnMATERIAL.Name = "btnMATERIAL";
            this.btnMATERIAL.Size = new System.Drawing.Size(75, 23);
            this.btnMATERIAL.TabIndex = 57;
            this.btnMATERIAL.Text = "&M载入料号";
            this.btnMATERIAL.UseVisualStyleBackColor = true;
            this.btnMATERIAL.Click += new System.EventHandler(this.btnMATERIAL_Click);
            // 
            // note2TextBox
            // 
            this.note2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "Note2", true));
            this.note2TextBox.Location = new System.Drawing.Point(646, 105);
            this.note2TextBox.Multiline = true;
            this.note2TextBox.Name = "note2TextBox";
            this.note2TextBox.Size = new System.Drawing.Size(354, 37);
            this.note2TextBox.TabIndex = 53;
            // 
            // note1TextBox
            // 
            this.note1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "Note1", true));
            this.note1TextBox.Location = new System.Drawing.Point(646, 72);
            this.note1TextBox.Name = "note1TextBox";
            this.note1TextBox.Size = new System.Drawing.Size(354, 21);
            this.note1TextBox.TabIndex = 52;
            // 
            // comCurrency
            // 
            this.comCurrency.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "CurrencyID", true));
            this.comCurrency.DictionaryType = null;
            this.comCurrency.Enabled = false;
            this.comCurrency.FormattingEnabled = true;
            this.comCurrency.Location = new System.Drawing.Point(65, 78);
            this.comCurrency.Name = "comCurrency";
            this.comCurrency.Size = new System.Drawing.Size(114, 20);
            this.comCurrency.TabIndex = 51;
            this.comCurrency.SelectedIndexChanged += new System.EventHandler(this.comCurrency_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(565, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "结算方式";
            // 
            // comParymentPeriod
            // 
            this.comParymentPeriod.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "PaymentPeriod", true));
            this.comParymentPeriod.DictionaryType = null;
            this.comParymentPeriod.FormattingEnabled = true;
            this.comParymentPeriod.Location = new System.Drawing.Point(646, 45);
            this.comParymentPeriod.Name = "comParymentPeriod";
            this.comParymentPeriod.Size = new System.Drawing.Size(116, 20);
            this.comParymentPeriod.TabIndex = 49;
            this.comParymentPeriod.SelectedIndexChanged += new System.EventHandler(this.comParymentPeriod_SelectedIndexChanged);
            // 
            // btnOSn
            // 
            this.btnOSn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOSn.Location = new System.Drawing.Point(172, 503);
            this.btnOSn.Name = "btnOSn";
            this.btnOSn.Size = new System.Drawing.Size(75, 23);
            this.btnOSn.TabIndex = 48;
            this.btnOSn.Text = "&O来源单号";
            this.btnOSn.UseVisualStyleBackColor = true;
            this.btnOSn.Click += new System.EventHandler(this.btnOSn_Click);
            // 
            // btnLineDelete
            // 
            this.btnLineDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLineDelete.Location = new System.Drawing.Point(91, 504);
            this.btnLineDelete.Name = "btnLineDelete";
            this.btnLineDelete.Size = new System.Drawing.Size(75, 23);
            this.btnLineDelete.TabIndex = 47;
            this.btnLineDelete.Text = "-";
            this.btnLineDelete.UseVisualStyleBackColor = true;
            this.btnLineDelete.Click += new System.EventHandler(this.btnLineDelete_Click);
            // 
            // btnLineAdd
            // 
            this.btnLineAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLineAdd.Location = new System.Drawing.Point(10, 505);
            this.btnLineAdd.Name = "btnLineAdd";
            this.btnLineAdd.Size = new System.Drawing.Size(75, 23);
            this.btnLineAdd.TabIndex = 46;
            this.btnLineAdd.Text = "+";
            this.btnLineAdd.UseVisualStyleBackColor = true;
            this.btnLineAdd.Click += new System.EventHandler(this.btnLineAdd_Click);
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
            this.iDDataGridViewTextBoxColumn,
            this.rOWIDDataGridViewTextBoxColumn,
            this.IsNewDataGridViewTextBoxColumn,
            this.IsModifyDataGridViewTextBoxColumn,
            this.oROWIDDataGridViewTextBoxColumn,
            this.oNODataGridViewTextBoxColumn,
            this.materialIDDataGridViewTextBoxColumn,
            this.materialNameDataGridViewTextBoxColumn,
            this.sizeDataGridViewTextBoxColumn,
            this.qtyDataGridViewTextBoxColumn,
            this.baseQtyDataGridViewTextBoxColumn,
            this.WeighedDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.unitIDDataGridViewTextBoxColumn,
            this.unitNameDataGridViewTextBoxColumn,
            this.baseUnitIDDataGridViewTextBoxColumn,
            this.baseUnitNameDataGridViewTextBoxColumn,
            this.remarkDataGridViewTextBoxColumn});
            this.dgv1.DataSource = this.binline;
            this.dgv1.Location = new System.Drawing.Point(8, 222);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(1061, 275);
            this.dgv1.TabIndex = 2;
            this.dgv1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellEndEdit);
            this.dgv1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellValueChanged);
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.Frozen = true;
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // rOWIDDataGridViewTextBoxColumn
            // 
            this.rOWIDDataGridViewTextBoxColumn.DataPropertyName = "ROWID";
            this.rOWIDDataGridViewTextBoxColumn.Frozen = true;
            this.rOWIDDataGridViewTextBoxColumn.HeaderText = "ROWID";
            this.rOWIDDataGridViewTextBoxColumn.Name = "rOWIDDataGridViewTextBoxColumn";
            this.rOWIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // IsNewDataGridViewTextBoxColumn
            // 
            this.IsNewDataGridViewTextBoxColumn.DataPropertyName = "IsNew";
            this.IsNewDataGridViewTextBoxColumn.Frozen = true;
            this.IsNewDataGridViewTextBoxColumn.HeaderText = "IsNew";
            this.IsNewDataGridViewTextBoxColumn.Name = "IsNewDataGridViewTextBoxColumn";
            this.IsNewDataGridViewTextBoxColumn.Visible = false;
            // 
            // IsModifyDataGridViewTextBoxColumn
            // 
            this.IsModifyDataGridViewTextBoxColumn.DataPropertyName = "IsModify";
            this.IsModifyDataGridViewTextBoxColumn.Frozen = true;
            this.IsModifyDataGridViewTextBoxColumn.HeaderText = "IsModify";
            this.IsModifyDataGridViewTextBoxColumn.Name = "IsModifyDataGridViewTextBoxColumn";
            this.IsModifyDataGridViewTextBoxColumn.Visible = false;
            // 
            // oROWIDDataGridViewTextBoxColumn
            // 
            this.oROWIDDataGridViewTextBoxColumn.DataPropertyName = "OROWID";
            this.oROWIDDataGridViewTextBoxColumn.Frozen = true;
            this.oROWIDDataGridViewTextBoxColumn.HeaderText = "OROWID";
            this.oROWIDDataGridViewTextBoxColumn.Name = "oROWIDDataGridViewTextBoxColumn";
            this.oROWIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // oNODataGridViewTextBoxColumn
            // 
            this.oNODataGridViewTextBoxColumn.DataPropertyName = "ONO";
            this.oNODataGridViewTextBoxColumn.Frozen = true;
            this.oNODataGridViewTextBoxColumn.HeaderText = "出货单号";
            this.oNODataGridViewTextBoxColumn.Name = "oNODataGridViewTextBoxColumn";
            // 
            // materialIDDataGridViewTextBoxColumn
            // 
            this.materialIDDataGridViewTextBoxColumn.DataPropertyName = "MaterialID";
            this.materialIDDataGridViewTextBoxColumn.Frozen = true;
            this.materialIDDataGridViewTextBoxColumn.HeaderText = "料号";
            this.materialIDDataGridViewTextBoxColumn.Name = "materialIDDataGridViewTextBoxColumn";
            // 
            // materialNameDataGridViewTextBoxColumn
            // 
            this.materialNameDataGridViewTextBoxColumn.DataPropertyName = "MaterialName";
            this.materialNameDataGridViewTextBoxColumn.Frozen = true;
            this.materialNameDataGridViewTextBoxColumn.HeaderText = "品名";
            this.materialNameDataGridViewTextBoxColumn.Name = "materialNameDataGridViewTextBoxColumn";
            // 
            // sizeDataGridViewTextBoxColumn
            // 
            this.sizeDataGridViewTextBoxColumn.DataPropertyName = "Size";
            this.sizeDataGridViewTextBoxColumn.Frozen = true;
            this.sizeDataGridViewTextBoxColumn.HeaderText = "规格";
            this.sizeDataGridViewTextBoxColumn.Name = "sizeDataGridViewTextBoxColumn";
            // 
            // qtyDataGridViewTextBoxColumn
            // 
            this.qtyDataGridViewTextBoxColumn.DataPropertyName = "Qty";
            this.qtyDataGridViewTextBoxColumn.HeaderText = "数量";
            this.qtyDataGridViewTextBoxColumn.Name = "qtyDataGridViewTextBoxColumn";
            // 
            // baseQtyDataGridViewTextBoxColumn
            // 
            this.baseQtyDataGridViewTextBoxColumn.DataPropertyName = "BaseQty";
            this.baseQtyDataGridViewTextBoxColumn.HeaderText = "基本单位数量";
            this.baseQtyDataGridViewTextBoxColumn.Name = "baseQtyDataGridViewTextBoxColumn";
            // 
            // WeighedDataGridViewTextBoxColumn
            // 
            this.WeighedDataGridViewTextBoxColumn.DataPropertyName = "Weighed";
            this.WeighedDataGridViewTextBoxColumn.HeaderText = "过磅重量";
            this.WeighedDataGridViewTextBoxColumn.Name = "WeighedDataGridViewTextBoxColumn";
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            this.priceDataGridViewTextBoxColumn.HeaderText = "单价";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.amountDataGridViewTextBoxColumn.HeaderText = "金额";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            // 
            // unitIDDataGridViewTextBoxColumn
            // 
            this.unitIDDataGridViewTextBoxColumn.DataPropertyName = "UnitID";
            this.unitIDDataGridViewTextBoxColumn.HeaderText = "单位代码";
            this.unitIDDataGridViewTextBoxColumn.Name = "unitIDDataGridViewTextBoxColumn";
            // 
            // unitNameDataGridViewTextBoxColumn
            // 
            this.unitNameDataGridViewTextBoxColumn.DataPropertyName = "UnitName";
            this.unitNameDataGridViewTextBoxColumn.HeaderText = "单位名称";
            this.unitNameDataGridViewTextBoxColumn.Name = "unitNameDataGridViewTextBoxColumn";
            // 
            // baseUnitIDDataGridViewTextBoxColumn
            // 
            this.baseUnitIDDataGridViewTextBoxColumn.DataPropertyName = "BaseUnitID";
            this.baseUnitIDDataGridViewTextBoxColumn.HeaderText = "基本单位代码";
            this.baseUnitIDDataGridViewTextBoxColumn.Name = "baseUnitIDDataGridViewTextBoxColumn";
            // 
            // baseUnitNameDataGridViewTextBoxColumn
            // 
            this.baseUnitNameDataGridViewTextBoxColumn.DataPropertyName = "BaseUnitName";
            this.baseUnitNameDataGridViewTextBoxColumn.HeaderText = "基本单位名称";
            this.baseUnitNameDataGridViewTextBoxColumn.Name = "baseUnitNameDataGridViewTextBoxColumn";
            // 
            // remarkDataGridViewTextBoxColumn
            // 
            this.remarkDataGridViewTextBoxColumn.DataPropertyName = "Remark";
            this.remarkDataGridViewTextBoxColumn.HeaderText = "备注";
            this.remarkDataGridViewTextBoxColumn.Name = "remarkDataGridViewTextBoxColumn";
            // 
            // binline
            // 
            this.binline.DataSource = typeof(SM2.Model.PurchaseCheckLine);
            // 
            // btnCustom
            // 
            this.btnCustom.Location = new System.Drawing.Point(151, 48);
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.Size = new System.Drawing.Size(28, 23);
            this.btnCustom.TabIndex = 45;
            this.btnCustom.Text = "...";
            this.btnCustom.UseVisualStyleBackColor = true;
            this.btnCustom.Click += new System.EventHandler(this.btnCustom_Click);
            // 
            // paymentDateDateTimePicker
            // 
            this.paymentDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "PaymentDate", true));
            this.paymentDateDateTimePicker.Location = new System.Drawing.Point(646, 18);
            this.paymentDateDateTimePicker.Name = "paymentDateDateTimePicker";
            this.paymentDateDateTimePicker.Size = new System.Drawing.Size(116, 21);
            this.paymentDateDateTimePicker.TabIndex = 40;
            // 
            // sNTextBox
            // 
            this.sNTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "SN", true));
            this.sNTextBox.Location = new System.Drawing.Point(65, 17);
            this.sNTextBox.Name = "sNTextBox";
            this.sNTextBox.ReadOnly = true;
            this.sNTextBox.Size = new System.Drawing.Size(114, 21);
            this.sNTextBox.TabIndex = 39;
            // 
            // createdTextBox
            // 
            this.createdTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "Created", true));
            this.createdTextBox.Location = new System.Drawing.Point(421, 24);
            this.createdTextBox.Name = "createdTextBox";
            this.createdTextBox.ReadOnly = true;
            this.createdTextBox.Size = new System.Drawing.Size(115, 21);
            this.createdTextBox.TabIndex = 1;
            // 
            // createTimeTextBox
            // 
            this.createTimeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CreateTime", true));
            this.createTimeTextBox.Location = new System.Drawing.Point(253, 23);
            this.createTimeTextBox.Name = "createTimeTextBox";
            this.createTimeTextBox.ReadOnly = true;
            this.createTimeTextBox.Size = new System.Drawing.Size(111, 21);
            this.createTimeTextBox.TabIndex = 3;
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
            this.btnSetPrintFormat.TabIndex = 4;
            this.btnSetPrintFormat.Text = "&S设置打印格式";
            this.btnSetPrintFormat.UseVisualStyleBackColor = true;
            this.btnSetPrintFormat.Click += new System.EventHandler(this.btnSetPrintFormat_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.frmOut);
            this.panel1.Controls.Add(this.btnVerify);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnOnA);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Location = new System.Drawing.Point(12, 577);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1097, 49);
            this.panel1.TabIndex = 1;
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
            this.btnClosed.TabIndex = 23;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(424, 11);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 22;
            this.textBox1.Text = "Φφ";
            // 
            // frmOut
            // 
            this.frmOut.Location = new System.Drawing.Point(257, 9);
            this.frmOut.Name = "frmOut";
            this.frmOut.Size = new System.Drawing.Size(75, 23);
            this.frmOut.TabIndex = 21;
            this.frmOut.Text = "&O输出";
            this.frmOut.UseVisualStyleBackColor = true;
            this.frmOut.Click += new System.EventHandler(this.frmOut_Click);
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(179, 9);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(75, 23);
            this.btnVerify.TabIndex = 20;
            this.btnVerify.Text = "&L锁单";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // btnNext
            // 
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Location = new System.Drawing.Point(374, 9);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(27, 23);
            this.btnNext.TabIndex = 19;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnOnA
            // 
            this.btnOnA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnA.Location = new System.Drawing.Point(341, 9);
            this.btnOnA.Name = "btnOnA";
            this.btnOnA.Size = new System.Drawing.Size(27, 23);
            this.btnOnA.TabIndex = 18;
            this.btnOnA.Text = "<";
            this.btnOnA.UseVisualStyleBackColor = true;
            this.btnOnA.Click += new System.EventHandler(this.btnOnA_Click);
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
            // frmPurchaseCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 629);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmPurchaseCheck";
            this.Text = "采购对帐";
            this.Load += new System.EventHandler(this.frmPurchaseCheck_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receivableAmountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unbilledRecevableAmountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchangeRateNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totleBaseTaxAmountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totleTaxAmountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totleTaxNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totleAmountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicedUnbilledTaxAmountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicedUnbilledAmountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicedTaxAmountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicedTaxNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicedAmountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.TextBox createdTextBox;
        private System.Windows.Forms.BindingSource binmod;
        private System.Windows.Forms.TextBox createTimeTextBox;
        private System.Windows.Forms.BindingSource binline;
        private System.Windows.Forms.DateTimePicker paymentDateDateTimePicker;
        private System.Windows.Forms.TextBox sNTextBox;
        private System.Windows.Forms.Button btnCustom;
        private System.Windows.Forms.Button btnOSn;
        private System.Windows.Forms.Button btnLineDelete;
        private System.Windows.Forms.Button btnLineAdd;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button frmOut;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnOnA;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.Label label2;
        private UControl.ComList comParymentPeriod;
        private UControl.ComList comCurrency;
        private System.Windows.Forms.TextBox note2TextBox;
        private System.Windows.Forms.TextBox note1TextBox;
        private System.Windows.Forms.Button btnSetPrintFormat;
        private System.Windows.Forms.Button btnMATERIAL;
        private System.Windows.Forms.NumericUpDown taxRateNumericUpDown;
        private System.Windows.Forms.NumericUpDown totleBaseTaxAmountNumericUpDown;
        private System.Windows.Forms.NumericUpDown totleTaxAmountNumericUpDown;
        private System.Windows.Forms.NumericUpDown totleTaxNumericUpDown;
        private System.Windows.Forms.NumericUpDown totleAmountNumericUpDown;
        private System.Windows.Forms.NumericUpDown invoicedUnbilledTaxAmountNumericUpDown;
        private System.Windows.Forms.NumericUpDown invoicedUnbilledAmountNumericUpDown;
        private System.Windows.Forms.NumericUpDown invoicedTaxAmountNumericUpDown;
        private System.Windows.Forms.NumericUpDown invoicedTaxNumericUpDown;
        private System.Windows.Forms.NumericUpDown invoicedAmountNumericUpDown;
        private System.Windows.Forms.NumericUpDown exchangeRateNumericUpDown;
        private System.Windows.Forms.NumericUpDown receivableAmountNumericUpDown;
        private System.Windows.Forms.NumericUpDown unbilledRecevableAmountNumericUpDown;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rOWIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsNewDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsModifyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oROWIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oNODataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn materialIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn materialNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerOrderNODataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerMaterialCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn baseQtyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn WeighedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn baseUnitIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn baseUnitNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarkDataGridViewTextBoxColumn;
        private System.Windows.Forms.TextBox lockkMsgTextBox;
        private System.Windows.Forms.TextBox isLockTextBox;
        private System.Windows.Forms.TextBox vendorNameTextBox;
        private System.Windows.Forms.TextBox vendorIDTextBox;
        private System.Windows.Forms.Label labSum;

    }
}
