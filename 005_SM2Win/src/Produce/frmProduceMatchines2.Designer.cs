namespace SM2.Win.Produce
{
    partial class frmProduceMatchines2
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
            System.Windows.Forms.Label cREATE_TIMELabel;
            System.Windows.Forms.Label cREATEDLabel;
            System.Windows.Forms.Label lENGTHLabel;
            System.Windows.Forms.Label mATERIAL_IDLabel;
            System.Windows.Forms.Label mATERIAL_NAMELabel;
            System.Windows.Forms.Label oRDER_IDLabel;
            System.Windows.Forms.Label wIDTHLabel;
            System.Windows.Forms.Label tHICKNESSLabel;
            System.Windows.Forms.Label sIZELabel;
            System.Windows.Forms.Label qTYLabel;
            System.Windows.Forms.Label bASE_QTYLabel;
            System.Windows.Forms.Label dENSITYLabel;
            System.Windows.Forms.Label lOCK_MSGLabel;
            System.Windows.Forms.Label iS_LOCKLabel;
            System.Windows.Forms.Label bASE_UNIT_IDLabel;
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bASE_UNIT_IDTextBox = new System.Windows.Forms.TextBox();
            this.binmod = new System.Windows.Forms.BindingSource(this.components);
            this.iS_LOCKTextBox = new System.Windows.Forms.TextBox();
            this.lOCK_MSGTextBox = new System.Windows.Forms.TextBox();
            this.dENSITYTextBox = new System.Windows.Forms.TextBox();
            this.btnOrder = new System.Windows.Forms.Button();
            this.bASE_QTYTextBox = new System.Windows.Forms.TextBox();
            this.qTYTextBox = new System.Windows.Forms.TextBox();
            this.sIZETextBox = new System.Windows.Forms.TextBox();
            this.tHICKNESSTextBox = new System.Windows.Forms.TextBox();
            this.wIDTHTextBox = new System.Windows.Forms.TextBox();
            this.oRDER_IDTextBox = new System.Windows.Forms.TextBox();
            this.mATERIAL_NAMETextBox = new System.Windows.Forms.TextBox();
            this.mATERIAL_IDTextBox = new System.Windows.Forms.TextBox();
            this.lENGTHTextBox = new System.Windows.Forms.TextBox();
            this.cREATEDTextBox = new System.Windows.Forms.TextBox();
            this.cREATE_TIMETextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLock = new System.Windows.Forms.Button();
            this.btnPost = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSetPrintFormat = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnLineAdd = new System.Windows.Forms.Button();
            this.btnLineDelete = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labSum = new System.Windows.Forms.Label();
            this.btnLineInvoice = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.isNewDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isModifyDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rOWIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTORAGEIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.fTYPEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.mATERIALIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mATERIALNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sIZEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tHICKNESSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wIDTHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lENGTHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qTYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bASEQTYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENSITYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uNITIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bASEUNITIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rEMAKEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iSPOSTEDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.binline = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            cREATE_TIMELabel = new System.Windows.Forms.Label();
            cREATEDLabel = new System.Windows.Forms.Label();
            lENGTHLabel = new System.Windows.Forms.Label();
            mATERIAL_IDLabel = new System.Windows.Forms.Label();
            mATERIAL_NAMELabel = new System.Windows.Forms.Label();
            oRDER_IDLabel = new System.Windows.Forms.Label();
            wIDTHLabel = new System.Windows.Forms.Label();
            tHICKNESSLabel = new System.Windows.Forms.Label();
            sIZELabel = new System.Windows.Forms.Label();
            qTYLabel = new System.Windows.Forms.Label();
            bASE_QTYLabel = new System.Windows.Forms.Label();
            dENSITYLabel = new System.Windows.Forms.Label();
            lOCK_MSGLabel = new System.Windows.Forms.Label();
            iS_LOCKLabel = new System.Windows.Forms.Label();
            bASE_UNIT_IDLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cREATE_TIMELabel
            // 
            cREATE_TIMELabel.AutoSize = true;
            cREATE_TIMELabel.Location = new System.Drawing.Point(27, 29);
            cREATE_TIMELabel.Name = "cREATE_TIMELabel";
            cREATE_TIMELabel.Size = new System.Drawing.Size(53, 12);
            cREATE_TIMELabel.TabIndex = 2;
            cREATE_TIMELabel.Text = "创建时间";
            // 
            // cREATEDLabel
            // 
            cREATEDLabel.AutoSize = true;
            cREATEDLabel.Location = new System.Drawing.Point(246, 29);
            cREATEDLabel.Name = "cREATEDLabel";
            cREATEDLabel.Size = new System.Drawing.Size(41, 12);
            cREATEDLabel.TabIndex = 4;
            cREATEDLabel.Text = "创建人";
            // 
            // lENGTHLabel
            // 
            lENGTHLabel.AutoSize = true;
            lENGTHLabel.Location = new System.Drawing.Point(462, 103);
            lENGTHLabel.Name = "lENGTHLabel";
            lENGTHLabel.Size = new System.Drawing.Size(29, 12);
            lENGTHLabel.TabIndex = 6;
            lENGTHLabel.Text = "长度";
            // 
            // mATERIAL_IDLabel
            // 
            mATERIAL_IDLabel.AutoSize = true;
            mATERIAL_IDLabel.Location = new System.Drawing.Point(246, 68);
            mATERIAL_IDLabel.Name = "mATERIAL_IDLabel";
            mATERIAL_IDLabel.Size = new System.Drawing.Size(53, 12);
            mATERIAL_IDLabel.TabIndex = 8;
            mATERIAL_IDLabel.Text = "物料代码";
            // 
            // mATERIAL_NAMELabel
            // 
            mATERIAL_NAMELabel.AutoSize = true;
            mATERIAL_NAMELabel.Location = new System.Drawing.Point(462, 68);
            mATERIAL_NAMELabel.Name = "mATERIAL_NAMELabel";
            mATERIAL_NAMELabel.Size = new System.Drawing.Size(29, 12);
            mATERIAL_NAMELabel.TabIndex = 10;
            mATERIAL_NAMELabel.Text = "品名";
            // 
            // oRDER_IDLabel
            // 
            oRDER_IDLabel.AutoSize = true;
            oRDER_IDLabel.Location = new System.Drawing.Point(27, 68);
            oRDER_IDLabel.Name = "oRDER_IDLabel";
            oRDER_IDLabel.Size = new System.Drawing.Size(41, 12);
            oRDER_IDLabel.TabIndex = 12;
            oRDER_IDLabel.Text = "订单号";
            // 
            // wIDTHLabel
            // 
            wIDTHLabel.AutoSize = true;
            wIDTHLabel.Location = new System.Drawing.Point(246, 103);
            wIDTHLabel.Name = "wIDTHLabel";
            wIDTHLabel.Size = new System.Drawing.Size(29, 12);
            wIDTHLabel.TabIndex = 20;
            wIDTHLabel.Text = "宽度";
            // 
            // tHICKNESSLabel
            // 
            tHICKNESSLabel.AutoSize = true;
            tHICKNESSLabel.Location = new System.Drawing.Point(27, 103);
            tHICKNESSLabel.Name = "tHICKNESSLabel";
            tHICKNESSLabel.Size = new System.Drawing.Size(29, 12);
            tHICKNESSLabel.TabIndex = 21;
            tHICKNESSLabel.Text = "厚度";
            // 
            // sIZELabel
            // 
            sIZELabel.AutoSize = true;
            sIZELabel.Location = new System.Drawing.Point(674, 29);
            sIZELabel.Name = "sIZELabel";
            sIZELabel.Size = new System.Drawing.Size(29, 12);
            sIZELabel.TabIndex = 22;
            sIZELabel.Text = "规格";
            // 
            // qTYLabel
            // 
            qTYLabel.AutoSize = true;
            qTYLabel.Location = new System.Drawing.Point(674, 68);
            qTYLabel.Name = "qTYLabel";
            qTYLabel.Size = new System.Drawing.Size(29, 12);
            qTYLabel.TabIndex = 23;
            qTYLabel.Text = "件料";
            // 
            // bASE_QTYLabel
            // 
            bASE_QTYLabel.AutoSize = true;
            bASE_QTYLabel.Location = new System.Drawing.Point(674, 103);
            bASE_QTYLabel.Name = "bASE_QTYLabel";
            bASE_QTYLabel.Size = new System.Drawing.Size(17, 12);
            bASE_QTYLabel.TabIndex = 24;
            bASE_QTYLabel.Text = "KG";
            // 
            // dENSITYLabel
            // 
            dENSITYLabel.AutoSize = true;
            dENSITYLabel.Location = new System.Drawing.Point(674, 136);
            dENSITYLabel.Name = "dENSITYLabel";
            dENSITYLabel.Size = new System.Drawing.Size(29, 12);
            dENSITYLabel.TabIndex = 27;
            dENSITYLabel.Text = "密度";
            // 
            // lOCK_MSGLabel
            // 
            lOCK_MSGLabel.AutoSize = true;
            lOCK_MSGLabel.Location = new System.Drawing.Point(252, 130);
            lOCK_MSGLabel.Name = "lOCK_MSGLabel";
            lOCK_MSGLabel.Size = new System.Drawing.Size(53, 12);
            lOCK_MSGLabel.TabIndex = 28;
            lOCK_MSGLabel.Text = "锁单信息";
            // 
            // iS_LOCKLabel
            // 
            iS_LOCKLabel.AutoSize = true;
            iS_LOCKLabel.Location = new System.Drawing.Point(27, 136);
            iS_LOCKLabel.Name = "iS_LOCKLabel";
            iS_LOCKLabel.Size = new System.Drawing.Size(29, 12);
            iS_LOCKLabel.TabIndex = 29;
            iS_LOCKLabel.Text = "锁单";
            // 
            // bASE_UNIT_IDLabel
            // 
            bASE_UNIT_IDLabel.AutoSize = true;
            bASE_UNIT_IDLabel.Location = new System.Drawing.Point(462, 29);
            bASE_UNIT_IDLabel.Name = "bASE_UNIT_IDLabel";
            bASE_UNIT_IDLabel.Size = new System.Drawing.Size(53, 12);
            bASE_UNIT_IDLabel.TabIndex = 30;
            bASE_UNIT_IDLabel.Text = "计量单位";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(bASE_UNIT_IDLabel);
            this.groupBox1.Controls.Add(this.bASE_UNIT_IDTextBox);
            this.groupBox1.Controls.Add(iS_LOCKLabel);
            this.groupBox1.Controls.Add(this.iS_LOCKTextBox);
            this.groupBox1.Controls.Add(lOCK_MSGLabel);
            this.groupBox1.Controls.Add(this.lOCK_MSGTextBox);
            this.groupBox1.Controls.Add(this.dENSITYTextBox);
            this.groupBox1.Controls.Add(dENSITYLabel);
            this.groupBox1.Controls.Add(this.btnOrder);
            this.groupBox1.Controls.Add(bASE_QTYLabel);
            this.groupBox1.Controls.Add(this.bASE_QTYTextBox);
            this.groupBox1.Controls.Add(qTYLabel);
            this.groupBox1.Controls.Add(this.qTYTextBox);
            this.groupBox1.Controls.Add(sIZELabel);
            this.groupBox1.Controls.Add(this.sIZETextBox);
            this.groupBox1.Controls.Add(tHICKNESSLabel);
            this.groupBox1.Controls.Add(this.tHICKNESSTextBox);
            this.groupBox1.Controls.Add(wIDTHLabel);
            this.groupBox1.Controls.Add(this.wIDTHTextBox);
            this.groupBox1.Controls.Add(oRDER_IDLabel);
            this.groupBox1.Controls.Add(this.oRDER_IDTextBox);
            this.groupBox1.Controls.Add(mATERIAL_NAMELabel);
            this.groupBox1.Controls.Add(this.mATERIAL_NAMETextBox);
            this.groupBox1.Controls.Add(mATERIAL_IDLabel);
            this.groupBox1.Controls.Add(this.mATERIAL_IDTextBox);
            this.groupBox1.Controls.Add(lENGTHLabel);
            this.groupBox1.Controls.Add(this.lENGTHTextBox);
            this.groupBox1.Controls.Add(cREATEDLabel);
            this.groupBox1.Controls.Add(this.cREATEDTextBox);
            this.groupBox1.Controls.Add(cREATE_TIMELabel);
            this.groupBox1.Controls.Add(this.cREATE_TIMETextBox);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1036, 153);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            // 
            // bASE_UNIT_IDTextBox
            // 
            this.bASE_UNIT_IDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "BASE_UNIT_ID", true));
            this.bASE_UNIT_IDTextBox.Location = new System.Drawing.Point(525, 26);
            this.bASE_UNIT_IDTextBox.Name = "bASE_UNIT_IDTextBox";
            this.bASE_UNIT_IDTextBox.ReadOnly = true;
            this.bASE_UNIT_IDTextBox.Size = new System.Drawing.Size(126, 21);
            this.bASE_UNIT_IDTextBox.TabIndex = 31;
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.PRODUCE_MACHINES);
            // 
            // iS_LOCKTextBox
            // 
            this.iS_LOCKTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "IS_LOCK", true));
            this.iS_LOCKTextBox.Location = new System.Drawing.Point(86, 127);
            this.iS_LOCKTextBox.Name = "iS_LOCKTextBox";
            this.iS_LOCKTextBox.ReadOnly = true;
            this.iS_LOCKTextBox.Size = new System.Drawing.Size(125, 21);
            this.iS_LOCKTextBox.TabIndex = 30;
            // 
            // lOCK_MSGTextBox
            // 
            this.lOCK_MSGTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "LOCK_MSG", true));
            this.lOCK_MSGTextBox.Location = new System.Drawing.Point(311, 127);
            this.lOCK_MSGTextBox.Name = "lOCK_MSGTextBox";
            this.lOCK_MSGTextBox.ReadOnly = true;
            this.lOCK_MSGTextBox.Size = new System.Drawing.Size(340, 21);
            this.lOCK_MSGTextBox.TabIndex = 29;
            // 
            // dENSITYTextBox
            // 
            this.dENSITYTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "DENSITY", true));
            this.dENSITYTextBox.Location = new System.Drawing.Point(723, 127);
            this.dENSITYTextBox.Name = "dENSITYTextBox";
            this.dENSITYTextBox.ReadOnly = true;
            this.dENSITYTextBox.Size = new System.Drawing.Size(129, 21);
            this.dENSITYTextBox.TabIndex = 28;
            // 
            // btnOrder
            // 
            this.btnOrder.Location = new System.Drawing.Point(175, 57);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(36, 23);
            this.btnOrder.TabIndex = 26;
            this.btnOrder.Text = "...";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // bASE_QTYTextBox
            // 
            this.bASE_QTYTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "BASE_QTY", true));
            this.bASE_QTYTextBox.Location = new System.Drawing.Point(723, 94);
            this.bASE_QTYTextBox.Name = "bASE_QTYTextBox";
            this.bASE_QTYTextBox.ReadOnly = true;
            this.bASE_QTYTextBox.Size = new System.Drawing.Size(129, 21);
            this.bASE_QTYTextBox.TabIndex = 25;
            // 
            // qTYTextBox
            // 
            this.qTYTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "QTY", true));
            this.qTYTextBox.Location = new System.Drawing.Point(723, 59);
            this.qTYTextBox.Name = "qTYTextBox";
            this.qTYTextBox.ReadOnly = true;
            this.qTYTextBox.Size = new System.Drawing.Size(129, 21);
            this.qTYTextBox.TabIndex = 24;
            // 
            // sIZETextBox
            // 
            this.sIZETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "SIZE", true));
            this.sIZETextBox.Location = new System.Drawing.Point(723, 20);
            this.sIZETextBox.Name = "sIZETextBox";
            this.sIZETextBox.ReadOnly = true;
            this.sIZETextBox.Size = new System.Drawing.Size(129, 21);
            this.sIZETextBox.TabIndex = 23;
            // 
            // tHICKNESSTextBox
            // 
            this.tHICKNESSTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "THICKNESS", true));
            this.tHICKNESSTextBox.Location = new System.Drawing.Point(86, 94);
            this.tHICKNESSTextBox.Name = "tHICKNESSTextBox";
            this.tHICKNESSTextBox.ReadOnly = true;
            this.tHICKNESSTextBox.Size = new System.Drawing.Size(125, 21);
            this.tHICKNESSTextBox.TabIndex = 22;
            // 
            // wIDTHTextBox
            // 
            this.wIDTHTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "WIDTH", true));
            this.wIDTHTextBox.Location = new System.Drawing.Point(311, 94);
            this.wIDTHTextBox.Name = "wIDTHTextBox";
            this.wIDTHTextBox.ReadOnly = true;
            this.wIDTHTextBox.Size = new System.Drawing.Size(129, 21);
            this.wIDTHTextBox.TabIndex = 21;
            // 
            // oRDER_IDTextBox
            // 
            this.oRDER_IDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "ORDER_ID", true));
            this.oRDER_IDTextBox.Location = new System.Drawing.Point(86, 59);
            this.oRDER_IDTextBox.Name = "oRDER_IDTextBox";
            this.oRDER_IDTextBox.Size = new System.Drawing.Size(83, 21);
            this.oRDER_IDTextBox.TabIndex = 13;
            // 
            // mATERIAL_NAMETextBox
            // 
            this.mATERIAL_NAMETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "MATERIAL_NAME", true));
            this.mATERIAL_NAMETextBox.Location = new System.Drawing.Point(525, 59);
            this.mATERIAL_NAMETextBox.Name = "mATERIAL_NAMETextBox";
            this.mATERIAL_NAMETextBox.ReadOnly = true;
            this.mATERIAL_NAMETextBox.Size = new System.Drawing.Size(126, 21);
            this.mATERIAL_NAMETextBox.TabIndex = 11;
            // 
            // mATERIAL_IDTextBox
            // 
            this.mATERIAL_IDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "MATERIAL_ID", true));
            this.mATERIAL_IDTextBox.Location = new System.Drawing.Point(311, 59);
            this.mATERIAL_IDTextBox.Name = "mATERIAL_IDTextBox";
            this.mATERIAL_IDTextBox.ReadOnly = true;
            this.mATERIAL_IDTextBox.Size = new System.Drawing.Size(129, 21);
            this.mATERIAL_IDTextBox.TabIndex = 9;
            // 
            // lENGTHTextBox
            // 
            this.lENGTHTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "LENGTH", true));
            this.lENGTHTextBox.Location = new System.Drawing.Point(525, 94);
            this.lENGTHTextBox.Name = "lENGTHTextBox";
            this.lENGTHTextBox.ReadOnly = true;
            this.lENGTHTextBox.Size = new System.Drawing.Size(126, 21);
            this.lENGTHTextBox.TabIndex = 7;
            // 
            // cREATEDTextBox
            // 
            this.cREATEDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CREATED", true));
            this.cREATEDTextBox.Location = new System.Drawing.Point(311, 20);
            this.cREATEDTextBox.Name = "cREATEDTextBox";
            this.cREATEDTextBox.ReadOnly = true;
            this.cREATEDTextBox.Size = new System.Drawing.Size(129, 21);
            this.cREATEDTextBox.TabIndex = 5;
            // 
            // cREATE_TIMETextBox
            // 
            this.cREATE_TIMETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CREATE_TIME", true));
            this.cREATE_TIMETextBox.Location = new System.Drawing.Point(86, 20);
            this.cREATE_TIMETextBox.Name = "cREATE_TIMETextBox";
            this.cREATE_TIMETextBox.ReadOnly = true;
            this.cREATE_TIMETextBox.Size = new System.Drawing.Size(125, 21);
            this.cREATE_TIMETextBox.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnLock);
            this.panel1.Controls.Add(this.btnPost);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 509);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1055, 72);
            this.panel1.TabIndex = 3;
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(169, 34);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(75, 23);
            this.btnLock.TabIndex = 39;
            this.btnLock.Text = "&L锁单";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click_1);
            // 
            // btnPost
            // 
            this.btnPost.Location = new System.Drawing.Point(250, 34);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(75, 23);
            this.btnPost.TabIndex = 38;
            this.btnPost.Text = "&P结转库存";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(896, 34);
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
            this.btnClosed.Location = new System.Drawing.Point(977, 34);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 35;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(88, 34);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 31;
            this.btnDelete.Text = "&D删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(7, 34);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 30;
            this.btnAdd.Text = "&A新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSetPrintFormat
            // 
            this.btnSetPrintFormat.Location = new System.Drawing.Point(27, 24);
            this.btnSetPrintFormat.Name = "btnSetPrintFormat";
            this.btnSetPrintFormat.Size = new System.Drawing.Size(104, 23);
            this.btnSetPrintFormat.TabIndex = 6;
            this.btnSetPrintFormat.Text = "&S设置打印格式";
            this.btnSetPrintFormat.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSetPrintFormat);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(880, 341);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnLineAdd
            // 
            this.btnLineAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLineAdd.Location = new System.Drawing.Point(101, 451);
            this.btnLineAdd.Name = "btnLineAdd";
            this.btnLineAdd.Size = new System.Drawing.Size(75, 23);
            this.btnLineAdd.TabIndex = 54;
            this.btnLineAdd.Text = "+";
            this.btnLineAdd.UseVisualStyleBackColor = true;
            this.btnLineAdd.Click += new System.EventHandler(this.btnLineAdd_Click);
            // 
            // btnLineDelete
            // 
            this.btnLineDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLineDelete.Location = new System.Drawing.Point(183, 451);
            this.btnLineDelete.Name = "btnLineDelete";
            this.btnLineDelete.Size = new System.Drawing.Size(75, 23);
            this.btnLineDelete.TabIndex = 52;
            this.btnLineDelete.Text = "-";
            this.btnLineDelete.UseVisualStyleBackColor = true;
            this.btnLineDelete.Click += new System.EventHandler(this.btnLineDelete_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.labSum);
            this.tabPage1.Controls.Add(this.btnLineInvoice);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.btnLineAdd);
            this.tabPage1.Controls.Add(this.btnLineDelete);
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1047, 477);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labSum
            // 
            this.labSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labSum.AutoSize = true;
            this.labSum.ForeColor = System.Drawing.Color.Red;
            this.labSum.Location = new System.Drawing.Point(948, 451);
            this.labSum.Name = "labSum";
            this.labSum.Size = new System.Drawing.Size(41, 12);
            this.labSum.TabIndex = 57;
            this.labSum.Text = "      ";
            // 
            // btnLineInvoice
            // 
            this.btnLineInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLineInvoice.Location = new System.Drawing.Point(12, 451);
            this.btnLineInvoice.Name = "btnLineInvoice";
            this.btnLineInvoice.Size = new System.Drawing.Size(75, 23);
            this.btnLineInvoice.TabIndex = 56;
            this.btnLineInvoice.Text = "&1库存";
            this.btnLineInvoice.UseVisualStyleBackColor = true;
            this.btnLineInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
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
            this.isNewDataGridViewCheckBoxColumn,
            this.isModifyDataGridViewCheckBoxColumn,
            this.iDDataGridViewTextBoxColumn,
            this.rOWIDDataGridViewTextBoxColumn,
            this.sTORAGEIDDataGridViewTextBoxColumn,
            this.fTYPEDataGridViewTextBoxColumn,
            this.mATERIALIDDataGridViewTextBoxColumn,
            this.mATERIALNAMEDataGridViewTextBoxColumn,
            this.sIZEDataGridViewTextBoxColumn,
            this.tHICKNESSDataGridViewTextBoxColumn,
            this.wIDTHDataGridViewTextBoxColumn,
            this.lENGTHDataGridViewTextBoxColumn,
            this.qTYDataGridViewTextBoxColumn,
            this.bASEQTYDataGridViewTextBoxColumn,
            this.dENSITYDataGridViewTextBoxColumn,
            this.uNITIDDataGridViewTextBoxColumn,
            this.bASEUNITIDDataGridViewTextBoxColumn,
            this.rEMAKEDataGridViewTextBoxColumn,
            this.iSPOSTEDDataGridViewTextBoxColumn});
            this.dgv1.DataSource = this.binline;
            this.dgv1.Location = new System.Drawing.Point(8, 177);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(1031, 266);
            this.dgv1.TabIndex = 0;
            this.dgv1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // isNewDataGridViewCheckBoxColumn
            // 
            this.isNewDataGridViewCheckBoxColumn.DataPropertyName = "IsNew";
            this.isNewDataGridViewCheckBoxColumn.HeaderText = "IsNew";
            this.isNewDataGridViewCheckBoxColumn.Name = "isNewDataGridViewCheckBoxColumn";
            this.isNewDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isModifyDataGridViewCheckBoxColumn
            // 
            this.isModifyDataGridViewCheckBoxColumn.DataPropertyName = "IsModify";
            this.isModifyDataGridViewCheckBoxColumn.HeaderText = "IsModify";
            this.isModifyDataGridViewCheckBoxColumn.Name = "isModifyDataGridViewCheckBoxColumn";
            this.isModifyDataGridViewCheckBoxColumn.Visible = false;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // rOWIDDataGridViewTextBoxColumn
            // 
            this.rOWIDDataGridViewTextBoxColumn.DataPropertyName = "ROWID";
            this.rOWIDDataGridViewTextBoxColumn.HeaderText = "ROWID";
            this.rOWIDDataGridViewTextBoxColumn.Name = "rOWIDDataGridViewTextBoxColumn";
            this.rOWIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // sTORAGEIDDataGridViewTextBoxColumn
            // 
            this.sTORAGEIDDataGridViewTextBoxColumn.DataPropertyName = "STORAGE_ID";
            this.sTORAGEIDDataGridViewTextBoxColumn.HeaderText = "仓库代码";
            this.sTORAGEIDDataGridViewTextBoxColumn.Name = "sTORAGEIDDataGridViewTextBoxColumn";
            this.sTORAGEIDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sTORAGEIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // fTYPEDataGridViewTextBoxColumn
            // 
            this.fTYPEDataGridViewTextBoxColumn.DataPropertyName = "FTYPE";
            this.fTYPEDataGridViewTextBoxColumn.HeaderText = "类型";
            this.fTYPEDataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "+",
            "-"});
            this.fTYPEDataGridViewTextBoxColumn.Name = "fTYPEDataGridViewTextBoxColumn";
            this.fTYPEDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fTYPEDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // mATERIALIDDataGridViewTextBoxColumn
            // 
            this.mATERIALIDDataGridViewTextBoxColumn.DataPropertyName = "MATERIAL_ID";
            this.mATERIALIDDataGridViewTextBoxColumn.HeaderText = "料号";
            this.mATERIALIDDataGridViewTextBoxColumn.Name = "mATERIALIDDataGridViewTextBoxColumn";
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
            // 
            // tHICKNESSDataGridViewTextBoxColumn
            // 
            this.tHICKNESSDataGridViewTextBoxColumn.DataPropertyName = "THICKNESS";
            this.tHICKNESSDataGridViewTextBoxColumn.HeaderText = "厚度";
            this.tHICKNESSDataGridViewTextBoxColumn.Name = "tHICKNESSDataGridViewTextBoxColumn";
            // 
            // wIDTHDataGridViewTextBoxColumn
            // 
            this.wIDTHDataGridViewTextBoxColumn.DataPropertyName = "WIDTH";
            this.wIDTHDataGridViewTextBoxColumn.HeaderText = "宽度";
            this.wIDTHDataGridViewTextBoxColumn.Name = "wIDTHDataGridViewTextBoxColumn";
            // 
            // lENGTHDataGridViewTextBoxColumn
            // 
            this.lENGTHDataGridViewTextBoxColumn.DataPropertyName = "LENGTH";
            this.lENGTHDataGridViewTextBoxColumn.HeaderText = "长度";
            this.lENGTHDataGridViewTextBoxColumn.Name = "lENGTHDataGridViewTextBoxColumn";
            // 
            // qTYDataGridViewTextBoxColumn
            // 
            this.qTYDataGridViewTextBoxColumn.DataPropertyName = "QTY";
            this.qTYDataGridViewTextBoxColumn.HeaderText = "件料";
            this.qTYDataGridViewTextBoxColumn.Name = "qTYDataGridViewTextBoxColumn";
            // 
            // bASEQTYDataGridViewTextBoxColumn
            // 
            this.bASEQTYDataGridViewTextBoxColumn.DataPropertyName = "BASE_QTY";
            this.bASEQTYDataGridViewTextBoxColumn.HeaderText = "KG";
            this.bASEQTYDataGridViewTextBoxColumn.Name = "bASEQTYDataGridViewTextBoxColumn";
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
            // bASEUNITIDDataGridViewTextBoxColumn
            // 
            this.bASEUNITIDDataGridViewTextBoxColumn.DataPropertyName = "BASE_UNIT_ID";
            this.bASEUNITIDDataGridViewTextBoxColumn.HeaderText = "基本单位";
            this.bASEUNITIDDataGridViewTextBoxColumn.Name = "bASEUNITIDDataGridViewTextBoxColumn";
            this.bASEUNITIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // rEMAKEDataGridViewTextBoxColumn
            // 
            this.rEMAKEDataGridViewTextBoxColumn.DataPropertyName = "REMAKE";
            this.rEMAKEDataGridViewTextBoxColumn.HeaderText = "备注";
            this.rEMAKEDataGridViewTextBoxColumn.Name = "rEMAKEDataGridViewTextBoxColumn";
            // 
            // iSPOSTEDDataGridViewTextBoxColumn
            // 
            this.iSPOSTEDDataGridViewTextBoxColumn.DataPropertyName = "IS_POSTED";
            this.iSPOSTEDDataGridViewTextBoxColumn.HeaderText = "过帐";
            this.iSPOSTEDDataGridViewTextBoxColumn.Name = "iSPOSTEDDataGridViewTextBoxColumn";
            this.iSPOSTEDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iSPOSTEDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // binline
            // 
            this.binline.DataSource = typeof(SM2.Model.PRODUCE_MACHINES_LINE);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1055, 503);
            this.tabControl1.TabIndex = 2;
            // 
            // frmProduceMatchines2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 581);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmProduceMatchines2";
            this.Text = "材料切割";
            this.Load += new System.EventHandler(this.frmProduceMatchines2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSetPrintFormat;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnLineAdd;
        private System.Windows.Forms.Button btnLineDelete;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgv1;

        private SM2.BLL.PRODUCE_MACHINES bll = new SM2.BLL.PRODUCE_MACHINES();
        private System.Collections.Generic.List<SM2.Model.PRODUCE_MACHINES_LINE> deletelist = new System.Collections.Generic.List<Model.PRODUCE_MACHINES_LINE>();
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TextBox bASE_QTYTextBox;
        private System.Windows.Forms.BindingSource binmod;
        private System.Windows.Forms.TextBox qTYTextBox;
        private System.Windows.Forms.TextBox sIZETextBox;
        private System.Windows.Forms.TextBox tHICKNESSTextBox;
        private System.Windows.Forms.TextBox wIDTHTextBox;
        private System.Windows.Forms.TextBox oRDER_IDTextBox;
        private System.Windows.Forms.TextBox mATERIAL_NAMETextBox;
        private System.Windows.Forms.TextBox mATERIAL_IDTextBox;
        private System.Windows.Forms.TextBox lENGTHTextBox;
        private System.Windows.Forms.TextBox cREATEDTextBox;
        private System.Windows.Forms.TextBox cREATE_TIMETextBox;
        private System.Windows.Forms.BindingSource binline;
        private System.Windows.Forms.Button btnOrder;
        private System.Windows.Forms.TextBox dENSITYTextBox;
        private System.Windows.Forms.Button btnLineInvoice;
        private System.Windows.Forms.TextBox bASE_UNIT_IDTextBox;
        private System.Windows.Forms.TextBox iS_LOCKTextBox;
        private System.Windows.Forms.TextBox lOCK_MSGTextBox;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.Label labSum;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isNewDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isModifyDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rOWIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn sTORAGEIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn fTYPEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mATERIALIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mATERIALNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sIZEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tHICKNESSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wIDTHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lENGTHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qTYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bASEQTYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENSITYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uNITIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bASEUNITIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rEMAKEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iSPOSTEDDataGridViewTextBoxColumn;

    }
}
