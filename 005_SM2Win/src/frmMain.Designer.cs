namespace SM2.Win
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.s系统设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.p修改密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.t定时任务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.u用户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.r用户权限ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.p用户报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.s系统整体参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.r表单列查看权限配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.b基础资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.d字典ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.物料清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.供应商料号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.客户料号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.p报价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.p合作伙伴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.a新增ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.l清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.k客户料号对照表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.v供应商ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.a新增ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.l清单ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.g供应商料号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.u单位ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.r汇率设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.l销售ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.o订单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.订单列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.c出货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.t退货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m出货退货明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出货汇统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.b自动创建对帐单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.n销售对帐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.o销售对帐清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.d新增销售折扣ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x销售折扣列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.a样品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.l清单ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.p生产ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产领料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.i生产入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m生产领料入库清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.c领料入库对比ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生产漏实率ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.m手工切割ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.a自动切割ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.b切割记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c采购ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.s采购订单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.l采购订单列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.i采购入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.o采购退货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m采购入库退货清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.采购对帐单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购对帐清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.w库存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.其它领料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.i其它入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.其它领料入库列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.r入库帐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.b出入库单记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.p盘点单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c盘点单2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.盘点记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.库存结存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.及时库存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.库存报警报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.d应收应付ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.a销售发票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.销售发票清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.收款单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.收款记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.采购发票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购发票清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.付款单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.付款记录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.a未收款计划ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.b未收款计划本位币ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c销售毛利明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.d销售毛利按日汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.h帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.a关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsLab1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabConMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabConMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.s系统设置ToolStripMenuItem,
            this.b基础资料ToolStripMenuItem,
            this.l销售ToolStripMenuItem,
            this.a样品ToolStripMenuItem,
            this.p生产ToolStripMenuItem,
            this.c采购ToolStripMenuItem,
            this.w库存ToolStripMenuItem,
            this.d应收应付ToolStripMenuItem,
            this.h帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1068, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // s系统设置ToolStripMenuItem
            // 
            this.s系统设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.p修改密码ToolStripMenuItem,
            this.t定时任务ToolStripMenuItem,
            this.u用户ToolStripMenuItem,
            this.r用户权限ToolStripMenuItem,
            this.p用户报表ToolStripMenuItem,
            this.toolStripMenuItem8,
            this.s系统整体参数ToolStripMenuItem,
            this.cToolStripMenuItem,
            this.r表单列查看权限配置ToolStripMenuItem});
            this.s系统设置ToolStripMenuItem.Name = "s系统设置ToolStripMenuItem";
            this.s系统设置ToolStripMenuItem.Size = new System.Drawing.Size(75, 21);
            this.s系统设置ToolStripMenuItem.Text = "&S系统设置";
            // 
            // p修改密码ToolStripMenuItem
            // 
            this.p修改密码ToolStripMenuItem.Name = "p修改密码ToolStripMenuItem";
            this.p修改密码ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.p修改密码ToolStripMenuItem.Text = "&P修改密码";
            this.p修改密码ToolStripMenuItem.Click += new System.EventHandler(this.p修改密码ToolStripMenuItem_Click);
            // 
            // t定时任务ToolStripMenuItem
            // 
            this.t定时任务ToolStripMenuItem.Name = "t定时任务ToolStripMenuItem";
            this.t定时任务ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.t定时任务ToolStripMenuItem.Text = "&T定时任务";
            this.t定时任务ToolStripMenuItem.Click += new System.EventHandler(this.t定时任务ToolStripMenuItem_Click);
            // 
            // u用户ToolStripMenuItem
            // 
            this.u用户ToolStripMenuItem.Name = "u用户ToolStripMenuItem";
            this.u用户ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.u用户ToolStripMenuItem.Text = "&U用户";
            this.u用户ToolStripMenuItem.Click += new System.EventHandler(this.u用户ToolStripMenuItem_Click);
            // 
            // r用户权限ToolStripMenuItem
            // 
            this.r用户权限ToolStripMenuItem.Name = "r用户权限ToolStripMenuItem";
            this.r用户权限ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.r用户权限ToolStripMenuItem.Text = "&R用户权限";
            this.r用户权限ToolStripMenuItem.Click += new System.EventHandler(this.r用户权限ToolStripMenuItem_Click);
            // 
            // p用户报表ToolStripMenuItem
            // 
            this.p用户报表ToolStripMenuItem.Name = "p用户报表ToolStripMenuItem";
            this.p用户报表ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.p用户报表ToolStripMenuItem.Text = "&P用户报表";
            this.p用户报表ToolStripMenuItem.Click += new System.EventHandler(this.p用户报表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(189, 6);
            // 
            // s系统整体参数ToolStripMenuItem
            // 
            this.s系统整体参数ToolStripMenuItem.Name = "s系统整体参数ToolStripMenuItem";
            this.s系统整体参数ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.s系统整体参数ToolStripMenuItem.Text = "&S系统整体参数";
            this.s系统整体参数ToolStripMenuItem.Click += new System.EventHandler(this.s系统整体参数ToolStripMenuItem_Click);
            // 
            // cToolStripMenuItem
            // 
            this.cToolStripMenuItem.Name = "cToolStripMenuItem";
            this.cToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.cToolStripMenuItem.Text = "&C表单列查看权限配置";
            this.cToolStripMenuItem.Click += new System.EventHandler(this.cToolStripMenuItem_Click);
            // 
            // r表单列查看权限配置ToolStripMenuItem
            // 
            this.r表单列查看权限配置ToolStripMenuItem.Name = "r表单列查看权限配置ToolStripMenuItem";
            this.r表单列查看权限配置ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.r表单列查看权限配置ToolStripMenuItem.Text = "&R表单行查看权限配置";
            this.r表单列查看权限配置ToolStripMenuItem.Click += new System.EventHandler(this.r表单列查看权限配置ToolStripMenuItem_Click);
            // 
            // b基础资料ToolStripMenuItem
            // 
            this.b基础资料ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.d字典ToolStripMenuItem,
            this.p合作伙伴ToolStripMenuItem,
            this.v供应商ToolStripMenuItem,
            this.u单位ToolStripMenuItem,
            this.r汇率设置ToolStripMenuItem});
            this.b基础资料ToolStripMenuItem.Name = "b基础资料ToolStripMenuItem";
            this.b基础资料ToolStripMenuItem.Size = new System.Drawing.Size(76, 21);
            this.b基础资料ToolStripMenuItem.Text = "&B基础资料";
            // 
            // d字典ToolStripMenuItem
            // 
            this.d字典ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看ToolStripMenuItem,
            this.物料清单ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.供应商料号ToolStripMenuItem,
            this.客户料号ToolStripMenuItem,
            this.toolStripMenuItem18,
            this.p报价ToolStripMenuItem});
            this.d字典ToolStripMenuItem.Name = "d字典ToolStripMenuItem";
            this.d字典ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.d字典ToolStripMenuItem.Text = "&D物料";
            // 
            // 查看ToolStripMenuItem
            // 
            this.查看ToolStripMenuItem.Name = "查看ToolStripMenuItem";
            this.查看ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.查看ToolStripMenuItem.Text = "&A新增";
            this.查看ToolStripMenuItem.Click += new System.EventHandler(this.查看ToolStripMenuItem_Click);
            // 
            // 物料清单ToolStripMenuItem
            // 
            this.物料清单ToolStripMenuItem.Name = "物料清单ToolStripMenuItem";
            this.物料清单ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.物料清单ToolStripMenuItem.Text = "&G清单";
            this.物料清单ToolStripMenuItem.Click += new System.EventHandler(this.物料清单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(141, 6);
            // 
            // 供应商料号ToolStripMenuItem
            // 
            this.供应商料号ToolStripMenuItem.Name = "供应商料号ToolStripMenuItem";
            this.供应商料号ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.供应商料号ToolStripMenuItem.Text = "&V供应商料号";
            this.供应商料号ToolStripMenuItem.Click += new System.EventHandler(this.供应商料号ToolStripMenuItem_Click);
            // 
            // 客户料号ToolStripMenuItem
            // 
            this.客户料号ToolStripMenuItem.Name = "客户料号ToolStripMenuItem";
            this.客户料号ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.客户料号ToolStripMenuItem.Text = "&C客户料号";
            this.客户料号ToolStripMenuItem.Click += new System.EventHandler(this.客户料号ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(141, 6);
            // 
            // p报价ToolStripMenuItem
            // 
            this.p报价ToolStripMenuItem.Name = "p报价ToolStripMenuItem";
            this.p报价ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.p报价ToolStripMenuItem.Text = "&P报价";
            this.p报价ToolStripMenuItem.Click += new System.EventHandler(this.p报价ToolStripMenuItem_Click);
            // 
            // p合作伙伴ToolStripMenuItem
            // 
            this.p合作伙伴ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a新增ToolStripMenuItem,
            this.l清单ToolStripMenuItem,
            this.k客户料号对照表ToolStripMenuItem});
            this.p合作伙伴ToolStripMenuItem.Name = "p合作伙伴ToolStripMenuItem";
            this.p合作伙伴ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.p合作伙伴ToolStripMenuItem.Text = "&C客户";
            // 
            // a新增ToolStripMenuItem
            // 
            this.a新增ToolStripMenuItem.Name = "a新增ToolStripMenuItem";
            this.a新增ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.a新增ToolStripMenuItem.Text = "&A新增";
            this.a新增ToolStripMenuItem.Click += new System.EventHandler(this.a新增ToolStripMenuItem_Click);
            // 
            // l清单ToolStripMenuItem
            // 
            this.l清单ToolStripMenuItem.Name = "l清单ToolStripMenuItem";
            this.l清单ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.l清单ToolStripMenuItem.Text = "&L清单";
            this.l清单ToolStripMenuItem.Click += new System.EventHandler(this.l清单ToolStripMenuItem_Click);
            // 
            // k客户料号对照表ToolStripMenuItem
            // 
            this.k客户料号对照表ToolStripMenuItem.Name = "k客户料号对照表ToolStripMenuItem";
            this.k客户料号对照表ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.k客户料号对照表ToolStripMenuItem.Text = "&K料号对照表";
            this.k客户料号对照表ToolStripMenuItem.Click += new System.EventHandler(this.k客户料号对照表ToolStripMenuItem_Click);
            // 
            // v供应商ToolStripMenuItem
            // 
            this.v供应商ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a新增ToolStripMenuItem1,
            this.l清单ToolStripMenuItem1,
            this.g供应商料号ToolStripMenuItem});
            this.v供应商ToolStripMenuItem.Name = "v供应商ToolStripMenuItem";
            this.v供应商ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.v供应商ToolStripMenuItem.Text = "&V供应商";
            // 
            // a新增ToolStripMenuItem1
            // 
            this.a新增ToolStripMenuItem1.Name = "a新增ToolStripMenuItem1";
            this.a新增ToolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
            this.a新增ToolStripMenuItem1.Text = "&A新增";
            this.a新增ToolStripMenuItem1.Click += new System.EventHandler(this.a新增ToolStripMenuItem1_Click);
            // 
            // l清单ToolStripMenuItem1
            // 
            this.l清单ToolStripMenuItem1.Name = "l清单ToolStripMenuItem1";
            this.l清单ToolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
            this.l清单ToolStripMenuItem1.Text = "&L清单";
            this.l清单ToolStripMenuItem1.Click += new System.EventHandler(this.l清单ToolStripMenuItem1_Click);
            // 
            // g供应商料号ToolStripMenuItem
            // 
            this.g供应商料号ToolStripMenuItem.Name = "g供应商料号ToolStripMenuItem";
            this.g供应商料号ToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.g供应商料号ToolStripMenuItem.Text = "&G料号对照表";
            this.g供应商料号ToolStripMenuItem.Click += new System.EventHandler(this.g供应商料号ToolStripMenuItem_Click);
            // 
            // u单位ToolStripMenuItem
            // 
            this.u单位ToolStripMenuItem.Name = "u单位ToolStripMenuItem";
            this.u单位ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.u单位ToolStripMenuItem.Text = "&D字典";
            this.u单位ToolStripMenuItem.Click += new System.EventHandler(this.u单位ToolStripMenuItem_Click);
            // 
            // r汇率设置ToolStripMenuItem
            // 
            this.r汇率设置ToolStripMenuItem.Name = "r汇率设置ToolStripMenuItem";
            this.r汇率设置ToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.r汇率设置ToolStripMenuItem.Text = "&R汇率设置";
            this.r汇率设置ToolStripMenuItem.Click += new System.EventHandler(this.r汇率设置ToolStripMenuItem_Click);
            // 
            // l销售ToolStripMenuItem
            // 
            this.l销售ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.o订单ToolStripMenuItem,
            this.订单列表ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.c出货ToolStripMenuItem,
            this.t退货ToolStripMenuItem,
            this.m出货退货明细ToolStripMenuItem,
            this.出货汇统计ToolStripMenuItem,
            this.toolStripMenuItem11,
            this.b自动创建对帐单ToolStripMenuItem,
            this.n销售对帐ToolStripMenuItem,
            this.o销售对帐清单ToolStripMenuItem,
            this.toolStripMenuItem19,
            this.d新增销售折扣ToolStripMenuItem,
            this.x销售折扣列表ToolStripMenuItem});
            this.l销售ToolStripMenuItem.Name = "l销售ToolStripMenuItem";
            this.l销售ToolStripMenuItem.Size = new System.Drawing.Size(50, 21);
            this.l销售ToolStripMenuItem.Text = "&L销售";
            // 
            // o订单ToolStripMenuItem
            // 
            this.o订单ToolStripMenuItem.Name = "o订单ToolStripMenuItem";
            this.o订单ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.o订单ToolStripMenuItem.Text = "&A新增销售订单";
            this.o订单ToolStripMenuItem.Click += new System.EventHandler(this.o订单ToolStripMenuItem_Click);
            // 
            // 订单列表ToolStripMenuItem
            // 
            this.订单列表ToolStripMenuItem.Name = "订单列表ToolStripMenuItem";
            this.订单列表ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.订单列表ToolStripMenuItem.Text = "&L销售订单列表";
            this.订单列表ToolStripMenuItem.Click += new System.EventHandler(this.订单列表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(165, 6);
            // 
            // c出货ToolStripMenuItem
            // 
            this.c出货ToolStripMenuItem.Name = "c出货ToolStripMenuItem";
            this.c出货ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.c出货ToolStripMenuItem.Text = "&C新增出货单";
            this.c出货ToolStripMenuItem.Click += new System.EventHandler(this.c出货ToolStripMenuItem_Click);
            // 
            // t退货ToolStripMenuItem
            // 
            this.t退货ToolStripMenuItem.Enabled = false;
            this.t退货ToolStripMenuItem.Name = "t退货ToolStripMenuItem";
            this.t退货ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.t退货ToolStripMenuItem.Text = "&T新增退货单";
            this.t退货ToolStripMenuItem.Click += new System.EventHandler(this.t退货ToolStripMenuItem_Click);
            // 
            // m出货退货明细ToolStripMenuItem
            // 
            this.m出货退货明细ToolStripMenuItem.Name = "m出货退货明细ToolStripMenuItem";
            this.m出货退货明细ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.m出货退货明细ToolStripMenuItem.Text = "&M出货[退货]清单";
            this.m出货退货明细ToolStripMenuItem.Click += new System.EventHandler(this.m出货退货明细ToolStripMenuItem_Click);
            // 
            // 出货汇统计ToolStripMenuItem
            // 
            this.出货汇统计ToolStripMenuItem.Name = "出货汇统计ToolStripMenuItem";
            this.出货汇统计ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.出货汇统计ToolStripMenuItem.Text = "1出货汇总统计";
            this.出货汇统计ToolStripMenuItem.Click += new System.EventHandler(this.出货汇统计ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(165, 6);
            // 
            // b自动创建对帐单ToolStripMenuItem
            // 
            this.b自动创建对帐单ToolStripMenuItem.Name = "b自动创建对帐单ToolStripMenuItem";
            this.b自动创建对帐单ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.b自动创建对帐单ToolStripMenuItem.Text = "&B自动创建对帐单";
            this.b自动创建对帐单ToolStripMenuItem.Click += new System.EventHandler(this.b自动创建对帐单ToolStripMenuItem_Click);
            // 
            // n销售对帐ToolStripMenuItem
            // 
            this.n销售对帐ToolStripMenuItem.Name = "n销售对帐ToolStripMenuItem";
            this.n销售对帐ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.n销售对帐ToolStripMenuItem.Text = "&N销售对帐";
            this.n销售对帐ToolStripMenuItem.Click += new System.EventHandler(this.n销售对帐ToolStripMenuItem_Click);
            // 
            // o销售对帐清单ToolStripMenuItem
            // 
            this.o销售对帐清单ToolStripMenuItem.Name = "o销售对帐清单ToolStripMenuItem";
            this.o销售对帐清单ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.o销售对帐清单ToolStripMenuItem.Text = "&O销售对帐清单";
            this.o销售对帐清单ToolStripMenuItem.Click += new System.EventHandler(this.o销售对帐清单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(165, 6);
            // 
            // d新增销售折扣ToolStripMenuItem
            // 
            this.d新增销售折扣ToolStripMenuItem.Name = "d新增销售折扣ToolStripMenuItem";
            this.d新增销售折扣ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.d新增销售折扣ToolStripMenuItem.Text = "&D新增销售折扣";
            this.d新增销售折扣ToolStripMenuItem.Click += new System.EventHandler(this.d新增销售折扣ToolStripMenuItem_Click);
            // 
            // x销售折扣列表ToolStripMenuItem
            // 
            this.x销售折扣列表ToolStripMenuItem.Name = "x销售折扣列表ToolStripMenuItem";
            this.x销售折扣列表ToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.x销售折扣列表ToolStripMenuItem.Text = "&X销售折扣列表";
            this.x销售折扣列表ToolStripMenuItem.Click += new System.EventHandler(this.x销售折扣列表ToolStripMenuItem_Click);
            // 
            // a样品ToolStripMenuItem
            // 
            this.a样品ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testToolStripMenuItem,
            this.l清单ToolStripMenuItem2});
            this.a样品ToolStripMenuItem.Name = "a样品ToolStripMenuItem";
            this.a样品ToolStripMenuItem.Size = new System.Drawing.Size(52, 21);
            this.a样品ToolStripMenuItem.Text = "&A样品";
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.testToolStripMenuItem.Text = "&A新增";
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // l清单ToolStripMenuItem2
            // 
            this.l清单ToolStripMenuItem2.Name = "l清单ToolStripMenuItem2";
            this.l清单ToolStripMenuItem2.Size = new System.Drawing.Size(108, 22);
            this.l清单ToolStripMenuItem2.Text = "&L清单";
            this.l清单ToolStripMenuItem2.Click += new System.EventHandler(this.l清单ToolStripMenuItem2_Click_1);
            // 
            // p生产ToolStripMenuItem
            // 
            this.p生产ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.生产领料ToolStripMenuItem,
            this.i生产入库ToolStripMenuItem,
            this.m生产领料入库清单ToolStripMenuItem,
            this.toolStripMenuItem9,
            this.c领料入库对比ToolStripMenuItem,
            this.生产漏实率ToolStripMenuItem,
            this.toolStripMenuItem10,
            this.m手工切割ToolStripMenuItem,
            this.a自动切割ToolStripMenuItem,
            this.b切割记录ToolStripMenuItem});
            this.p生产ToolStripMenuItem.Name = "p生产ToolStripMenuItem";
            this.p生产ToolStripMenuItem.Size = new System.Drawing.Size(51, 21);
            this.p生产ToolStripMenuItem.Text = "&P生产";
            // 
            // 生产领料ToolStripMenuItem
            // 
            this.生产领料ToolStripMenuItem.Name = "生产领料ToolStripMenuItem";
            this.生产领料ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.生产领料ToolStripMenuItem.Text = "&O新增生产领料";
            this.生产领料ToolStripMenuItem.Click += new System.EventHandler(this.生产领料ToolStripMenuItem_Click);
            // 
            // i生产入库ToolStripMenuItem
            // 
            this.i生产入库ToolStripMenuItem.Name = "i生产入库ToolStripMenuItem";
            this.i生产入库ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.i生产入库ToolStripMenuItem.Text = "&I新增生产入库";
            this.i生产入库ToolStripMenuItem.Click += new System.EventHandler(this.i生产入库ToolStripMenuItem_Click);
            // 
            // m生产领料入库清单ToolStripMenuItem
            // 
            this.m生产领料入库清单ToolStripMenuItem.Name = "m生产领料入库清单ToolStripMenuItem";
            this.m生产领料入库清单ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.m生产领料入库清单ToolStripMenuItem.Text = "&M生产领料[入库]清单";
            this.m生产领料入库清单ToolStripMenuItem.Click += new System.EventHandler(this.m生产领料入库清单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(189, 6);
            // 
            // c领料入库对比ToolStripMenuItem
            // 
            this.c领料入库对比ToolStripMenuItem.Name = "c领料入库对比ToolStripMenuItem";
            this.c领料入库对比ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.c领料入库对比ToolStripMenuItem.Text = "&C材损耗表";
            this.c领料入库对比ToolStripMenuItem.Click += new System.EventHandler(this.c领料入库对比ToolStripMenuItem_Click);
            // 
            // 生产漏实率ToolStripMenuItem
            // 
            this.生产漏实率ToolStripMenuItem.Name = "生产漏实率ToolStripMenuItem";
            this.生产漏实率ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.生产漏实率ToolStripMenuItem.Text = "&L生产漏实率";
            this.生产漏实率ToolStripMenuItem.Click += new System.EventHandler(this.生产漏实率ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(189, 6);
            // 
            // m手工切割ToolStripMenuItem
            // 
            this.m手工切割ToolStripMenuItem.Name = "m手工切割ToolStripMenuItem";
            this.m手工切割ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.m手工切割ToolStripMenuItem.Text = "&M手工切割";
            this.m手工切割ToolStripMenuItem.Click += new System.EventHandler(this.m手工切割ToolStripMenuItem_Click);
            // 
            // a自动切割ToolStripMenuItem
            // 
            this.a自动切割ToolStripMenuItem.Name = "a自动切割ToolStripMenuItem";
            this.a自动切割ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.a自动切割ToolStripMenuItem.Text = "&A自动切割";
            this.a自动切割ToolStripMenuItem.Click += new System.EventHandler(this.a自动切割ToolStripMenuItem_Click);
            // 
            // b切割记录ToolStripMenuItem
            // 
            this.b切割记录ToolStripMenuItem.Name = "b切割记录ToolStripMenuItem";
            this.b切割记录ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.b切割记录ToolStripMenuItem.Text = "&B切割记录";
            this.b切割记录ToolStripMenuItem.Click += new System.EventHandler(this.b切割记录ToolStripMenuItem_Click);
            // 
            // c采购ToolStripMenuItem
            // 
            this.c采购ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.s采购订单ToolStripMenuItem,
            this.l采购订单列表ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.i采购入库ToolStripMenuItem,
            this.o采购退货ToolStripMenuItem,
            this.m采购入库退货清单ToolStripMenuItem,
            this.toolStripMenuItem13,
            this.采购对帐单ToolStripMenuItem,
            this.采购对帐清单ToolStripMenuItem});
            this.c采购ToolStripMenuItem.Name = "c采购ToolStripMenuItem";
            this.c采购ToolStripMenuItem.Size = new System.Drawing.Size(52, 21);
            this.c采购ToolStripMenuItem.Text = "&C采购";
            // 
            // s采购订单ToolStripMenuItem
            // 
            this.s采购订单ToolStripMenuItem.Name = "s采购订单ToolStripMenuItem";
            this.s采购订单ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.s采购订单ToolStripMenuItem.Text = "&A新增采购订单";
            this.s采购订单ToolStripMenuItem.Click += new System.EventHandler(this.s采购订单ToolStripMenuItem_Click);
            // 
            // l采购订单列表ToolStripMenuItem
            // 
            this.l采购订单列表ToolStripMenuItem.Name = "l采购订单列表ToolStripMenuItem";
            this.l采购订单列表ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.l采购订单列表ToolStripMenuItem.Text = "&L采购订单列表";
            this.l采购订单列表ToolStripMenuItem.Click += new System.EventHandler(this.l采购订单列表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(189, 6);
            // 
            // i采购入库ToolStripMenuItem
            // 
            this.i采购入库ToolStripMenuItem.Name = "i采购入库ToolStripMenuItem";
            this.i采购入库ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.i采购入库ToolStripMenuItem.Text = "&I采购入库";
            this.i采购入库ToolStripMenuItem.Click += new System.EventHandler(this.i采购入库ToolStripMenuItem_Click);
            // 
            // o采购退货ToolStripMenuItem
            // 
            this.o采购退货ToolStripMenuItem.Enabled = false;
            this.o采购退货ToolStripMenuItem.Name = "o采购退货ToolStripMenuItem";
            this.o采购退货ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.o采购退货ToolStripMenuItem.Text = "&O采购退货";
            this.o采购退货ToolStripMenuItem.Click += new System.EventHandler(this.o采购退货ToolStripMenuItem_Click);
            // 
            // m采购入库退货清单ToolStripMenuItem
            // 
            this.m采购入库退货清单ToolStripMenuItem.Name = "m采购入库退货清单ToolStripMenuItem";
            this.m采购入库退货清单ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.m采购入库退货清单ToolStripMenuItem.Text = "&M采购入库[退货]清单";
            this.m采购入库退货清单ToolStripMenuItem.Click += new System.EventHandler(this.m采购入库退货清单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(189, 6);
            // 
            // 采购对帐单ToolStripMenuItem
            // 
            this.采购对帐单ToolStripMenuItem.Name = "采购对帐单ToolStripMenuItem";
            this.采购对帐单ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.采购对帐单ToolStripMenuItem.Text = "&6采购对帐单";
            this.采购对帐单ToolStripMenuItem.Click += new System.EventHandler(this.采购对帐单ToolStripMenuItem_Click);
            // 
            // 采购对帐清单ToolStripMenuItem
            // 
            this.采购对帐清单ToolStripMenuItem.Name = "采购对帐清单ToolStripMenuItem";
            this.采购对帐清单ToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.采购对帐清单ToolStripMenuItem.Text = "&7采购对帐清单";
            this.采购对帐清单ToolStripMenuItem.Click += new System.EventHandler(this.采购对帐清单ToolStripMenuItem_Click);
            // 
            // w库存ToolStripMenuItem
            // 
            this.w库存ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.其它领料ToolStripMenuItem,
            this.i其它入库ToolStripMenuItem,
            this.其它领料入库列表ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.r入库帐ToolStripMenuItem,
            this.b出入库单记录ToolStripMenuItem,
            this.toolStripMenuItem16,
            this.p盘点单ToolStripMenuItem,
            this.c盘点单2ToolStripMenuItem,
            this.盘点记录ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.库存结存ToolStripMenuItem,
            this.及时库存ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuItem7,
            this.库存报警报表ToolStripMenuItem});
            this.w库存ToolStripMenuItem.Name = "w库存ToolStripMenuItem";
            this.w库存ToolStripMenuItem.Size = new System.Drawing.Size(56, 21);
            this.w库存ToolStripMenuItem.Text = "&W库存";
            // 
            // 其它领料ToolStripMenuItem
            // 
            this.其它领料ToolStripMenuItem.Name = "其它领料ToolStripMenuItem";
            this.其它领料ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.其它领料ToolStripMenuItem.Text = "&O其它出库";
            this.其它领料ToolStripMenuItem.Click += new System.EventHandler(this.其它领料ToolStripMenuItem_Click);
            // 
            // i其它入库ToolStripMenuItem
            // 
            this.i其它入库ToolStripMenuItem.Name = "i其它入库ToolStripMenuItem";
            this.i其它入库ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.i其它入库ToolStripMenuItem.Text = "&I其它入库";
            this.i其它入库ToolStripMenuItem.Click += new System.EventHandler(this.i其它入库ToolStripMenuItem_Click);
            // 
            // 其它领料入库列表ToolStripMenuItem
            // 
            this.其它领料入库列表ToolStripMenuItem.Name = "其它领料入库列表ToolStripMenuItem";
            this.其它领料入库列表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.其它领料入库列表ToolStripMenuItem.Text = "&L其它出库入库清单";
            this.其它领料入库列表ToolStripMenuItem.Click += new System.EventHandler(this.其它领料入库列表ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(175, 6);
            // 
            // r入库帐ToolStripMenuItem
            // 
            this.r入库帐ToolStripMenuItem.Name = "r入库帐ToolStripMenuItem";
            this.r入库帐ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.r入库帐ToolStripMenuItem.Text = "&R出入库帐";
            this.r入库帐ToolStripMenuItem.Click += new System.EventHandler(this.r入库帐ToolStripMenuItem_Click);
            // 
            // b出入库单记录ToolStripMenuItem
            // 
            this.b出入库单记录ToolStripMenuItem.Name = "b出入库单记录ToolStripMenuItem";
            this.b出入库单记录ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.b出入库单记录ToolStripMenuItem.Text = "&B出入库单记录";
            this.b出入库单记录ToolStripMenuItem.Click += new System.EventHandler(this.b出入库单记录ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(175, 6);
            // 
            // p盘点单ToolStripMenuItem
            // 
            this.p盘点单ToolStripMenuItem.Name = "p盘点单ToolStripMenuItem";
            this.p盘点单ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.p盘点单ToolStripMenuItem.Text = "&P盘点单";
            this.p盘点单ToolStripMenuItem.Click += new System.EventHandler(this.p盘点单ToolStripMenuItem_Click);
            // 
            // c盘点单2ToolStripMenuItem
            // 
            this.c盘点单2ToolStripMenuItem.Name = "c盘点单2ToolStripMenuItem";
            this.c盘点单2ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.c盘点单2ToolStripMenuItem.Text = "&C盘点单2";
            this.c盘点单2ToolStripMenuItem.Click += new System.EventHandler(this.c盘点单2ToolStripMenuItem_Click);
            // 
            // 盘点记录ToolStripMenuItem
            // 
            this.盘点记录ToolStripMenuItem.Name = "盘点记录ToolStripMenuItem";
            this.盘点记录ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.盘点记录ToolStripMenuItem.Text = "1盘点记录";
            this.盘点记录ToolStripMenuItem.Click += new System.EventHandler(this.盘点记录ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(175, 6);
            // 
            // 库存结存ToolStripMenuItem
            // 
            this.库存结存ToolStripMenuItem.Name = "库存结存ToolStripMenuItem";
            this.库存结存ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.库存结存ToolStripMenuItem.Text = "&I库存结存";
            this.库存结存ToolStripMenuItem.Click += new System.EventHandler(this.库存结存ToolStripMenuItem_Click);
            // 
            // 及时库存ToolStripMenuItem
            // 
            this.及时库存ToolStripMenuItem.Name = "及时库存ToolStripMenuItem";
            this.及时库存ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.及时库存ToolStripMenuItem.Text = "&3库存汇总";
            this.及时库存ToolStripMenuItem.Click += new System.EventHandler(this.及时库存ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem5.Text = "&S库存明细帐";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(175, 6);
            // 
            // 库存报警报表ToolStripMenuItem
            // 
            this.库存报警报表ToolStripMenuItem.Name = "库存报警报表ToolStripMenuItem";
            this.库存报警报表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.库存报警报表ToolStripMenuItem.Text = "库存报警报表";
            this.库存报警报表ToolStripMenuItem.Click += new System.EventHandler(this.库存报警报表ToolStripMenuItem_Click);
            // 
            // d应收应付ToolStripMenuItem
            // 
            this.d应收应付ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a销售发票ToolStripMenuItem,
            this.销售发票清单ToolStripMenuItem,
            this.toolStripMenuItem12,
            this.收款单ToolStripMenuItem,
            this.收款记录ToolStripMenuItem,
            this.toolStripMenuItem14,
            this.采购发票ToolStripMenuItem,
            this.采购发票清单ToolStripMenuItem,
            this.toolStripMenuItem15,
            this.付款单ToolStripMenuItem,
            this.付款记录ToolStripMenuItem,
            this.toolStripMenuItem17,
            this.a未收款计划ToolStripMenuItem,
            this.b未收款计划本位币ToolStripMenuItem,
            this.c销售毛利明细表ToolStripMenuItem,
            this.d销售毛利按日汇总ToolStripMenuItem});
            this.d应收应付ToolStripMenuItem.Name = "d应收应付ToolStripMenuItem";
            this.d应收应付ToolStripMenuItem.Size = new System.Drawing.Size(77, 21);
            this.d应收应付ToolStripMenuItem.Text = "&D应收应付";
            // 
            // a销售发票ToolStripMenuItem
            // 
            this.a销售发票ToolStripMenuItem.Name = "a销售发票ToolStripMenuItem";
            this.a销售发票ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.a销售发票ToolStripMenuItem.Text = "&1销售发票";
            this.a销售发票ToolStripMenuItem.Click += new System.EventHandler(this.a销售发票ToolStripMenuItem_Click);
            // 
            // 销售发票清单ToolStripMenuItem
            // 
            this.销售发票清单ToolStripMenuItem.Name = "销售发票清单ToolStripMenuItem";
            this.销售发票清单ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.销售发票清单ToolStripMenuItem.Text = "&2销售发票清单";
            this.销售发票清单ToolStripMenuItem.Click += new System.EventHandler(this.销售发票清单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(185, 6);
            // 
            // 收款单ToolStripMenuItem
            // 
            this.收款单ToolStripMenuItem.Name = "收款单ToolStripMenuItem";
            this.收款单ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.收款单ToolStripMenuItem.Text = "3收款单";
            this.收款单ToolStripMenuItem.Click += new System.EventHandler(this.收款单ToolStripMenuItem_Click);
            // 
            // 收款记录ToolStripMenuItem
            // 
            this.收款记录ToolStripMenuItem.Name = "收款记录ToolStripMenuItem";
            this.收款记录ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.收款记录ToolStripMenuItem.Text = "4收款记录";
            this.收款记录ToolStripMenuItem.Click += new System.EventHandler(this.收款记录ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(185, 6);
            // 
            // 采购发票ToolStripMenuItem
            // 
            this.采购发票ToolStripMenuItem.Name = "采购发票ToolStripMenuItem";
            this.采购发票ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.采购发票ToolStripMenuItem.Text = "5采购发票";
            this.采购发票ToolStripMenuItem.Click += new System.EventHandler(this.采购发票ToolStripMenuItem_Click);
            // 
            // 采购发票清单ToolStripMenuItem
            // 
            this.采购发票清单ToolStripMenuItem.Name = "采购发票清单ToolStripMenuItem";
            this.采购发票清单ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.采购发票清单ToolStripMenuItem.Text = "6采购发票清单";
            this.采购发票清单ToolStripMenuItem.Click += new System.EventHandler(this.采购发票清单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(185, 6);
            // 
            // 付款单ToolStripMenuItem
            // 
            this.付款单ToolStripMenuItem.Name = "付款单ToolStripMenuItem";
            this.付款单ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.付款单ToolStripMenuItem.Text = "7付款单";
            this.付款单ToolStripMenuItem.Click += new System.EventHandler(this.付款单ToolStripMenuItem_Click);
            // 
            // 付款记录ToolStripMenuItem
            // 
            this.付款记录ToolStripMenuItem.Name = "付款记录ToolStripMenuItem";
            this.付款记录ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.付款记录ToolStripMenuItem.Text = "8付款记录";
            this.付款记录ToolStripMenuItem.Click += new System.EventHandler(this.付款记录ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(185, 6);
            // 
            // a未收款计划ToolStripMenuItem
            // 
            this.a未收款计划ToolStripMenuItem.Name = "a未收款计划ToolStripMenuItem";
            this.a未收款计划ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.a未收款计划ToolStripMenuItem.Text = "A未收款计划(原币)";
            this.a未收款计划ToolStripMenuItem.Click += new System.EventHandler(this.a未收款计划ToolStripMenuItem_Click);
            // 
            // b未收款计划本位币ToolStripMenuItem
            // 
            this.b未收款计划本位币ToolStripMenuItem.Name = "b未收款计划本位币ToolStripMenuItem";
            this.b未收款计划本位币ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.b未收款计划本位币ToolStripMenuItem.Text = "B未收款计划(本位币)";
            this.b未收款计划本位币ToolStripMenuItem.Visible = false;
            this.b未收款计划本位币ToolStripMenuItem.Click += new System.EventHandler(this.b未收款计划本位币ToolStripMenuItem_Click);
            // 
            // c销售毛利明细表ToolStripMenuItem
            // 
            this.c销售毛利明细表ToolStripMenuItem.Name = "c销售毛利明细表ToolStripMenuItem";
            this.c销售毛利明细表ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.c销售毛利明细表ToolStripMenuItem.Text = "C销售毛利明细表";
            this.c销售毛利明细表ToolStripMenuItem.Click += new System.EventHandler(this.c销售毛利明细表ToolStripMenuItem_Click);
            // 
            // d销售毛利按日汇总ToolStripMenuItem
            // 
            this.d销售毛利按日汇总ToolStripMenuItem.Name = "d销售毛利按日汇总ToolStripMenuItem";
            this.d销售毛利按日汇总ToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.d销售毛利按日汇总ToolStripMenuItem.Text = "D销售毛利按日汇总";
            this.d销售毛利按日汇总ToolStripMenuItem.Click += new System.EventHandler(this.d销售毛利按日汇总ToolStripMenuItem_Click);
            // 
            // h帮助ToolStripMenuItem
            // 
            this.h帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.a关于ToolStripMenuItem});
            this.h帮助ToolStripMenuItem.Name = "h帮助ToolStripMenuItem";
            this.h帮助ToolStripMenuItem.Size = new System.Drawing.Size(53, 21);
            this.h帮助ToolStripMenuItem.Text = "&H帮助";
            // 
            // a关于ToolStripMenuItem
            // 
            this.a关于ToolStripMenuItem.Name = "a关于ToolStripMenuItem";
            this.a关于ToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.a关于ToolStripMenuItem.Text = "&A关于";
            this.a关于ToolStripMenuItem.Click += new System.EventHandler(this.a关于ToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLab1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 593);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1068, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsLab1
            // 
            this.tsLab1.Name = "tsLab1";
            this.tsLab1.Size = new System.Drawing.Size(32, 17);
            this.tsLab1.Text = "      ";
            // 
            // tabConMain
            // 
            this.tabConMain.AllowDrop = true;
            this.tabConMain.Controls.Add(this.tabPage1);
            this.tabConMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConMain.Location = new System.Drawing.Point(0, 25);
            this.tabConMain.Name = "tabConMain";
            this.tabConMain.SelectedIndex = 0;
            this.tabConMain.Size = new System.Drawing.Size(1068, 568);
            this.tabConMain.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.AllowDrop = true;
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1060, 542);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "首页";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(1068, 615);
            this.Controls.Add(this.tabConMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "SM2模具钢销售加工专用ERP";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabConMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem s系统设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem p修改密码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem u用户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem r用户权限ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem p用户报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem b基础资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem d字典ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem p合作伙伴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem a样品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem l销售ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem c采购ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem w库存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem h帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem a关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem u单位ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 物料清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 供应商料号ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户料号ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem a新增ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem l清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem v供应商ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem a新增ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem l清单ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem k客户料号对照表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem g供应商料号ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem o订单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem c出货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem r汇率设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem s采购订单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem i采购入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem p生产ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 生产领料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 其它领料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem r入库帐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem b出入库单记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem t退货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem i生产入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem o采购退货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem i其它入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 库存结存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 订单列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem m出货退货明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m生产领料入库清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem l采购订单列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m采购入库退货清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 库存报警报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem l清单ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem s系统整体参数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem r表单列查看权限配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 其它领料入库列表ToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsLab1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem c领料入库对比ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem t定时任务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem p盘点单ToolStripMenuItem;
        private System.Windows.Forms.TabControl tabConMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ToolStripMenuItem 生产漏实率ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem m手工切割ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem a自动切割ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem n销售对帐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem o销售对帐清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem d应收应付ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem a销售发票ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售发票清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem 收款单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 收款记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem b自动创建对帐单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem 采购对帐单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购对帐清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem 采购发票ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购发票清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem 付款单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 付款记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem b切割记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem 盘点记录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem a未收款计划ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem b未收款计划本位币ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem c销售毛利明细表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem d销售毛利按日汇总ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 出货汇统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem p报价ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem d新增销售折扣ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x销售折扣列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem c盘点单2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 及时库存ToolStripMenuItem;
    }
}
