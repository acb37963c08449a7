namespace SM2.Win.Sale
{
    partial class frmSaleSampleView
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
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bin1 = new System.Windows.Forms.BindingSource(this.components);
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRODUCT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_M_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRODUCT_DESCRIPTION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSIZE_DESCRIPTION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPART_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPM_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTRY_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHAND_OF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_DESCRIPTION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPRINCIPAL_DESCRIPTION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDELIVERY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRESULT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNUSUAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNUSUAL_HANDLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_VERIFY = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvCREATED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCREATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSetLoadDate = new Obvevel.Win.conNumberText();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.conSetDgv1 = new Obvevel.Win.conSetDgv();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboxColumn = new System.Windows.Forms.ComboBox();
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsLab1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(13, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(759, 440);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(751, 414);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Text = "列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modifyToolStripMenuItem,
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.verifyToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.outToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 136);
            // 
            // modifyToolStripMenuItem
            // 
            this.modifyToolStripMenuItem.Name = "modifyToolStripMenuItem";
            this.modifyToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.modifyToolStripMenuItem.Text = "&M编辑";
            this.modifyToolStripMenuItem.Click += new System.EventHandler(this.modifyToolStripMenuItem_Click);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.addToolStripMenuItem.Text = "&A添加";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.deleteToolStripMenuItem.Text = "&D删除";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // verifyToolStripMenuItem
            // 
            this.verifyToolStripMenuItem.Name = "verifyToolStripMenuItem";
            this.verifyToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.verifyToolStripMenuItem.Text = "&V审核";
            this.verifyToolStripMenuItem.Click += new System.EventHandler(this.verifyToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.refreshToolStripMenuItem.Text = "&R刷新";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // outToolStripMenuItem
            // 
            this.outToolStripMenuItem.Name = "outToolStripMenuItem";
            this.outToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.outToolStripMenuItem.Text = "&O导出";
            this.outToolStripMenuItem.Click += new System.EventHandler(this.outToolStripMenuItem_Click);
            // 
            // bin1
            // 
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
            this.dgvID,
            this.dgvSN,
            this.dgvCUSTOMER_ID,
            this.dgvSNAME,
            this.dgvPRODUCT_NAME,
            this.dgvCUSTOMER_M_CODE,
            this.dgvPRODUCT_DESCRIPTION,
            this.dgvSIZE_DESCRIPTION,
            this.dgvPART_ID,
            this.dgvPM_QTY,
            this.dgvTRY_QTY,
            this.dgvHAND_OF,
            this.dgvMATERIAL_DESCRIPTION,
            this.dgvPRINCIPAL_DESCRIPTION,
            this.dgvDELIVERY,
            this.dgvRESULT,
            this.dgvUNUSUAL,
            this.dgvUNUSUAL_HANDLE,
            this.dgvIS_VERIFY,
            this.dgvCREATED,
            this.dgvCREATE_TIME});
            this.dgv1.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv1.Location = new System.Drawing.Point(7, 7);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(738, 401);
            this.dgv1.TabIndex = 3;
            // 
            // dgvID
            // 
            this.dgvID.DataPropertyName = "ID";
            this.dgvID.HeaderText = "ID";
            this.dgvID.Name = "dgvID";
            this.dgvID.Visible = false;
            // 
            // dgvSN
            // 
            this.dgvSN.DataPropertyName = "SN";
            this.dgvSN.HeaderText = "单号";
            this.dgvSN.Name = "dgvSN";
            // 
            // dgvCUSTOMER_ID
            // 
            this.dgvCUSTOMER_ID.DataPropertyName = "CUSTOMER_ID";
            this.dgvCUSTOMER_ID.HeaderText = "客户编号";
            this.dgvCUSTOMER_ID.Name = "dgvCUSTOMER_ID";
            // 
            // dgvSNAME
            // 
            this.dgvSNAME.DataPropertyName = "SNAME";
            this.dgvSNAME.HeaderText = "客户";
            this.dgvSNAME.Name = "dgvSNAME";
            // 
            // dgvPRODUCT_NAME
            // 
            this.dgvPRODUCT_NAME.DataPropertyName = "PRODUCT_NAME";
            this.dgvPRODUCT_NAME.HeaderText = "产品名称";
            this.dgvPRODUCT_NAME.Name = "dgvPRODUCT_NAME";
            // 
            // dgvCUSTOMER_M_CODE
            // 
            this.dgvCUSTOMER_M_CODE.DataPropertyName = "CUSTOMER_M_CODE";
            this.dgvCUSTOMER_M_CODE.HeaderText = "客户料号";
            this.dgvCUSTOMER_M_CODE.Name = "dgvCUSTOMER_M_CODE";
            // 
            // dgvPRODUCT_DESCRIPTION
            // 
            this.dgvPRODUCT_DESCRIPTION.DataPropertyName = "PRODUCT_DESCRIPTION";
            this.dgvPRODUCT_DESCRIPTION.HeaderText = "产品描述";
            this.dgvPRODUCT_DESCRIPTION.Name = "dgvPRODUCT_DESCRIPTION";
            // 
            // dgvSIZE_DESCRIPTION
            // 
            this.dgvSIZE_DESCRIPTION.DataPropertyName = "SIZE_DESCRIPTION";
            this.dgvSIZE_DESCRIPTION.HeaderText = "尺寸描述";
            this.dgvSIZE_DESCRIPTION.Name = "dgvSIZE_DESCRIPTION";
            // 
            // dgvPART_ID
            // 
            this.dgvPART_ID.DataPropertyName = "PART_ID";
            this.dgvPART_ID.HeaderText = "部门";
            this.dgvPART_ID.Name = "dgvPART_ID";
            // 
            // dgvPM_QTY
            // 
            this.dgvPM_QTY.DataPropertyName = "PM_QTY";
            this.dgvPM_QTY.HeaderText = "样品数量";
            this.dgvPM_QTY.Name = "dgvPM_QTY";
            // 
            // dgvTRY_QTY
            // 
            this.dgvTRY_QTY.DataPropertyName = "TRY_QTY";
            this.dgvTRY_QTY.HeaderText = "试样数量";
            this.dgvTRY_QTY.Name = "dgvTRY_QTY";
            // 
            // dgvHAND_OF
            // 
            this.dgvHAND_OF.DataPropertyName = "HAND_OF";
            this.dgvHAND_OF.HeaderText = "经手人";
            this.dgvHAND_OF.Name = "dgvHAND_OF";
            // 
            // dgvMATERIAL_DESCRIPTION
            // 
            this.dgvMATERIAL_DESCRIPTION.DataPropertyName = "MATERIAL_DESCRIPTION";
            this.dgvMATERIAL_DESCRIPTION.HeaderText = "材质描述";
            this.dgvMATERIAL_DESCRIPTION.Name = "dgvMATERIAL_DESCRIPTION";
            // 
            // dgvPRINCIPAL_DESCRIPTION
            // 
            this.dgvPRINCIPAL_DESCRIPTION.DataPropertyName = "PRINCIPAL_DESCRIPTION";
            this.dgvPRINCIPAL_DESCRIPTION.HeaderText = "负责人说明";
            this.dgvPRINCIPAL_DESCRIPTION.Name = "dgvPRINCIPAL_DESCRIPTION";
            // 
            // dgvDELIVERY
            // 
            this.dgvDELIVERY.DataPropertyName = "DELIVERY";
            this.dgvDELIVERY.HeaderText = "交期";
            this.dgvDELIVERY.Name = "dgvDELIVERY";
            // 
            // dgvRESULT
            // 
            this.dgvRESULT.DataPropertyName = "RESULT";
            this.dgvRESULT.HeaderText = "结果";
            this.dgvRESULT.Name = "dgvRESULT";
            // 
            // dgvUNUSUAL
            // 
            this.dgvUNUSUAL.DataPropertyName = "UNUSUAL";
            this.dgvUNUSUAL.HeaderText = "异常";
            this.dgvUNUSUAL.Name = "dgvUNUSUAL";
            // 
            // dgvUNUSUAL_HANDLE
            // 
            this.dgvUNUSUAL_HANDLE.DataPropertyName = "UNUSUAL_HANDLE";
            this.dgvUNUSUAL_HANDLE.HeaderText = "异常处理";
            this.dgvUNUSUAL_HANDLE.Name = "dgvUNUSUAL_HANDLE";
            // 
            // dgvIS_VERIFY
            // 
            this.dgvIS_VERIFY.DataPropertyName = "IS_VERIFY";
            this.dgvIS_VERIFY.HeaderText = "审核";
            this.dgvIS_VERIFY.Name = "dgvIS_VERIFY";
            // 
            // dgvCREATED
            // 
            this.dgvCREATED.DataPropertyName = "CREATED";
            this.dgvCREATED.HeaderText = "创建人";
            this.dgvCREATED.Name = "dgvCREATED";
            // 
            // dgvCREATE_TIME
            // 
            this.dgvCREATE_TIME.DataPropertyName = "CREATE_TIME";
            this.dgvCREATE_TIME.HeaderText = "创建时间";
            this.dgvCREATE_TIME.Name = "dgvCREATE_TIME";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtSetLoadDate);
            this.tabPage2.Controls.Add(this.btnSaveConfig);
            this.tabPage2.Controls.Add(this.conSetDgv1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(751, 414);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "打开时加载天数";
            // 
            // txtSetLoadDate
            // 
            this.txtSetLoadDate.Location = new System.Drawing.Point(100, 15);
            this.txtSetLoadDate.Name = "txtSetLoadDate";
            this.txtSetLoadDate.Size = new System.Drawing.Size(60, 21);
            this.txtSetLoadDate.TabIndex = 6;
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Location = new System.Drawing.Point(170, 14);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(90, 23);
            this.btnSaveConfig.TabIndex = 7;
            this.btnSaveConfig.Text = "&S保存设置";
            this.btnSaveConfig.UseVisualStyleBackColor = true;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // conSetDgv1
            // 
            this.conSetDgv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.conSetDgv1.Location = new System.Drawing.Point(6, 45);
            this.conSetDgv1.Name = "conSetDgv1";
            this.conSetDgv1.Size = new System.Drawing.Size(739, 363);
            this.conSetDgv1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(13, 459);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(759, 59);
            this.panel1.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboxColumn);
            this.groupBox1.Controls.Add(this.txtQuery);
            this.groupBox1.Location = new System.Drawing.Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(293, 48);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // cboxColumn
            // 
            this.cboxColumn.FormattingEnabled = true;
            this.cboxColumn.Location = new System.Drawing.Point(7, 21);
            this.cboxColumn.Name = "cboxColumn";
            this.cboxColumn.Size = new System.Drawing.Size(97, 20);
            this.cboxColumn.TabIndex = 11;
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(110, 21);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(177, 21);
            this.txtQuery.TabIndex = 12;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.btnFilter);
            this.groupBox2.Controls.Add(this.btnClosed);
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(310, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(439, 48);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.Location = new System.Drawing.Point(196, 17);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "&A增加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnFilter.Location = new System.Drawing.Point(277, 17);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 15;
            this.btnFilter.Text = "&F过滤";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClosed.Location = new System.Drawing.Point(358, 17);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 16;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLab1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 535);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 26);
            this.statusStrip1.TabIndex = 17;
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
            // frmSaleSampleView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmSaleSampleView";
            this.Text = "样品清单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmList_FormClosing);
            this.Load += new System.EventHandler(this.frmList_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem modifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outToolStripMenuItem;
        private System.Windows.Forms.BindingSource bin1;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRODUCT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_M_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRODUCT_DESCRIPTION;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSIZE_DESCRIPTION;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPART_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPM_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTRY_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHAND_OF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_DESCRIPTION;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRINCIPAL_DESCRIPTION;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDELIVERY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvRESULT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNUSUAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNUSUAL_HANDLE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIS_VERIFY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCREATED;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCREATE_TIME;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label2;
        private Obvevel.Win.conNumberText txtSetLoadDate;
        private System.Windows.Forms.Button btnSaveConfig;
        private Obvevel.Win.conSetDgv conSetDgv1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboxColumn;
        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsLab1;
    }
}
