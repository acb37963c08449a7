namespace SM2.Win.Sys
{
    partial class frmReportSelection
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
            this.lstReport = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstReport
            // 
            this.lstReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstReport.FormattingEnabled = true;
            this.lstReport.ItemHeight = 12;
            this.lstReport.Location = new System.Drawing.Point(12, 12);
            this.lstReport.Name = "lstReport";
            this.lstReport.Size = new System.Drawing.Size(260, 196);
            this.lstReport.TabIndex = 0;
            this.lstReport.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(116, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&O确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClosed.Location = new System.Drawing.Point(197, 220);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 2;
            this.btnClosed.Text = "&C取消";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmReportSelection
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClosed;
            this.ClientSize = new System.Drawing.Size(284, 255);
            this.Controls.Add(this.btnClosed);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lstReport);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择报表格式";
            this.Load += new System.EventHandler(this.frmReportSelection_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox lstReport;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClosed;
    }
}
