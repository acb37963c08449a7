/*
 * Edits one sales invoice header and its lines through two binding sources, binmod for the header
 * and binline for the lines, and sends saves, deletes and locks to the invoice BLL object. A
 * caller may fill IDS and cuIdIndex before the form loads to browse existing invoices; otherwise a
 * blank invoice is prepared. Every load path ends in Verify, which turns the editing buttons off
 * while the current header is locked. Lines removed from a stored invoice are kept in deletelist
 * until the next save or reload, so the save call gets header, removed lines and current lines
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SM2.Model;
using SM2.BLL;
using System.Data.SqlClient;
using SM2.Win.UControl;
using CASaleInvoice = SM2.Model.CASaleInvoice;


namespace SM2.Win.CA
{
    public partial class frmCASaleInvoice : Form
    {
        /// <summary>
        /// Position in IDS of the invoice on screen; it is read once on load and then moved by the
        /// navigation buttons and by NewMod.
        /// </summary>
        public int cuIdIndex = 0;
        //BLL类
        SM2.BLL.CASaleInvoice bll = new BLL.CASaleInvoice();
        //删除的明细列表
        List<CASaleInvoiceLine> deletelist = new List<CASaleInvoiceLine>();
        //可浏览的发票ID列表
        public List<Guid> IDS = new List<Guid>();

        /// <summary>
        /// 初始化窗体并绑定快捷事件
        /// </summary>
        public frmCASaleInvoice()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { comcurrencyID, cominvoiceType }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }
            //客户Enter快捷查询
            this.customerIDTextBox.KeyDown += (obj, ev) =>
            {
                // With "AB" typed, @Value becomes "%AB%", so FNAME and ID match as substrings,
                // while SUBSTRING(@VALUE, 2, LEN - 2) takes 2 characters from position 2 and gives
                // back "AB" for an exact SNAME match.
                if (ev.KeyData == Keys.Enter)
                {
                    var q = new SM2.BLL.BASE_CUSTOMERS().GetList("FNAME LIKE @VALUE OR ID LIKE @VALUE OR SNAME=SUBSTRING(@VALUE, 2, LEN(@VALUE) - 2)",
                        new SqlParameter("@Value", string.Format("%{0}%", ((TextBox)obj).Text)));
                    // An empty result clears the customer code and name, and several matches take
                    // the first one.
                    CustomerToFill(q);
                }
            };
            //编辑明细行后标记为已修改
            this.dgv1.CellEndEdit += (obj, ev) =>
            {
                // Only lines already stored get IsModify; new lines are saved by their IsNew flag
                // anyway.
                if (!((bool)dgv1[isNewDataGridViewCheckBoxColumn.Name, ev.RowIndex].Value))
                {
                    dgv1[isModifyDataGridViewCheckBoxColumn.Name, ev.RowIndex].Value = true;
                }
            };

        }

        private void frmCASaleInvoice_Load(object sender, EventArgs e)
        {
            // The lists are filled before any record is bound, so the bound SelectedValue of the
            // header can find its item.
            comcurrencyID.RValue("CURRENCY");
            cominvoiceType.RValue("INVOICE_TYPE");
            if (IDS.Count > 0)
            {
                this.IDToControl(IDS[cuIdIndex]);
            }
            else
            {
                Initialize();
            }
        }

        /// <summary>
        /// 通过ID填充窗体数据源
        /// </summary>
        /// <param name="id"></param>
        void IDToControl(Guid id)
        {
            //清除删除信息缓存
            deletelist.Clear();
            //从BLL获取数据
            this.binmod.DataSource = bll.GetModel(id);
            // The header and lines are swapped together and deletelist was emptied first, so lines
            // removed from the previous invoice are never sent with this one.
            this.binline.DataSource = bll.GetLine(id);
            this.Verify();
        }

        /// <summary>
        /// 初始化窗体数据源
        /// </summary>
        private void Initialize()
        {
            // This blank invoice is not added to IDS, so the navigation buttons do nothing until a
            // record is added or saved; a lock flag of "N" keeps the editing buttons on.
            this.binmod.DataSource = new CASaleInvoice()
            {
                IsNew = true,
                Created = SM2.BLL.Login.User.UserInformation,
                InvoiceDate = DateTime.Today,
                CreateTime = DateTime.Now,
                IsLock = "N",
                ID = Guid.NewGuid()
            };
            this.binline.DataSource = new List<SM2.Model.CASaleInvoiceLine>();
            this.Verify();
        }

        /// <summary>
        /// Locking is read only from the IsLock value "Y" on the current header; output, lock and
        /// navigation buttons stay enabled either way.
        /// </summary>
        void Verify()
        {
            bool sw = false;
            if (this.binmod.CurrencyManager.Count > 0 &&
                ((SM2.Model.CASaleInvoice)this.binmod.CurrencyManager.Current).IsLock == "Y")
            {
                sw = true;
            }
            this.btnDelete.Enabled = !sw;
            this.btnSave.Enabled = !sw;
            this.btnLineAdd.Enabled = !sw;
            this.btnLineDelete.Enabled = !sw;
            this.btnOSn.Enabled = !sw;
            this.btnCustom.Enabled = !sw;

        }

        #region 调用界面
        //客户
        private void btnCustom_Click(object sender, EventArgs e)
        {
            // The customer picker returns its choice through the ReturnValue event into
            // CustomerToFill, the same routine as the Enter search.
            Base.frmBaseCustomersView f = new Base.frmBaseCustomersView();
            f.ReturnValue += this.CustomerToFill;
            f.ShowDialog();

        }
        /// <summary>
        /// 客户信息输入
        /// </summary>
        void CustomerToFill(List<SM2.Model.BASE_CUSTOMERS> r)
        {
            // Nothing is bound yet, so there is no header to fill.
            if (this.binmod.CurrencyManager.Count < 1) { return; }
            SM2.Model.CASaleInvoice mod = (SM2.Model.CASaleInvoice)this.binmod.CurrencyManager.Current;
            if (r.Count == 0)
            {
                // Only code and name are cleared; the currency, salesperson, rates and lines
                // filled earlier stay as they were.
                mod.CustomerID = "";
                mod.CustomerName = "";
            }
            else
            {
                mod.CustomerID = r[0].ID;
                mod.CustomerName = r[0].FNAME;
                mod.CurrencyID = r[0].CURRENCY;
                mod.Sales = r[0].SALES;
                // The exchange rate is looked up for the customer's own currency on today's date,
                // not for whatever currency was shown before.
                mod.ExchangeRate = SM2.BLL.BASE_CURRENCY_RATE.GetRateByDate(mod.CurrencyID, DateTime.Today);
                mod.TaxRate = r[0].TAX;
            }
            // The header object was changed directly, so the bound controls are told to read all
            // of its values again.
            this.binmod.ResetBindings(false);
        }

        //根据销售检查单生成发票明细
        private void btnOSn_Click(object sender, EventArgs e)
        {
            if (this.binmod.CurrencyManager.Count < 1) { return; }
            SM2.Model.CASaleInvoice pmod = (SM2.Model.CASaleInvoice)this.binmod.CurrencyManager.Current;
            SM2.Win.Sale.frmSaleCheckList blist = new Sale.frmSaleCheckList();
            // Only sales checks of the typed customer that are locked and still have uninvoiced
            // amount are offered.
            blist.InputWhereStr = "(CustomerID=@CustomerID AND InvoicedUnbilledAmount>0 AND IsLock='Y')";
            blist.InputWhereParameter = new SqlParameter[] { new SqlParameter("@CustomerID", customerIDTextBox.Text) }.ToList();
            blist.ReturnValue += (List<Model.SaleCheck> list) =>
            {
                foreach (var mod in list)
                {
                    CASaleInvoiceLine m = new CASaleInvoiceLine();
                    // Each line carries the header ID as its link, a fresh ROWID as its own key,
                    // and OID and OSN pointing back to the source check.
                    m.ID = pmod.ID;
                    m.IsNew = true;
                    m.IsModify = false;
                    m.Amount = mod.InvoicedUnbilledAmount;
                    // With rate 6.5, unbilled amount 100 and unbilled tax-inclusive amount 113:
                    // BaseAmount 650, Tax 13, BaseTax 84.5, TaxAmount 113, BaseTaxAmount 734.5.
                    m.BaseAmount = Math.Round(pmod.ExchangeRate * mod.InvoicedUnbilledAmount, 2);
                    m.Tax = Math.Round((mod.InvoicedUnbilledTaxAmount - mod.InvoicedUnbilledAmount), 2);
                    m.BaseTax = Math.Round(m.Tax * pmod.ExchangeRate, 2);
                    m.TaxAmount = Math.Round(mod.InvoicedUnbilledTaxAmount, 2);
                    m.BaseTaxAmount = Math.Round(m.TaxAmount * pmod.ExchangeRate, 2);
                    m.OID = mod.ID;
                    m.OSN = mod.SN;
                    m.ROWID = Guid.NewGuid();
                    // A check becomes one line of quantity 1 and price 0, described by the date it
                    // was created.
                    m.ProductDescription = mod.CreateTime.ToString("yyyy-MM-dd");
                    m.Price = 0;
                    m.Qty = 1;
                    binline.Add(m);
                }
                binline.ResetBindings(false);
            };
            blist.ShowDialog();
        }
        #endregion 调用界面

        // 销售发票导航条按钮

        //新增
        private void btnAdd_Click(object sender, EventArgs e)
        {
            NewMod();
        }

        void NewMod()
        {
            CASaleInvoice mod = new CASaleInvoice()
            {
                ID = Guid.NewGuid(),
                IsNew = true,
                Created = SM2.BLL.Login.User.ID,
                InvoiceDate = DateTime.Today,
                CreateTime = DateTime.Now
            };
            // The new ID is appended and selected, so it takes part in navigation even before it
            // is saved.
            this.IDS.Add(mod.ID);
            cuIdIndex = IDS.Count - 1;
            this.binmod.DataSource = mod;
            this.binline.DataSource = new List<CASaleInvoiceLine>();
            this.binmod.ResetBindings(false);
            this.deletelist.Clear();
            Verify();
        }

        //删除销售发票
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs right CA102, the same right as saving.
            if (!SM2.Win.Helper.CheckRight("CA102"))
            {
                return;
            }
            if (this.binmod.CurrencyManager.Count < 1) { return; }
            CASaleInvoice mod = (CASaleInvoice)this.binmod.CurrencyManager.Current;
            // An invoice that was never saved has nothing in storage to delete.
            if (mod.IsNew) { return; }
            if (Helper.ShowDeleteDig())
            {
                if (bll.Delete(mod.ID))
                {
                    // After a successful delete a fresh invoice replaces the one on screen; its ID
                    // stays in IDS.
                    MessageBox.Show("----删除成功----");                    
                    //转至新增界面
                    this.NewMod();
                }
            }
        }
        //打印
        private void frmOut_Click(object sender, EventArgs e)
        {
            if (this.binmod.CurrencyManager.Count < 1) { return; }
            SM2.Model.CASaleInvoice mod = (SM2.Model.CASaleInvoice)this.binmod.CurrencyManager.Current;
            // This cast assumes the lines are bound as a List of CASaleInvoiceLine, as every path
            // in this form sets them up.
            List<CASaleInvoiceLine> line = (List<CASaleInvoiceLine>)this.binline.DataSource;
            List<General> ls = new List<General>();
            foreach (var c in this.tabPage1.Controls)
            {
                // Each drop-down list on the first tab adds its dictionary type and displayed
                // text, so the report can print names instead of stored codes.
                if (c.GetType() == typeof(UControl.ComList))
                {
                    UControl.ComList com = (UControl.ComList)c;
                    ls.Add(new General() { ID = com.DictionaryType, Name = com.Text });
                }
            }
            // The report gets three data sources in this order: the header as a one-item array,
            // the lines, and the drop-down names.
            Helper.OutReport(this.Text, new System.Collections.IEnumerable[] { new CASaleInvoice[] { mod }, line, ls });
        }
        //报表设置
        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            // One empty header and one empty line give the report designer the shape of the data
            // without a loaded invoice.
            Helper.EditReport(this.Text, new System.Collections.IEnumerable[] { new CASaleInvoice[] { new CASaleInvoice() }, new CASaleInvoiceLine[] { new CASaleInvoiceLine() } });
        }

        //上一条记录
        private void btnOnA_Click(object sender, EventArgs e)
        {
            if (this.IDS != null)
            {
                // This button moves toward the end of IDS and stops at the last index.
                if (this.cuIdIndex < this.IDS.Count - 1)
                {
                    this.cuIdIndex++;
                    this.IDToControl(this.IDS[this.cuIdIndex]);
                }
            }
        }
        //下一条记录
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.IDS != null)
            {
                // This button moves toward the start of IDS and stops at index 0.
                if (this.cuIdIndex > 0)
                {
                    this.cuIdIndex--;
                    this.IDToControl(this.IDS[this.cuIdIndex]);
                }
            }
        }
        //退出
        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!SM2.Win.Helper.CheckRight("CA102"))
            {
                return;
            }
            ///基本验证
            if (this.binmod.CurrencyManager.Count < 1) { return; }
            // A customer code and an invoice number must be filled before anything is saved.
            if (!Obvevel.Win.WinControl.TextIsNoEmpty(this.customerIDTextBox, this.invoiceNoTextBox))
            {
                return;
            }
            // Each grid row must have an amount and a base-currency amount.
            if (!Obvevel.Win.WinControl.DgvCellValueNotEmptey(this.dgv1, this.amountDataGridViewTextBoxColumn.Name, this.baseAmountDataGridViewTextBoxColumn.Name))
            {
                return;
            }
            try
            {
                CASaleInvoice pmod = (CASaleInvoice)this.binmod.CurrencyManager.Current;
                List<CASaleInvoiceLine> pline = (List<CASaleInvoiceLine>)this.binline.DataSource;
                // Header, removed stored lines and current lines go to the BLL in one call.
                bll.Save(pmod, this.deletelist, pline);
                MessageBox.Show("----保存成功！---------");
                // The saved invoice is read back, which also empties deletelist and re-runs
                // Verify.
                this.IDToControl(pmod.ID);

            }
            catch (Exception ex)
            {
                // On failure the edits and deletelist stay on screen, so the user can correct them
                // and save again.
                MessageBox.Show(ex.Message);
            }

        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            if (this.binmod.CurrencyManager.Count < 1) { return; }
            SM2.Model.CASaleInvoice pmod = (SM2.Model.CASaleInvoice)this.binmod.CurrencyManager.Current;
            // The line is linked to the header by ID and marked new, so later edits do not set
            // IsModify on it.
            SM2.Model.CASaleInvoiceLine line = new CASaleInvoiceLine() { ID = pmod.ID, IsNew = true, ROWID = Guid.NewGuid() };
            this.binline.Add(line);
        }

        //删除销售发票明细行
        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (this.binline.CurrencyManager.Count < 1) { return; }
            SM2.Model.CASaleInvoiceLine m = (SM2.Model.CASaleInvoiceLine)this.binline.CurrencyManager.Current;
            // Only stored lines are kept for deletion at save time; a new line is simply dropped.
            if (!m.IsNew)
            {
                deletelist.Add(m);
            }
            this.binline.Remove(m);
        }


        private void btnLock_Click(object sender, EventArgs e)
        {
            // Locking needs right CA103, not the CA102 used for save and delete.
            if (!SM2.Win.Helper.CheckRight("CA103"))
            {
                return;
            }
            if (this.binmod.CurrencyManager.Count < 1) { return; }
            CASaleInvoice pmod = (CASaleInvoice)this.binmod.CurrencyManager.Current;
            try
            {
                bll.Lock(pmod);
                // Reloading picks up the stored lock flag, so Verify can disable editing when it
                // is now "Y".
                this.IDToControl(pmod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //币别发生变化时，取当前币别汇率
        private void comcurrencyID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.binmod.CurrencyManager.Count < 1) { return; }
            SM2.Model.CASaleInvoice mod = (SM2.Model.CASaleInvoice)this.binmod.CurrencyManager.Current;
            string currency = (string)((ComboBox)sender).SelectedValue;
            // An empty list selection leaves the current rate unchanged.
            if (currency == null) { return; }
            // Only a user's change in the focused list refreshes the rate; loading a record keeps its stored rate.
            if (!((ComboBox)sender).Focused) { return; }
            // The manual change takes the rate for the current time, while a customer pick takes
            // it for today's date.
            mod.ExchangeRate = SM2.BLL.BASE_CURRENCY_RATE.GetRateByDate(currency, DateTime.Now);
        }

        /// 金额、税额变化时自动计算本位币金额
        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header cell and has no line behind it.
            if (e.RowIndex <0) { return; }
            if (this.binline.Current == null) { return; }
            if (this.binmod.Current == null) { return; }
            SM2.Model.CASaleInvoice mod = (CASaleInvoice)this.binmod.Current;
            SM2.Model.CASaleInvoiceLine line = (SM2.Model.CASaleInvoiceLine)this.binline.Current;
            // A zero rate is replaced by 1, so base values then equal foreign ones: Amount 200
            // gives BaseAmount 200.
            if (mod.ExchangeRate == 0) { mod.ExchangeRate = 1; }
            // Only the amount, tax and tax-inclusive columns change base values; the current line
            // of binline is recalculated, which is the row being edited.
            if (e.ColumnIndex == this.dgv1.Columns[this.amountDataGridViewTextBoxColumn.Name].Index ||
                e.ColumnIndex == this.dgv1.Columns[this.taxDataGridViewTextBoxColumn.Name].Index ||
                e.ColumnIndex == this.dgv1.Columns[this.taxAmountDataGridViewTextBoxColumn.Name].Index)
            {
                line.BaseAmount = line.Amount * mod.ExchangeRate;
                line.BaseTax = line.Tax * mod.ExchangeRate;
                line.BaseTaxAmount = line.TaxAmount * mod.ExchangeRate;
            }
        }
    }
}
