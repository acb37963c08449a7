namespace SM2.Win.Sale
{
    partial class frmSaleDiscount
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
            this.binmod = new System.Windows.Forms.BindingSource(this.components);
            this.labCustomerID = new System.Windows.Forms.Label();
            this.txtCustomerID = new System.Windows.Forms.TextBox();
            this.btnCustom = new System.Windows.Forms.Button();
            this.labCustomerName = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.labTaxRate = new System.Windows.Forms.Label();
            this.txtTaxRate = new System.Windows.Forms.NumericUpDown();
            this.labAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.NumericUpDown();
            this.labDiscountReason = new System.Windows.Forms.Label();
            this.txtDiscountReason = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // binmod
            // 
            this.binmod.DataSource = typeof(SM2.Model.SaleDiscount);
            // 
            // labCustomerID
            // 
            this.labCustomerID.AutoSize = true;
            this.labCustomerID.Location = new System.Drawing.Point(12, 19);
            this.labCustomerID.Name = "labCustomerID";
            this.labCustomerID.Size = new System.Drawing.Size(29, 12);
            this.labCustomerID.TabIndex = 1;
            this.labCustomerID.Text = "客户";
            // 
            // txtCustomerID
            // 
            this.txtCustomerID.AccessibleName = "客户";
            this.txtCustomerID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CustomerID", true));
            this.txtCustomerID.Location = new System.Drawing.Point(84, 15);
            this.txtCustomerID.Name = "txtCustomerID";
            this.txtCustomerID.Size = new System.Drawing.Size(120, 21);
            this.txtCustomerID.TabIndex = 2;
            // 
            // btnCustom
            // 
            this.btnCustom.Location = new System.Drawing.Point(208, 14);
            this.btnCustom.Name = "btnCustom";
            this.btnCustom.Size = new System.Drawing.Size(30, 23);
            this.btnCustom.TabIndex = 3;
            this.btnCustom.Text = "...";
            this.btnCustom.UseVisualStyleBackColor = true;
            this.btnCustom.Click += new System.EventHandler(this.btnCustom_Click);
            // 
            // labCustomerName
            // 
            this.labCustomerName.AutoSize = true;
            this.labCustomerName.Location = new System.Drawing.Point(12, 46);
            this.labCustomerName.Name = "labCustomerName";
            this.labCustomerName.Size = new System.Drawing.Size(53, 12);
            this.labCustomerName.TabIndex = 4;
            this.labCustomerName.Text = "客户名称";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.AccessibleName = "客户名称";
            this.txtCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "CustomerName", true));
            this.txtCustomerName.Location = new System.Drawing.Point(84, 42);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(330, 21);
            this.txtCustomerName.TabIndex = 5;
            // 
            // labTaxRate
            // 
            this.labTaxRate.AutoSize = true;
            this.labTaxRate.Location = new System.Drawing.Point(12, 73);
            this.labTaxRate.Name = "labTaxRate";
            this.labTaxRate.Size = new System.Drawing.Size(29, 12);
            this.labTaxRate.TabIndex = 6;
            this.labTaxRate.Text = "税率";
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "TaxRate", true));
            this.txtTaxRate.DecimalPlaces = 2;
            this.txtTaxRate.Location = new System.Drawing.Point(84, 69);
            this.txtTaxRate.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.txtTaxRate.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(120, 21);
            this.txtTaxRate.TabIndex = 7;
            // 
            // labAmount
            // 
            this.labAmount.AutoSize = true;
            this.labAmount.Location = new System.Drawing.Point(12, 100);
            this.labAmount.Name = "labAmount";
            this.labAmount.Size = new System.Drawing.Size(53, 12);
            this.labAmount.TabIndex = 8;
            this.labAmount.Text = "折扣金额";
            // 
            // txtAmount
            // 
            this.txtAmount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.binmod, "Amount", true));
            this.txtAmount.DecimalPlaces = 2;
            this.txtAmount.Location = new System.Drawing.Point(84, 96);
            this.txtAmount.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.txtAmount.Minimum = new decimal(new int[] {
            1000000000,
            0,
            0,
            -2147483648});
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(120, 21);
            this.txtAmount.TabIndex = 9;
            // 
            // labDiscountReason
            // 
            this.labDiscountReason.AutoSize = true;
            this.labDiscountReason.Location = new System.Drawing.Point(12, 127);
            this.labDiscountReason.Name = "labDiscountReason";
            this.labDiscountReason.Size = new System.Drawing.Size(53, 12);
            this.labDiscountReason.TabIndex = 10;
            this.labDiscountReason.Text = "折扣原因";
            // 
            // txtDiscountReason
            // 
            this.txtDiscountReason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.binmod, "DiscountReason", true));
            this.txtDiscountReason.Location = new System.Drawing.Point(84, 123);
            this.txtDiscountReason.Multiline = true;
            this.txtDiscountReason.Name = "txtDiscountReason";
            this.txtDiscountReason.Size = new System.Drawing.Size(330, 48);
            this.txtDiscountReason.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(258, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Location = new System.Drawing.Point(339, 190);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 13;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmSaleDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 230);
            this.Controls.Add(this.btnClosed);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtDiscountReason);
            this.Controls.Add(this.labDiscountReason);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.labAmount);
            this.Controls.Add(this.txtTaxRate);
            this.Controls.Add(this.labTaxRate);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.labCustomerName);
            this.Controls.Add(this.btnCustom);
            this.Controls.Add(this.txtCustomerID);
            this.Controls.Add(this.labCustomerID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmSaleDiscount";
            this.Text = "新增销售折扣";
            this.Load += new System.EventHandler(this.frmSaleDiscount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.binmod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource binmod;
        private System.Windows.Forms.Label labCustomerID;
        private System.Windows.Forms.TextBox txtCustomerID;
        private System.Windows.Forms.Button btnCustom;
        private System.Windows.Forms.Label labCustomerName;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Label labTaxRate;
        private System.Windows.Forms.NumericUpDown txtTaxRate;
        private System.Windows.Forms.Label labAmount;
        private System.Windows.Forms.NumericUpDown txtAmount;
        private System.Windows.Forms.Label labDiscountReason;
        private System.Windows.Forms.TextBox txtDiscountReason;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
    }
}
