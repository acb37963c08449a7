namespace SM2.Win.Sys
{
    partial class frmSysUserList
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
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCARD_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPART_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvORG_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_USE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvCREATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLOGIN_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCREATED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bin1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.labID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.labNAME = new System.Windows.Forms.Label();
            this.txtNAME = new System.Windows.Forms.TextBox();
            this.labCARD_ID = new System.Windows.Forms.Label();
            this.txtCARD_ID = new System.Windows.Forms.TextBox();
            this.labPART_ID = new System.Windows.Forms.Label();
            this.cboxPART_ID = new SM2.Win.UControl.ComList();
            this.labORG_ID = new System.Windows.Forms.Label();
            this.cboxORG_ID = new SM2.Win.UControl.ComList();
            this.labPWD = new System.Windows.Forms.Label();
            this.txtPWD = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnUse = new System.Windows.Forms.Button();
            this.btnResetPwd = new System.Windows.Forms.Button();
            this.btnDeleteRow = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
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
            this.dgvID,
            this.dgvNAME,
            this.dgvCARD_ID,
            this.dgvPART_ID,
            this.dgvORG_ID,
            this.dgvIS_USE,
            this.dgvCREATE_TIME,
            this.dgvLOGIN_TIME,
            this.dgvCREATED});
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Location = new System.Drawing.Point(0, 0);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(884, 371);
            this.dgv1.TabIndex = 0;
            // 
            // dgvID
            // 
            this.dgvID.DataPropertyName = "ID";
            this.dgvID.HeaderText = "用户编号";
            this.dgvID.Name = "dgvID";
            this.dgvID.ReadOnly = true;
            // 
            // dgvNAME
            // 
            this.dgvNAME.DataPropertyName = "NAME";
            this.dgvNAME.HeaderText = "名称";
            this.dgvNAME.Name = "dgvNAME";
            this.dgvNAME.ReadOnly = true;
            // 
            // dgvCARD_ID
            // 
            this.dgvCARD_ID.DataPropertyName = "CARD_ID";
            this.dgvCARD_ID.HeaderText = "工号";
            this.dgvCARD_ID.Name = "dgvCARD_ID";
            this.dgvCARD_ID.ReadOnly = true;
            // 
            // dgvPART_ID
            // 
            this.dgvPART_ID.DataPropertyName = "PART_ID";
            this.dgvPART_ID.HeaderText = "部门";
            this.dgvPART_ID.Name = "dgvPART_ID";
            this.dgvPART_ID.ReadOnly = true;
            // 
            // dgvORG_ID
            // 
            this.dgvORG_ID.DataPropertyName = "ORG_ID";
            this.dgvORG_ID.HeaderText = "所属组织";
            this.dgvORG_ID.Name = "dgvORG_ID";
            this.dgvORG_ID.ReadOnly = true;
            // 
            // dgvIS_USE
            // 
            this.dgvIS_USE.DataPropertyName = "IS_USE";
            this.dgvIS_USE.HeaderText = "启用";
            this.dgvIS_USE.Name = "dgvIS_USE";
            this.dgvIS_USE.ReadOnly = true;
            this.dgvIS_USE.Width = 50;
            // 
            // dgvCREATE_TIME
            // 
            this.dgvCREATE_TIME.DataPropertyName = "CREATE_TIME";
            this.dgvCREATE_TIME.HeaderText = "创建时间";
            this.dgvCREATE_TIME.Name = "dgvCREATE_TIME";
            this.dgvCREATE_TIME.ReadOnly = true;
            this.dgvCREATE_TIME.Width = 130;
            // 
            // dgvLOGIN_TIME
            // 
            this.dgvLOGIN_TIME.DataPropertyName = "LOGIN_TIME";
            this.dgvLOGIN_TIME.HeaderText = "登录时间";
            this.dgvLOGIN_TIME.Name = "dgvLOGIN_TIME";
            this.dgvLOGIN_TIME.ReadOnly = true;
            this.dgvLOGIN_TIME.Width = 130;
            // 
            // dgvCREATED
            // 
            this.dgvCREATED.DataPropertyName = "CREATED";
            this.dgvCREATED.HeaderText = "创建人";
            this.dgvCREATED.Name = "dgvCREATED";
            this.dgvCREATED.ReadOnly = true;
            // 
            // bin1
            // 
            this.bin1.CurrentChanged += new System.EventHandler(this.bin1_CurrentChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labID);
            this.panel1.Controls.Add(this.txtID);
            this.panel1.Controls.Add(this.labNAME);
            this.panel1.Controls.Add(this.txtNAME);
            this.panel1.Controls.Add(this.labCARD_ID);
            this.panel1.Controls.Add(this.txtCARD_ID);
            this.panel1.Controls.Add(this.labPART_ID);
            this.panel1.Controls.Add(this.cboxPART_ID);
            this.panel1.Controls.Add(this.labORG_ID);
            this.panel1.Controls.Add(this.cboxORG_ID);
            this.panel1.Controls.Add(this.labPWD);
            this.panel1.Controls.Add(this.txtPWD);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnUse);
            this.panel1.Controls.Add(this.btnResetPwd);
            this.panel1.Controls.Add(this.btnDeleteRow);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.btnClosed);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 371);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 100);
            this.panel1.TabIndex = 1;
            // 
            // labID
            // 
            this.labID.AutoSize = true;
            this.labID.Location = new System.Drawing.Point(12, 15);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(53, 12);
            this.labID.TabIndex = 0;
            this.labID.Text = "用户编号";
            // 
            // txtID
            // 
            this.txtID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bin1, "ID", true));
            this.txtID.Location = new System.Drawing.Point(71, 12);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(120, 21);
            this.txtID.TabIndex = 1;
            // 
            // labNAME
            // 
            this.labNAME.AutoSize = true;
            this.labNAME.Location = new System.Drawing.Point(207, 15);
            this.labNAME.Name = "labNAME";
            this.labNAME.Size = new System.Drawing.Size(29, 12);
            this.labNAME.TabIndex = 2;
            this.labNAME.Text = "名称";
            // 
            // txtNAME
            // 
            this.txtNAME.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bin1, "NAME", true));
            this.txtNAME.Location = new System.Drawing.Point(266, 12);
            this.txtNAME.Name = "txtNAME";
            this.txtNAME.Size = new System.Drawing.Size(120, 21);
            this.txtNAME.TabIndex = 3;
            // 
            // labCARD_ID
            // 
            this.labCARD_ID.AutoSize = true;
            this.labCARD_ID.Location = new System.Drawing.Point(402, 15);
            this.labCARD_ID.Name = "labCARD_ID";
            this.labCARD_ID.Size = new System.Drawing.Size(29, 12);
            this.labCARD_ID.TabIndex = 4;
            this.labCARD_ID.Text = "工号";
            // 
            // txtCARD_ID
            // 
            this.txtCARD_ID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bin1, "CARD_ID", true));
            this.txtCARD_ID.Location = new System.Drawing.Point(461, 12);
            this.txtCARD_ID.Name = "txtCARD_ID";
            this.txtCARD_ID.Size = new System.Drawing.Size(120, 21);
            this.txtCARD_ID.TabIndex = 5;
            // 
            // labPART_ID
            // 
            this.labPART_ID.AutoSize = true;
            this.labPART_ID.Location = new System.Drawing.Point(12, 42);
            this.labPART_ID.Name = "labPART_ID";
            this.labPART_ID.Size = new System.Drawing.Size(29, 12);
            this.labPART_ID.TabIndex = 6;
            this.labPART_ID.Text = "部门";
            // 
            // cboxPART_ID
            // 
            this.cboxPART_ID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bin1, "PART_ID", true));
            this.cboxPART_ID.DictionaryType = null;
            this.cboxPART_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxPART_ID.FormattingEnabled = true;
            this.cboxPART_ID.Location = new System.Drawing.Point(71, 39);
            this.cboxPART_ID.Name = "cboxPART_ID";
            this.cboxPART_ID.Size = new System.Drawing.Size(120, 20);
            this.cboxPART_ID.TabIndex = 7;
            // 
            // labORG_ID
            // 
            this.labORG_ID.AutoSize = true;
            this.labORG_ID.Location = new System.Drawing.Point(207, 42);
            this.labORG_ID.Name = "labORG_ID";
            this.labORG_ID.Size = new System.Drawing.Size(53, 12);
            this.labORG_ID.TabIndex = 8;
            this.labORG_ID.Text = "所属组织";
            // 
            // cboxORG_ID
            // 
            this.cboxORG_ID.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bin1, "ORG_ID", true));
            this.cboxORG_ID.DictionaryType = null;
            this.cboxORG_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxORG_ID.FormattingEnabled = true;
            this.cboxORG_ID.Location = new System.Drawing.Point(266, 39);
            this.cboxORG_ID.Name = "cboxORG_ID";
            this.cboxORG_ID.Size = new System.Drawing.Size(120, 20);
            this.cboxORG_ID.TabIndex = 9;
            // 
            // labPWD
            // 
            this.labPWD.AutoSize = true;
            this.labPWD.Location = new System.Drawing.Point(402, 42);
            this.labPWD.Name = "labPWD";
            this.labPWD.Size = new System.Drawing.Size(53, 12);
            this.labPWD.TabIndex = 10;
            this.labPWD.Text = "密码";
            // 
            // txtPWD
            // 
            this.txtPWD.Location = new System.Drawing.Point(461, 39);
            this.txtPWD.Name = "txtPWD";
            this.txtPWD.PasswordChar = '*';
            this.txtPWD.Size = new System.Drawing.Size(120, 21);
            this.txtPWD.TabIndex = 11;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 68);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 25);
            this.btnNew.TabIndex = 12;
            this.btnNew.Text = "&N新建";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(93, 68);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "&S保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUse
            // 
            this.btnUse.Location = new System.Drawing.Point(174, 68);
            this.btnUse.Name = "btnUse";
            this.btnUse.Size = new System.Drawing.Size(75, 25);
            this.btnUse.TabIndex = 14;
            this.btnUse.Text = "启用/禁用";
            this.btnUse.UseVisualStyleBackColor = true;
            this.btnUse.Click += new System.EventHandler(this.btnUse_Click);
            // 
            // btnResetPwd
            // 
            this.btnResetPwd.Location = new System.Drawing.Point(255, 68);
            this.btnResetPwd.Name = "btnResetPwd";
            this.btnResetPwd.Size = new System.Drawing.Size(75, 25);
            this.btnResetPwd.TabIndex = 15;
            this.btnResetPwd.Text = "重置密码";
            this.btnResetPwd.UseVisualStyleBackColor = true;
            this.btnResetPwd.Click += new System.EventHandler(this.btnResetPwd_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Location = new System.Drawing.Point(336, 68);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(75, 25);
            this.btnDeleteRow.TabIndex = 16;
            this.btnDeleteRow.Text = "&D删除";
            this.btnDeleteRow.UseVisualStyleBackColor = true;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(417, 68);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 25);
            this.btnRefresh.TabIndex = 17;
            this.btnRefresh.Text = "&R刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.Location = new System.Drawing.Point(797, 68);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 25);
            this.btnClosed.TabIndex = 18;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // frmSysUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 471);
            this.Controls.Add(this.dgv1);
            this.Controls.Add(this.panel1);
            this.Name = "frmSysUserList";
            this.Text = "用户管理";
            this.Load += new System.EventHandler(this.frmSysUserList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCARD_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPART_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvORG_ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIS_USE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCREATE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLOGIN_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCREATED;
        private System.Windows.Forms.BindingSource bin1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label labNAME;
        private System.Windows.Forms.TextBox txtNAME;
        private System.Windows.Forms.Label labCARD_ID;
        private System.Windows.Forms.TextBox txtCARD_ID;
        private System.Windows.Forms.Label labPART_ID;
        private SM2.Win.UControl.ComList cboxPART_ID;
        private System.Windows.Forms.Label labORG_ID;
        private SM2.Win.UControl.ComList cboxORG_ID;
        private System.Windows.Forms.Label labPWD;
        private System.Windows.Forms.TextBox txtPWD;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnUse;
        private System.Windows.Forms.Button btnResetPwd;
        private System.Windows.Forms.Button btnDeleteRow;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnClosed;
    }
}
