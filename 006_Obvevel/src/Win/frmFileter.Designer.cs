using System.ComponentModel;
using System.Windows.Forms;
using System;

namespace Obvevel.Win
{
    partial class frmFileter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbox1Date = new System.Windows.Forms.GroupBox();
            this.defDateV5 = new System.Windows.Forms.NumericUpDown();
            this.defDataCbox5 = new System.Windows.Forms.RadioButton();
            this.defDateV2 = new System.Windows.Forms.DateTimePicker();
            this.defDateV1 = new System.Windows.Forms.DateTimePicker();
            this.defDataCbox1 = new System.Windows.Forms.RadioButton();
            this.defDataCbox4 = new System.Windows.Forms.RadioButton();
            this.defDataCbox3 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.gbox1Int = new System.Windows.Forms.GroupBox();
            this.defIntCbox1 = new System.Windows.Forms.RadioButton();
            this.defIntCbox4 = new System.Windows.Forms.RadioButton();
            this.defIntCbox3 = new System.Windows.Forms.RadioButton();
            this.defIntTxtValue2 = new Obvevel.Win.conNumberText();
            this.defIntTxtValue1 = new Obvevel.Win.conNumberText();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboxGj1 = new System.Windows.Forms.CheckBox();
            this.gbox1String = new System.Windows.Forms.GroupBox();
            this.defStringCbox4 = new System.Windows.Forms.RadioButton();
            this.defStringCbox3 = new System.Windows.Forms.RadioButton();
            this.defStringTxtValue1 = new System.Windows.Forms.TextBox();
            this.defStringCbox2 = new System.Windows.Forms.RadioButton();
            this.defStringCbox1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.gbox1Zdy = new System.Windows.Forms.GroupBox();
            this.zdyValue = new System.Windows.Forms.TextBox();
            this.zdyOp = new System.Windows.Forms.ComboBox();
            this.gbox1Bool = new System.Windows.Forms.GroupBox();
            this.defBoolCbox2 = new System.Windows.Forms.RadioButton();
            this.defBoolCbox1 = new System.Windows.Forms.RadioButton();
            this.defBoolCbox4 = new System.Windows.Forms.RadioButton();
            this.defBoolCbox3 = new System.Windows.Forms.RadioButton();
            this.dgv2 = new System.Windows.Forms.DataGridView();
            this.dgv2Display = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2OperationSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.binFilter = new System.Windows.Forms.BindingSource(this.components);
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.dgv1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1Display = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cboxSet1 = new System.Windows.Forms.CheckBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.dgv3 = new System.Windows.Forms.DataGridView();
            this.dgv3Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3FormName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.binHistory = new System.Windows.Forms.BindingSource(this.components);
            this.txtSet1 = new Obvevel.Win.conNumberText();
            this.listView1 = new System.Windows.Forms.ListView();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClosed = new System.Windows.Forms.Button();
            this.txtTop = new Obvevel.Win.conNumberText();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSaveCommon = new System.Windows.Forms.Button();
            this.txtSchemeName = new System.Windows.Forms.TextBox();
            this.dgvScheme = new System.Windows.Forms.DataGridView();
            this.dgvSchemeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSchemeNameIsDefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvSchemeFilter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设为默认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binScheme = new System.Windows.Forms.BindingSource(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbox1Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defDateV5)).BeginInit();
            this.gbox1Int.SuspendLayout();
            this.gbox1String.SuspendLayout();
            this.gbox1Zdy.SuspendLayout();
            this.gbox1Bool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheme)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.binScheme)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(207, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(744, 364);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.dgv2);
            this.tabPage1.Controls.Add(this.dgv1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(736, 338);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "过滤方案";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.gbox1Date);
            this.panel1.Controls.Add(this.gbox1Int);
            this.panel1.Controls.Add(this.cboxGj1);
            this.panel1.Controls.Add(this.gbox1String);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.gbox1Zdy);
            this.panel1.Controls.Add(this.gbox1Bool);
            this.panel1.Location = new System.Drawing.Point(192, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(193, 319);
            this.panel1.TabIndex = 2;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // gbox1Date
            // 
            this.gbox1Date.Controls.Add(this.defDateV5);
            this.gbox1Date.Controls.Add(this.defDataCbox5);
            this.gbox1Date.Controls.Add(this.defDateV2);
            this.gbox1Date.Controls.Add(this.defDateV1);
            this.gbox1Date.Controls.Add(this.defDataCbox1);
            this.gbox1Date.Controls.Add(this.defDataCbox4);
            this.gbox1Date.Controls.Add(this.defDataCbox3);
            this.gbox1Date.Controls.Add(this.label4);
            this.gbox1Date.Location = new System.Drawing.Point(13, 33);
            this.gbox1Date.Name = "gbox1Date";
            this.gbox1Date.Size = new System.Drawing.Size(168, 142);
            this.gbox1Date.TabIndex = 8;
            this.gbox1Date.TabStop = false;
            this.gbox1Date.Text = "默认";
            this.gbox1Date.Visible = false;
            // 
            // defDateV5
            // 
            this.defDateV5.Location = new System.Drawing.Point(58, 68);
            this.defDateV5.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.defDateV5.Name = "defDateV5";
            this.defDateV5.Size = new System.Drawing.Size(74, 21);
            this.defDateV5.TabIndex = 11;
            this.defDateV5.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // defDataCbox5
            // 
            this.defDataCbox5.AutoSize = true;
            this.defDataCbox5.Location = new System.Drawing.Point(7, 72);
            this.defDataCbox5.Name = "defDataCbox5";
            this.defDataCbox5.Size = new System.Drawing.Size(47, 16);
            this.defDataCbox5.TabIndex = 10;
            this.defDataCbox5.Text = "天内";
            this.defDataCbox5.UseVisualStyleBackColor = true;
            // 
            // defDateV2
            // 
            this.defDateV2.Location = new System.Drawing.Point(23, 42);
            this.defDateV2.Name = "defDateV2";
            this.defDateV2.Size = new System.Drawing.Size(110, 21);
            this.defDateV2.TabIndex = 9;
            this.defDateV2.Value = new System.DateTime(2014, 3, 13, 0, 0, 0, 0);
            // 
            // defDateV1
            // 
            this.defDateV1.Location = new System.Drawing.Point(23, 18);
            this.defDateV1.Name = "defDateV1";
            this.defDateV1.Size = new System.Drawing.Size(110, 21);
            this.defDateV1.TabIndex = 8;
            this.defDateV1.Value = new System.DateTime(2014, 3, 13, 0, 0, 0, 0);
            // 
            // defDataCbox1
            // 
            this.defDataCbox1.AutoSize = true;
            this.defDataCbox1.Checked = true;
            this.defDataCbox1.Location = new System.Drawing.Point(6, 20);
            this.defDataCbox1.Name = "defDataCbox1";
            this.defDataCbox1.Size = new System.Drawing.Size(14, 13);
            this.defDataCbox1.TabIndex = 7;
            this.defDataCbox1.TabStop = true;
            this.defDataCbox1.UseVisualStyleBackColor = true;
            // 
            // defDataCbox4
            // 
            this.defDataCbox4.AutoSize = true;
            this.defDataCbox4.Location = new System.Drawing.Point(7, 118);
            this.defDataCbox4.Name = "defDataCbox4";
            this.defDataCbox4.Size = new System.Drawing.Size(59, 16);
            this.defDataCbox4.TabIndex = 6;
            this.defDataCbox4.Text = "不为空";
            this.defDataCbox4.UseVisualStyleBackColor = true;
            // 
            // defDataCbox3
            // 
            this.defDataCbox3.AutoSize = true;
            this.defDataCbox3.Location = new System.Drawing.Point(7, 96);
            this.defDataCbox3.Name = "defDataCbox3";
            this.defDataCbox3.Size = new System.Drawing.Size(47, 16);
            this.defDataCbox3.TabIndex = 5;
            this.defDataCbox3.Text = "为空";
            this.defDataCbox3.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "到";
            // 
            // gbox1Int
            // 
            this.gbox1Int.Controls.Add(this.defIntCbox1);
            this.gbox1Int.Controls.Add(this.defIntCbox4);
            this.gbox1Int.Controls.Add(this.defIntCbox3);
            this.gbox1Int.Controls.Add(this.defIntTxtValue2);
            this.gbox1Int.Controls.Add(this.defIntTxtValue1);
            this.gbox1Int.Controls.Add(this.label3);
            this.gbox1Int.Controls.Add(this.label2);
            this.gbox1Int.Location = new System.Drawing.Point(13, 33);
            this.gbox1Int.Name = "gbox1Int";
            this.gbox1Int.Size = new System.Drawing.Size(142, 143);
            this.gbox1Int.TabIndex = 5;
            this.gbox1Int.TabStop = false;
            this.gbox1Int.Text = "默认";
            this.gbox1Int.Visible = false;
            // 
            // defIntCbox1
            // 
            this.defIntCbox1.AutoSize = true;
            this.defIntCbox1.Checked = true;
            this.defIntCbox1.Location = new System.Drawing.Point(19, 20);
            this.defIntCbox1.Name = "defIntCbox1";
            this.defIntCbox1.Size = new System.Drawing.Size(47, 16);
            this.defIntCbox1.TabIndex = 7;
            this.defIntCbox1.TabStop = true;
            this.defIntCbox1.Text = "阶段";
            this.defIntCbox1.UseVisualStyleBackColor = true;
            // 
            // defIntCbox4
            // 
            this.defIntCbox4.AutoSize = true;
            this.defIntCbox4.Location = new System.Drawing.Point(19, 119);
            this.defIntCbox4.Name = "defIntCbox4";
            this.defIntCbox4.Size = new System.Drawing.Size(59, 16);
            this.defIntCbox4.TabIndex = 6;
            this.defIntCbox4.Text = "不为空";
            this.defIntCbox4.UseVisualStyleBackColor = true;
            // 
            // defIntCbox3
            // 
            this.defIntCbox3.AutoSize = true;
            this.defIntCbox3.Location = new System.Drawing.Point(19, 97);
            this.defIntCbox3.Name = "defIntCbox3";
            this.defIntCbox3.Size = new System.Drawing.Size(47, 16);
            this.defIntCbox3.TabIndex = 5;
            this.defIntCbox3.Text = "为空";
            this.defIntCbox3.UseVisualStyleBackColor = true;
            // 
            // defIntTxtValue2
            // 
            this.defIntTxtValue2.InputType = Obvevel.Win.conNumberText.NumEditType.Integer;
            this.defIntTxtValue2.Location = new System.Drawing.Point(53, 69);
            this.defIntTxtValue2.Name = "defIntTxtValue2";
            this.defIntTxtValue2.Size = new System.Drawing.Size(71, 21);
            this.defIntTxtValue2.TabIndex = 3;
            this.defIntTxtValue2.Text = "0";
            // 
            // defIntTxtValue1
            // 
            this.defIntTxtValue1.InputType = Obvevel.Win.conNumberText.NumEditType.Integer;
            this.defIntTxtValue1.Location = new System.Drawing.Point(53, 42);
            this.defIntTxtValue1.Name = "defIntTxtValue1";
            this.defIntTxtValue1.Size = new System.Drawing.Size(71, 21);
            this.defIntTxtValue1.TabIndex = 2;
            this.defIntTxtValue1.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "小于";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "大于";
            // 
            // cboxGj1
            // 
            this.cboxGj1.AutoSize = true;
            this.cboxGj1.Location = new System.Drawing.Point(18, 183);
            this.cboxGj1.Name = "cboxGj1";
            this.cboxGj1.Size = new System.Drawing.Size(60, 16);
            this.cboxGj1.TabIndex = 11;
            this.cboxGj1.Text = "自定义";
            this.cboxGj1.UseVisualStyleBackColor = true;
            this.cboxGj1.Visible = false;
            this.cboxGj1.CheckedChanged += new System.EventHandler(this.cBoxGj1_CheckedChanged);
            // 
            // gbox1String
            // 
            this.gbox1String.Controls.Add(this.defStringCbox4);
            this.gbox1String.Controls.Add(this.defStringCbox3);
            this.gbox1String.Controls.Add(this.defStringTxtValue1);
            this.gbox1String.Controls.Add(this.defStringCbox2);
            this.gbox1String.Controls.Add(this.defStringCbox1);
            this.gbox1String.Location = new System.Drawing.Point(13, 33);
            this.gbox1String.Name = "gbox1String";
            this.gbox1String.Size = new System.Drawing.Size(168, 143);
            this.gbox1String.TabIndex = 4;
            this.gbox1String.TabStop = false;
            this.gbox1String.Text = "默认";
            this.gbox1String.Visible = false;
            // 
            // defStringCbox4
            // 
            this.defStringCbox4.AutoSize = true;
            this.defStringCbox4.Location = new System.Drawing.Point(19, 116);
            this.defStringCbox4.Name = "defStringCbox4";
            this.defStringCbox4.Size = new System.Drawing.Size(59, 16);
            this.defStringCbox4.TabIndex = 4;
            this.defStringCbox4.Text = "不为空";
            this.defStringCbox4.UseVisualStyleBackColor = true;
            // 
            // defStringCbox3
            // 
            this.defStringCbox3.AutoSize = true;
            this.defStringCbox3.Location = new System.Drawing.Point(19, 94);
            this.defStringCbox3.Name = "defStringCbox3";
            this.defStringCbox3.Size = new System.Drawing.Size(47, 16);
            this.defStringCbox3.TabIndex = 3;
            this.defStringCbox3.Text = "为空";
            this.defStringCbox3.UseVisualStyleBackColor = true;
            // 
            // defStringTxtValue1
            // 
            this.defStringTxtValue1.Location = new System.Drawing.Point(19, 65);
            this.defStringTxtValue1.Name = "defStringTxtValue1";
            this.defStringTxtValue1.Size = new System.Drawing.Size(113, 21);
            this.defStringTxtValue1.TabIndex = 2;
            // 
            // defStringCbox2
            // 
            this.defStringCbox2.AutoSize = true;
            this.defStringCbox2.Checked = true;
            this.defStringCbox2.Location = new System.Drawing.Point(19, 43);
            this.defStringCbox2.Name = "defStringCbox2";
            this.defStringCbox2.Size = new System.Drawing.Size(47, 16);
            this.defStringCbox2.TabIndex = 1;
            this.defStringCbox2.TabStop = true;
            this.defStringCbox2.Text = "包含";
            this.defStringCbox2.UseVisualStyleBackColor = true;
            // 
            // defStringCbox1
            // 
            this.defStringCbox1.AutoSize = true;
            this.defStringCbox1.Location = new System.Drawing.Point(19, 21);
            this.defStringCbox1.Name = "defStringCbox1";
            this.defStringCbox1.Size = new System.Drawing.Size(47, 16);
            this.defStringCbox1.TabIndex = 0;
            this.defStringCbox1.Text = "等于";
            this.defStringCbox1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(14, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "    ";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(13, 291);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(170, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = ">>";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gbox1Zdy
            // 
            this.gbox1Zdy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbox1Zdy.Controls.Add(this.zdyValue);
            this.gbox1Zdy.Controls.Add(this.zdyOp);
            this.gbox1Zdy.Location = new System.Drawing.Point(13, 205);
            this.gbox1Zdy.Name = "gbox1Zdy";
            this.gbox1Zdy.Size = new System.Drawing.Size(168, 80);
            this.gbox1Zdy.TabIndex = 3;
            this.gbox1Zdy.TabStop = false;
            this.gbox1Zdy.Text = "自定义";
            this.gbox1Zdy.Visible = false;
            // 
            // zdyValue
            // 
            this.zdyValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zdyValue.Location = new System.Drawing.Point(19, 46);
            this.zdyValue.Multiline = true;
            this.zdyValue.Name = "zdyValue";
            this.zdyValue.Size = new System.Drawing.Size(140, 25);
            this.zdyValue.TabIndex = 1;
            // 
            // zdyOp
            // 
            this.zdyOp.FormattingEnabled = true;
            this.zdyOp.Items.AddRange(new object[] {
            "=",
            "<>",
            ">=",
            "<=",
            "LIKE",
            "IN",
            "NOT IN",
            "IS",
            "IS NOT"});
            this.zdyOp.Location = new System.Drawing.Point(19, 20);
            this.zdyOp.Name = "zdyOp";
            this.zdyOp.Size = new System.Drawing.Size(114, 20);
            this.zdyOp.TabIndex = 0;
            // 
            // gbox1Bool
            // 
            this.gbox1Bool.Controls.Add(this.defBoolCbox2);
            this.gbox1Bool.Controls.Add(this.defBoolCbox1);
            this.gbox1Bool.Controls.Add(this.defBoolCbox4);
            this.gbox1Bool.Controls.Add(this.defBoolCbox3);
            this.gbox1Bool.Location = new System.Drawing.Point(13, 33);
            this.gbox1Bool.Name = "gbox1Bool";
            this.gbox1Bool.Size = new System.Drawing.Size(142, 143);
            this.gbox1Bool.TabIndex = 10;
            this.gbox1Bool.TabStop = false;
            this.gbox1Bool.Text = "默认";
            this.gbox1Bool.Visible = false;
            // 
            // defBoolCbox2
            // 
            this.defBoolCbox2.AutoSize = true;
            this.defBoolCbox2.Location = new System.Drawing.Point(19, 53);
            this.defBoolCbox2.Name = "defBoolCbox2";
            this.defBoolCbox2.Size = new System.Drawing.Size(35, 16);
            this.defBoolCbox2.TabIndex = 8;
            this.defBoolCbox2.Text = "否";
            this.defBoolCbox2.UseVisualStyleBackColor = true;
            // 
            // defBoolCbox1
            // 
            this.defBoolCbox1.AutoSize = true;
            this.defBoolCbox1.Checked = true;
            this.defBoolCbox1.Location = new System.Drawing.Point(19, 31);
            this.defBoolCbox1.Name = "defBoolCbox1";
            this.defBoolCbox1.Size = new System.Drawing.Size(35, 16);
            this.defBoolCbox1.TabIndex = 7;
            this.defBoolCbox1.TabStop = true;
            this.defBoolCbox1.Text = "是";
            this.defBoolCbox1.UseVisualStyleBackColor = true;
            // 
            // defBoolCbox4
            // 
            this.defBoolCbox4.AutoSize = true;
            this.defBoolCbox4.Location = new System.Drawing.Point(19, 118);
            this.defBoolCbox4.Name = "defBoolCbox4";
            this.defBoolCbox4.Size = new System.Drawing.Size(59, 16);
            this.defBoolCbox4.TabIndex = 6;
            this.defBoolCbox4.Text = "不为空";
            this.defBoolCbox4.UseVisualStyleBackColor = true;
            // 
            // defBoolCbox3
            // 
            this.defBoolCbox3.AutoSize = true;
            this.defBoolCbox3.Location = new System.Drawing.Point(19, 96);
            this.defBoolCbox3.Name = "defBoolCbox3";
            this.defBoolCbox3.Size = new System.Drawing.Size(47, 16);
            this.defBoolCbox3.TabIndex = 5;
            this.defBoolCbox3.Text = "为空";
            this.defBoolCbox3.UseVisualStyleBackColor = true;
            // 
            // dgv2
            // 
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv2.AutoGenerateColumns = false;
            this.dgv2.BackgroundColor = System.Drawing.Color.White;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv2Display,
            this.dgv2OperationSymbol,
            this.dgv2Value});
            this.dgv2.DataSource = this.binFilter;
            this.dgv2.Location = new System.Drawing.Point(391, 6);
            this.dgv2.Name = "dgv2";
            this.dgv2.ReadOnly = true;
            this.dgv2.RowTemplate.Height = 23;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Size = new System.Drawing.Size(342, 319);
            this.dgv2.TabIndex = 1;
            this.dgv2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv2_CellDoubleClick);
            this.dgv2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv2_KeyDown);
            // 
            // dgv2Display
            // 
            this.dgv2Display.DataPropertyName = "DisplayText";
            this.dgv2Display.HeaderText = "显示";
            this.dgv2Display.Name = "dgv2Display";
            this.dgv2Display.ReadOnly = true;
            // 
            // dgv2OperationSymbol
            // 
            this.dgv2OperationSymbol.DataPropertyName = "OperationSymbol";
            this.dgv2OperationSymbol.HeaderText = "运算符";
            this.dgv2OperationSymbol.Name = "dgv2OperationSymbol";
            this.dgv2OperationSymbol.ReadOnly = true;
            this.dgv2OperationSymbol.Width = 50;
            // 
            // dgv2Value
            // 
            this.dgv2Value.DataPropertyName = "Value";
            this.dgv2Value.HeaderText = "值";
            this.dgv2Value.Name = "dgv2Value";
            this.dgv2Value.ReadOnly = true;
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv1Column,
            this.dgv1Display});
            this.dgv1.Location = new System.Drawing.Point(6, 6);
            this.dgv1.Name = "dgv1";
            this.dgv1.ReadOnly = true;
            this.dgv1.RowHeadersWidth = 5;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(180, 319);
            this.dgv1.TabIndex = 0;
            this.dgv1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_SelectionChanged);
            // 
            // dgv1Column
            // 
            this.dgv1Column.HeaderText = "列";
            this.dgv1Column.Name = "dgv1Column";
            this.dgv1Column.ReadOnly = true;
            this.dgv1Column.Visible = false;
            // 
            // dgv1Display
            // 
            this.dgv1Display.HeaderText = "显示名";
            this.dgv1Display.Name = "dgv1Display";
            this.dgv1Display.ReadOnly = true;
            this.dgv1Display.Width = 130;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cboxSet1);
            this.tabPage2.Controls.Add(this.btnSet);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.dgv3);
            this.tabPage2.Controls.Add(this.txtSet1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(736, 338);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "历史记录";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cboxSet1
            // 
            this.cboxSet1.AutoSize = true;
            this.cboxSet1.Checked = true;
            this.cboxSet1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxSet1.Location = new System.Drawing.Point(246, 287);
            this.cboxSet1.Name = "cboxSet1";
            this.cboxSet1.Size = new System.Drawing.Size(120, 16);
            this.cboxSet1.TabIndex = 5;
            this.cboxSet1.Text = "打开最后一次查询";
            this.cboxSet1.UseVisualStyleBackColor = true;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(393, 280);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 4;
            this.btnSet.Text = "&S设置";
            this.btnSet.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 292);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "保存历史记录条数";
            // 
            // dgv3
            // 
            this.dgv3.AllowUserToAddRows = false;
            this.dgv3.AllowUserToDeleteRows = false;
            this.dgv3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv3.AutoGenerateColumns = false;
            this.dgv3.BackgroundColor = System.Drawing.Color.White;
            this.dgv3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv3Id,
            this.dgv3FormName,
            this.dgv3CreateTime,
            this.dgv3Description});
            this.dgv3.DataSource = this.binHistory;
            this.dgv3.Location = new System.Drawing.Point(17, 7);
            this.dgv3.Name = "dgv3";
            this.dgv3.ReadOnly = true;
            this.dgv3.RowTemplate.Height = 23;
            this.dgv3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv3.Size = new System.Drawing.Size(706, 270);
            this.dgv3.TabIndex = 0;
            this.dgv3.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv3_CellDoubleClick);
            this.dgv3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv3_KeyDown);
            // 
            // dgv3Id
            // 
            this.dgv3Id.DataPropertyName = "Id";
            this.dgv3Id.HeaderText = "Id";
            this.dgv3Id.Name = "dgv3Id";
            this.dgv3Id.ReadOnly = true;
            this.dgv3Id.Visible = false;
            // 
            // dgv3FormName
            // 
            this.dgv3FormName.DataPropertyName = "FormName";
            this.dgv3FormName.HeaderText = "FormName";
            this.dgv3FormName.Name = "dgv3FormName";
            this.dgv3FormName.ReadOnly = true;
            this.dgv3FormName.Visible = false;
            // 
            // dgv3CreateTime
            // 
            this.dgv3CreateTime.DataPropertyName = "CreateTime";
            this.dgv3CreateTime.HeaderText = "上次查询时间";
            this.dgv3CreateTime.Name = "dgv3CreateTime";
            this.dgv3CreateTime.ReadOnly = true;
            // 
            // dgv3Description
            // 
            this.dgv3Description.DataPropertyName = "Description";
            this.dgv3Description.HeaderText = "描述";
            this.dgv3Description.Name = "dgv3Description";
            this.dgv3Description.ReadOnly = true;
            this.dgv3Description.Width = 400;
            // 
            // txtSet1
            // 
            this.txtSet1.InputType = Obvevel.Win.conNumberText.NumEditType.Integer;
            this.txtSet1.Location = new System.Drawing.Point(125, 282);
            this.txtSet1.Name = "txtSet1";
            this.txtSet1.Size = new System.Drawing.Size(100, 21);
            this.txtSet1.TabIndex = 3;
            this.txtSet1.Text = "20";
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Location = new System.Drawing.Point(12, 378);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(944, 63);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // btnEnter
            // 
            this.btnEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnter.Location = new System.Drawing.Point(696, 399);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(75, 23);
            this.btnEnter.TabIndex = 1;
            this.btnEnter.Text = "&E确定";
            this.btnEnter.UseVisualStyleBackColor = true;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(778, 399);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "&L清空";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.Location = new System.Drawing.Point(859, 399);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 3;
            this.btnClosed.Text = "&C关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // txtTop
            // 
            this.txtTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTop.InputType = Obvevel.Win.conNumberText.NumEditType.Integer;
            this.txtTop.Location = new System.Drawing.Point(467, 399);
            this.txtTop.Name = "txtTop";
            this.txtTop.Size = new System.Drawing.Size(89, 21);
            this.txtTop.TabIndex = 10;
            this.txtTop.Text = "1000";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(400, 408);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "最大返回行";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "常用方案";
            // 
            // btnSaveCommon
            // 
            this.btnSaveCommon.Location = new System.Drawing.Point(32, 408);
            this.btnSaveCommon.Name = "btnSaveCommon";
            this.btnSaveCommon.Size = new System.Drawing.Size(117, 23);
            this.btnSaveCommon.TabIndex = 14;
            this.btnSaveCommon.Text = "保存到常用方案";
            this.btnSaveCommon.UseVisualStyleBackColor = true;
            this.btnSaveCommon.Click += new System.EventHandler(this.btnSaveCommon_Click);
            // 
            // txtSchemeName
            // 
            this.txtSchemeName.Location = new System.Drawing.Point(32, 382);
            this.txtSchemeName.Name = "txtSchemeName";
            this.txtSchemeName.Size = new System.Drawing.Size(117, 21);
            this.txtSchemeName.TabIndex = 15;
            // 
            // dgvScheme
            // 
            this.dgvScheme.AllowUserToAddRows = false;
            this.dgvScheme.AllowUserToDeleteRows = false;
            this.dgvScheme.AutoGenerateColumns = false;
            this.dgvScheme.BackgroundColor = System.Drawing.Color.White;
            this.dgvScheme.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvScheme.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScheme.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvSchemeName,
            this.dgvSchemeNameIsDefault,
            this.dgvSchemeFilter});
            this.dgvScheme.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvScheme.DataSource = this.binScheme;
            this.dgvScheme.Location = new System.Drawing.Point(15, 29);
            this.dgvScheme.Name = "dgvScheme";
            this.dgvScheme.ReadOnly = true;
            this.dgvScheme.RowTemplate.Height = 23;
            this.dgvScheme.Size = new System.Drawing.Size(190, 343);
            this.dgvScheme.TabIndex = 16;
            this.dgvScheme.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScheme_CellDoubleClick);
            // 
            // dgvSchemeName
            // 
            this.dgvSchemeName.DataPropertyName = "Name";
            this.dgvSchemeName.HeaderText = "名称";
            this.dgvSchemeName.Name = "dgvSchemeName";
            this.dgvSchemeName.ReadOnly = true;
            // 
            // dgvSchemeNameIsDefault
            // 
            this.dgvSchemeNameIsDefault.DataPropertyName = "IsDefault";
            this.dgvSchemeNameIsDefault.HeaderText = "默认";
            this.dgvSchemeNameIsDefault.Name = "dgvSchemeNameIsDefault";
            this.dgvSchemeNameIsDefault.ReadOnly = true;
            // 
            // dgvSchemeFilter
            // 
            this.dgvSchemeFilter.HeaderText = "Filter";
            this.dgvSchemeFilter.Name = "dgvSchemeFilter";
            this.dgvSchemeFilter.ReadOnly = true;
            this.dgvSchemeFilter.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设为默认ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            // 
            // 设为默认ToolStripMenuItem
            // 
            this.设为默认ToolStripMenuItem.Name = "设为默认ToolStripMenuItem";
            this.设为默认ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.设为默认ToolStripMenuItem.Text = "设为默认";
            this.设为默认ToolStripMenuItem.Click += new System.EventHandler(this.设为默认ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // frmFileter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 453);
            this.Controls.Add(this.dgvScheme);
            this.Controls.Add(this.txtSchemeName);
            this.Controls.Add(this.btnSaveCommon);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTop);
            this.Controls.Add(this.btnClosed);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "过滤";
            this.Load += new System.EventHandler(this.frmFileter_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbox1Date.ResumeLayout(false);
            this.gbox1Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defDateV5)).EndInit();
            this.gbox1Int.ResumeLayout(false);
            this.gbox1Int.PerformLayout();
            this.gbox1String.ResumeLayout(false);
            this.gbox1String.PerformLayout();
            this.gbox1Zdy.ResumeLayout(false);
            this.gbox1Zdy.PerformLayout();
            this.gbox1Bool.ResumeLayout(false);
            this.gbox1Bool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScheme)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.binScheme)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TabControl tabControl1;
        private TabPage tabPage1;
        private DataGridView dgv2;
        private TabPage tabPage2;
        private ListView listView1;
        private Panel panel1;
        public DataGridView dgv1;
        private DataGridViewTextBoxColumn dgv1Column;
        private DataGridViewTextBoxColumn dgv1Display;
        private Label label1;
        private GroupBox gbox1String;
        private TextBox defStringTxtValue1;
        private RadioButton defStringCbox2;
        private RadioButton defStringCbox1;
        private Button btnAdd;
        private GroupBox gbox1Zdy;
        private TextBox zdyValue;
        private ComboBox zdyOp;
        private GroupBox gbox1Date;
        private DateTimePicker defDateV1;
        private RadioButton defDataCbox1;
        private RadioButton defDataCbox4;
        private RadioButton defDataCbox3;
        private Label label4;
        private GroupBox gbox1Int;
        private RadioButton defIntCbox1;
        private RadioButton defIntCbox4;
        private RadioButton defIntCbox3;
        private conNumberText defIntTxtValue2;
        private conNumberText defIntTxtValue1;
        private Label label3;
        private Label label2;
        private RadioButton defStringCbox4;
        private RadioButton defStringCbox3;
        private GroupBox gbox1Bool;
        private RadioButton defBoolCbox2;
        private RadioButton defBoolCbox1;
        private RadioButton defBoolCbox4;
        private RadioButton defBoolCbox3;
        private DateTimePicker defDateV2;
        private Button btnEnter;
        private Button btnClear;
        private Button btnClosed;
        private DataGridView dgv3;
        private Button btnSet;
        private conNumberText txtSet1;
        private Label label6;
        private CheckBox cboxSet1;
        private CheckBox cboxGj1;
        private Label label7;
        private conNumberText txtTop;
        private NumericUpDown defDateV5;
        private RadioButton defDataCbox5;
        private Label label5;
        private Button btnSaveCommon;
        private TextBox txtSchemeName;
        private DataGridView dgvScheme;
        private DataGridViewTextBoxColumn dgvSchemeName;
        private DataGridViewCheckBoxColumn dgvSchemeNameIsDefault;
        private DataGridViewTextBoxColumn dgvSchemeFilter;
        private BindingSource binScheme;
        private BindingSource binHistory;
        private BindingSource binFilter;
        private DataGridViewTextBoxColumn dgv2Display;
        private DataGridViewTextBoxColumn dgv2OperationSymbol;
        private DataGridViewTextBoxColumn dgv2Value;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 设为默认ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private DataGridViewTextBoxColumn dgv3Id;
        private DataGridViewTextBoxColumn dgv3FormName;
        private DataGridViewTextBoxColumn dgv3CreateTime;
        private DataGridViewTextBoxColumn dgv3Description;
    }
}
