namespace SM2.Win.Inventory
{
    partial class frmStockBill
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.binmod = new System.Windows.Forms.BindingSource(this.components);
            this.binline = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboxTYPE = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboxSTORAGE_ID = new SM2.Win.UControl.ComList();
            this.label4 = new System.Windows.Forms.Label();
            this.cboxIS_VERIFY = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCREATED = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCREATE_TIME = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtREMAKE = new System.Windows.Forms.TextBox();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvIsNew = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvIsModify = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSIZE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTHICKNESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWIDTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLENGTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDENSITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIN_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_IN_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOUT_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_OUT_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_UNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFLOW_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvREMAKE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnVerify = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.btnLineAdd = new System.Windows.Forms.Button();
            this.btnLineDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.STOCK_BILL);
            // 
            // binline
            // 
            this.binline.DataSource = typeof(SM2.Model.STOCK_BILL_LINE);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtSN);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cboxTYPE);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboxSTORAGE_ID);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboxIS_VERIFY);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCREATED);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtCREATE_TIME);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtREMAKE);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(768, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "单号";
            // 
            // txtSN
            // 
            this.txtSN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "SN", true));
            this.txtSN.Location = new System.Drawing.Point(70, 20);
            this.txtSN.Name = "txtSN";
            this.txtSN.ReadOnly = true;
            this.txtSN.Size = new System.Drawing.Size(120, 21);
            this.txtSN.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "类型";
            // 
            // cboxTYPE
            // 
            this.cboxTYPE.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "TYPE", true));
            this.cboxTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxTYPE.FormattingEnabled = true;
            this.cboxTYPE.Location = new System.Drawing.Point(260, 20);
            this.cboxTYPE.Name = "cboxTYPE";
            this.cboxTYPE.Size = new System.Drawing.Size(120, 20);
            this.cboxTYPE.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(390, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "仓库";
            // 
            // cboxSTORAGE_ID
            // 
            this.cboxSTORAGE_ID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "STORAGE_ID", true));
            this.cboxSTORAGE_ID.DictionaryType = null;
            this.cboxSTORAGE_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxSTORAGE_ID.FormattingEnabled = true;
            this.cboxSTORAGE_ID.Location = new System.Drawing.Point(450, 20);
            this.cboxSTORAGE_ID.Name = "cboxSTORAGE_ID";
            this.cboxSTORAGE_ID.Size = new System.Drawing.Size(120, 20);
            this.cboxSTORAGE_ID.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(580, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "审核";
            // 
            // cboxIS_VERIFY
            // 
            this.cboxIS_VERIFY.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.binmod, "IS_VERIFY", true));
            this.cboxIS_VERIFY.AutoCheck = false;
            this.cboxIS_VERIFY.Location = new System.Drawing.Point(640, 20);
            this.cboxIS_VERIFY.Name = "cboxIS_VERIFY";
            this.cboxIS_VERIFY.Size = new System.Drawing.Size(120, 20);
            this.cboxIS_VERIFY.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "创建人";
            // 
            // txtCREATED
            // 
            this.txtCREATED.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CREATED", true));
            this.txtCREATED.Location = new System.Drawing.Point(70, 50);
            this.txtCREATED.Name = "txtCREATED";
            this.txtCREATED.ReadOnly = true;
            this.txtCREATED.Size = new System.Drawing.Size(120, 21);
            this.txtCREATED.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(200, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "创建时间";
            // 
            // txtCREATE_TIME
            // 
            this.txtCREATE_TIME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CREATE_TIME", true));
            this.txtCREATE_TIME.Location = new System.Drawing.Point(260, 50);
            this.txtCREATE_TIME.Name = "txtCREATE_TIME";
            this.txtCREATE_TIME.ReadOnly = true;
            this.txtCREATE_TIME.Size = new System.Drawing.Size(120, 21);
            this.txtCREATE_TIME.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(390, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "备注";
            // 
            // txtREMAKE
            // 
            this.txtREMAKE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "REMAKE", true));
            this.txtREMAKE.Location = new System.Drawing.Point(450, 50);
            this.txtREMAKE.Name = "txtREMAKE";
            this.txtREMAKE.Size = new System.Drawing.Size(120, 21);
            this.txtREMAKE.TabIndex = 13;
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
            this.dgvIsNew,
            this.dgvIsModify,
            this.dgvID,
            this.dgvPID,
            this.dgvMATERIAL_ID,
            this.dgvMATERIAL_NAME,
            this.dgvSIZE,
            this.dgvTHICKNESS,
            this.dgvWIDTH,
            this.dgvLENGTH,
            this.dgvDENSITY,
            this.dgvIN_QTY,
            this.dgvBASE_IN_QTY,
            this.dgvOUT_QTY,
            this.dgvBASE_OUT_QTY,
            this.dgvUNIT_ID,
            this.dgvBASE_UNIT_ID,
            this.dgvFLOW_NAME,
            this.dgvREMAKE});
            this.dgv1.DataSource = this.binline;
            this.dgv1.Location = new System.Drawing.Point(8, 92);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(768, 391);
            this.dgv1.TabIndex = 1;
            // 
            // dgvIsNew
            // 
            this.dgvIsNew.DataPropertyName = "IsNew";
            this.dgvIsNew.HeaderText = "IsNew";
            this.dgvIsNew.Name = "dgvIsNew";
            this.dgvIsNew.ReadOnly = true;
            this.dgvIsNew.Visible = false;
            // 
            // dgvIsModify
            // 
            this.dgvIsModify.DataPropertyName = "IsModify";
            this.dgvIsModify.HeaderText = "IsModify";
            this.dgvIsModify.Name = "dgvIsModify";
            this.dgvIsModify.ReadOnly = true;
            this.dgvIsModify.Visible = false;
            // 
            // dgvID
            // 
            this.dgvID.DataPropertyName = "ID";
            this.dgvID.HeaderText = "ID";
            this.dgvID.Name = "dgvID";
            this.dgvID.ReadOnly = true;
            this.dgvID.Visible = false;
            // 
            // dgvPID
            // 
            this.dgvPID.DataPropertyName = "PID";
            this.dgvPID.HeaderText = "PID";
            this.dgvPID.Name = "dgvPID";
            this.dgvPID.ReadOnly = true;
            this.dgvPID.Visible = false;
            // 
            // dgvMATERIAL_ID
            // 
            this.dgvMATERIAL_ID.DataPropertyName = "MATERIAL_ID";
            this.dgvMATERIAL_ID.HeaderText = "料号";
            this.dgvMATERIAL_ID.Name = "dgvMATERIAL_ID";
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
            // dgvDENSITY
            // 
            this.dgvDENSITY.DataPropertyName = "DENSITY";
            this.dgvDENSITY.HeaderText = "密度";
            this.dgvDENSITY.Name = "dgvDENSITY";
            // 
            // dgvIN_QTY
            // 
            this.dgvIN_QTY.DataPropertyName = "IN_QTY";
            this.dgvIN_QTY.HeaderText = "入库数量";
            this.dgvIN_QTY.Name = "dgvIN_QTY";
            // 
            // dgvBASE_IN_QTY
            // 
            this.dgvBASE_IN_QTY.DataPropertyName = "BASE_IN_QTY";
            this.dgvBASE_IN_QTY.HeaderText = "基本单位入库数";
            this.dgvBASE_IN_QTY.Name = "dgvBASE_IN_QTY";
            // 
            // dgvOUT_QTY
            // 
            this.dgvOUT_QTY.DataPropertyName = "OUT_QTY";
            this.dgvOUT_QTY.HeaderText = "出库数量";
            this.dgvOUT_QTY.Name = "dgvOUT_QTY";
            // 
            // dgvBASE_OUT_QTY
            // 
            this.dgvBASE_OUT_QTY.DataPropertyName = "BASE_OUT_QTY";
            this.dgvBASE_OUT_QTY.HeaderText = "基本单位出库数";
            this.dgvBASE_OUT_QTY.Name = "dgvBASE_OUT_QTY";
            // 
            // dgvUNIT_ID
            // 
            this.dgvUNIT_ID.DataPropertyName = "UNIT_ID";
            this.dgvUNIT_ID.HeaderText = "单位";
            this.dgvUNIT_ID.Name = "dgvUNIT_ID";
            this.dgvUNIT_ID.ReadOnly = true;
            // 
            // dgvBASE_UNIT_ID
            // 
            this.dgvBASE_UNIT_ID.DataPropertyName = "BASE_UNIT_ID";
            this.dgvBASE_UNIT_ID.HeaderText = "基本单位";
            this.dgvBASE_UNIT_ID.Name = "dgvBASE_UNIT_ID";
            this.dgvBASE_UNIT_ID.ReadOnly = true;
            // 
            // dgvFLOW_NAME
            // 
            this.dgvFLOW_NAME.DataPropertyName = "FLOW_NAME";
            this.dgvFLOW_NAME.HeaderText = "往来";
            this.dgvFLOW_NAME.Name = "dgvFLOW_NAME";
            // 
            // dgvREMAKE
            // 
            this.dgvREMAKE.DataPropertyName = "REMAKE";
            this.dgvREMAKE.HeaderText = "备注";
            this.dgvREMAKE.Name = "dgvREMAKE";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnVerify);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Controls.Add(this.btnLineAdd);
            this.panel1.Controls.Add(this.btnLineDelete);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 489);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 72);
            this.panel1.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(7, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&A新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(88, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "&D删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(169, 8);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(75, 23);
            this.btnVerify.TabIndex = 2;
            this.btnVerify.Text = "&V审核";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(250, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Location = new System.Drawing.Point(331, 8);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 4;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // btnLineAdd
            // 
            this.btnLineAdd.Location = new System.Drawing.Point(412, 8);
            this.btnLineAdd.Name = "btnLineAdd";
            this.btnLineAdd.Size = new System.Drawing.Size(75, 23);
            this.btnLineAdd.TabIndex = 5;
            this.btnLineAdd.Text = "&I增加行";
            this.btnLineAdd.UseVisualStyleBackColor = true;
            this.btnLineAdd.Click += new System.EventHandler(this.btnLineAdd_Click);
            // 
            // btnLineDelete
            // 
            this.btnLineDelete.Location = new System.Drawing.Point(493, 8);
            this.btnLineDelete.Name = "btnLineDelete";
            this.btnLineDelete.Size = new System.Drawing.Size(75, 23);
            this.btnLineDelete.TabIndex = 6;
            this.btnLineDelete.Text = "&R删除行";
            this.btnLineDelete.UseVisualStyleBackColor = true;
            this.btnLineDelete.Click += new System.EventHandler(this.btnLineDelete_Click);
            // 
            // frmStockBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmStockBill";
            this.Text = "出入库帐";
            this.Load += new System.EventHandler(this.frmStockBill_Load);
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource binmod;
        private System.Windows.Forms.BindingSource binline;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSN;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboxTYPE;
        private System.Windows.Forms.Label label3;
        private SM2.Win.UControl.ComList cboxSTORAGE_ID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cboxIS_VERIFY;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCREATED;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCREATE_TIME;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtREMAKE;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIsNew;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIsModify;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSIZE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTHICKNESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWIDTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLENGTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDENSITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvIN_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_IN_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOUT_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_OUT_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_UNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvFLOW_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvREMAKE;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.Button btnLineAdd;
        private System.Windows.Forms.Button btnLineDelete;
    }
}
