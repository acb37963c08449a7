namespace SM2.Win.Base
{
    partial class frmVendor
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
            this.txtADDRESS = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            this.txtBUSINESS_SCOPE = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            this.txtCHECK_START_DATE = new System.Windows.Forms.NumericUpDown();
            label11 = new System.Windows.Forms.Label();
            this.cboxIS_USE = new System.Windows.Forms.CheckBox();
            label12 = new System.Windows.Forms.Label();
            this.txtPWD = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCHECK_START_DATE)).BeginInit();
            this.SuspendLayout();
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.BASE_VENDOR);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 100;
            label1.Text = "供应商编号";
            // 
            // txtID
            // 
            this.txtID.AccessibleName = "供应商编号";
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
            label8.Text = "地址";
            // 
            // txtADDRESS
            // 
            this.txtADDRESS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "ADDRESS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtADDRESS.Location = new System.Drawing.Point(407, 105);
            this.txtADDRESS.Name = "txtADDRESS";
            this.txtADDRESS.Size = new System.Drawing.Size(180, 21);
            this.txtADDRESS.TabIndex = 7;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(12, 139);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 108;
            label9.Text = "经营范围";
            // 
            // txtBUSINESS_SCOPE
            // 
            this.txtBUSINESS_SCOPE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "BUSINESS_SCOPE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBUSINESS_SCOPE.Location = new System.Drawing.Point(107, 135);
            this.txtBUSINESS_SCOPE.Name = "txtBUSINESS_SCOPE";
            this.txtBUSINESS_SCOPE.Size = new System.Drawing.Size(180, 21);
            this.txtBUSINESS_SCOPE.TabIndex = 8;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(312, 139);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 12);
            label10.TabIndex = 109;
            label10.Text = "对帐日";
            // 
            // txtCHECK_START_DATE
            // 
            this.txtCHECK_START_DATE.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "CHECK_START_DATE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCHECK_START_DATE.Location = new System.Drawing.Point(407, 135);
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
            this.txtCHECK_START_DATE.TabIndex = 9;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(12, 169);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(53, 12);
            label11.TabIndex = 110;
            label11.Text = "启用";
            // 
            // cboxIS_USE
            // 
            this.cboxIS_USE.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.binmod, "IS_USE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.cboxIS_USE.AutoSize = true;
            this.cboxIS_USE.Location = new System.Drawing.Point(107, 165);
            this.cboxIS_USE.Name = "cboxIS_USE";
            this.cboxIS_USE.Size = new System.Drawing.Size(48, 16);
            this.cboxIS_USE.TabIndex = 10;
            this.cboxIS_USE.Text = "是";
            this.cboxIS_USE.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(312, 169);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(53, 12);
            label12.TabIndex = 111;
            label12.Text = "密码";
            // 
            // txtPWD
            // 
            this.txtPWD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "PWD", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPWD.Location = new System.Drawing.Point(407, 165);
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.PasswordChar = '*';
            this.txtPWD.Size = new System.Drawing.Size(180, 21);
            this.txtPWD.TabIndex = 11;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(264, 205);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 60;
            this.btnAdd.Text = "&A新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(345, 205);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 61;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(426, 205);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 62;
            this.btnDelete.Text = "&D删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Location = new System.Drawing.Point(507, 205);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 63;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmVendor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 245);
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
            this.Controls.Add(this.txtADDRESS);
            this.Controls.Add(label8);
            this.Controls.Add(this.txtBUSINESS_SCOPE);
            this.Controls.Add(label9);
            this.Controls.Add(this.txtCHECK_START_DATE);
            this.Controls.Add(label10);
            this.Controls.Add(this.cboxIS_USE);
            this.Controls.Add(label11);
            this.Controls.Add(this.txtPWD);
            this.Controls.Add(label12);
            this.Name = "frmVendor";
            this.Text = "供应商资料";
            this.Load += new System.EventHandler(this.frmVendor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCHECK_START_DATE)).EndInit();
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
        private System.Windows.Forms.TextBox txtADDRESS;
        private System.Windows.Forms.TextBox txtBUSINESS_SCOPE;
        private System.Windows.Forms.NumericUpDown txtCHECK_START_DATE;
        private System.Windows.Forms.CheckBox cboxIS_USE;
        private System.Windows.Forms.TextBox txtPWD;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClosed;
    }
}
