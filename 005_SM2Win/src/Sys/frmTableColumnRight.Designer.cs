namespace SM2.Win.Sys
{
    partial class frmTableColumnRight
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
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvCOLUMN_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_PRIMARY = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvSORT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRIGHT_ID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.bin1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.labTable = new System.Windows.Forms.Label();
            this.cboxTable = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.AutoGenerateColumns = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvCOLUMN_ID,
            this.dgvNAME,
            this.dgvIS_PRIMARY,
            this.dgvSORT,
            this.dgvRIGHT_ID});
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Location = new System.Drawing.Point(0, 0);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(884, 421);
            this.dgv1.TabIndex = 0;
            this.dgv1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellValueChanged);
            this.dgv1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv1_CellFormatting);
            this.dgv1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv1_EditingControlShowing);
            // 
            // dgvCOLUMN_ID
            // 
            this.dgvCOLUMN_ID.DataPropertyName = "COLUMN_ID";
            this.dgvCOLUMN_ID.HeaderText = "字段";
            this.dgvCOLUMN_ID.Name = "dgvCOLUMN_ID";
            this.dgvCOLUMN_ID.ReadOnly = true;
            this.dgvCOLUMN_ID.Width = 150;
            // 
            // dgvNAME
            // 
            this.dgvNAME.DataPropertyName = "NAME";
            this.dgvNAME.HeaderText = "名称";
            this.dgvNAME.Name = "dgvNAME";
            this.dgvNAME.ReadOnly = true;
            this.dgvNAME.Width = 150;
            // 
            // dgvIS_PRIMARY
            // 
            this.dgvIS_PRIMARY.DataPropertyName = "IS_PRIMARY";
            this.dgvIS_PRIMARY.HeaderText = "主键";
            this.dgvIS_PRIMARY.Name = "dgvIS_PRIMARY";
            this.dgvIS_PRIMARY.ReadOnly = true;
            this.dgvIS_PRIMARY.Width = 50;
            // 
            // dgvSORT
            // 
            this.dgvSORT.DataPropertyName = "SORT";
            this.dgvSORT.HeaderText = "排序";
            this.dgvSORT.Name = "dgvSORT";
            this.dgvSORT.ReadOnly = true;
            this.dgvSORT.Width = 50;
            // 
            // dgvRIGHT_ID
            // 
            this.dgvRIGHT_ID.DataPropertyName = "RIGHT_ID";
            this.dgvRIGHT_ID.HeaderText = "查看权限";
            this.dgvRIGHT_ID.Name = "dgvRIGHT_ID";
            this.dgvRIGHT_ID.Width = 200;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labTable);
            this.panel1.Controls.Add(this.cboxTable);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 40);
            this.panel1.TabIndex = 1;
            // 
            // labTable
            // 
            this.labTable.AutoSize = true;
            this.labTable.Location = new System.Drawing.Point(12, 14);
            this.labTable.Name = "labTable";
            this.labTable.Size = new System.Drawing.Size(29, 12);
            this.labTable.TabIndex = 0;
            this.labTable.Text = "表单";
            // 
            // cboxTable
            // 
            this.cboxTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxTable.FormattingEnabled = true;
            this.cboxTable.Location = new System.Drawing.Point(47, 10);
            this.cboxTable.Name = "cboxTable";
            this.cboxTable.Size = new System.Drawing.Size(200, 20);
            this.cboxTable.TabIndex = 1;
            this.cboxTable.SelectedIndexChanged += new System.EventHandler(this.cboxTable_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(263, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.Location = new System.Drawing.Point(797, 8);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 25);
            this.btnClosed.TabIndex = 3;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmTableColumnRight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.panel1);
            this.Name = "frmTableColumnRight";
            this.Text = "表单列权限";
            this.Load += new System.EventHandler(this.frmTableColumnRight_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCOLUMN_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNAME;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIS_PRIMARY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSORT;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvRIGHT_ID;
        private System.Windows.Forms.BindingSource bin1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labTable;
        private System.Windows.Forms.ComboBox cboxTable;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
    }
}
