namespace SM2.Win.Sale
{
    partial class frmSaleCheckExtension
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
            this.labSN = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.labCustomerName = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.labPaymentDate = new System.Windows.Forms.Label();
            this.txtPaymentDate = new System.Windows.Forms.TextBox();
            this.labOriginalPaymentDate = new System.Windows.Forms.Label();
            this.txtOriginalPaymentDate = new System.Windows.Forms.TextBox();
            this.labNewPaymentDate = new System.Windows.Forms.Label();
            this.txtNewPaymentDate = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labSN
            // 
            this.labSN.AutoSize = true;
            this.labSN.Location = new System.Drawing.Point(12, 19);
            this.labSN.Name = "labSN";
            this.labSN.Size = new System.Drawing.Size(29, 12);
            this.labSN.TabIndex = 1;
            this.labSN.Text = "单号";
            // 
            // txtSN
            // 
            this.txtSN.Location = new System.Drawing.Point(100, 15);
            this.txtSN.Name = "txtSN";
            this.txtSN.ReadOnly = true;
            this.txtSN.Size = new System.Drawing.Size(210, 21);
            this.txtSN.TabIndex = 2;
            // 
            // labCustomerName
            // 
            this.labCustomerName.AutoSize = true;
            this.labCustomerName.Location = new System.Drawing.Point(12, 46);
            this.labCustomerName.Name = "labCustomerName";
            this.labCustomerName.Size = new System.Drawing.Size(29, 12);
            this.labCustomerName.TabIndex = 3;
            this.labCustomerName.Text = "客户";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(100, 42);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(210, 21);
            this.txtCustomerName.TabIndex = 4;
            // 
            // labPaymentDate
            // 
            this.labPaymentDate.AutoSize = true;
            this.labPaymentDate.Location = new System.Drawing.Point(12, 73);
            this.labPaymentDate.Name = "labPaymentDate";
            this.labPaymentDate.Size = new System.Drawing.Size(77, 12);
            this.labPaymentDate.TabIndex = 5;
            this.labPaymentDate.Text = "计划收款日期";
            // 
            // txtPaymentDate
            // 
            this.txtPaymentDate.Location = new System.Drawing.Point(100, 69);
            this.txtPaymentDate.Name = "txtPaymentDate";
            this.txtPaymentDate.ReadOnly = true;
            this.txtPaymentDate.Size = new System.Drawing.Size(210, 21);
            this.txtPaymentDate.TabIndex = 6;
            // 
            // labOriginalPaymentDate
            // 
            this.labOriginalPaymentDate.AutoSize = true;
            this.labOriginalPaymentDate.Location = new System.Drawing.Point(12, 100);
            this.labOriginalPaymentDate.Name = "labOriginalPaymentDate";
            this.labOriginalPaymentDate.Size = new System.Drawing.Size(65, 12);
            this.labOriginalPaymentDate.TabIndex = 7;
            this.labOriginalPaymentDate.Text = "原付款日期";
            // 
            // txtOriginalPaymentDate
            // 
            this.txtOriginalPaymentDate.Location = new System.Drawing.Point(100, 96);
            this.txtOriginalPaymentDate.Name = "txtOriginalPaymentDate";
            this.txtOriginalPaymentDate.ReadOnly = true;
            this.txtOriginalPaymentDate.Size = new System.Drawing.Size(210, 21);
            this.txtOriginalPaymentDate.TabIndex = 8;
            // 
            // labNewPaymentDate
            // 
            this.labNewPaymentDate.AutoSize = true;
            this.labNewPaymentDate.Location = new System.Drawing.Point(12, 127);
            this.labNewPaymentDate.Name = "labNewPaymentDate";
            this.labNewPaymentDate.Size = new System.Drawing.Size(41, 12);
            this.labNewPaymentDate.TabIndex = 9;
            this.labNewPaymentDate.Text = "延期至";
            // 
            // txtNewPaymentDate
            // 
            this.txtNewPaymentDate.Location = new System.Drawing.Point(100, 123);
            this.txtNewPaymentDate.Name = "txtNewPaymentDate";
            this.txtNewPaymentDate.Size = new System.Drawing.Size(210, 21);
            this.txtNewPaymentDate.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(154, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "&O确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(235, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "&C取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSaleCheckExtension
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 200);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtNewPaymentDate);
            this.Controls.Add(this.labNewPaymentDate);
            this.Controls.Add(this.txtOriginalPaymentDate);
            this.Controls.Add(this.labOriginalPaymentDate);
            this.Controls.Add(this.txtPaymentDate);
            this.Controls.Add(this.labPaymentDate);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.labCustomerName);
            this.Controls.Add(this.txtSN);
            this.Controls.Add(this.labSN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmSaleCheckExtension";
            this.Text = "对帐单延期";
            this.Load += new System.EventHandler(this.frmSaleCheckExtension_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labSN;
        private System.Windows.Forms.TextBox txtSN;
        private System.Windows.Forms.Label labCustomerName;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Label labPaymentDate;
        private System.Windows.Forms.TextBox txtPaymentDate;
        private System.Windows.Forms.Label labOriginalPaymentDate;
        private System.Windows.Forms.TextBox txtOriginalPaymentDate;
        private System.Windows.Forms.Label labNewPaymentDate;
        private System.Windows.Forms.DateTimePicker txtNewPaymentDate;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
