namespace SM2.Win.Produce
{
    partial class frmProduceMatchines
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.binline = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labORDER_SN = new System.Windows.Forms.Label();
            this.txtORDER_SN = new System.Windows.Forms.TextBox();
            this.btnOrder = new System.Windows.Forms.Button();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMaterialID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBaseQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDensity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStorageID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvOrderSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOrderLineIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOrderLineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnStock = new System.Windows.Forms.Button();
            this.btnLineDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.binline)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // binline
            // 
            this.binline.DataSource = typeof(SM2.BLL.MatchinesInventoryUploadLog);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.labORDER_SN);
            this.groupBox1.Controls.Add(this.txtORDER_SN);
            this.groupBox1.Controls.Add(this.btnOrder);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(768, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // labORDER_SN
            // 
            this.labORDER_SN.AutoSize = true;
            this.labORDER_SN.Location = new System.Drawing.Point(10, 24);
            this.labORDER_SN.Name = "labORDER_SN";
            this.labORDER_SN.Size = new System.Drawing.Size(41, 12);
            this.labORDER_SN.TabIndex = 0;
            this.labORDER_SN.Text = "订单号";
            // 
            // txtORDER_SN
            // 
            this.txtORDER_SN.Location = new System.Drawing.Point(70, 20);
            this.txtORDER_SN.Name = "txtORDER_SN";
            this.txtORDER_SN.ReadOnly = true;
            this.txtORDER_SN.Size = new System.Drawing.Size(150, 21);
            this.txtORDER_SN.TabIndex = 1;
            // 
            // btnOrder
            // 
            this.btnOrder.Location = new System.Drawing.Point(226, 19);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(30, 23);
            this.btnOrder.TabIndex = 2;
            this.btnOrder.Text = "...";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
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
            this.dgvDirection,
            this.dgvMaterialID,
            this.dgvT,
            this.dgvW,
            this.dgvL,
            this.dgvQty,
            this.dgvBaseQty,
            this.dgvDensity,
            this.dgvStorageID,
            this.dgvOrderSN,
            this.dgvOrderLineIndex,
            this.dgvOrderLineID});
            this.dgv1.DataSource = this.binline;
            this.dgv1.Location = new System.Drawing.Point(8, 62);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(768, 421);
            this.dgv1.TabIndex = 1;
            // 
            // dgvDirection
            // 
            this.dgvDirection.DataPropertyName = "Direction";
            this.dgvDirection.HeaderText = "方向";
            this.dgvDirection.Name = "dgvDirection";
            this.dgvDirection.ReadOnly = true;
            // 
            // dgvMaterialID
            // 
            this.dgvMaterialID.DataPropertyName = "MaterialID";
            this.dgvMaterialID.HeaderText = "料号";
            this.dgvMaterialID.Name = "dgvMaterialID";
            this.dgvMaterialID.ReadOnly = true;
            // 
            // dgvT
            // 
            this.dgvT.DataPropertyName = "T";
            this.dgvT.HeaderText = "厚度";
            this.dgvT.Name = "dgvT";
            // 
            // dgvW
            // 
            this.dgvW.DataPropertyName = "W";
            this.dgvW.HeaderText = "宽度";
            this.dgvW.Name = "dgvW";
            // 
            // dgvL
            // 
            this.dgvL.DataPropertyName = "L";
            this.dgvL.HeaderText = "长度";
            this.dgvL.Name = "dgvL";
            // 
            // dgvQty
            // 
            this.dgvQty.DataPropertyName = "Qty";
            this.dgvQty.HeaderText = "件料";
            this.dgvQty.Name = "dgvQty";
            // 
            // dgvBaseQty
            // 
            this.dgvBaseQty.DataPropertyName = "BaseQty";
            this.dgvBaseQty.HeaderText = "KG";
            this.dgvBaseQty.Name = "dgvBaseQty";
            // 
            // dgvDensity
            // 
            this.dgvDensity.DataPropertyName = "Density";
            this.dgvDensity.HeaderText = "密度";
            this.dgvDensity.Name = "dgvDensity";
            this.dgvDensity.ReadOnly = true;
            // 
            // dgvStorageID
            // 
            this.dgvStorageID.DataPropertyName = "StorageID";
            this.dgvStorageID.HeaderText = "仓库";
            this.dgvStorageID.Name = "dgvStorageID";
            // 
            // dgvOrderSN
            // 
            this.dgvOrderSN.DataPropertyName = "OrderSN";
            this.dgvOrderSN.HeaderText = "订单号";
            this.dgvOrderSN.Name = "dgvOrderSN";
            this.dgvOrderSN.ReadOnly = true;
            // 
            // dgvOrderLineIndex
            // 
            this.dgvOrderLineIndex.DataPropertyName = "OrderLineIndex";
            this.dgvOrderLineIndex.HeaderText = "订单行";
            this.dgvOrderLineIndex.Name = "dgvOrderLineIndex";
            this.dgvOrderLineIndex.ReadOnly = true;
            // 
            // dgvOrderLineID
            // 
            this.dgvOrderLineID.DataPropertyName = "OrderLineID";
            this.dgvOrderLineID.HeaderText = "OrderLineID";
            this.dgvOrderLineID.Name = "dgvOrderLineID";
            this.dgvOrderLineID.ReadOnly = true;
            this.dgvOrderLineID.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnStock);
            this.panel1.Controls.Add(this.btnLineDelete);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 489);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 72);
            this.panel1.TabIndex = 2;
            // 
            // btnStock
            // 
            this.btnStock.Location = new System.Drawing.Point(7, 8);
            this.btnStock.Name = "btnStock";
            this.btnStock.Size = new System.Drawing.Size(75, 23);
            this.btnStock.TabIndex = 0;
            this.btnStock.Text = "&I原料";
            this.btnStock.UseVisualStyleBackColor = true;
            this.btnStock.Click += new System.EventHandler(this.btnStock_Click);
            // 
            // btnLineDelete
            // 
            this.btnLineDelete.Location = new System.Drawing.Point(88, 8);
            this.btnLineDelete.Name = "btnLineDelete";
            this.btnLineDelete.Size = new System.Drawing.Size(75, 23);
            this.btnLineDelete.TabIndex = 1;
            this.btnLineDelete.Text = "&R删除行";
            this.btnLineDelete.UseVisualStyleBackColor = true;
            this.btnLineDelete.Click += new System.EventHandler(this.btnLineDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(169, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Location = new System.Drawing.Point(250, 8);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 3;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmProduceMatchines
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmProduceMatchines";
            this.Text = "自动切割";
            this.Load += new System.EventHandler(this.frmProduceMatchines_Load);
            ((System.ComponentModel.ISupportInitialize)(this.binline)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource binline;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labORDER_SN;
        private System.Windows.Forms.TextBox txtORDER_SN;
        private System.Windows.Forms.Button btnOrder;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMaterialID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBaseQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDensity;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvStorageID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOrderSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOrderLineIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOrderLineID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnStock;
        private System.Windows.Forms.Button btnLineDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClosed;
    }
}
