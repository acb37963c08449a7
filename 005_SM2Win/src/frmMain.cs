/*
 * Acts as the main window after login. On load it reads a DES-encrypted trial end date from
 * Login.SysConfig, then warns or exits; if it continues, it fills the status strip, starts an
 * update check on a separate thread, sets the first tab's background picture and schedules one
 * polling timer per user timing task. Most menu handlers follow one pattern: ask Helper.CheckRight
 * for a right code and stop silently if it is refused, otherwise build a form and host it as a tab
 * in tabConMain through ChildForm.ToTabControl, or show it as its own window or as a modal dialog.
 * Several document forms serve both stock directions, with InputType set to "+" or "-".
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SM2.BLL;
using SM2.Model;
using SM2.Win.Base;
using SM2.Win.CA;
using SM2.Win.Inventory;
using SM2.Win.Produce;
using SM2.Win.Purchase;
using SM2.Win.Sale;
using SM2.Win.Sys;
using Obvevel.Plug;
using Obvevel.Win;

namespace SM2.Win
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            // Builds the form's controls; this must run before Load or any menu handler touches
            // tsLab1, tabPage1 or tabConMain.
            InitializeComponent();
        }

        /// <summary>
        /// The steps run in order on the UI thread, and the trial check comes first so that an
        /// expired copy leaves before the status text, updater, picture and timing tasks are set
        /// up.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            Login.GetUserRight();
            // The stored value is decrypted with DESEncrypt.DesDecrypt. The literal "MAX" means
            // there is no trial limit and maps to DateTime.MaxValue; any other value must parse as
            // a date, or DateTime.Parse throws a FormatException here. The same setting is
            // decrypted again further down to build the status text.
            var dtm = DESEncrypt.DesDecrypt(Login.SysConfig["TrialEndDate"].VALUE) == "MAX"
                ? DateTime.MaxValue
                : DateTime.Parse(DESEncrypt.DesDecrypt(Login.SysConfig["TrialEndDate"].VALUE));

            // TimeSpan.Days counts whole days and truncates toward zero. An end 5 days 23 hours
            // away gives 5 and warns, while 6 days 1 hour away gives 6 and does not. With MaxValue
            // the difference is huge and never warns. The current time comes from
            // SM2.BLL.Helper.GetTime rather than DateTime.Now.
            if ((dtm - SM2.BLL.Helper.GetTime()).Days < 6)
            {
                // Once the end date has passed, Days is zero or negative, so an expired copy sees
                // this warning first and then the expiry message below.
                MessageBox.Show(@"您的系统是试用版，将在" + (dtm - SM2.BLL.Helper.GetTime()).Days + @"天后停止使用");
            }
            // Compares full timestamps rather than whole days. A trial that ended a few hours ago
            // fails here even though Days above is still 0.
            if (dtm < SM2.BLL.Helper.GetTime())
            {
                MessageBox.Show("对不起,本产品试用期已经结束，\r\n如果您对此产品还满意,可以选择够买正式版\r\n或关注示例软件其它产品\r\nhttp://www.softvendor.example");
                // Application.Exit asks every message loop to close but does not stop this
                // handler.
                Application.Exit();
                // Without this return, the status text, update thread, picture and timing tasks
                // would still be set up after the exit request.
                return;
            }

            // Joins into one line: the decrypted company name, the user's ID and NAME, the login
            // time, either the edition marker when the trial value is "MAX" or the decrypted trial
            // end date, and the decrypted service end date.
            tsLab1.Text = $@"{DESEncrypt.DesDecrypt(Login.SysConfig["Company"].VALUE)}   |    用户:[{Login.User.ID}]{Login.User.NAME}  |   登录时间：{SM2.BLL.Helper.GetTime()}  |  {(DESEncrypt.DesDecrypt(Login.SysConfig["TrialEndDate"].VALUE) == "MAX" ? "正式版" : "产品试用结束日期:" + DESEncrypt.DesDecrypt(Login.SysConfig["TrialEndDate"].VALUE))} |   服务结束日期:{DESEncrypt.DesDecrypt(Login.SysConfig["ServiceEndDate"].VALUE)} ";

            //update
            new Thread(() =>
            {
                // Runs on its own thread so that a slow update check does not hold up the form's
                // load. The manifest path and the value 30 are passed to Updater as they stand,
                // and UpdaterApp is called only when Check returns true.
                if (Updater.Check("Appfile/SM2Seetl_BRABETIA.xml", 30))
                    Updater.UpdaterApp("Appfile/SM2Seetl_BRABETIA.xml");
            }).Start();
            //load image

            Invoke(new Action(() =>
                {
                    // Load already runs on the UI thread, so Invoke runs this delegate
                    // synchronously before moving on, and the download blocks the window until it
                    // returns. Any exception, whether from the download or from a missing or
                    // unreadable file, is swallowed. In that case tabPage1 gets no new background.
                    try
                    {
                        // The file name is today's date formatted as yyMMdd (six digits) plus
                        // ".jpg", and "Image" is passed as the second argument. The existence
                        // check below looks for that name inside the Image folder, and the same
                        // name is built three times, so all three must stay in step.
                        FormWeb.GetImageFromWeb($@"http://www.softvendor.example/webpublic/{DateTime.Today.ToString("yyMMdd")}.jpg", "Image");
                        if (File.Exists($"Image\\{DateTime.Today.ToString("yyMMdd")}.jpg"))
                        {
                            // Image.FromFile keeps the file open for as long as the Image lives,
                            // so the day's file stays locked while it is the background.
                            tabPage1.BackgroundImage = Image.FromFile($"Image\\{DateTime.Today.ToString("yyMMdd")}.jpg");
                        }
                        else
                        {
                            // Falls back to default.jpg when the day's picture is absent. If that
                            // file is also missing, FromFile throws and the empty catch leaves the
                            // background unset.
                            tabPage1.BackgroundImage = Image.FromFile("Image\\default.jpg");
                        }
                    }
                    catch
                    {
                    }
                }
            ));

            //计划任务
            foreach (var item in Login.userTimingTasks)
            {
                // Each task's CMD runs once at load, and only the first table of the result is
                // read.
                var dt = SM2.BLL.Helper.GetDataSet(item.CMD).Tables[0];
                // A non-empty result opens Form1 modally, which pauses Load until the user closes
                // it. With several tasks, the dialogs come one after another in list order.
                if (dt.Rows.Count > 0)
                    new Form1() { Text = item.NAME, InputDb = dt }.ShowDialog();

                // INTERVAL is in seconds and is multiplied to milliseconds, so 300 gives 300000
                // ms, or five minutes. A Windows Forms timer needs an Interval of at least 1, so
                // an INTERVAL of zero or less makes this setter throw ArgumentOutOfRangeException.
                // Ticks arrive on the UI thread, so the handler can open forms without Invoke.
                System.Windows.Forms.Timer time = new System.Windows.Forms.Timer() { Enabled = true, Interval = item.INTERVAL * 1000 };
                // Each iteration's item and time are captured separately, so every timer polls
                // only its own task's CMD and pauses only itself.
                time.Tick += (obj, ev) =>
                {
                    // Same query as at load. An empty table leaves the timer running, so the task
                    // is simply polled again after the next interval.
                    var dt1 = SM2.BLL.Helper.GetDataSet(item.CMD).Tables[0];
                    if (dt1.Rows.Count > 0)
                    {
                        // The timer waits while the window is open, so windows do not stack up.
                        time.Stop();
                        new Form1() { Text = item.NAME, InputDb = dt1 }.ShowDialog();
                        // ShowDialog returns only after the window closes, so restarting here
                        // makes the next poll wait one full interval from that moment, not from
                        // the previous tick.
                        time.Start();
                    }
                };
                time.Start();
            }
        }

        /// <summary>
        /// Checks right BASE101, then hosts the list inside tabConMain through
        /// ChildForm.ToTabControl instead of opening a separate window.
        /// </summary>
        private void 物料清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE101"))
                return;
            Form frm = new frmMaterialsList();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// Guarded by BASE102, which is a different code from the list above, so a user may be
        /// allowed one of these forms and refused the other.
        /// </summary>
        private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE102"))
                return;
            Form frm = new frmMaterials();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// Opens the same form under the same right, BASE701, as g供应商料号ToolStripMenuItem_Click
        /// below. A change to either code or form has to be made in both handlers.
        /// </summary>
        private void 供应商料号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE701"))
                return;
            Form frm = new frmBaseVendorPriceView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// Duplicates k客户料号对照表ToolStripMenuItem_Click, with the same form and right BASE601.
        /// p报价ToolStripMenuItem_Click also checks BASE601 but opens frmBaseCustomerPriceV2.
        /// </summary>
        private void 客户料号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE601"))
                return;
            Form frm = new frmBaseCustomersPriceView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// Unlike most handlers, this uses Show, so the dictionary list opens as its own modeless
        /// window outside tabConMain. Each click creates another copy.
        /// </summary>
        private void u单位ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE401"))
                return;
            frmDictionaryList frm = new frmDictionaryList();
            frm.Show();
        }

        /// <summary>
        /// Right BASE201 guards the customer view. The matching add handler,
        /// a新增ToolStripMenuItem_Click, checks BASE202 instead.
        /// </summary>
        private void l清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE201"))
                return;
            Form frm = new frmBaseCustomersView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// Right BASE301 guards the vendor view, while a新增ToolStripMenuItem1_Click checks BASE302
        /// before opening frmVendor.
        /// </summary>
        private void l清单ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE301"))
                return;
            Form frm = new frmBaseVendorView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// Shares right SALE302 with l清单ToolStripMenuItem2_Click_1, which opens frmSaleSampleView
        /// instead of frmSaleSample.
        /// </summary>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE302"))
                return;
            Form frm = new frmSaleSample();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void k客户料号对照表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE601"))
                return;
            Form frm = new frmBaseCustomersPriceView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void g供应商料号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE701"))
                return;
            Form frm = new frmBaseVendorPriceView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void r汇率设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE502"))
                return;
            Form frm = new frmCurrencyRate();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// Opens frmPurchaseIn with InputType "+" without calling Helper.CheckRight.
        /// i采购入库ToolStripMenuItem_Click opens the same form with the same sign after checking
        /// PURC202.
        /// </summary>
        private void a新增ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Form frm = new frmPurchaseIn() { InputType = "+" };
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// STOCK202 guards frmStockBill. The record view in the next handler uses STOCK201.
        /// </summary>
        private void r入库帐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK202"))
                return;
            Form frm = new frmStockBill();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void b出入库单记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK201"))
                return;
            Form frm = new frmStockBillView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }



        /// <summary>
        /// STOCK301 is shared by this handler, toolStripMenuItem5_Click,
        /// 库存报警报表ToolStripMenuItem_Click and 及时库存ToolStripMenuItem_Click, so granting it opens all
        /// four stock reports.
        /// </summary>
        private void 库存结存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK301"))
                return;
            Form frm = new frmStockInventory();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK301"))
                return;
            Form frm = new frmStockSubledager();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void o订单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE102"))
                return;
            Form frm = new frmSaleOrder();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 订单列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE101"))
                return;
            Form frm = new frmSaleOrderListView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// frmSaleOut serves both directions: this handler passes "-", and
        /// t退货ToolStripMenuItem_Click passes "+", both under right SALE202. The form reads
        /// InputType after construction, so it must be set in the initializer before ToTabControl.
        /// </summary>
        private void c出货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE202"))
                return;
            Form frm = new frmSaleOut() { InputType = "-" };
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void m出货退货明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE201"))
                return;
            Form frm = new frmSaleOutListView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void t退货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE202"))
                return;
            Form frm = new frmSaleOut() { InputType = "+" };
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// frmProduceInOut follows the same sign scheme under MP202. Here InputType is "-", and
        /// i生产入库ToolStripMenuItem_Click passes "+".
        /// </summary>
        private void 生产领料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("MP202"))
                return;
            Form frm = new frmProduceInOut() { InputType = "-" };
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void m生产领料入库清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("MP201"))
                return;
            Form frm = new frmProduceInOutListView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void i生产入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("MP202"))
                return;
            Form frm = new frmProduceInOut() { InputType = "+" };
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// PURC102 guards order entry, while the list handler below uses PURC101.
        /// </summary>
        private void s采购订单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC102"))
                return;
            Form frm = new frmPurchaseOrder();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void l采购订单列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC101"))
                return;
            Form frm = new frmPurchaseOrderListView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void m采购入库退货清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC201"))
                return;
            Form frm = new frmPurchaseInListView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// Uses the "-" side of frmPurchaseIn under PURC202, the same right as the "+" side opened
        /// by i采购入库ToolStripMenuItem_Click.
        /// </summary>
        private void o采购退货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC202"))
                return;
            Form frm = new frmPurchaseIn() { InputType = "-" };
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void a关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about box is modal and needs no right.
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }

        private void l清单ToolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE302"))
                return;
            Form frm = new frmSaleSampleView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// SYS202 guards the user list, which opens as a modeless window with Show rather than as a
        /// tab. The next two handlers do the same for SYS302 and SYS102.
        /// </summary>
        private void u用户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SYS202"))
                return;
            Form frm = new frmSysUserList();
            frm.Show();
        }

        private void r用户权限ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SYS302"))
                return;
            Form frm = new frmUserRiht();
            frm.Show();
        }

        private void s系统整体参数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SYS102"))
                return;
            Form frm = new frmSysConfig();
            frm.Show();
        }

        /// <summary>
        /// SYS502 guards the column-right editor, hosted as a tab.
        /// </summary>
        private void cToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SYS502"))
                return;
            Form frm = new frmTableColumnRight();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void r表单列查看权限配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SYS603"))
                return;
            // WindowState is set to Maximized before the form is handed to ChildForm.ToTabControl.
            // How the tab host uses that state is decided inside that call.
            Form frm = new frmTableRowRight() { WindowState = FormWindowState.Maximized };
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 其它领料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK102"))
                return;
            // frmOtherInOut uses the same sign scheme as the other stock forms. This handler
            // passes "-", the next passes "+", and both check STOCK102.
            Form frm = new frmOtherInOut() { InputType = "-" };
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void i其它入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK102"))
                return;
            Form frm = new frmOtherInOut() { InputType = "+" };
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 其它领料入库列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK101"))
                return;
            Form frm = new frmOtherInOutListView();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void i采购入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC202"))
                return;
            Form frm = new frmPurchaseIn() { InputType = "+" };
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void p修改密码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Available to every user with no right check. It is modal, so the main window waits
            // until the password dialog closes.
            Form frm = new frmUpdatePWD();
            frm.ShowDialog();
        }

        private void a新增ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE202"))
                return;
            Form frm = new frmCustomer();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void a新增ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE302"))
                return;
            Form frm = new frmVendor();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void p用户报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the report format editor as a modeless window with no right check.
            Form frm = new frmReportsFormatSet();
            frm.Show();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main form ends the whole application, which also closes any windows
            // opened with Show or still hosted in tabs.
            Application.Exit();
        }

        private void 库存报警报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK301"))
                return;
            Form frm = new frmStockInventoryAlarm();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// Hosted as a tab with no right check, as are the timing-task editor and frmLoss below.
        /// </summary>
        private void c领料入库对比ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmInOutContrast();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void t定时任务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmUserTimingTasks();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void p盘点单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // STOCK302 guards frmStockAdjust and also c盘点单2ToolStripMenuItem_Click, which opens
            // frmStockAdjustV2.
            if (!Helper.CheckRight("STOCK302"))
                return;
            Form frm = new frmStockAdjust();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 生产漏实率ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmLoss();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void m手工切割ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MP301 guards manual cutting and the cutting record list in
            // b切割记录ToolStripMenuItem_Click. Automatic cutting uses MP302.
            if (!Helper.CheckRight("MP301"))
                return;
            Form frm = new frmProduceMatchines2();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void a自动切割ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("MP302"))
                return;
            Form frm = new frmProduceMatchines();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void n销售对帐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SALE401 is shared by the reconciliation form and its list in the next handler.
            if (!Helper.CheckRight("SALE401"))
                return;
            Form frm = new frmSaleCheck();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void o销售对帐清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE401"))
                return;
            Form frm = new frmSaleCheckList();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void a销售发票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA101"))
                return;
            Form frm = new frmCASaleInvoice();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 收款单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA201"))
                return;
            Form frm = new frmCAReceivables();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 销售发票清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA101"))
                return;
            Form frm = new frmCASaleInvoiceList();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 收款记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA201"))
                return;
            Form frm = new frmCAReceivablesList();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        /// <summary>
        /// Opens a modal dialog under SALE402, so the main window is blocked until it closes.
        /// </summary>
        private void b自动创建对帐单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE402"))
                return;
            Form frm = new frmAoutoCreateSaleCheck();
            frm.ShowDialog();
        }

        private void 采购对帐单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // PURC401 guards both the purchase reconciliation form and its list below.
            if (!Helper.CheckRight("PURC401"))
                return;
            Form frm = new frmPurchaseCheck();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 采购对帐清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC401"))
                return;
            Form frm = new frmPurchaseCheckList();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 采购发票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CA301 is shared by the purchase invoice and the purchase invoice list.
            if (!Helper.CheckRight("CA301"))
                return;
            Form frm = new frmCAPurchaseInvoice();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 采购发票清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA301"))
                return;
            Form frm = new frmCAPurchaseInvoiceList();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 付款单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CA401 is shared by the payment form and the payment record list.
            if (!Helper.CheckRight("CA401"))
                return;
            Form frm = new frmCAPayment();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 付款记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA401"))
                return;
            Form frm = new frmCAPaymentList();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void b切割记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("MP301"))
                return;
            Form frm = new frmProduceMatchinesList();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 盘点记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // STOCK401 guards the adjustment records, a different code from the STOCK302 used to
            // create adjustments.
            if (!Helper.CheckRight("STOCK401"))
                return;
            Form frm = new frmStockAdjustList();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void a未收款计划ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CA201 guards receipts, the receipt records and both receivable plans, including the
            // base-currency variant in the next handler.
            if (!Helper.CheckRight("CA201"))
                return;
            Form frm = new frmCAReceivablePlan();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void b未收款计划本位币ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA201"))
                return;
            Form frm = new frmCAReceivablePlanBaseCurrency();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void c销售毛利明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CA501 guards the gross-profit detail and its daily summary.
            if (!Helper.CheckRight("CA501"))
                return;
            Form frm = new frmSaleGrossProfit();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void d销售毛利按日汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA501"))
                return;
            Form frm = new frmSaleGrossProfitToday();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void 出货汇统计ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses SALE201, the same right as the shipment detail view.
            if (!Helper.CheckRight("SALE201"))
                return;
            Form frm = new frmSaleOutReport1();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void p报价ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE601"))
                return;
            Form frm = new frmBaseCustomerPriceV2();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }


        private void x销售折扣列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SALE501 guards the discount list. Adding a discount uses SALE502 and opens modally.
            if (!Helper.CheckRight("SALE501"))
                return;
            Form frm = new frmSaleDiscountList();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }

        private void d新增销售折扣ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE502"))
                return;
            Form frm = new frmSaleDiscount();
            frm.ShowDialog();

        }

        private void c盘点单2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK302"))
                return;
            // Checks STOCK302, the same right as p盘点单ToolStripMenuItem_Click, so both adjustment
            // forms are granted together.
            Form frm = new frmStockAdjustV2();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }
        private void 及时库存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checks STOCK301, matching 库存结存ToolStripMenuItem_Click, which opens the older
            // frmStockInventory.
            if (!Helper.CheckRight("STOCK301"))
                return;
            Form frm = new frmStockInventoryV2();
            ChildForm.ToTabControl(this.tabConMain, frm);
        }
    }
}
