using System;
using System.Collections.Generic;
using SM2.BLL;
using System.Data.SqlClient;
using SM2.Model;
using System.Windows.Forms;
using Obvevel.Win;
using Obvevel.Plug;

namespace SM2.Win.Inventory
{
    public partial class frmStockSubledager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCREATED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCREATE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIS_VERIFY = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvPRemke = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMATERIAL_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSIZE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSTORAGE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSTORAGE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvO_BILL_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvO_BILL_TYPE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFLOW_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLENGTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWIDTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTHICKNESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDENSITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvIN_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOUT_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBALANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUNIT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_IN_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_OUT_QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_BALANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_UNIT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBASE_UNIT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvREMAKE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.conSetDgv1 = new Obvevel.Win.conSetDgv();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSFileter = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtQuery = new System.Windows.Forms.TextBox();
            this.cboxColumn = new System.Windows.Forms.ComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsLab1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.bin1 = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(13, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(759, 440);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(751, 414);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvID,
            this.dgvPID,
            this.dgvOID,
            this.dgvSN,
            this.dgvCREATED,
            this.dgvCREATE_TIME,
            this.dgvIS_VERIFY,
            this.dgvPRemke,
            this.dgvMATERIAL_ID,
            this.dgvNAME,
            this.dgvSIZE,
            this.dgvSTORAGE_ID,
            this.dgvSTORAGE_NAME,
            this.dgvO_BILL_TYPE,
            this.dgvO_BILL_TYPE_NAME,
            this.dgvOSN,
            this.dgvFLOW_NAME,
            this.dgvLENGTH,
            this.dgvWIDTH,
            this.dgvTHICKNESS,
            this.dgvDENSITY,
            this.dgvIN_QTY,
            this.dgvOUT_QTY,
            this.dgvBALANCE,
            this.dgvUNIT_ID,
            this.dgvUNIT_NAME,
            this.dgvBASE_IN_QTY,
            this.dgvBASE_OUT_QTY,
            this.dgvBASE_BALANCE,
            this.dgvBASE_UNIT_ID,
            this.dgvBASE_UNIT_NAME,
            this.dgvREMAKE});
            this.dgv1.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv1.Location = new System.Drawing.Point(7, 7);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(738, 401);
            this.dgv1.TabIndex = 0;
            // 
            // dgvID
            // 
            this.dgvID.DataPropertyName = "ID";
            this.dgvID.HeaderText = "ID";
            this.dgvID.Name = "dgvID";
            this.dgvID.ReadOnly = true;
            this.dgvID.Visible = false;
            // 
            // dgvPID
            // 
            this.dgvPID.DataPropertyName = "PID";
            this.dgvPID.HeaderText = "PID";
            this.dgvPID.Name = "dgvPID";
            this.dgvPID.ReadOnly = true;
            this.dgvPID.Visible = false;
            // 
            // dgvOID
            // 
            this.dgvOID.DataPropertyName = "OID";
            this.dgvOID.HeaderText = "OID";
            this.dgvOID.Name = "dgvOID";
            this.dgvOID.ReadOnly = true;
            this.dgvOID.Visible = false;
            // 
            // dgvSN
            // 
            this.dgvSN.DataPropertyName = "SN";
            this.dgvSN.HeaderText = "单号";
            this.dgvSN.Name = "dgvSN";
            this.dgvSN.ReadOnly = true;
            // 
            // dgvCREATED
            // 
            this.dgvCREATED.DataPropertyName = "CREATED";
            this.dgvCREATED.HeaderText = "创建人";
            this.dgvCREATED.Name = "dgvCREATED";
            this.dgvCREATED.ReadOnly = true;
            // 
            // dgvCREATE_TIME
            // 
            this.dgvCREATE_TIME.DataPropertyName = "CREATE_TIME";
            this.dgvCREATE_TIME.HeaderText = "创建时间";
            this.dgvCREATE_TIME.Name = "dgvCREATE_TIME";
            this.dgvCREATE_TIME.ReadOnly = true;
            // 
            // dgvIS_VERIFY
            // 
            this.dgvIS_VERIFY.DataPropertyName = "IS_VERIFY";
            this.dgvIS_VERIFY.HeaderText = "审核";
            this.dgvIS_VERIFY.Name = "dgvIS_VERIFY";
            this.dgvIS_VERIFY.ReadOnly = true;
            this.dgvIS_VERIFY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvIS_VERIFY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvIS_VERIFY.Visible = false;
            // 
            // dgvPRemke
            // 
            this.dgvPRemke.DataPropertyName = "PRemke";
            this.dgvPRemke.HeaderText = "备注";
            this.dgvPRemke.Name = "dgvPRemke";
            this.dgvPRemke.ReadOnly = true;
            // 
            // dgvMATERIAL_ID
            // 
            this.dgvMATERIAL_ID.DataPropertyName = "MATERIAL_ID";
            this.dgvMATERIAL_ID.HeaderText = "料号";
            this.dgvMATERIAL_ID.Name = "dgvMATERIAL_ID";
            this.dgvMATERIAL_ID.ReadOnly = true;
            // 
            // dgvNAME
            // 
            this.dgvNAME.DataPropertyName = "NAME";
            this.dgvNAME.HeaderText = "品名";
            this.dgvNAME.Name = "dgvNAME";
            this.dgvNAME.ReadOnly = true;
            // 
            // dgvSIZE
            // 
            this.dgvSIZE.DataPropertyName = "SIZE";
            this.dgvSIZE.HeaderText = "规格";
            this.dgvSIZE.Name = "dgvSIZE";
            this.dgvSIZE.ReadOnly = true;
            // 
            // dgvSTORAGE_ID
            // 
            this.dgvSTORAGE_ID.DataPropertyName = "STORAGE_ID";
            this.dgvSTORAGE_ID.HeaderText = "仓库代码";
            this.dgvSTORAGE_ID.Name = "dgvSTORAGE_ID";
            this.dgvSTORAGE_ID.ReadOnly = true;
            // 
            // dgvSTORAGE_NAME
            // 
            this.dgvSTORAGE_NAME.DataPropertyName = "STORAGE_NAME";
            this.dgvSTORAGE_NAME.HeaderText = "仓库名称";
            this.dgvSTORAGE_NAME.Name = "dgvSTORAGE_NAME";
            this.dgvSTORAGE_NAME.ReadOnly = true;
            // 
            // dgvO_BILL_TYPE
            // 
            this.dgvO_BILL_TYPE.DataPropertyName = "O_BILL_TYPE";
            this.dgvO_BILL_TYPE.HeaderText = "O_BILL_TYPE";
            this.dgvO_BILL_TYPE.Name = "dgvO_BILL_TYPE";
            this.dgvO_BILL_TYPE.ReadOnly = true;
            this.dgvO_BILL_TYPE.Visible = false;
            // 
            // dgvO_BILL_TYPE_NAME
            // 
            this.dgvO_BILL_TYPE_NAME.DataPropertyName = "O_BILL_TYPE_NAME";
            this.dgvO_BILL_TYPE_NAME.HeaderText = "类源单据类型";
            this.dgvO_BILL_TYPE_NAME.Name = "dgvO_BILL_TYPE_NAME";
            this.dgvO_BILL_TYPE_NAME.ReadOnly = true;
            // 
            // dgvOSN
            // 
            this.dgvOSN.DataPropertyName = "OSN";
            this.dgvOSN.HeaderText = "来源单号";
            this.dgvOSN.Name = "dgvOSN";
            this.dgvOSN.ReadOnly = true;
            // 
            // dgvFLOW_NAME
            // 
            this.dgvFLOW_NAME.DataPropertyName = "FLOW_NAME";
            this.dgvFLOW_NAME.HeaderText = "往来";
            this.dgvFLOW_NAME.Name = "dgvFLOW_NAME";
            this.dgvFLOW_NAME.ReadOnly = true;
            // 
            // dgvLENGTH
            // 
            this.dgvLENGTH.DataPropertyName = "LENGTH";
            this.dgvLENGTH.HeaderText = "长度";
            this.dgvLENGTH.Name = "dgvLENGTH";
            this.dgvLENGTH.ReadOnly = true;
            // 
            // dgvWIDTH
            // 
            this.dgvWIDTH.DataPropertyName = "WIDTH";
            this.dgvWIDTH.HeaderText = "宽度";
            this.dgvWIDTH.Name = "dgvWIDTH";
            this.dgvWIDTH.ReadOnly = true;
            // 
            // dgvTHICKNESS
            // 
            this.dgvTHICKNESS.DataPropertyName = "THICKNESS";
            this.dgvTHICKNESS.HeaderText = "厚度";
            this.dgvTHICKNESS.Name = "dgvTHICKNESS";
            this.dgvTHICKNESS.ReadOnly = true;
            // 
            // dgvDENSITY
            // 
            this.dgvDENSITY.DataPropertyName = "DENSITY";
            this.dgvDENSITY.HeaderText = "密度";
            this.dgvDENSITY.Name = "dgvDENSITY";
            this.dgvDENSITY.ReadOnly = true;
            // 
            // dgvIN_QTY
            // 
            this.dgvIN_QTY.DataPropertyName = "IN_QTY";
            this.dgvIN_QTY.HeaderText = "入库数量";
            this.dgvIN_QTY.Name = "dgvIN_QTY";
            this.dgvIN_QTY.ReadOnly = true;
            // 
            // dgvOUT_QTY
            // 
            this.dgvOUT_QTY.DataPropertyName = "OUT_QTY";
            this.dgvOUT_QTY.HeaderText = "出库数量";
            this.dgvOUT_QTY.Name = "dgvOUT_QTY";
            this.dgvOUT_QTY.ReadOnly = true;
            // 
            // dgvBALANCE
            // 
            this.dgvBALANCE.DataPropertyName = "BALANCE";
            this.dgvBALANCE.HeaderText = "结存";
            this.dgvBALANCE.Name = "dgvBALANCE";
            this.dgvBALANCE.ReadOnly = true;
            // 
            // dgvUNIT_ID
            // 
            this.dgvUNIT_ID.DataPropertyName = "UNIT_ID";
            this.dgvUNIT_ID.HeaderText = "单位";
            this.dgvUNIT_ID.Name = "dgvUNIT_ID";
            this.dgvUNIT_ID.ReadOnly = true;
            // 
            // dgvUNIT_NAME
            // 
            this.dgvUNIT_NAME.DataPropertyName = "UNIT_NAME";
            this.dgvUNIT_NAME.HeaderText = "单位名称";
            this.dgvUNIT_NAME.Name = "dgvUNIT_NAME";
            this.dgvUNIT_NAME.ReadOnly = true;
            // 
            // dgvBASE_IN_QTY
            // 
            this.dgvBASE_IN_QTY.DataPropertyName = "BASE_IN_QTY";
            this.dgvBASE_IN_QTY.HeaderText = "基本单位入库数";
            this.dgvBASE_IN_QTY.Name = "dgvBASE_IN_QTY";
            this.dgvBASE_IN_QTY.ReadOnly = true;
            // 
            // dgvBASE_OUT_QTY
            // 
            this.dgvBASE_OUT_QTY.DataPropertyName = "BASE_OUT_QTY";
            this.dgvBASE_OUT_QTY.HeaderText = "基本单位出库数";
            this.dgvBASE_OUT_QTY.Name = "dgvBASE_OUT_QTY";
            this.dgvBASE_OUT_QTY.ReadOnly = true;
            // 
            // dgvBASE_BALANCE
            // 
            this.dgvBASE_BALANCE.DataPropertyName = "BASE_BALANCE";
            this.dgvBASE_BALANCE.HeaderText = "基本单位结存";
            this.dgvBASE_BALANCE.Name = "dgvBASE_BALANCE";
            this.dgvBASE_BALANCE.ReadOnly = true;
            // 
            // dgvBASE_UNIT_ID
            // 
            this.dgvBASE_UNIT_ID.DataPropertyName = "BASE_UNIT_ID";
            this.dgvBASE_UNIT_ID.HeaderText = "基本单位";
            this.dgvBASE_UNIT_ID.Name = "dgvBASE_UNIT_ID";
            this.dgvBASE_UNIT_ID.ReadOnly = true;
            // 
            // dgvBASE_UNIT_NAME
            // 
            this.dgvBASE_UNIT_NAME.DataPropertyName = "BASE_UNIT_NAME";
            this.dgvBASE_UNIT_NAME.HeaderText = "基本单位名称";
            this.dgvBASE_UNIT_NAME.Name = "dgvBASE_UNIT_NAME";
            this.dgvBASE_UNIT_NAME.ReadOnly = true;
            // 
            // dgvREMAKE
            // 
            this.dgvREMAKE.DataPropertyName = "REMAKE";
            this.dgvREMAKE.HeaderText = "备注";
            this.dgvREMAKE.Name = "dgvREMAKE";
            this.dgvREMAKE.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectToolStripMenuItem,
            this.modifyToolStripMenuItem,
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.outToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 136);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.selectToolStripMenuItem.Text = "&S选择";
            this.selectToolStripMenuItem.Click += new System.EventHandler(this.selectToolStripMenuItem_Click);
            // 
            // modifyToolStripMenuItem
            // 
            this.modifyToolStripMenuItem.Name = "modifyToolStripMenuItem";
            this.modifyToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.modifyToolStripMenuItem.Text = "&M编辑";
            this.modifyToolStripMenuItem.Visible = false;
            this.modifyToolStripMenuItem.Click += new System.EventHandler(this.modifyToolStripMenuItem_Click);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.addToolStripMenuItem.Text = "&A添加";
            this.addToolStripMenuItem.Visible = false;
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.deleteToolStripMenuItem.Text = "&D删除";
            this.deleteToolStripMenuItem.Visible = false;
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.refreshToolStripMenuItem.Text = "&R刷新";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // outToolStripMenuItem
            // 
            this.outToolStripMenuItem.Name = "outToolStripMenuItem";
            this.outToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.outToolStripMenuItem.Text = "&O导出";
            this.outToolStripMenuItem.Click += new System.EventHandler(this.outToolStripMenuItem_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnSaveConfig);
            this.tabPage2.Controls.Add(this.conSetDgv1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1075, 431);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveConfig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveConfig.Location = new System.Drawing.Point(158, 152);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(75, 23);
            this.btnSaveConfig.TabIndex = 1;
            this.btnSaveConfig.Text = "&S保存设置";
            this.btnSaveConfig.UseVisualStyleBackColor = true;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // conSetDgv1
            // 
            this.conSetDgv1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.conSetDgv1.Location = new System.Drawing.Point(7, 6);
            this.conSetDgv1.Name = "conSetDgv1";
            this.conSetDgv1.Size = new System.Drawing.Size(240, 166);
            this.conSetDgv1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(13, 459);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(755, 56);
            this.panel1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnSFileter);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.btnClosed);
            this.groupBox2.Controls.Add(this.btnFilter);
            this.groupBox2.Location = new System.Drawing.Point(309, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(439, 48);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnSFileter
            // 
            this.btnSFileter.Location = new System.Drawing.Point(6, 18);
            this.btnSFileter.Name = "btnSFileter";
            this.btnSFileter.Size = new System.Drawing.Size(75, 23);
            this.btnSFileter.TabIndex = 5;
            this.btnSFileter.Text = "&S简单过滤";
            this.btnSFileter.UseVisualStyleBackColor = true;
            this.btnSFileter.Click += new System.EventHandler(this.btnSFileter_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(196, 21);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "&A增加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClosed.Location = new System.Drawing.Point(358, 21);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 1;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnFilter.Location = new System.Drawing.Point(277, 21);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.TabIndex = 0;
            this.btnFilter.Text = "&F过滤";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.txtQuery);
            this.groupBox1.Controls.Add(this.cboxColumn);
            this.groupBox1.Location = new System.Drawing.Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(293, 48);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(110, 21);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new System.Drawing.Size(177, 21);
            this.txtQuery.TabIndex = 1;
            // 
            // cboxColumn
            // 
            this.cboxColumn.FormattingEnabled = true;
            this.cboxColumn.Location = new System.Drawing.Point(7, 21);
            this.cboxColumn.Name = "cboxColumn";
            this.cboxColumn.Size = new System.Drawing.Size(97, 20);
            this.cboxColumn.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLab1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 535);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 26);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsLab1
            // 
            this.tsLab1.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F);
            this.tsLab1.ForeColor = System.Drawing.Color.Red;
            this.tsLab1.Name = "tsLab1";
            this.tsLab1.Size = new System.Drawing.Size(35, 21);
            this.tsLab1.Text = "     ";
            // 
            // frmStockSubledager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmStockSubledager";
            this.Text = "库存明细查询";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCustomerList_FormClosing);
            this.Load += new System.EventHandler(this.frmCustomerList_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bin1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtQuery;
        private System.Windows.Forms.ComboBox cboxColumn;
        private Obvevel.Win.conSetDgv conSetDgv1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsLab1;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Button btnClosed;
        private System.Windows.Forms.BindingSource bin1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outToolStripMenuItem;
        private System.Windows.Forms.Button btnSaveConfig;
        private System.Windows.Forms.Button btnSFileter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCREATED;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCREATE_TIME;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvIS_VERIFY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPRemke;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMATERIAL_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSIZE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSTORAGE_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSTORAGE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvO_BILL_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvO_BILL_TYPE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvFLOW_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLENGTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvWIDTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTHICKNESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDENSITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvIN_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOUT_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBALANCE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUNIT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_IN_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_OUT_QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_BALANCE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_UNIT_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBASE_UNIT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvREMAKE;
        private System.Windows.Forms.Button btnAdd;
    }
}
