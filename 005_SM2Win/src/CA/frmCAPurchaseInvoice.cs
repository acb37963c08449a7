/*
 * Edits one purchase invoice head and its lines through two binding sources: binmod holds the
 * single head object and binline the line list, and the detail controls and grid are bound to
 * them. A record is loaded by ID from the IDS list, at Load or with the arrow buttons, or is
 * started blank. Each load path ends in Verify, which disables editing when the head is locked.
 * Lines are added by hand or built from purchase check records picked for the current vendor.
 * Saving hands the head, the removed stored lines and the current lines to the business layer in
 * one call, then reloads the record from storage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SM2.BLL;
using SM2.Model;
using System.Linq;
using CAPurchaseInvoice = SM2.Model.CAPurchaseInvoice;
using BASE_VENDOR = SM2.Model.BASE_VENDOR;

namespace SM2.Win.CA
{
    public partial class frmCAPurchaseInvoice : Form
    {
        SM2.BLL.CAPurchaseInvoice bll = new SM2.BLL.CAPurchaseInvoice();
        /// <summary>
        /// Holds lines that were already stored and have been removed from the grid; it is emptied
        /// on every load and on a new record, so it is sent only with the next save.
        /// </summary>
        List<CAPurchaseInvoiceLine> deletelist = new List<CAPurchaseInvoiceLine>();
        /// <summary>
        /// Record IDs that the arrow buttons walk through, with cuIdIndex as the current position;
        /// Load reads both, and an empty list starts a blank record instead.
        /// </summary>
        public List<Guid> IDS = new List<Guid>();
        public int cuIdIndex = 0;

        public frmCAPurchaseInvoice()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { comcurrencyID, cominvoiceType }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }
            // Pressing Enter in the vendor code box searches vendors and fills the head from the
            // first match, or clears the vendor when nothing matches.
            this.vendorIDTextBox.KeyDown += (obj,ev) =>
            {
                if (ev.KeyData == Keys.Return)
                {
                    // The typed text is wrapped in percent signs for the two LIKE tests, and
                    // SUBSTRING strips them again for the exact short-name test: typed ABC becomes
                    // %ABC%, LEN is 5, and SUBSTRING from 2 for 3 characters yields ABC.
                    var list = new SM2.BLL.BASE_VENDOR().GetList("FNAME LIKE @VALUE OR ID LIKE @VALUE OR SNAME=SUBSTRING(@VALUE, 2, LEN(@VALUE) - 2)",
                        new System.Data.SqlClient.SqlParameter("@Value", string.Format("%{0}%", ((TextBox)obj).Text)));
                    this.CustomerToFill(list);
                }
            };

            //控制编辑状态
            this.dgv1.CellEndEdit += (obj, ev) =>
            {
                // Rows loaded from storage (IsNew false) get IsModify set after any cell edit; new
                // rows keep only their IsNew flag.
                if (!(bool)dgv1[isNewDataGridViewCheckBoxColumn.Name,ev.RowIndex].Value)
                {
                    dgv1[isModifyDataGridViewCheckBoxColumn.Name, ev.RowIndex].Value = true;
                }
            };

            //控制合计
            this.dgv1.SelectionChanged += (s, e) =>
            {
                // Sums only the selected cells that sit in the same column as the first selected
                // cell and shows the result in labSum.
                double sum = 0;
                if (dgv1.SelectedCells.Count > 0)
                {
                    int index = dgv1.SelectedCells[0].ColumnIndex;
                    for (int i = 0; i < dgv1.SelectedCells.Count; i++)
                    {
                        if (dgv1.SelectedCells[i].ColumnIndex == index)
                            try
                            {
                                // A cell whose value is not a boxed double, including an empty
                                // cell, fails this unboxing cast and is skipped by the empty
                                // catch.
                                sum = sum + (Double)dgv1.SelectedCells[i].Value;
                            }
                            catch
                            {
                            }
                    }
                }
                labSum.Text = "SUM:" + sum.ToString();
            };
        }

        private void frmCAPurchaseInvoice_Load(object sender, EventArgs e)
        {
            // The currency and invoice type lists are filled from their dictionary types before
            // any record is bound to them.
            comcurrencyID.RValue("CURRENCY");
            cominvoiceType.RValue("INVOICE_TYPE");
            if (IDS.Count > 0)
            {
                IDToControl(IDS[cuIdIndex]);
            }
            else
            {
                Initialize();
            }
        }

        /// <summary>
        /// Discards pending line deletions and rebinds the head and lines fresh from the business
        /// layer, then reapplies the lock state.
        /// </summary>
        private void IDToControl(Guid id)
        {
            deletelist.Clear();
            binmod.DataSource = bll.GetModel(id);
            binline.DataSource = bll.GetLine(id);
            Verify();
        }

        /// <summary>
        /// Unlike NewMod, the blank record made here is not added to IDS, and it starts with IsLock
        /// set to N.
        /// </summary>
        void Initialize()
        {
            binmod.DataSource = new CAPurchaseInvoice()
            {
                IsNew = true,
				Created=Login.User.UserInformation,
                InvoiceDate=DateTime.Today,
                CreateTime=DateTime.Now,
				IsLock="N",
				ID=Guid.NewGuid()
            };
            binline.DataSource = new List<CAPurchaseInvoiceLine>();

            Verify();
        }

        /// <summary>
        /// When the current head has IsLock equal to Y, this disables delete, save, the line
        /// buttons, the source-number picker and the vendor picker. Lock, output and navigation
        /// stay enabled.
        /// </summary>
        private void Verify()
        {
            bool IsLock = false;
            if (binmod.CurrencyManager.Count > 0)
            {
                if(((CAPurchaseInvoice)binmod.CurrencyManager.Current).IsLock=="Y"){IsLock=true;}
            }
            this.btnDelete.Enabled = !IsLock;
            this.btnSave.Enabled = !IsLock;
            this.btnLineAdd.Enabled = !IsLock;
            this.btnLineDelete.Enabled = !IsLock;
            this.btnOSn.Enabled = !IsLock;
            this.btnCustom.Enabled = !IsLock;
        }

        private void btnCustom_Click(object sender, EventArgs e)
        {
            var frm = new Base.frmBaseVendorView();
            frm.ReturnValue += (r) => { this.CustomerToFill(r); };
            frm.ShowDialog();
        }

        /// <summary>
        /// Only the first vendor in the list is used. An empty list clears the vendor code and name
        /// but leaves the currency and exchange rate as they were.
        /// </summary>
        private void CustomerToFill(List<BASE_VENDOR> r)
        {
            if (binmod.CurrencyManager.Count < 1) { return; }
            var mod = (CAPurchaseInvoice)binmod.CurrencyManager.Current;
            if (r.Count == 0)
            {
                mod.VendorID = "";
                mod.VendorName = "";
            }
            else
            {
                mod.VendorID = r[0].ID;
                mod.VendorName = r[0].FNAME;
                mod.CurrencyID = r[0].CURRENCY;
                // The rate is looked up for the vendor's currency as of today, whatever the
                // invoice date is.
                mod.ExchangeRate = BLL.BASE_CURRENCY_RATE.GetRateByDate(mod.CurrencyID, DateTime.Today);
            }
            // Pushes the model values changed here back to the bound controls.
            binmod.ResetBindings(false);
        }

        private void btnOSn_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) { return; }
            var pmod = (CAPurchaseInvoice)binmod.CurrencyManager.Current;
            var frm = new SM2.Win.Purchase.frmPurchaseCheckList();
            // The picker lists only check records for the vendor code currently in the text box
            // that still have an unbilled invoiced amount above zero.
            frm.InputWhereStr = "(VendorID=@VendorID AND InvoicedUnbilledAmount>0)";
            frm.InputWhereParameter = new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@VendorID", vendorIDTextBox.Text) }.ToList();
            frm.ReturnValue += (list) =>
            {
                foreach (var item in list)
                {
                    CAPurchaseInvoiceLine mod = new CAPurchaseInvoiceLine();
                    // A line's ID is its head's ID; ROWID is the line's own key.
                    mod.ID = pmod.ID;
                    mod.IsNew = true;
                    mod.IsModify = false;
                    mod.Amount = item.InvoicedUnbilledAmount;
                    // Worked example with rate 6.5, unbilled amount 100 and unbilled tax-inclusive
                    // amount 113: Amount 100, BaseAmount 650, Tax 13, BaseTax 84.5, TaxAmount 113,
                    // BaseTaxAmount 734.5.
                    mod.BaseAmount =Math.Round(pmod.ExchangeRate *item.InvoicedUnbilledAmount,2);
                    mod.Tax = Math.Round(item.InvoicedUnbilledTaxAmount - item.InvoicedUnbilledAmount, 2);
                    // The base-currency tax and total are computed from the already rounded Tax
                    // and TaxAmount.
                    mod.BaseTax =Math.Round(mod.Tax * pmod.ExchangeRate,2);
                    mod.TaxAmount = Math.Round(item.InvoicedUnbilledTaxAmount,2);
                    mod.BaseTaxAmount = Math.Round(mod.TaxAmount * pmod.ExchangeRate,2);
                    mod.OID = item.ID;
                    mod.OSN = item.SN;
                    mod.ROWID = Guid.NewGuid();
                    mod.Price = 0;
                    mod.Qty = 1;
                    binline.Add(mod);
                }
                binline.ResetBindings(false);
            };
            frm.ShowDialog();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            NewMod();
        }

        /// <summary>
        /// The new head's ID is appended to IDS and becomes the current position, so the arrow
        /// buttons can return to it.
        /// </summary>
        void NewMod()
        {
            var mod = new CAPurchaseInvoice()
            {
                ID = Guid.NewGuid(),
                IsNew = true,
				Created=Login.User.ID,
                InvoiceDate=DateTime.Today,
                CreateTime=DateTime.Now
            };
            IDS.Add(mod.ID);
            cuIdIndex = IDS.Count - 1;

            deletelist.Clear();
            binmod.DataSource = mod;
            binline.DataSource = new List<CAPurchaseInvoiceLine>();
            binmod.ResetBindings(false);
            Verify();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA302")) { return; }

            if (binmod.CurrencyManager.Count < 1) { return; }
            CAPurchaseInvoice mod = (CAPurchaseInvoice)binmod.CurrencyManager.Current;
            // A record that has never been saved is not deleted from storage.
            if (mod.IsNew) { return; }
            if (Helper.ShowDeleteDig())
            {
                if (bll.Delete(mod.ID))
                {
                    MessageBox.Show(@"----删除成功----");
                    // After a successful delete, a blank record takes its place.
                    NewMod();
                }
            }
        }

        private void frmOut_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) { return; }
            CAPurchaseInvoice mod = (CAPurchaseInvoice)binmod.CurrencyManager.Current;
            List<CAPurchaseInvoiceLine> modline = (List<CAPurchaseInvoiceLine>)binline.DataSource;
            List<General> liste = new List<General>();

            // Each drop-down on the info tab adds its dictionary type and its displayed text, so
            // the report receives the text as well as the stored codes.
            foreach (var o in tabPage1.Controls)
            {
                if (o.GetType() == typeof(UControl.ComList))
                {
                    var c = (UControl.ComList)o;
                    liste.Add(new General() { ID = c.DictionaryType, Name = c.Text });
                }
            }
            Helper.OutReport(this.Text, new System.Collections.IEnumerable[] { new CAPurchaseInvoice[] { mod }, modline, liste });
        }

        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            // Passes one empty head and one empty line so that the report layout can be edited
            // without real data.
            Helper.EditReport(this.Text, new System.Collections.IEnumerable[] { new CAPurchaseInvoice[] { new CAPurchaseInvoice() }, new CAPurchaseInvoiceLine[] { new CAPurchaseInvoiceLine() } });
        }

        private void btnOnA_Click(object sender, EventArgs e)
        {
            // This button moves to the next higher index in IDS, and btnNext_Click moves to the
            // next lower one; both stop at the ends of the list.
            if (IDS != null && cuIdIndex < IDS.Count - 1)
            {
                cuIdIndex = cuIdIndex + 1;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (IDS != null && cuIdIndex > 0)
            {
                cuIdIndex = cuIdIndex - 1;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA302")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }

            // Save stops unless the vendor code and invoice number are filled and every line has
            // an amount and a base amount.
            if (!Obvevel.Win.WinControl.TextIsNoEmpty(this.vendorIDTextBox, this.invoiceNoTextBox)) { return; }

            if (!Obvevel.Win.WinControl.DgvCellValueNotEmptey(this.dgv1, amountDataGridViewTextBoxColumn.Name, baseAmountDataGridViewTextBoxColumn.Name)) { return; }

            try
            {
                CAPurchaseInvoice mod = (CAPurchaseInvoice)binmod.CurrencyManager.Current;
                List<CAPurchaseInvoiceLine> modline = (List<CAPurchaseInvoiceLine>)binline.DataSource;

                // On an exception the message is shown and deletelist is kept, so a later save
                // sends the same deletions again.
                bll.Save(mod, deletelist, modline);
                MessageBox.Show("----保存成功！---------");
                // Reloading clears deletelist and rebinds the stored head and lines, including any
                // lock state.
                IDToControl(mod.ID);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) { return; }
            var headmod = (CAPurchaseInvoice)binmod.CurrencyManager.Current;
            var mod = new CAPurchaseInvoiceLine()
            {
                ID = headmod.ID,
                IsNew = true,
                ROWID = Guid.NewGuid()
            };
            binline.Add(mod);
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1) { return; }
            CAPurchaseInvoiceLine mod = (CAPurchaseInvoiceLine)binline.CurrencyManager.Current;
            // A line that was never stored is dropped from the list only; a stored line is queued
            // for deletion at the next save.
            if (!mod.IsNew)
            {
                deletelist.Add(mod);
            }
            binline.Remove(mod);
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA303")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            var mod = (CAPurchaseInvoice)binmod.CurrencyManager.Current;
            try
            {
                bll.Lock(mod);
                // The record is reloaded so that Verify sees the new lock state.
                IDToControl(mod.ID);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

		private void comcurrencyID_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (binmod.CurrencyManager.Count < 1) { return; }
            var mod = (CAPurchaseInvoice)binmod.CurrencyManager.Current;
            var val = (string)((UControl.ComList)sender).SelectedValue;
            if (val == null) { return; }
            // Only a user's change in the focused list refreshes the rate; loading a record keeps its stored rate.
            if (!((ComboBox)sender).Focused) { return; }
            // The new rate is set on the model only; binmod is not reset here.
            mod.ExchangeRate = BLL.BASE_CURRENCY_RATE.GetRateByDate(val, DateTime.Now);
		}
    }
}
