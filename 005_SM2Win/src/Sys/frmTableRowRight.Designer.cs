namespace SM2.Win.Sys
{
    partial class frmTableRowRight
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupRule = new System.Windows.Forms.GroupBox();
            this.dgvRule = new System.Windows.Forms.DataGridView();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDESCRIPTION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTABLE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCOLUMN_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelRule = new System.Windows.Forms.Panel();
            this.btnNewRule = new System.Windows.Forms.Button();
            this.btnSaveRule = new System.Windows.Forms.Button();
            this.btnDeleteRule = new System.Windows.Forms.Button();
            this.groupUser = new System.Windows.Forms.GroupBox();
            this.clbValues = new System.Windows.Forms.CheckedListBox();
            this.panelUser = new System.Windows.Forms.Panel();
            this.labUser = new System.Windows.Forms.Label();
            this.cboxUser = new System.Windows.Forms.ComboBox();
            this.labControl = new System.Windows.Forms.Label();
            this.cboxControl = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.binRule = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupRule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRule)).BeginInit();
            this.panelRule.SuspendLayout();
            this.groupUser.SuspendLayout();
            this.panelUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binRule)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupRule);
            this.splitContainer1.Panel2.Controls.Add(this.groupUser);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Size = new System.Drawing.Size(884, 511);
            this.splitContainer1.SplitterDistance = 240;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupRule
            // 
            this.groupRule.Controls.Add(this.dgvRule);
            this.groupRule.Controls.Add(this.panelRule);
            this.groupRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupRule.Location = new System.Drawing.Point(0, 0);
            this.groupRule.Name = "groupRule";
            this.groupRule.Size = new System.Drawing.Size(884, 240);
            this.groupRule.TabIndex = 0;
            this.groupRule.TabStop = false;
            this.groupRule.Text = "行权限规则";
            // 
            // dgvRule
            // 
            this.dgvRule.AllowUserToAddRows = false;
            this.dgvRule.AllowUserToDeleteRows = false;
            this.dgvRule.AutoGenerateColumns = false;
            this.dgvRule.BackgroundColor = System.Drawing.Color.White;
            this.dgvRule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvID,
            this.dgvDESCRIPTION,
            this.dgvTABLE_ID,
            this.dgvCOLUMN_ID});
            this.dgvRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRule.Location = new System.Drawing.Point(0, 0);
            this.dgvRule.MultiSelect = false;
            this.dgvRule.Name = "dgvRule";
            this.dgvRule.RowTemplate.Height = 23;
            this.dgvRule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRule.Size = new System.Drawing.Size(884, 180);
            this.dgvRule.TabIndex = 0;
            this.dgvRule.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRule_CellValueChanged);
            // 
            // dgvID
            // 
            this.dgvID.DataPropertyName = "ID";
            this.dgvID.HeaderText = "编码";
            this.dgvID.Name = "dgvID";
            this.dgvID.Width = 120;
            // 
            // dgvDESCRIPTION
            // 
            this.dgvDESCRIPTION.DataPropertyName = "DESCRIPTION";
            this.dgvDESCRIPTION.HeaderText = "说明";
            this.dgvDESCRIPTION.Name = "dgvDESCRIPTION";
            this.dgvDESCRIPTION.Width = 200;
            // 
            // dgvTABLE_ID
            // 
            this.dgvTABLE_ID.DataPropertyName = "TABLE_ID";
            this.dgvTABLE_ID.HeaderText = "表名";
            this.dgvTABLE_ID.Name = "dgvTABLE_ID";
            this.dgvTABLE_ID.Width = 200;
            // 
            // dgvCOLUMN_ID
            // 
            this.dgvCOLUMN_ID.DataPropertyName = "COLUMN_ID";
            this.dgvCOLUMN_ID.HeaderText = "字段名";
            this.dgvCOLUMN_ID.Name = "dgvCOLUMN_ID";
            this.dgvCOLUMN_ID.Width = 150;
            // 
            // panelRule
            // 
            this.panelRule.Controls.Add(this.btnNewRule);
            this.panelRule.Controls.Add(this.btnSaveRule);
            this.panelRule.Controls.Add(this.btnDeleteRule);
            this.panelRule.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRule.Location = new System.Drawing.Point(3, 197);
            this.panelRule.Name = "panelRule";
            this.panelRule.Size = new System.Drawing.Size(878, 40);
            this.panelRule.TabIndex = 1;
            // 
            // btnNewRule
            // 
            this.btnNewRule.Location = new System.Drawing.Point(9, 8);
            this.btnNewRule.Name = "btnNewRule";
            this.btnNewRule.Size = new System.Drawing.Size(75, 25);
            this.btnNewRule.TabIndex = 0;
            this.btnNewRule.Text = "新建规则";
            this.btnNewRule.UseVisualStyleBackColor = true;
            this.btnNewRule.Click += new System.EventHandler(this.btnNewRule_Click);
            // 
            // btnSaveRule
            // 
            this.btnSaveRule.Location = new System.Drawing.Point(90, 8);
            this.btnSaveRule.Name = "btnSaveRule";
            this.btnSaveRule.Size = new System.Drawing.Size(75, 25);
            this.btnSaveRule.TabIndex = 1;
            this.btnSaveRule.Text = "保存规则";
            this.btnSaveRule.UseVisualStyleBackColor = true;
            this.btnSaveRule.Click += new System.EventHandler(this.btnSaveRule_Click);
            // 
            // btnDeleteRule
            // 
            this.btnDeleteRule.Location = new System.Drawing.Point(171, 8);
            this.btnDeleteRule.Name = "btnDeleteRule";
            this.btnDeleteRule.Size = new System.Drawing.Size(75, 25);
            this.btnDeleteRule.TabIndex = 2;
            this.btnDeleteRule.Text = "删除规则";
            this.btnDeleteRule.UseVisualStyleBackColor = true;
            this.btnDeleteRule.Click += new System.EventHandler(this.btnDeleteRule_Click);
            // 
            // groupUser
            // 
            this.groupUser.Controls.Add(this.clbValues);
            this.groupUser.Controls.Add(this.panelUser);
            this.groupUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupUser.Location = new System.Drawing.Point(0, 0);
            this.groupUser.Name = "groupUser";
            this.groupUser.Size = new System.Drawing.Size(884, 267);
            this.groupUser.TabIndex = 0;
            this.groupUser.TabStop = false;
            this.groupUser.Text = "用户行权限";
            // 
            // clbValues
            // 
            this.clbValues.CheckOnClick = true;
            this.clbValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbValues.FormattingEnabled = true;
            this.clbValues.Location = new System.Drawing.Point(3, 57);
            this.clbValues.MultiColumn = true;
            this.clbValues.Name = "clbValues";
            this.clbValues.Size = new System.Drawing.Size(878, 207);
            this.clbValues.TabIndex = 1;
            // 
            // panelUser
            // 
            this.panelUser.Controls.Add(this.labUser);
            this.panelUser.Controls.Add(this.cboxUser);
            this.panelUser.Controls.Add(this.labControl);
            this.panelUser.Controls.Add(this.cboxControl);
            this.panelUser.Controls.Add(this.btnSave);
            this.panelUser.Controls.Add(this.btnClosed);
            this.panelUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUser.Location = new System.Drawing.Point(3, 17);
            this.panelUser.Name = "panelUser";
            this.panelUser.Size = new System.Drawing.Size(878, 40);
            this.panelUser.TabIndex = 0;
            // 
            // labUser
            // 
            this.labUser.AutoSize = true;
            this.labUser.Location = new System.Drawing.Point(6, 14);
            this.labUser.Name = "labUser";
            this.labUser.Size = new System.Drawing.Size(29, 12);
            this.labUser.TabIndex = 0;
            this.labUser.Text = "用户";
            // 
            // cboxUser
            // 
            this.cboxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxUser.FormattingEnabled = true;
            this.cboxUser.Location = new System.Drawing.Point(41, 10);
            this.cboxUser.Name = "cboxUser";
            this.cboxUser.Size = new System.Drawing.Size(150, 20);
            this.cboxUser.TabIndex = 1;
            this.cboxUser.SelectedIndexChanged += new System.EventHandler(this.cboxUser_SelectedIndexChanged);
            // 
            // labControl
            // 
            this.labControl.AutoSize = true;
            this.labControl.Location = new System.Drawing.Point(207, 14);
            this.labControl.Name = "labControl";
            this.labControl.Size = new System.Drawing.Size(53, 12);
            this.labControl.TabIndex = 2;
            this.labControl.Text = "权限规则";
            // 
            // cboxControl
            // 
            this.cboxControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxControl.FormattingEnabled = true;
            this.cboxControl.Location = new System.Drawing.Point(266, 10);
            this.cboxControl.Name = "cboxControl";
            this.cboxControl.Size = new System.Drawing.Size(200, 20);
            this.cboxControl.TabIndex = 3;
            this.cboxControl.SelectedIndexChanged += new System.EventHandler(this.cboxControl_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(482, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 25);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&S保存授权";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.Location = new System.Drawing.Point(791, 8);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 25);
            this.btnClosed.TabIndex = 5;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmTableRowRight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 511);
            this.Controls.Add(this.splitContainer1);
            this.Name = "frmTableRowRight";
            this.Text = "表单行权限";
            this.Load += new System.EventHandler(this.frmTableRowRight_Load);
            this.groupRule.ResumeLayout(false);
            this.groupRule.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRule)).EndInit();
            this.panelRule.ResumeLayout(false);
            this.panelRule.PerformLayout();
            this.groupUser.ResumeLayout(false);
            this.groupUser.PerformLayout();
            this.panelUser.ResumeLayout(false);
            this.panelUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binRule)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupRule;
        private System.Windows.Forms.DataGridView dgvRule;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDESCRIPTION;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTABLE_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCOLUMN_ID;
        private System.Windows.Forms.Panel panelRule;
        private System.Windows.Forms.Button btnNewRule;
        private System.Windows.Forms.Button btnSaveRule;
        private System.Windows.Forms.Button btnDeleteRule;
        private System.Windows.Forms.GroupBox groupUser;
        private System.Windows.Forms.CheckedListBox clbValues;
        private System.Windows.Forms.Panel panelUser;
        private System.Windows.Forms.Label labUser;
        private System.Windows.Forms.ComboBox cboxUser;
        private System.Windows.Forms.Label labControl;
        private System.Windows.Forms.ComboBox cboxControl;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.BindingSource binRule;
    }
}
