namespace SM2.Win.Base
{
    partial class frmCurrencyRate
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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            this.cboxCURRENCY = new SM2.Win.UControl.ComList();
            this.txtYEAR = new System.Windows.Forms.NumericUpDown();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvPERIOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSTART_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvEND_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bin1 = new System.Windows.Forms.BindingSource(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtYEAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 17);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 12);
            label1.TabIndex = 10;
            label1.Text = "币别";
            // 
            // cboxCURRENCY
            // 
            this.cboxCURRENCY.DictionaryType = null;
            this.cboxCURRENCY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxCURRENCY.FormattingEnabled = true;
            this.cboxCURRENCY.Location = new System.Drawing.Point(47, 13);
            this.cboxCURRENCY.Name = "cboxCURRENCY";
            this.cboxCURRENCY.Size = new System.Drawing.Size(121, 20);
            this.cboxCURRENCY.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(184, 17);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(29, 12);
            label2.TabIndex = 11;
            label2.Text = "年度";
            // 
            // txtYEAR
            // 
            this.txtYEAR.Location = new System.Drawing.Point(219, 13);
            this.txtYEAR.Maximum = new decimal(new int[] {
            2099,
            0,
            0,
            0});
            this.txtYEAR.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.txtYEAR.Name = "txtYEAR";
            this.txtYEAR.Size = new System.Drawing.Size(80, 21);
            this.txtYEAR.TabIndex = 1;
            this.txtYEAR.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(315, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "&Q查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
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
            this.dgvPERIOD,
            this.dgvSTART_DATE,
            this.dgvEND_DATE,
            this.dgvVALUE});
            this.dgv1.DataSource = this.bin1;
            this.dgv1.Location = new System.Drawing.Point(12, 45);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(460, 340);
            this.dgv1.TabIndex = 3;
            // 
            // dgvPERIOD
            // 
            this.dgvPERIOD.DataPropertyName = "PERIOD";
            this.dgvPERIOD.HeaderText = "期间";
            this.dgvPERIOD.Name = "dgvPERIOD";
            this.dgvPERIOD.ReadOnly = true;
            // 
            // dgvSTART_DATE
            // 
            this.dgvSTART_DATE.DataPropertyName = "START_DATE";
            this.dgvSTART_DATE.HeaderText = "开始日期";
            this.dgvSTART_DATE.Name = "dgvSTART_DATE";
            this.dgvSTART_DATE.ReadOnly = true;
            // 
            // dgvEND_DATE
            // 
            this.dgvEND_DATE.DataPropertyName = "END_DATE";
            this.dgvEND_DATE.HeaderText = "结束日期";
            this.dgvEND_DATE.Name = "dgvEND_DATE";
            this.dgvEND_DATE.ReadOnly = true;
            // 
            // dgvVALUE
            // 
            this.dgvVALUE.DataPropertyName = "VALUE";
            this.dgvVALUE.HeaderText = "汇率";
            this.dgvVALUE.Name = "dgvVALUE";
            // 
            // bin1
            // 
            this.bin1.DataSource = typeof(SM2.Model.BASE_CURRENCY_RATE);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(316, 395);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.Location = new System.Drawing.Point(397, 395);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 5;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmCurrencyRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 430);
            this.Controls.Add(this.btnClosed);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtYEAR);
            this.Controls.Add(label2);
            this.Controls.Add(this.cboxCURRENCY);
            this.Controls.Add(label1);
            this.Name = "frmCurrencyRate";
            this.Text = "汇率设置";
            this.Load += new System.EventHandler(this.frmCurrencyRate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtYEAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SM2.Win.UControl.ComList cboxCURRENCY;
        private System.Windows.Forms.NumericUpDown txtYEAR;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPERIOD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSTART_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvEND_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvVALUE;
        private System.Windows.Forms.BindingSource bin1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
    }
}
