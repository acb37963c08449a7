namespace SM2.Win.Sys
{
    partial class frmUserRiht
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
            this.components = new System.ComponentModel.Container();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.dgvUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUserNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupRight = new System.Windows.Forms.GroupBox();
            this.dgvRight = new System.Windows.Forms.DataGridView();
            this.dgvRightID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRightMODEL_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRightNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRightDESCRIPTION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNotRight = new System.Windows.Forms.GroupBox();
            this.dgvNotRight = new System.Windows.Forms.DataGridView();
            this.dgvNotRightID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNotRightMODEL_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNotRightNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNotRightDESCRIPTION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.binUser = new System.Windows.Forms.BindingSource(this.components);
            this.binRight = new System.Windows.Forms.BindingSource(this.components);
            this.binNotRight = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.groupRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRight)).BeginInit();
            this.groupNotRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNotRight)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AutoGenerateColumns = false;
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvUserID,
            this.dgvUserNAME});
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowTemplate.Height = 23;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(230, 421);
            this.dgvUser.TabIndex = 0;
            // 
            // dgvUserID
            // 
            this.dgvUserID.DataPropertyName = "ID";
            this.dgvUserID.HeaderText = "用户编号";
            this.dgvUserID.Name = "dgvUserID";
            this.dgvUserID.ReadOnly = true;
            this.dgvUserID.Width = 80;
            // 
            // dgvUserNAME
            // 
            this.dgvUserNAME.DataPropertyName = "NAME";
            this.dgvUserNAME.HeaderText = "名称";
            this.dgvUserNAME.Name = "dgvUserNAME";
            this.dgvUserNAME.ReadOnly = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupRight);
            this.splitContainer1.Panel2.Controls.Add(this.groupNotRight);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(230, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Size = new System.Drawing.Size(654, 421);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 1;
            // 
            // groupRight
            // 
            this.groupRight.Controls.Add(this.dgvRight);
            this.groupRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupRight.Location = new System.Drawing.Point(0, 0);
            this.groupRight.Name = "groupRight";
            this.groupRight.Size = new System.Drawing.Size(654, 200);
            this.groupRight.TabIndex = 0;
            this.groupRight.TabStop = false;
            this.groupRight.Text = "已授予权限";
            // 
            // dgvRight
            // 
            this.dgvRight.AllowUserToAddRows = false;
            this.dgvRight.AllowUserToDeleteRows = false;
            this.dgvRight.AutoGenerateColumns = false;
            this.dgvRight.BackgroundColor = System.Drawing.Color.White;
            this.dgvRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvRightID,
            this.dgvRightMODEL_NAME,
            this.dgvRightNAME,
            this.dgvRightDESCRIPTION});
            this.dgvRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRight.Location = new System.Drawing.Point(0, 0);
            this.dgvRight.Name = "dgvRight";
            this.dgvRight.ReadOnly = true;
            this.dgvRight.RowTemplate.Height = 23;
            this.dgvRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRight.Size = new System.Drawing.Size(648, 180);
            this.dgvRight.TabIndex = 0;
            // 
            // dgvRightID
            // 
            this.dgvRightID.DataPropertyName = "ID";
            this.dgvRightID.HeaderText = "权限代码";
            this.dgvRightID.Name = "dgvRightID";
            this.dgvRightID.ReadOnly = true;
            this.dgvRightID.Width = 80;
            // 
            // dgvRightMODEL_NAME
            // 
            this.dgvRightMODEL_NAME.DataPropertyName = "MODEL_NAME";
            this.dgvRightMODEL_NAME.HeaderText = "模块";
            this.dgvRightMODEL_NAME.Name = "dgvRightMODEL_NAME";
            this.dgvRightMODEL_NAME.ReadOnly = true;
            // 
            // dgvRightNAME
            // 
            this.dgvRightNAME.DataPropertyName = "NAME";
            this.dgvRightNAME.HeaderText = "名称";
            this.dgvRightNAME.Name = "dgvRightNAME";
            this.dgvRightNAME.ReadOnly = true;
            this.dgvRightNAME.Width = 150;
            // 
            // dgvRightDESCRIPTION
            // 
            this.dgvRightDESCRIPTION.DataPropertyName = "DESCRIPTION";
            this.dgvRightDESCRIPTION.HeaderText = "说明";
            this.dgvRightDESCRIPTION.Name = "dgvRightDESCRIPTION";
            this.dgvRightDESCRIPTION.ReadOnly = true;
            this.dgvRightDESCRIPTION.Width = 200;
            // 
            // groupNotRight
            // 
            this.groupNotRight.Controls.Add(this.dgvNotRight);
            this.groupNotRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNotRight.Location = new System.Drawing.Point(0, 0);
            this.groupNotRight.Name = "groupNotRight";
            this.groupNotRight.Size = new System.Drawing.Size(654, 217);
            this.groupNotRight.TabIndex = 0;
            this.groupNotRight.TabStop = false;
            this.groupNotRight.Text = "未授予权限";
            // 
            // dgvNotRight
            // 
            this.dgvNotRight.AllowUserToAddRows = false;
            this.dgvNotRight.AllowUserToDeleteRows = false;
            this.dgvNotRight.AutoGenerateColumns = false;
            this.dgvNotRight.BackgroundColor = System.Drawing.Color.White;
            this.dgvNotRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNotRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvNotRightID,
            this.dgvNotRightMODEL_NAME,
            this.dgvNotRightNAME,
            this.dgvNotRightDESCRIPTION});
            this.dgvNotRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNotRight.Location = new System.Drawing.Point(0, 0);
            this.dgvNotRight.Name = "dgvNotRight";
            this.dgvNotRight.ReadOnly = true;
            this.dgvNotRight.RowTemplate.Height = 23;
            this.dgvNotRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNotRight.Size = new System.Drawing.Size(648, 197);
            this.dgvNotRight.TabIndex = 0;
            // 
            // dgvNotRightID
            // 
            this.dgvNotRightID.DataPropertyName = "ID";
            this.dgvNotRightID.HeaderText = "权限代码";
            this.dgvNotRightID.Name = "dgvNotRightID";
            this.dgvNotRightID.ReadOnly = true;
            this.dgvNotRightID.Width = 80;
            // 
            // dgvNotRightMODEL_NAME
            // 
            this.dgvNotRightMODEL_NAME.DataPropertyName = "MODEL_NAME";
            this.dgvNotRightMODEL_NAME.HeaderText = "模块";
            this.dgvNotRightMODEL_NAME.Name = "dgvNotRightMODEL_NAME";
            this.dgvNotRightMODEL_NAME.ReadOnly = true;
            // 
            // dgvNotRightNAME
            // 
            this.dgvNotRightNAME.DataPropertyName = "NAME";
            this.dgvNotRightNAME.HeaderText = "名称";
            this.dgvNotRightNAME.Name = "dgvNotRightNAME";
            this.dgvNotRightNAME.ReadOnly = true;
            this.dgvNotRightNAME.Width = 150;
            // 
            // dgvNotRightDESCRIPTION
            // 
            this.dgvNotRightDESCRIPTION.DataPropertyName = "DESCRIPTION";
            this.dgvNotRightDESCRIPTION.HeaderText = "说明";
            this.dgvNotRightDESCRIPTION.Name = "dgvNotRightDESCRIPTION";
            this.dgvNotRightDESCRIPTION.ReadOnly = true;
            this.dgvNotRightDESCRIPTION.Width = 200;
            // 
            // binUser
            // 
            this.binUser.CurrentChanged += new System.EventHandler(this.binUser_CurrentChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 421);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 40);
            this.panel1.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 25);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&A授予权限";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(108, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 25);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "&D移除权限";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.Location = new System.Drawing.Point(797, 8);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 25);
            this.btnClosed.TabIndex = 2;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmUserRiht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dgvUser);
            this.Controls.Add(this.panel1);
            this.Name = "frmUserRiht";
            this.Text = "用户权限";
            this.Load += new System.EventHandler(this.frmUserRiht_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.groupRight.ResumeLayout(false);
            this.groupRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRight)).EndInit();
            this.groupNotRight.ResumeLayout(false);
            this.groupNotRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNotRight)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUserNAME;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupRight;
        private System.Windows.Forms.DataGridView dgvRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvRightID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvRightMODEL_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvRightNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvRightDESCRIPTION;
        private System.Windows.Forms.GroupBox groupNotRight;
        private System.Windows.Forms.DataGridView dgvNotRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNotRightID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNotRightMODEL_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNotRightNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNotRightDESCRIPTION;
        private System.Windows.Forms.BindingSource binUser;
        private System.Windows.Forms.BindingSource binRight;
        private System.Windows.Forms.BindingSource binNotRight;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClosed;
    }
}
