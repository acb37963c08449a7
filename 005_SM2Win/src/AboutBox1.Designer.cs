namespace SM2.Win
{
    partial class AboutBox1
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

        private void InitializeComponent()
        {
            this.labProductName = new System.Windows.Forms.Label();
            this.labVersion = new System.Windows.Forms.Label();
            this.labCopyright = new System.Windows.Forms.Label();
            this.labCompanyName = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labProductName
            // 
            this.labProductName.Location = new System.Drawing.Point(12, 12);
            this.labProductName.Name = "labProductName";
            this.labProductName.Size = new System.Drawing.Size(330, 20);
            this.labProductName.TabIndex = 0;
            // 
            // labVersion
            // 
            this.labVersion.Location = new System.Drawing.Point(12, 38);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(330, 20);
            this.labVersion.TabIndex = 1;
            // 
            // labCopyright
            // 
            this.labCopyright.Location = new System.Drawing.Point(12, 64);
            this.labCopyright.Name = "labCopyright";
            this.labCopyright.Size = new System.Drawing.Size(330, 20);
            this.labCopyright.TabIndex = 2;
            // 
            // labCompanyName
            // 
            this.labCompanyName.Location = new System.Drawing.Point(12, 90);
            this.labCompanyName.Name = "labCompanyName";
            this.labCompanyName.Size = new System.Drawing.Size(330, 20);
            this.labCompanyName.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(267, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&O确定";
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(354, 155);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labCompanyName);
            this.Controls.Add(this.labCopyright);
            this.Controls.Add(this.labVersion);
            this.Controls.Add(this.labProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labProductName;
        private System.Windows.Forms.Label labVersion;
        private System.Windows.Forms.Label labCopyright;
        private System.Windows.Forms.Label labCompanyName;
        private System.Windows.Forms.Button btnOK;
    }
}
