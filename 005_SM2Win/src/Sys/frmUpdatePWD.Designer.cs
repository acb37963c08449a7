namespace SM2.Win.Sys
{
    partial class frmUpdatePWD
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
            this.labOldPwd = new System.Windows.Forms.Label();
            this.txtOldPwd = new System.Windows.Forms.TextBox();
            this.labNewPwd = new System.Windows.Forms.Label();
            this.txtNewPwd = new System.Windows.Forms.TextBox();
            this.labConfirmPwd = new System.Windows.Forms.Label();
            this.txtConfirmPwd = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labOldPwd
            // 
            this.labOldPwd.AutoSize = true;
            this.labOldPwd.Location = new System.Drawing.Point(12, 15);
            this.labOldPwd.Name = "labOldPwd";
            this.labOldPwd.Size = new System.Drawing.Size(41, 12);
            this.labOldPwd.TabIndex = 0;
            this.labOldPwd.Text = "原密码";
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.Location = new System.Drawing.Point(83, 12);
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.PasswordChar = '*';
            this.txtOldPwd.Size = new System.Drawing.Size(160, 21);
            this.txtOldPwd.TabIndex = 1;
            // 
            // labNewPwd
            // 
            this.labNewPwd.AutoSize = true;
            this.labNewPwd.Location = new System.Drawing.Point(12, 42);
            this.labNewPwd.Name = "labNewPwd";
            this.labNewPwd.Size = new System.Drawing.Size(41, 12);
            this.labNewPwd.TabIndex = 2;
            this.labNewPwd.Text = "新密码";
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.Location = new System.Drawing.Point(83, 39);
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.Size = new System.Drawing.Size(160, 21);
            this.txtNewPwd.TabIndex = 3;
            // 
            // labConfirmPwd
            // 
            this.labConfirmPwd.AutoSize = true;
            this.labConfirmPwd.Location = new System.Drawing.Point(12, 69);
            this.labConfirmPwd.Name = "labConfirmPwd";
            this.labConfirmPwd.Size = new System.Drawing.Size(65, 12);
            this.labConfirmPwd.TabIndex = 4;
            this.labConfirmPwd.Text = "确认新密码";
            // 
            // txtConfirmPwd
            // 
            this.txtConfirmPwd.Location = new System.Drawing.Point(83, 66);
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.PasswordChar = '*';
            this.txtConfirmPwd.Size = new System.Drawing.Size(160, 21);
            this.txtConfirmPwd.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(87, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "&O确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClosed.Location = new System.Drawing.Point(168, 100);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 25);
            this.btnClosed.TabIndex = 7;
            this.btnClosed.Text = "&C取消";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmUpdatePWD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 137);
            this.Controls.Add(this.btnClosed);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtConfirmPwd);
            this.Controls.Add(this.labConfirmPwd);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.labNewPwd);
            this.Controls.Add(this.txtOldPwd);
            this.Controls.Add(this.labOldPwd);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnClosed;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmUpdatePWD";
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labOldPwd;
        private System.Windows.Forms.TextBox txtOldPwd;
        private System.Windows.Forms.Label labNewPwd;
        private System.Windows.Forms.TextBox txtNewPwd;
        private System.Windows.Forms.Label labConfirmPwd;
        private System.Windows.Forms.TextBox txtConfirmPwd;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClosed;
    }
}
