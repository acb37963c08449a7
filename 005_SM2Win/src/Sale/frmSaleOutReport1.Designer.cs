namespace SM2.Win.Sale
{
    partial class frmSaleOutReport1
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
            this.bin1 = new System.Windows.Forms.BindingSource(this.components);
            this.labStart = new System.Windows.Forms.Label();
            this.txtStart = new System.Windows.Forms.DateTimePicker();
            this.labEnd = new System.Windows.Forms.Label();
            this.txtEnd = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvCUSTOMER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCUSTOMER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvQTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWEIGHED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_CURRENCY_AMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.SuspendLayout();
            // 
            // bin1
            // 
            // 
            // labStart
            // 
            this.labStart.AutoSize = true;
            this.labStart.Location = new System.Drawing.Point(12, 19);
            this.labStart.Name = "labStart";
            this.labStart.Size = new System.Drawing.Size(53, 12);
            this.labStart.TabIndex = 1;
            this.labStart.Text = "出货日期";
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(84, 15);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(120, 21);
            this.txtStart.TabIndex = 2;
            // 
            // labEnd
            // 
            this.labEnd.AutoSize = true;
            this.labEnd.Location = new System.Drawing.Point(212, 19);
            this.labEnd.Name = "labEnd";
            this.labEnd.Size = new System.Drawing.Size(17, 12);
            this.labEnd.TabIndex = 3;
            this.labEnd.Text = "至";
            // 
            // txtEnd
            // 
            this.txtEnd.Location = new System.Drawing.Point(236, 15);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(120, 21);
            this.txtEnd.TabIndex = 4;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(370, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "&Q查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(451, 14);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(75, 23);
            this.btnOut.TabIndex = 6;
            this.btnOut.Text = "&O导出";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Location = new System.Drawing.Point(532, 14);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 7;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv1.AutoGenerateColumns = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvCUSTOMER_ID,
            this.dgvCUSTOMER_NAME,
            this.dgvMATERIAL_ID,
            this.dgvMATERIAL_NAME,
            this.dgvQTY,
            this.dgvBASE_QTY,
            this.dgvWEIGHED,
            this.dgvAMOUNT,
            this.dgvBASE_CURRENCY_AMOUNT});
            this.dgv1.Location = new System.Drawing.Point(12, 46);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(876, 502);
            this.dgv1.TabIndex = 8;
            // 
            // dgvCUSTOMER_ID
            // 
            this.dgvCUSTOMER_ID.DataPropertyName = "CUSTOMER_ID";
            this.dgvCUSTOMER_ID.HeaderText = "客户编号";
            this.dgvCUSTOMER_ID.Name = "dgvCUSTOMER_ID";
            // 
            // dgvCUSTOMER_NAME
            // 
            this.dgvCUSTOMER_NAME.DataPropertyName = "CUSTOMER_NAME";
            this.dgvCUSTOMER_NAME.HeaderText = "客户";
            this.dgvCUSTOMER_NAME.Name = "dgvCUSTOMER_NAME";
            // 
            // dgvMATERIAL_ID
            // 
            this.dgvMATERIAL_ID.DataPropertyName = "MATERIAL_ID";
            this.dgvMATERIAL_ID.HeaderText = "料号";
            this.dgvMATERIAL_ID.Name = "dgvMATERIAL_ID";
            // 
            // dgvMATERIAL_NAME
            // 
            this.dgvMATERIAL_NAME.DataPropertyName = "MATERIAL_NAME";
            this.dgvMATERIAL_NAME.HeaderText = "品名";
            this.dgvMATERIAL_NAME.Name = "dgvMATERIAL_NAME";
            // 
            // dgvQTY
            // 
            this.dgvQTY.DataPropertyName = "QTY";
            this.dgvQTY.HeaderText = "数量";
            this.dgvQTY.Name = "dgvQTY";
            // 
            // dgvBASE_QTY
            // 
            this.dgvBASE_QTY.DataPropertyName = "BASE_QTY";
            this.dgvBASE_QTY.HeaderText = "基本计量数量";
            this.dgvBASE_QTY.Name = "dgvBASE_QTY";
            // 
            // dgvWEIGHED
            // 
            this.dgvWEIGHED.DataPropertyName = "WEIGHED";
            this.dgvWEIGHED.HeaderText = "过磅重量";
            this.dgvWEIGHED.Name = "dgvWEIGHED";
            // 
            // dgvAMOUNT
            // 
            this.dgvAMOUNT.DataPropertyName = "AMOUNT";
            this.dgvAMOUNT.HeaderText = "金额";
            this.dgvAMOUNT.Name = "dgvAMOUNT";
            // 
            // dgvBASE_CURRENCY_AMOUNT
            // 
            this.dgvBASE_CURRENCY_AMOUNT.DataPropertyName = "BASE_CURRENCY_AMOUNT";
            this.dgvBASE_CURRENCY_AMOUNT.HeaderText = "本位币金额";
            this.dgvBASE_CURRENCY_AMOUNT.Name = "dgvBASE_CURRENCY_AMOUNT";
            // 
            // frmSaleOutReport1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.btnClosed);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtEnd);
            this.Controls.Add(this.labEnd);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.labStart);
            this.Name = "frmSaleOutReport1";
            this.Text = "出货汇总统计";
            this.Load += new System.EventHandler(this.frmSaleOutReport1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bin1;
        private System.Windows.Forms.Label labStart;
        private System.Windows.Forms.DateTimePicker txtStart;
        private System.Windows.Forms.Label labEnd;
        private System.Windows.Forms.DateTimePicker txtEnd;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCUSTOMER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvQTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWEIGHED;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_CURRENCY_AMOUNT;
    }
}
