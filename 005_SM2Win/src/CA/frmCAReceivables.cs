/*
 * Edits one receipt record: a header bound through cAReceivablesBindingSource and its lines bound
 * through binline, both loaded from or saved to the business layer. IDS holds the record IDs the
 * form can step through, and cuIdIndex picks the one shown. IDToControl loads a stored record and
 * NewMod starts an unsaved one; both clear deletelist and end by calling Verify, which reads the
 * header's lock flag. Stored lines the user removes are queued in deletelist, so Save receives the
 * header, the removals and the current lines together. A line's base-currency amount is its Amount
 * times the header ExchangeRate, rounded to two places.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SM2.Model;
using System.Data.SqlClient;
using Obvevel.Win;

namespace SM2.Win.CA
{
    public partial class frmCAReceivables : Form
    {
        public int cuIdIndex;//当前ID索引
        /// <summary>
        /// Stored lines the user removed. They are only collected here and passed to bll.Save, and
        /// the list is cleared whenever another record is loaded or a new one is started.
        /// </summary>
        List<CAReceivablesLine> deletelist = new List<CAReceivablesLine>();

        /// <summary>
        /// IDs of the records the form can browse. A caller may fill it, together with cuIdIndex,
        /// before showing the form. NewMod appends each new record's ID and points cuIdIndex at it.
        /// </summary>
        public List<Guid> IDS = new List<Guid>();
        private SM2.BLL.CAReceivables bll = new SM2.BLL.CAReceivables();
        
        #region 界面层
        public frmCAReceivables()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { comCurrencyIDT, comPaymentMethod, comPaymentType }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }
            customIDTextBox.KeyDown += (obj, ev) =>
            {
                if (ev.KeyData == Keys.Return)
                {
                    // On Enter the typed text is wrapped as %text% and matched with LIKE against
                    // full name and code, while SUBSTRING strips the first and last character off
                    // again to compare the short name exactly; typing AB finds FNAME or ID
                    // containing AB, or SNAME equal to AB.
                    var list = new BLL.BASE_CUSTOMERS().GetList("FNAME LIKE @VALUE OR ID LIKE @VALUE OR SNAME=SUBSTRING(@VALUE, 2, LEN(@VALUE) - 2)",
                                new SqlParameter("@Value", string.Format("%{0}%", ((TextBox)obj).Text))); ;
                    // The matches go to CustomerToFill, which takes the first one or clears the
                    // customer when nothing matched.
                    CustomerToFill(list);
                }
            };
            dgv1.CellEndEdit += (obj, ev) =>
            {
                // Rows added in this form carry IsNew, so IsModify is set only on rows that came
                // from storage and were then edited.
                if (!(bool)dgv1[this.isNewDataGridViewCheckBoxColumn.Name, ev.RowIndex].Value)
                {
                    dgv1[this.isModifyDataGridViewCheckBoxColumn.Name, ev.RowIndex].Value = true;
                }
            };
        }

        private void frmCAReceivables_Load(object sender, EventArgs e)
        {
            // The three dictionary lists are filled before any record is bound to the form.
            comCurrencyIDT.RValue("CURRENCY");
            comPaymentMethod.RValue("PAYMENT_METHOD");
            comPaymentType.RValue("PAYMENT_TYPE");

            // A caller-supplied ID list opens the record at cuIdIndex; without one the form starts
            // on a new record, which also puts that record's ID into IDS.
            if (IDS.Count > 0)
            {
                IDToControl(IDS[cuIdIndex]);
            }
            else
            {
                Initialize();
            }
        }

        private void IDToControl(Guid id)
        {
            // Pending removals belong to the previous record, so they are dropped before the new
            // header and lines are bound.
            deletelist.Clear();
            this.cAReceivablesBindingSource.DataSource = bll.GetModel(id);
            this.binline.DataSource = bll.GetLine(id);
            // Verify runs after binding because it reads the lock flag from the newly bound
            // header.
            this.Verify();
        }

        private void Initialize()
        {
            NewMod();

            this.binline.DataSource = new List<CAReceivablesLine>();
            this.Verify();
        }

        /// <summary>
        /// 锁单后禁用编辑按钮
        /// </summary>
        private void Verify()
        {
            bool islock = false;
            // With no bound header the form counts as unlocked. Only the exact value Y locks; any
            // other value, null included, leaves the editing buttons enabled.
            if (cAReceivablesBindingSource.CurrencyManager.Count > 0)
            {
                if (((CAReceivables)cAReceivablesBindingSource.CurrencyManager.Current).IsLock == "Y")
                {
                    islock = true;
                }
            }

            btnDelete.Enabled = !islock;
            btnSave.Enabled = !islock;
            btnLineAdd.Enabled = !islock;
            btnLineDelete.Enabled = !islock;
            btnOSn.Enabled = !islock;
            btnCustom.Enabled = !islock;
        }

        //客户选择
        private void btnCustom_Click(object sender, EventArgs e)
        {
            Base.frmBaseCustomersView view = new Base.frmBaseCustomersView();
            view.ReturnValue += (r) =>
            {
                CustomerToFill(r);
            };
            // The dialog's ReturnValue handler passes the picked customers to CustomerToFill.
            view.ShowDialog();
        }

        //回写客户信息
        private void CustomerToFill(List<BASE_CUSTOMERS> r)
        {
            if (cAReceivablesBindingSource.CurrencyManager.Count < 1)
            {
                return;
            }

            var mod = (CAReceivables)cAReceivablesBindingSource.CurrencyManager.Current;
            // An empty selection clears the code and name but keeps the current currency and rate.
            if (r.Count == 0)
            {
                mod.CustomID = "";
                mod.CustomerName = "";
            }
            else
            {
                mod.CustomID = r[0].ID;
                mod.CustomerName = r[0].FNAME;
                // The first customer wins. Its currency becomes the record's currency and the rate
                // is looked up for today, so picking a customer overwrites any rate typed earlier.
                mod.CurrencyID = r[0].CURRENCY;

                mod.ExchangeRate = BLL.BASE_CURRENCY_RATE.GetRateByDate(mod.CurrencyID, DateTime.Today);
            }
            // The model's properties were set directly, so the bindings are reset to make the
            // controls show the new values.
            cAReceivablesBindingSource.ResetBindings(false);
        }
        #endregion

        #region
        //小票选择
        private void btnOSn_Click(object sender, EventArgs e)
        {
            if (cAReceivablesBindingSource.CurrencyManager.Count < 1)
            {
                return;
            }

            CAReceivables mod = (CAReceivables)cAReceivablesBindingSource.CurrencyManager.Current;
            Sale.frmSaleCheckList view = new Sale.frmSaleCheckList();
            // Only locked sale checks with a nonzero unbilled receivable are offered, for the
            // customer code in the text box; that code is read from the box, not from the model.
            view.InputWhereStr = "(CustomerID=@CustomerID AND UnbilledRecevableAmount<>0 AND IsLock='Y')";
            view.InputWhereParameter = new SqlParameter[] { 
                     new SqlParameter("@CustomerID",customIDTextBox.Text)}.ToList();
            view.ReturnValue += (list) =>
                {
                    foreach (SaleCheck l in list)
                    {
                        var modl = new CAReceivablesLine();
                        modl.ID = mod.ID;
                        modl.IsNew = true;
                        modl.IsModify = false;

                        // The whole unbilled amount is taken, and its base amount is rounded to
                        // two places: 1000 at a rate of 6.8523 gives 6852.30.
                        modl.Amount = l.UnbilledRecevableAmount;
                        modl.AmountFor = Math.Round(l.UnbilledRecevableAmount * mod.ExchangeRate, 2);
                        modl.OID = l.ID;
                        modl.OSN = l.SN;

                        // Each line gets a fresh ROWID, while ID ties it to its header.
                        modl.ROWID = Guid.NewGuid();

                        binline.Add(modl);
                    }
                    binline.ResetBindings(false);
                };
            view.ShowDialog();
        }

        //退款来源选择
        private void btnOSn2_Click(object sender, EventArgs e)
        {
            if (cAReceivablesBindingSource.CurrencyManager.Count < 1)
            {
                return;
            }

            CAReceivables mod = (CAReceivables)cAReceivablesBindingSource.CurrencyManager.Current;
            Sale.frmSaleCheckList view = new Sale.frmSaleCheckList();
            // Works like the receipt-source pick but without the IsLock filter, so unlocked sale
            // checks are offered as well; lines are built the same way.
            view.InputWhereStr = "(CustomerID=@CustomerID AND UnbilledRecevableAmount<>0)";
            view.InputWhereParameter = new SqlParameter[] { 
                     new SqlParameter("@CustomerID",customIDTextBox.Text)}.ToList();
            view.ReturnValue += (list) =>
            {
                foreach (SaleCheck l in list)
                {
                    var modl = new CAReceivablesLine();
                    modl.ID = mod.ID;
                    modl.IsNew = true;
                    modl.IsModify = false;

                    modl.Amount = l.UnbilledRecevableAmount;
                    modl.AmountFor = Math.Round(l.UnbilledRecevableAmount * mod.ExchangeRate, 2);
                    modl.OID = l.ID;
                    modl.OSN = l.SN;

                    modl.ROWID = Guid.NewGuid();

                    binline.Add(modl);
                }
                binline.ResetBindings(false);
            };
            view.ShowDialog();
        }

        //新增
        private void btnAdd_Click(object sender, EventArgs e)
        {
            NewMod();
        }
        
        //新增
        private void NewMod()
        {
            CAReceivables mod = new CAReceivables();
            // The new Guid both identifies the record and is appended to IDS, so the navigation
            // buttons can come back to it.
            mod.ID = Guid.NewGuid();
            mod.IsNew = true;
            mod.CreateTime = DateTime.Now;
            mod.Created = BLL.Login.User.ID;
            mod.ReceiptDate = DateTime.Today;
            IDS.Add(mod.ID);
            cuIdIndex = IDS.Count - 1;//移动指针
            cAReceivablesBindingSource.DataSource = mod;

            // A fresh empty line list and a cleared deletelist keep the previous record's lines
            // out of this record's save.
            binline.DataSource = new List<CAReceivablesLine>();

            cAReceivablesBindingSource.ResetBindings(false);
            Verify();

            deletelist.Clear();
        }

        //删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA202"))
            {
                return;
            }

            if (cAReceivablesBindingSource.CurrencyManager.Count < 1)
            {
                return;
            }

            CAReceivables mod = (CAReceivables)cAReceivablesBindingSource.CurrencyManager.Current;
            // An unsaved record has nothing stored to delete, so the button does nothing for it.
            if (mod.IsNew)
            {
                return;
            }

            if(Helper.ShowDeleteDig())
            {
                // After a confirmed and successful delete, the form moves straight to a new blank
                // record.
                if (bll.Delete(mod.ID))
                {
                    MessageBox.Show("----删除成功----");
                    NewMod();
                }
            }
        }

        /// <summary>
        /// 报表输出
        /// </summary>
        private void frmOut_Click(object sender, EventArgs e)
        {
            if (cAReceivablesBindingSource.CurrencyManager.Count < 1)
            {
                return;
            }

            CAReceivables mod = (CAReceivables)cAReceivablesBindingSource.CurrencyManager.Current;
            List<CAReceivablesLine> list = (List<CAReceivablesLine>)this.binline.DataSource;
            List<General> gel = new List<General>();
            // Each dictionary drop-down on the first tab adds its dictionary type and displayed
            // text, giving the report a third data source beside the header and the lines.
            foreach (Control con in tabPage1.Controls)//数据字典
            {
                if (con.GetType() == typeof(Win.UControl.ComList))
                {
                    Win.UControl.ComList a = (Win.UControl.ComList)con;
                    gel.Add(new General() { ID = a.DictionaryType, Name = a.Text });
                }
            }
            Helper.OutReport(this.Text, new System.Collections.IEnumerable[] { 
                                        new CAReceivables[] { mod }, list, gel });
        }

        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            // The designer gets one empty header and one empty line as sample sources, in the same
            // order as the first two sources of the output.
            Helper.EditReport(this.Text, new System.Collections.IEnumerable[] { 
                                        new CAReceivables[] { new CAReceivables() }, new CAReceivablesLine[] { new CAReceivablesLine() } });

        }

        //上一张
        private void btnOnA_Click(object sender, EventArgs e)
        {
            if (this.IDS != null)
            {
                // The < button moves cuIdIndex up toward the most recently added IDs and stops at
                // the end of the list.
                if (cuIdIndex < IDS.Count - 1)
                {
                    cuIdIndex++;//移动指针
                    IDToControl(IDS[cuIdIndex]);
                }
            }
        }

        //下一张
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.IDS != null)
            {
                // The > button moves cuIdIndex down toward index 0 and stops there.
                if (cuIdIndex > 0)
                {
                    cuIdIndex--;//移动指针
                    IDToControl(IDS[cuIdIndex]);
                }
            }
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA202"))
            {
                return;
            }

            if (cAReceivablesBindingSource.CurrencyManager.Count < 1)
            {
                return;
            }

            // Save needs a customer code, a currency, a payment method and a payment type. The
            // drop-down bindings store null when a list is empty, which is what the null checks
            // below catch.
            if (!WinControl.TextIsNoEmpty(customIDTextBox))
            {
                return;
            }

            try
            {
                CAReceivables mod = (CAReceivables)cAReceivablesBindingSource.CurrencyManager.Current;

                if (mod.CurrencyID == null)
                {
                    MessageBox.Show("--币别不能为空--");
                    return;
                }

                if (mod.PaymentMethod == null)
                {
                    MessageBox.Show("--收付款方式不能为空--");
                    return;
                }

                if (mod.PaymentType == null)
                {
                    MessageBox.Show("--收付款类型不能为空--");
                    return;
                }

                List<CAReceivablesLine> list = (List<CAReceivablesLine>)this.binline.DataSource;
                // The header, the queued removals and the current lines go to a single Save call.
                // Reloading by ID afterwards clears deletelist and reapplies the lock state.
                bll.Save(mod, deletelist, list);
                MessageBox.Show("----保存成功！---------");
                IDToControl(mod.ID);

            }
            catch (Exception er)
            {
                // Any exception from the save or the reload is only shown as a message, and the
                // bound data stays as the user edited it.
                MessageBox.Show(er.Message);
            }
        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            if (cAReceivablesBindingSource.CurrencyManager.Count < 1)
            {
                return;
            }
            CAReceivables mod = (CAReceivables)cAReceivablesBindingSource.CurrencyManager.Current;
            CAReceivablesLine modl = new CAReceivablesLine();
            // The line is blank and tied to the header. Its AmountFor is filled in later by
            // dgv1_CellValueChanged when an amount is typed.
            modl.ID = mod.ID;
            modl.IsNew = true;
            modl.ROWID = Guid.NewGuid();
            binline.Add(modl);
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1)
            {
                return;
            }
            var mod = (CAReceivablesLine)binline.CurrencyManager.Current;
            // Rows added in this session are simply dropped, while stored rows are queued so Save
            // can remove them.
            if (!mod.IsNew)
            {
                deletelist.Add(mod);
            }
            this.binline.Remove(mod);
        }

        //关闭
        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //锁单
        private void btnLock_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA203"))
            {
                return;
            }

            if (cAReceivablesBindingSource.CurrencyManager.Count < 1)
            {
                return;
            }

            CAReceivables mod = (CAReceivables)cAReceivablesBindingSource.CurrencyManager.Current;
            try
            {
                // After locking, the record is reloaded so its new lock flag reaches Verify and
                // disables editing.
                bll.Lock(mod);
                IDToControl(mod.ID);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        #endregion

        #region 内部事件
        //明细自动计算
        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report row -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (cAReceivablesBindingSource.CurrencyManager.Count < 1)
            {
                return;
            }

            CAReceivables mod = (CAReceivables)cAReceivablesBindingSource.CurrencyManager.Current;

            // Only Amount edits trigger the recompute. Writing AmountFor raises this event again,
            // but for another column, so it stops there.
            if (e.ColumnIndex == dgv1.Columns[this.amountDataGridViewTextBoxColumn.Name].Index)
            {
                if (dgv1[amountDataGridViewTextBoxColumn.Name, e.RowIndex].Value == null)
                {
                    return;
                }

                if (dgv1[amountDataGridViewTextBoxColumn.Name, e.RowIndex].Value.ToString() == "")
                {
                    return;
                }
                // The cell holds a double here. The base amount is the header rate times it,
                // rounded to two places, so 250.5 at 7.1234 gives 1784.41.
                double val = (double)dgv1[amountDataGridViewTextBoxColumn.Name, e.RowIndex].Value;
                dgv1[amountForDataGridViewTextBoxColumn.Name, e.RowIndex].Value = Math.Round(mod.ExchangeRate * val, 2);
            }
        }

        private void comCurrencyIDT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cAReceivablesBindingSource.CurrencyManager.Count < 1)
            {
                return;
            }

            var mod = (CAReceivables)cAReceivablesBindingSource.CurrencyManager.Current;
            // A null selection, as with an empty list, leaves the rate unchanged.
            if ((string)((ComboBox)sender).SelectedValue == null)
            {
                return;
            }
            // Only a user's change in the focused list refreshes the rate; loading a record keeps its stored rate.
            if (!((ComboBox)sender).Focused)
            {
                return;
            }
            // The rate comes from the business layer for the current date and time and is written
            // to the header model only.
            mod.ExchangeRate = BLL.BASE_CURRENCY_RATE.GetRateByDate((string)((ComboBox)sender).SelectedValue, DateTime.Now);
        }
        #endregion
    }
}
