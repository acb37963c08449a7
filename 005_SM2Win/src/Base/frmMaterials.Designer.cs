namespace SM2.Win.Base
{
    partial class frmMaterials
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
            this.binmod = new System.Windows.Forms.BindingSource(this.components);
            label1 = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            this.txtNAME = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            this.txtSIZE = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            this.cboxTYPE = new SM2.Win.UControl.ComList();
            label5 = new System.Windows.Forms.Label();
            this.cboxUNIT = new SM2.Win.UControl.ComList();
            label6 = new System.Windows.Forms.Label();
            this.cboxCOMMON_UNIT = new SM2.Win.UControl.ComList();
            label7 = new System.Windows.Forms.Label();
            this.cboxFR = new SM2.Win.UControl.ComList();
            label8 = new System.Windows.Forms.Label();
            this.txtDENSITY = new System.Windows.Forms.NumericUpDown();
            label9 = new System.Windows.Forms.Label();
            this.txtMIN_QTY = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            this.txtCALC_TYPE = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            this.labCREATED = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            this.labCREATE_TIME = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvUNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNIT2_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_FLOAT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvFORMULA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.binline = new System.Windows.Forms.BindingSource(this.components);
            this.btnLineAdd = new System.Windows.Forms.Button();
            this.btnLineDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDENSITY)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).BeginInit();
            this.SuspendLayout();
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.BASE_MATERIALS);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 100;
            label1.Text = "料号";
            // 
            // txtID
            // 
            this.txtID.AccessibleName = "料号";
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
            label2.Text = "品名";
            // 
            // txtNAME
            // 
            this.txtNAME.AccessibleName = "品名";
            this.txtNAME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "NAME", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNAME.Location = new System.Drawing.Point(407, 15);
            this.txtNAME.Name = "txtNAME";
            this.txtNAME.Size = new System.Drawing.Size(180, 21);
            this.txtNAME.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 49);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 102;
            label3.Text = "规格";
            // 
            // txtSIZE
            // 
            this.txtSIZE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "SIZE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSIZE.Location = new System.Drawing.Point(107, 45);
            this.txtSIZE.Name = "txtSIZE";
            this.txtSIZE.Size = new System.Drawing.Size(180, 21);
            this.txtSIZE.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(312, 49);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 103;
            label4.Text = "分类";
            // 
            // cboxTYPE
            // 
            this.cboxTYPE.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "TYPE", true));
            this.cboxTYPE.DictionaryType = null;
            this.cboxTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxTYPE.FormattingEnabled = true;
            this.cboxTYPE.Location = new System.Drawing.Point(407, 45);
            this.cboxTYPE.Name = "cboxTYPE";
            this.cboxTYPE.Size = new System.Drawing.Size(180, 21);
            this.cboxTYPE.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 79);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 12);
            label5.TabIndex = 104;
            label5.Text = "单位";
            // 
            // cboxUNIT
            // 
            this.cboxUNIT.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "UNIT", true));
            this.cboxUNIT.DictionaryType = null;
            this.cboxUNIT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxUNIT.FormattingEnabled = true;
            this.cboxUNIT.Location = new System.Drawing.Point(107, 75);
            this.cboxUNIT.Name = "cboxUNIT";
            this.cboxUNIT.Size = new System.Drawing.Size(180, 21);
            this.cboxUNIT.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(312, 79);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 12);
            label6.TabIndex = 105;
            label6.Text = "常用单位";
            // 
            // cboxCOMMON_UNIT
            // 
            this.cboxCOMMON_UNIT.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "COMMON_UNIT", true));
            this.cboxCOMMON_UNIT.DictionaryType = null;
            this.cboxCOMMON_UNIT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxCOMMON_UNIT.FormattingEnabled = true;
            this.cboxCOMMON_UNIT.Location = new System.Drawing.Point(407, 75);
            this.cboxCOMMON_UNIT.Name = "cboxCOMMON_UNIT";
            this.cboxCOMMON_UNIT.Size = new System.Drawing.Size(180, 21);
            this.cboxCOMMON_UNIT.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(12, 109);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 106;
            label7.Text = "交付条件";
            // 
            // cboxFR
            // 
            this.cboxFR.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.binmod, "FR", true));
            this.cboxFR.DictionaryType = null;
            this.cboxFR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxFR.FormattingEnabled = true;
            this.cboxFR.Location = new System.Drawing.Point(107, 105);
            this.cboxFR.Name = "cboxFR";
            this.cboxFR.Size = new System.Drawing.Size(180, 21);
            this.cboxFR.TabIndex = 6;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(312, 109);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 107;
            label8.Text = "密度";
            // 
            // txtDENSITY
            // 
            this.txtDENSITY.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "DENSITY", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDENSITY.DecimalPlaces = 4;
            this.txtDENSITY.Location = new System.Drawing.Point(407, 105);
            this.txtDENSITY.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.txtDENSITY.Name = "txtDENSITY";
            this.txtDENSITY.Size = new System.Drawing.Size(180, 21);
            this.txtDENSITY.TabIndex = 7;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(12, 139);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 108;
            label9.Text = "最低库存";
            // 
            // txtMIN_QTY
            // 
            this.txtMIN_QTY.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "MIN_QTY", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMIN_QTY.Location = new System.Drawing.Point(107, 135);
            this.txtMIN_QTY.Name = "txtMIN_QTY";
            this.txtMIN_QTY.Size = new System.Drawing.Size(180, 21);
            this.txtMIN_QTY.TabIndex = 8;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(312, 139);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 12);
            label10.TabIndex = 109;
            label10.Text = "计算类型";
            // 
            // txtCALC_TYPE
            // 
            this.txtCALC_TYPE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CALC_TYPE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCALC_TYPE.Location = new System.Drawing.Point(407, 135);
            this.txtCALC_TYPE.Name = "txtCALC_TYPE";
            this.txtCALC_TYPE.Size = new System.Drawing.Size(180, 21);
            this.txtCALC_TYPE.TabIndex = 9;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(12, 169);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(53, 12);
            label11.TabIndex = 110;
            label11.Text = "创建人";
            // 
            // labCREATED
            // 
            this.labCREATED.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CREATED", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labCREATED.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labCREATED.Location = new System.Drawing.Point(107, 165);
            this.labCREATED.Name = "labCREATED";
            this.labCREATED.Size = new System.Drawing.Size(180, 21);
            this.labCREATED.TabIndex = 10;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(312, 169);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(53, 12);
            label12.TabIndex = 111;
            label12.Text = "创建时间";
            // 
            // labCREATE_TIME
            // 
            this.labCREATE_TIME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CREATE_TIME", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labCREATE_TIME.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labCREATE_TIME.Location = new System.Drawing.Point(407, 165);
            this.labCREATE_TIME.Name = "labCREATE_TIME";
            this.labCREATE_TIME.Size = new System.Drawing.Size(180, 21);
            this.labCREATE_TIME.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgv1);
            this.groupBox1.Controls.Add(this.btnLineAdd);
            this.groupBox1.Controls.Add(this.btnLineDelete);
            this.groupBox1.Location = new System.Drawing.Point(12, 205);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 200);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "计量单位转换";
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.AutoGenerateColumns = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvUNIT_ID,
            this.dgvUNIT2_ID,
            this.dgvIS_FLOAT,
            this.dgvFORMULA});
            this.dgv1.DataSource = this.binline;
            this.dgv1.Location = new System.Drawing.Point(6, 20);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(470, 170);
            this.dgv1.TabIndex = 0;
            // 
            // dgvUNIT_ID
            // 
            this.dgvUNIT_ID.DataPropertyName = "UNIT_ID";
            this.dgvUNIT_ID.HeaderText = "单位";
            this.dgvUNIT_ID.Name = "dgvUNIT_ID";
            // 
            // dgvUNIT2_ID
            // 
            this.dgvUNIT2_ID.DataPropertyName = "UNIT2_ID";
            this.dgvUNIT2_ID.HeaderText = "换算单位";
            this.dgvUNIT2_ID.Name = "dgvUNIT2_ID";
            // 
            // dgvIS_FLOAT
            // 
            this.dgvIS_FLOAT.DataPropertyName = "IS_FLOAT";
            this.dgvIS_FLOAT.HeaderText = "小数";
            this.dgvIS_FLOAT.Name = "dgvIS_FLOAT";
            // 
            // dgvFORMULA
            // 
            this.dgvFORMULA.DataPropertyName = "FORMULA";
            this.dgvFORMULA.HeaderText = "换算公式";
            this.dgvFORMULA.Name = "dgvFORMULA";
            // 
            // binline
            // 
            this.binline.DataSource = typeof(SM2.Model.BASE_MATERIALS_UNIT);
            // 
            // btnLineAdd
            // 
            this.btnLineAdd.Location = new System.Drawing.Point(485, 20);
            this.btnLineAdd.Name = "btnLineAdd";
            this.btnLineAdd.Size = new System.Drawing.Size(75, 23);
            this.btnLineAdd.TabIndex = 1;
            this.btnLineAdd.Text = "增加行";
            this.btnLineAdd.UseVisualStyleBackColor = true;
            this.btnLineAdd.Click += new System.EventHandler(this.btnLineAdd_Click);
            // 
            // btnLineDelete
            // 
            this.btnLineDelete.Location = new System.Drawing.Point(485, 50);
            this.btnLineDelete.Name = "btnLineDelete";
            this.btnLineDelete.Size = new System.Drawing.Size(75, 23);
            this.btnLineDelete.TabIndex = 2;
            this.btnLineDelete.Text = "删除行";
            this.btnLineDelete.UseVisualStyleBackColor = true;
            this.btnLineDelete.Click += new System.EventHandler(this.btnLineDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(264, 415);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 60;
            this.btnAdd.Text = "&A新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(345, 415);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 61;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(426, 415);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 62;
            this.btnDelete.Text = "&D删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Location = new System.Drawing.Point(507, 415);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 63;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmMaterials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 455);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClosed);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtID);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtNAME);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtSIZE);
            this.Controls.Add(label3);
            this.Controls.Add(this.cboxTYPE);
            this.Controls.Add(label4);
            this.Controls.Add(this.cboxUNIT);
            this.Controls.Add(label5);
            this.Controls.Add(this.cboxCOMMON_UNIT);
            this.Controls.Add(label6);
            this.Controls.Add(this.cboxFR);
            this.Controls.Add(label7);
            this.Controls.Add(this.txtDENSITY);
            this.Controls.Add(label8);
            this.Controls.Add(this.txtMIN_QTY);
            this.Controls.Add(label9);
            this.Controls.Add(this.txtCALC_TYPE);
            this.Controls.Add(label10);
            this.Controls.Add(this.labCREATED);
            this.Controls.Add(label11);
            this.Controls.Add(this.labCREATE_TIME);
            this.Controls.Add(label12);
            this.Name = "frmMaterials";
            this.Text = "物料资料";
            this.Load += new System.EventHandler(this.frmMaterials_Load);
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDENSITY)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource binmod;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.TextBox txtNAME;
        private System.Windows.Forms.TextBox txtSIZE;
        private SM2.Win.UControl.ComList cboxTYPE;
        private SM2.Win.UControl.ComList cboxUNIT;
        private SM2.Win.UControl.ComList cboxCOMMON_UNIT;
        private SM2.Win.UControl.ComList cboxFR;
        private System.Windows.Forms.NumericUpDown txtDENSITY;
        private System.Windows.Forms.TextBox txtMIN_QTY;
        private System.Windows.Forms.TextBox txtCALC_TYPE;
        private System.Windows.Forms.Label labCREATED;
        private System.Windows.Forms.Label labCREATE_TIME;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.BindingSource binline;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT2_ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIS_FLOAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvFORMULA;
        private System.Windows.Forms.Button btnLineAdd;
        private System.Windows.Forms.Button btnLineDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClosed;
    }
}
