namespace SM2.Win.Base
{
    partial class frmBaseCustomerPriceV2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseCustomerPriceV2));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.btnDeleteRow = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cboxColumn = new System.Windows.Forms.ComboBox();
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dtpeffective_date = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.rboxis_effectiveA = new System.Windows.Forms.RadioButton();
            this.rboxis_effectiveB = new System.Windows.Forms.RadioButton();
            this.btnCopy = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWIDTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLENGTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvROWID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIALS_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMERS_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSIZE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCURRENCY_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTAX_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMERS_M_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTHICKNESS_MIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTHICKNESS_MAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDIAMETER_MIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDIAMETER_MAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEFFECTIVE_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCREATED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCREATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_VERIFY = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.conSetDgv1 = new Obvevel.Win.conSetDgv();
            this.PBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageKey = "copy.png";
            this.treeView1.Size = new System.Drawing.Size(180, 561);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "child.png");
            this.imageList1.Images.SetKeyName(1, "copy.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Controls.Add(this.btnDeleteRow);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.btnCopy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(180, 463);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(947, 98);
            this.panel1.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(395, 14);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(101, 32);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "新建价格";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.Location = new System.Drawing.Point(862, 62);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(78, 28);
            this.btnClosed.TabIndex = 11;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Location = new System.Drawing.Point(823, 14);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(101, 32);
            this.btnDeleteRow.TabIndex = 10;
            this.btnDeleteRow.Text = "删除行";
            this.btnDeleteRow.UseVisualStyleBackColor = true;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(716, 14);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(101, 32);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Text = "刷新数据";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.cboxColumn);
            this.panel3.Controls.Add(this.txtQuery);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(249, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(139, 98);
            this.panel3.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "结果查询";
            // 
            // cboxColumn
            // 
            this.cboxColumn.FormattingEnabled = true;
            this.cboxColumn.Location = new System.Drawing.Point(3, 41);
            this.cboxColumn.Name = "cboxColumn";
            this.cboxColumn.Size = new System.Drawing.Size(105, 20);
            this.cboxColumn.TabIndex = 6;
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(3, 67);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(105, 21);
            this.txtQuery.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(609, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(101, 32);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存修改";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnQuery);
            this.panel2.Controls.Add(this.dtpeffective_date);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.rboxis_effectiveA);
            this.panel2.Controls.Add(this.rboxis_effectiveB);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(249, 98);
            this.panel2.TabIndex = 4;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(151, 60);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "确定";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dtpeffective_date
            // 
            this.dtpeffective_date.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpeffective_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpeffective_date.Location = new System.Drawing.Point(71, 17);
            this.dtpeffective_date.Name = "dtpeffective_date";
            this.dtpeffective_date.Size = new System.Drawing.Size(155, 21);
            this.dtpeffective_date.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "生效时段";
            // 
            // rboxis_effectiveA
            // 
            this.rboxis_effectiveA.AutoSize = true;
            this.rboxis_effectiveA.Checked = true;
            this.rboxis_effectiveA.Location = new System.Drawing.Point(14, 44);
            this.rboxis_effectiveA.Name = "rboxis_effectiveA";
            this.rboxis_effectiveA.Size = new System.Drawing.Size(131, 16);
            this.rboxis_effectiveA.TabIndex = 1;
            this.rboxis_effectiveA.TabStop = true;
            this.rboxis_effectiveA.Text = "已到生效时单的报价";
            this.rboxis_effectiveA.UseVisualStyleBackColor = true;
            // 
            // rboxis_effectiveB
            // 
            this.rboxis_effectiveB.AutoSize = true;
            this.rboxis_effectiveB.Location = new System.Drawing.Point(14, 67);
            this.rboxis_effectiveB.Name = "rboxis_effectiveB";
            this.rboxis_effectiveB.Size = new System.Drawing.Size(131, 16);
            this.rboxis_effectiveB.TabIndex = 0;
            this.rboxis_effectiveB.Text = "未到生效时单的报价";
            this.rboxis_effectiveB.UseVisualStyleBackColor = true;
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(502, 14);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(101, 32);
            this.btnCopy.TabIndex = 3;
            this.btnCopy.Text = "批量新建";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(180, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(947, 463);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(939, 437);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvID,
            this.dgvWIDTH,
            this.dgvLENGTH,
            this.dgvROWID,
            this.dgvMATERIALS_ID,
            this.dgvSNAME,
            this.dgvCUSTOMERS_ID,
            this.dgvMATERIAL_NAME,
            this.dgvSIZE,
            this.dgvUNIT_ID,
            this.dgvCURRENCY_ID,
            this.dgvTAX_RATE,
            this.dgvCUSTOMERS_M_CODE,
            this.dgvPRICE,
            this.dgvTHICKNESS_MIN,
            this.dgvTHICKNESS_MAX,
            this.dgvDIAMETER_MIN,
            this.dgvDIAMETER_MAX,
            this.dgvEFFECTIVE_DATE,
            this.dgvCREATED,
            this.dgvCREATE_TIME,
            this.dgvIS_VERIFY});
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Location = new System.Drawing.Point(3, 3);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(933, 431);
            this.dgv1.TabIndex = 0;
            // 
            // dgvID
            // 
            this.dgvID.DataPropertyName = "ID";
            this.dgvID.HeaderText = "ID";
            this.dgvID.Name = "dgvID";
            this.dgvID.ReadOnly = true;
            this.dgvID.Visible = false;
            // 
            // dgvWIDTH
            // 
            this.dgvWIDTH.DataPropertyName = "WIDTH";
            this.dgvWIDTH.HeaderText = "WIDTH";
            this.dgvWIDTH.Name = "dgvWIDTH";
            this.dgvWIDTH.Visible = false;
            // 
            // dgvLENGTH
            // 
            this.dgvLENGTH.DataPropertyName = "LENGTH";
            this.dgvLENGTH.HeaderText = "LENGTH";
            this.dgvLENGTH.Name = "dgvLENGTH";
            this.dgvLENGTH.Visible = false;
            // 
            // dgvROWID
            // 
            this.dgvROWID.DataPropertyName = "ROWID";
            this.dgvROWID.HeaderText = "ROWID";
            this.dgvROWID.Name = "dgvROWID";
            // 
            // dgvMATERIALS_ID
            // 
            this.dgvMATERIALS_ID.DataPropertyName = "MATERIALS_ID";
            this.dgvMATERIALS_ID.HeaderText = "料号";
            this.dgvMATERIALS_ID.Name = "dgvMATERIALS_ID";
            this.dgvMATERIALS_ID.ReadOnly = true;
            // 
            // dgvSNAME
            // 
            this.dgvSNAME.DataPropertyName = "SNAME";
            this.dgvSNAME.HeaderText = "客户";
            this.dgvSNAME.Name = "dgvSNAME";
            this.dgvSNAME.ReadOnly = true;
            this.dgvSNAME.Visible = false;
            // 
            // dgvCUSTOMERS_ID
            // 
            this.dgvCUSTOMERS_ID.DataPropertyName = "CUSTOMERS_ID";
            this.dgvCUSTOMERS_ID.HeaderText = "客户代码";
            this.dgvCUSTOMERS_ID.Name = "dgvCUSTOMERS_ID";
            this.dgvCUSTOMERS_ID.Visible = false;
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
            this.dgvSIZE.ReadOnly = true;
            // 
            // dgvUNIT_ID
            // 
            this.dgvUNIT_ID.DataPropertyName = "UNIT_ID";
            this.dgvUNIT_ID.HeaderText = "单位";
            this.dgvUNIT_ID.Name = "dgvUNIT_ID";
            this.dgvUNIT_ID.ReadOnly = true;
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
            // 
            // dgvCUSTOMERS_M_CODE
            // 
            this.dgvCUSTOMERS_M_CODE.DataPropertyName = "CUSTOMERS_M_CODE";
            this.dgvCUSTOMERS_M_CODE.HeaderText = "客户料号";
            this.dgvCUSTOMERS_M_CODE.Name = "dgvCUSTOMERS_M_CODE";
            this.dgvCUSTOMERS_M_CODE.ReadOnly = true;
            // 
            // dgvPRICE
            // 
            this.dgvPRICE.DataPropertyName = "PRICE";
            this.dgvPRICE.HeaderText = "单价";
            this.dgvPRICE.Name = "dgvPRICE";
            // 
            // dgvTHICKNESS_MIN
            // 
            this.dgvTHICKNESS_MIN.DataPropertyName = "THICKNESS_MIN";
            this.dgvTHICKNESS_MIN.HeaderText = "厚度>";
            this.dgvTHICKNESS_MIN.Name = "dgvTHICKNESS_MIN";
            // 
            // dgvTHICKNESS_MAX
            // 
            this.dgvTHICKNESS_MAX.DataPropertyName = "THICKNESS_MAX";
            this.dgvTHICKNESS_MAX.HeaderText = "厚度<=";
            this.dgvTHICKNESS_MAX.Name = "dgvTHICKNESS_MAX";
            // 
            // dgvDIAMETER_MIN
            // 
            this.dgvDIAMETER_MIN.DataPropertyName = "DIAMETER_MIN";
            this.dgvDIAMETER_MIN.HeaderText = "直径>";
            this.dgvDIAMETER_MIN.Name = "dgvDIAMETER_MIN";
            // 
            // dgvDIAMETER_MAX
            // 
            this.dgvDIAMETER_MAX.DataPropertyName = "DIAMETER_MAX";
            this.dgvDIAMETER_MAX.HeaderText = "直径<=";
            this.dgvDIAMETER_MAX.Name = "dgvDIAMETER_MAX";
            // 
            // dgvEFFECTIVE_DATE
            // 
            this.dgvEFFECTIVE_DATE.DataPropertyName = "EFFECTIVE_DATE";
            this.dgvEFFECTIVE_DATE.HeaderText = "生效时间";
            this.dgvEFFECTIVE_DATE.Name = "dgvEFFECTIVE_DATE";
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
            // dgvIS_VERIFY
            // 
            this.dgvIS_VERIFY.DataPropertyName = "IS_VERIFY";
            this.dgvIS_VERIFY.HeaderText = "审核";
            this.dgvIS_VERIFY.Name = "dgvIS_VERIFY";
            this.dgvIS_VERIFY.ReadOnly = true;
            this.dgvIS_VERIFY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIS_VERIFY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSaveConfig);
            this.tabPage2.Controls.Add(this.conSetDgv1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(596, 437);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveConfig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveConfig.Location = new System.Drawing.Point(158, 251);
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
            this.conSetDgv1.Size = new System.Drawing.Size(240, 265);
            this.conSetDgv1.TabIndex = 0;
            // 
            // frmBaseCustomerPriceV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1127, 561);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.treeView1);
            this.Name = "frmBaseCustomerPriceV2";
            this.Text = "价格设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBaseCustomerPriceV2_FormClosing);
            this.Load += new System.EventHandler(this.frmBaseCustomerPriceV2_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.RadioButton rboxis_effectiveB;
        private System.Windows.Forms.RadioButton rboxis_effectiveA;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpeffective_date;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnSaveConfig;
        private Obvevel.Win.conSetDgv conSetDgv1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboxColumn;
        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.BindingSource PBindingSource;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.Button btnDeleteRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWIDTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLENGTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvROWID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIALS_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMERS_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSIZE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCURRENCY_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTAX_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMERS_M_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTHICKNESS_MIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTHICKNESS_MAX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDIAMETER_MIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDIAMETER_MAX;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvEFFECTIVE_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCREATED;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCREATE_TIME;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIS_VERIFY;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ImageList imageList1;
    }
}
