namespace SM2.Win.Base
{
    partial class frmBaseCustomerPriceNew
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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            this.labSOURCE = new System.Windows.Forms.Label();
            this.cboxSOURCE = new System.Windows.Forms.ComboBox();
            this.txtCUSTOMERS_ID = new System.Windows.Forms.TextBox();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.labCUSTOMERS_NAME = new System.Windows.Forms.Label();
            this.cboxSTANDARD = new System.Windows.Forms.CheckBox();
            this.txtTAX_RATE = new System.Windows.Forms.NumericUpDown();
            this.dtpEFFECTIVE_DATE = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtTAX_RATE)).BeginInit();
            this.SuspendLayout();
            // 
            // labSOURCE
            // 
            this.labSOURCE.AutoSize = true;
            this.labSOURCE.Location = new System.Drawing.Point(12, 19);
            this.labSOURCE.Name = "labSOURCE";
            this.labSOURCE.Size = new System.Drawing.Size(65, 12);
            this.labSOURCE.TabIndex = 10;
            this.labSOURCE.Text = "复制自报价";
            // 
            // cboxSOURCE
            // 
            this.cboxSOURCE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxSOURCE.FormattingEnabled = true;
            this.cboxSOURCE.Location = new System.Drawing.Point(95, 15);
            this.cboxSOURCE.Name = "cboxSOURCE";
            this.cboxSOURCE.Size = new System.Drawing.Size(220, 20);
            this.cboxSOURCE.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 49);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 12);
            label1.TabIndex = 11;
            label1.Text = "客户";
            // 
            // txtCUSTOMERS_ID
            // 
            this.txtCUSTOMERS_ID.AccessibleName = "客户";
            this.txtCUSTOMERS_ID.Location = new System.Drawing.Point(95, 45);
            this.txtCUSTOMERS_ID.Name = "txtCUSTOMERS_ID";
            this.txtCUSTOMERS_ID.Size = new System.Drawing.Size(120, 21);
            this.txtCUSTOMERS_ID.TabIndex = 1;
            // 
            // btnCustomer
            // 
            this.btnCustomer.Location = new System.Drawing.Point(221, 44);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(30, 23);
            this.btnCustomer.TabIndex = 2;
            this.btnCustomer.Text = "...";
            this.btnCustomer.UseVisualStyleBackColor = true;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // cboxSTANDARD
            // 
            this.cboxSTANDARD.AutoSize = true;
            this.cboxSTANDARD.Location = new System.Drawing.Point(257, 48);
            this.cboxSTANDARD.Name = "cboxSTANDARD";
            this.cboxSTANDARD.Size = new System.Drawing.Size(72, 16);
            this.cboxSTANDARD.TabIndex = 3;
            this.cboxSTANDARD.Text = "基本报价";
            this.cboxSTANDARD.UseVisualStyleBackColor = true;
            this.cboxSTANDARD.CheckedChanged += new System.EventHandler(this.cboxSTANDARD_CheckedChanged);
            // 
            // labCUSTOMERS_NAME
            // 
            this.labCUSTOMERS_NAME.AutoSize = true;
            this.labCUSTOMERS_NAME.Location = new System.Drawing.Point(95, 72);
            this.labCUSTOMERS_NAME.Name = "labCUSTOMERS_NAME";
            this.labCUSTOMERS_NAME.Size = new System.Drawing.Size(0, 12);
            this.labCUSTOMERS_NAME.TabIndex = 12;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 97);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 12);
            label2.TabIndex = 13;
            label2.Text = "税率";
            // 
            // txtTAX_RATE
            // 
            this.txtTAX_RATE.DecimalPlaces = 2;
            this.txtTAX_RATE.Location = new System.Drawing.Point(95, 93);
            this.txtTAX_RATE.Name = "txtTAX_RATE";
            this.txtTAX_RATE.Size = new System.Drawing.Size(120, 21);
            this.txtTAX_RATE.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 127);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 14;
            label3.Text = "生效时间";
            // 
            // dtpEFFECTIVE_DATE
            // 
            this.dtpEFFECTIVE_DATE.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEFFECTIVE_DATE.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEFFECTIVE_DATE.Location = new System.Drawing.Point(95, 123);
            this.dtpEFFECTIVE_DATE.Name = "dtpEFFECTIVE_DATE";
            this.dtpEFFECTIVE_DATE.Size = new System.Drawing.Size(155, 21);
            this.dtpEFFECTIVE_DATE.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(159, 165);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "&O确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(240, 165);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&C取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmBaseCustomerPriceNew
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 205);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dtpEFFECTIVE_DATE);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtTAX_RATE);
            this.Controls.Add(label2);
            this.Controls.Add(this.labCUSTOMERS_NAME);
            this.Controls.Add(this.cboxSTANDARD);
            this.Controls.Add(this.btnCustomer);
            this.Controls.Add(this.txtCUSTOMERS_ID);
            this.Controls.Add(label1);
            this.Controls.Add(this.cboxSOURCE);
            this.Controls.Add(this.labSOURCE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBaseCustomerPriceNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建报价";
            this.Load += new System.EventHandler(this.frmBaseCustomerPriceNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtTAX_RATE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labSOURCE;
        private System.Windows.Forms.ComboBox cboxSOURCE;
        private System.Windows.Forms.TextBox txtCUSTOMERS_ID;
        private System.Windows.Forms.Button btnCustomer;
        private System.Windows.Forms.Label labCUSTOMERS_NAME;
        private System.Windows.Forms.CheckBox cboxSTANDARD;
        private System.Windows.Forms.NumericUpDown txtTAX_RATE;
        private System.Windows.Forms.DateTimePicker dtpEFFECTIVE_DATE;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
