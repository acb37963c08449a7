namespace SM2.Win.Sys
{
    partial class frmUserTimingTasks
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
            this.dgvNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDESCRIPTION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvINTERVAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTASK_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bin1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDeleteRow = new System.Windows.Forms.Button();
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
            this.dgvNAME,
            this.dgvDESCRIPTION,
            this.dgvINTERVAL,
            this.dgvCMD,
            this.dgvTASK_ID});
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Location = new System.Drawing.Point(0, 0);
            this.dgv1.MultiSelect = false;
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(884, 421);
            this.dgv1.TabIndex = 0;
            // 
            // dgvNAME
            // 
            this.dgvNAME.DataPropertyName = "NAME";
            this.dgvNAME.HeaderText = "名称";
            this.dgvNAME.Name = "dgvNAME";
            this.dgvNAME.Width = 150;
            // 
            // dgvDESCRIPTION
            // 
            this.dgvDESCRIPTION.DataPropertyName = "DESCRIPTION";
            this.dgvDESCRIPTION.HeaderText = "说明";
            this.dgvDESCRIPTION.Name = "dgvDESCRIPTION";
            this.dgvDESCRIPTION.Width = 200;
            // 
            // dgvINTERVAL
            // 
            this.dgvINTERVAL.DataPropertyName = "INTERVAL";
            this.dgvINTERVAL.HeaderText = "间隔(秒)";
            this.dgvINTERVAL.Name = "dgvINTERVAL";
            this.dgvINTERVAL.Width = 70;
            // 
            // dgvCMD
            // 
            this.dgvCMD.DataPropertyName = "CMD";
            this.dgvCMD.HeaderText = "查询语句";
            this.dgvCMD.Name = "dgvCMD";
            this.dgvCMD.Width = 300;
            // 
            // dgvTASK_ID
            // 
            this.dgvTASK_ID.DataPropertyName = "TASK_ID";
            this.dgvTASK_ID.HeaderText = "任务编码";
            this.dgvTASK_ID.Name = "dgvTASK_ID";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnDeleteRow);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 421);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 40);
            this.panel1.TabIndex = 1;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 8);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 25);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "&N新建";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(93, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Location = new System.Drawing.Point(174, 8);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(75, 25);
            this.btnDeleteRow.TabIndex = 2;
            this.btnDeleteRow.Text = "&D删除";
            this.btnDeleteRow.UseVisualStyleBackColor = true;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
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
            // frmUserTimingTasks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.panel1);
            this.Name = "frmUserTimingTasks";
            this.Text = "定时任务";
            this.Load += new System.EventHandler(this.frmUserTimingTasks_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDESCRIPTION;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvINTERVAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTASK_ID;
        private System.Windows.Forms.BindingSource bin1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDeleteRow;
        private System.Windows.Forms.Button btnClosed;
    }
}
