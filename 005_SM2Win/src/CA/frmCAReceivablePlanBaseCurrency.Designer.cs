namespace SM2.Win.CA
{
    partial class frmCAReceivablePlanBaseCurrency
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
            this.SuspendLayout();
            // 
            // frmCAReceivablePlanBaseCurrency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 555);
            this.Name = "frmCAReceivablePlanBaseCurrency";
            this.Text = "未收款计划(本位币)";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
