/*
 * Edits one purchase reconciliation statement: the header model is bound through binmod and its
 * lines through binline, which feeds the grid. Statements are loaded by Guid through
 * BLL.PurchaseCheck, and IDS with cuIdIndex gives the list the arrow buttons move through. Lines
 * can be added blank, from the material picker, or from source documents filtered by vendor. Lines
 * that already exist in the store and are removed go into deletelist, which Save receives together
 * with the current lines. After every load or new record, Verify reads IsLock and turns the
 * editing buttons off when it is "Y".
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SM2.BLL;
using SM2.Model;
using Obvevel.Win;
using PurchaseCheck = SM2.Model.PurchaseCheck;
using BASE_VENDOR = SM2.Model.BASE_VENDOR;

namespace SM2.Win.Purchase
{
    public partial class frmPurchaseCheck : Form
    {
        /// <summary>
        /// Holds lines that already exist in the store and were removed from the grid, so Save can
        /// delete them. It is cleared whenever a statement is loaded or a new one is started.
        /// </summary>
        private List<PurchaseCheckLine> deletelist = new List<PurchaseCheckLine>();

        /// <summary>
        /// Position in IDS of the statement on screen; Load shows IDS[cuIdIndex] when IDS is not
        /// empty, and the arrow buttons and NewMod move it.
        /// </summary>
        public int cuIdIndex = 0;
        private BLL.PurchaseCheck bll = new BLL.PurchaseCheck();
        /// <summary>
        /// Statement IDs the caller can fill before the form loads; NewMod appends every new
        /// statement's ID here.
        /// </summary>
        public List<Guid> IDS = new List<Guid>();

        public frmPurchaseCheck()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { comCurrency, comParymentPeriod }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }

            vendorIDTextBox.KeyDown += (obj, ev) =>
                {
                    if (ev.KeyData == Keys.Enter)
                    {
                        // The typed text is wrapped as "%text%" for the two LIKE tests, and
                        // SUBSTRING strips the wrapping again for an exact SNAME match: typing
                        // "AB" gives "%AB%", and SUBSTRING from position 2 with length 4-2=2
                        // yields "AB".
                        List<BASE_VENDOR> list =
                            new BLL.BASE_VENDOR().GetList("FNAME LIKE @VALUE OR ID LIKE @VALUE OR SNAME=SUBSTRING(@VALUE, 2, LEN(@VALUE) - 2)",
                                                          new SqlParameter("@Value",
                                                                           string.Format("%{0}%",
                                                                                         ((TextBox) obj).Text)));
                        // Only the first match is used; an empty result clears the vendor ID and
                        // name.
                        VendorToFill(list);
                    }
                };

            // This handler runs in addition to dgv1_CellValueChanged, which the designer wires.
            dgv1.CellValueChanged += (obj, e) =>
                {
                    //方便多行统一修改
                    foreach (DataGridViewCell item in dgv1.SelectedCells)
                    {
                        if (e.ColumnIndex == item.ColumnIndex && !Equals(item.Value, dgv1.CurrentCell.Value))
                        {
                            // Copies the value just edited into every other selected cell of the
                            // same column. Each assignment raises this event again, but the Equals
                            // test skips cells that already hold the value, so the chain stops.
                            item.Value = dgv1.CurrentCell.Value;
                        }
                        //修改行为已有资料标记为修改
                        if (e.RowIndex >= 0)
                        {
                            // Only the row of the changed cell is flagged, and only if it is
                            // neither new nor already flagged. The casts assume both flags hold
                            // bools.
                            if (!(bool) dgv1[IsNewDataGridViewTextBoxColumn.Name, e.RowIndex].Value && !(bool) dgv1[IsModifyDataGridViewTextBoxColumn.Name, e.RowIndex].Value)
                            {
                                dgv1[IsModifyDataGridViewTextBoxColumn.Name, e.RowIndex].Value = true;
                            }
                        }
                    }
                };
            // Shows in labSum the sum of the selected cells that lie in the same column as the
            // first selected cell. Cells whose value is not a boxed double, null included, are
            // skipped by the empty catch: selecting 1.5 and 2 in the price column gives "SUM:3.5".
            dgv1.SelectionChanged += (s, e) =>
                {
                    double r = 0d;
                    if (dgv1.SelectedCells.Count > 0)
                    {
                        int cellIndex = dgv1.SelectedCells[0].ColumnIndex;
                        for (int i = 0; i < dgv1.SelectedCells.Count; i++)
                        {
                            if (dgv1.SelectedCells[i].ColumnIndex == cellIndex)
                            {
                                try
                                {
                                    r += (double) dgv1.SelectedCells[i].Value;
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    labSum.Text = "SUM:" + r.ToString();
                };
        }

        public string InputWhereStr { get; set; }
        public List<SqlParameter> InputWhereParameter { get; set; }
        /// <summary>
        /// 返回值
        /// </summary>
        public Action<List<PurchaseCheck>> ReturnValue { get; set; }

        private void frmPurchaseCheck_Load(object sender, EventArgs e)
        {
            // The two drop-down lists are filled before any record is bound.
            comParymentPeriod.RValue("PAYMENT_PERIOD");
            comCurrency.RValue("CURRENCY");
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
            // Clears the pending deletions first, so that lines removed from the previous
            // statement are never sent with this one.
            deletelist.Clear();
            binmod.DataSource = bll.GetModel(id);
            binline.DataSource = bll.GetLine(id);
            // Re-evaluates the lock state for the statement just loaded.
            Verify();
        }

        private void Initialize()
        {
            // Unlike NewMod, this sets Created and does not add the new ID to IDS.
            binmod.DataSource = new PurchaseCheck()
                {
                    IsLock = "N",
                    Created = BLL.Login.User.UserInformation,
                    CreateTime = DateTime.Now,
                    PaymentDate = DateTime.Today,
                    ID = Guid.NewGuid(),
                    IsNew = true
                };
            binline.DataSource = new List<PurchaseCheckLine>();
            Verify();
        }

        private void Verify()
        {
            // When nothing is bound the flag stays false and every button is enabled.
            bool flag = false;
            if (binmod.CurrencyManager.Count > 0)
            {
                if (((PurchaseCheck) binmod.CurrencyManager.Current).IsLock == "Y")
                {
                    flag = true;
                }
            }
            // Lock, output, navigation and close stay enabled on a locked statement; only the
            // editing actions are switched off.
            btnDelete.Enabled = !flag;
            btnSave.Enabled = !flag;
            btnLineAdd.Enabled = !flag;
            btnLineDelete.Enabled = !flag;
            btnOSn.Enabled = !flag;
            btnMATERIAL.Enabled = !flag;
            btnCustom.Enabled = !flag;
        }

        private void btnCustom_Click(object sender, EventArgs e)
        {
            Base.frmBaseVendorView frm = new Base.frmBaseVendorView();
            frm.ReturnValue += r =>
                {
                    VendorToFill(r);
                };
            frm.ShowDialog();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VendorToFill(List<BASE_VENDOR> r)
        {
            // With no bound header there is nothing to fill.
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PurchaseCheck mod = (PurchaseCheck) binmod.CurrencyManager.Current;
            if (r.Count == 0)
            {
                // Only the ID and name are cleared; currency, payment period, tax rate and
                // exchange rate keep their values.
                mod.VendorID = "";
                mod.VendorName = "";
            }
            else
            {
                mod.VendorID = r[0].ID;
                mod.VendorName = r[0].FNAME;
                mod.CurrencyID = r[0].CURRENCY;
                mod.PaymentPeriod = r[0].PAYMENT_PERIOD;
                // The exchange rate is looked up for today from the vendor's currency, which was
                // set on the line above.
                mod.TaxRate = (double) r[0].TAX;
                mod.ExchangeRate = BLL.BASE_CURRENCY_RATE.GetRateByDate(mod.CurrencyID, DateTime.Today);
            }
            // The model properties were set directly, so the bound controls have to be refreshed
            // to show them.
            binmod.ResetBindings(false);
        }

        private void btnMATERIAL_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            // Materials can only be added once a vendor is entered.
            if (!WinControl.TextIsNoEmpty(vendorIDTextBox))
            {
                return;
            }
            PurchaseCheck pmod = (PurchaseCheck) binmod.CurrencyManager.Current;
            Base.frmMaterialsList frm = new Base.frmMaterialsList();
            frm.ReturnValue += list =>
                {
                    // Only the first selected material becomes a line.
                    BASE_MATERIALS_VIEW mate = list[0];
                    // The line's ID is the header's ID, which links it to the statement, and ROWID
                    // identifies the line itself. IsNew keeps it out of deletelist if it is
                    // removed before saving.
                    PurchaseCheckLine mod = new PurchaseCheckLine()
                        {
                            IsNew = true,
                            MaterialID = mate.ID,
                            MaterialName = mate.NAME,
                            UnitID = mate.COMMON_UNIT,
                            UnitName = mate.COMMON_UNIT_NAME,
                            ID = pmod.ID,
                            ROWID = Guid.NewGuid(),
                            BaseUnitID = mate.UNIT,
                            BaseUnitName = mate.UNIT_NAME
                        };
                    binline.Add(mod);
                };
            frm.ShowDialog();
        }

        private void btnOSn_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            if (!WinControl.TextIsNoEmpty(vendorIDTextBox))
            {
                return;
            }
            PurchaseCheck pmod = (PurchaseCheck) binmod.CurrencyManager.Current;
            frmPurchaseInListView childfrm = new frmPurchaseInListView();
            // Restricts the source list to rows with IS_LOCK 'Y', IS_REC 0 and the vendor that was
            // entered.
            childfrm.InputWhereStr = " IS_LOCK='Y' AND IS_REC=0 AND VENDOR_ID=@VENDOR_ID  ";
            childfrm.InputWhereParameter = new SqlParameter[]
                {
                    new SqlParameter("@VENDOR_ID", vendorIDTextBox.Text)
                }.ToList();

            childfrm.ReturnValue += list =>
                {
                    // BLL.PurchaseCheck converts the chosen source rows into lines that carry this
                    // statement's ID.
                    foreach (PurchaseCheckLine item in bll.OutViewToCheckLine(pmod.ID, list))
                    {
                        binline.Add(item);
                    }
                    binline.ResetBindings(false);
                };
            childfrm.ShowDialog();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            NewMod();
        }


        private void NewMod()
        {
            // Created is not set here, unlike in Initialize.
            PurchaseCheck mod = new PurchaseCheck()
                {
                    ID = Guid.NewGuid(),
                    IsNew = true,
                    IsLock = "N",
                    CreateTime = DateTime.Now,
                    PaymentDate = DateTime.Today
                };
            // The new ID goes to the end of IDS, and cuIdIndex points at it.
            IDS.Add(mod.ID);
            cuIdIndex = IDS.Count - 1;
            binmod.DataSource = mod;
            binline.DataSource = new List<PurchaseCheckLine>();
            deletelist.Clear();
            Verify();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting uses the same right code as saving.
            if (!Helper.CheckRight("PURC402"))
            {
                return;
            }

            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PurchaseCheck model = (PurchaseCheck) binmod.CurrencyManager.Current;
            // A statement that was never saved has nothing to delete in the store.
            if (model.IsNew)
            {
                return;
            }
            if (Helper.ShowDeleteDig())
            {
                if (bll.Delete(model.ID))
                {
                    MessageBox.Show("----删除成功----");
                    // After a successful delete, a fresh statement is shown in place of the
                    // deleted one.
                    NewMod();
                }
            }
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC403"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PurchaseCheck model = (PurchaseCheck) binmod.CurrencyManager.Current;
            try
            {
                // Check may throw; its message is shown and the form keeps the current data.
                bll.Check(model);
                // Reloads from the store so the new lock state and the button states are shown.
                IDToControl(model.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmOut_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC404"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PurchaseCheck model = (PurchaseCheck) binmod.CurrencyManager.Current;
            // This cast only works while the line source is a List<PurchaseCheckLine>, which every
            // load path in this form assigns.
            List<PurchaseCheckLine> line = (List<PurchaseCheckLine>) binline.DataSource;

            List<General> p = new List<General>();
            // Each ComList placed directly on tabPage1 becomes a General pair of its
            // DictionaryType and its displayed text. The exact type test leaves out subclasses,
            // and controls inside other containers are not visited.
            foreach (object item in tabPage1.Controls)
            {
                if (item.GetType() == typeof (UControl.ComList))
                {
                    UControl.ComList c = (UControl.ComList) item;
                    p.Add(new General() {ID = c.DictionaryType, Name = c.Text});
                }
            }
            // The report is found by the form's caption and receives three sources: the header
            // wrapped in a one-element array, the lines, and the list pairs.
            Helper.OutReport(Text, new System.Collections.IEnumerable[]
                {
                    new[] {model},
                    line,
                    p
                });
        }

        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            // Empty sample objects give the report editor the shape of the header and the line
            // data.
            Helper.EditReport(Text, new System.Collections.IEnumerable[] {new[] {new PurchaseCheck()}, new[] {new PurchaseCheckLine()}});
        }

        private void btnOnA_Click(object sender, EventArgs e)
        {
            if (IDS != null)
            {
                // This button, captioned "<", moves to the next higher index in IDS and does
                // nothing at the last one.
                if (cuIdIndex < IDS.Count - 1)
                {
                    cuIdIndex++;
                    IDToControl(IDS[cuIdIndex]);
                }
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (IDS != null)
            {
                // This button, captioned ">", moves to the next lower index in IDS and does
                // nothing at index 0.
                if (cuIdIndex > 0)
                {
                    cuIdIndex--;
                    IDToControl(IDS[cuIdIndex]);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC402"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            if (!WinControl.TextIsNoEmpty(vendorIDTextBox))
            {
                return;
            }
            // Every grid row must have a material ID, a name, a quantity and a base quantity
            // before anything is sent.
            if (
                !WinControl.DgvCellValueNotEmptey(dgv1, materialIDDataGridViewTextBoxColumn.Name, materialNameDataGridViewTextBoxColumn.Name,
                                            qtyDataGridViewTextBoxColumn.Name, baseQtyDataGridViewTextBoxColumn.Name)
                )
            {
                return;
            }
            try
            {
                PurchaseCheck model = (PurchaseCheck) binmod.CurrencyManager.Current;
                List<PurchaseCheckLine> list = (List<PurchaseCheckLine>) binline.DataSource;
                // The header, the removed stored lines and the current lines go to the store in
                // one call.
                bll.Save(model, deletelist, list);
                MessageBox.Show("----保存成功！---------");
                // Reloading clears deletelist, refreshes the IsNew flags from the store and
                // re-evaluates the lock.
                IDToControl(model.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            if (!WinControl.TextIsNoEmpty(vendorIDTextBox))
            {
                return;
            }
            PurchaseCheck pmod = (PurchaseCheck) binmod.CurrencyManager.Current;
            PurchaseCheckLine lmod = new PurchaseCheckLine()
                {
                    ID = pmod.ID,
                    IsNew = true,
                    ROWID = Guid.NewGuid()
                };
            binline.Add(lmod);
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1)
            {
                return;
            }
            PurchaseCheckLine model = (PurchaseCheckLine) binline.CurrencyManager.Current;
            // Only lines already in the store are queued for deletion; new lines are simply
            // dropped.
            if (!model.IsNew)
            {
                deletelist.Add(model);
            }
            binline.Remove(model);
        }

        private void dgv1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Any edit to a stored row flags it as modified. The cast assumes IsNew holds a bool.
            if (!(bool) dgv1[IsNewDataGridViewTextBoxColumn.Name, e.RowIndex].Value)
            {
                dgv1[IsModifyDataGridViewTextBoxColumn.Name, e.RowIndex].Value = true;
            }
        }

        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Amount is recalculated only when the weighed quantity or the price changes, not the
            // ordinary quantity.
            if (e.ColumnIndex == dgv1.Columns[WeighedDataGridViewTextBoxColumn.Name].Index
                ||
                e.ColumnIndex == dgv1.Columns[priceDataGridViewTextBoxColumn.Name].Index)
            {
                // Both values must be present, neither null nor empty text, before anything is
                // multiplied.
                if (dgv1[priceDataGridViewTextBoxColumn.Name, e.RowIndex].Value == null ||
                    dgv1[WeighedDataGridViewTextBoxColumn.Name, e.RowIndex].Value == null)
                {
                    return;
                }
                if (dgv1[priceDataGridViewTextBoxColumn.Name, e.RowIndex].Value.ToString() == "" ||
                    dgv1[WeighedDataGridViewTextBoxColumn.Name, e.RowIndex].Value.ToString() == "")
                {
                    return;
                }
                double uprice = (double) dgv1[priceDataGridViewTextBoxColumn.Name, e.RowIndex].Value;
                double qty = (double) dgv1[WeighedDataGridViewTextBoxColumn.Name, e.RowIndex].Value;
                // Math.Round rounds half to even by default: a price of 3.456 with a weight of 10
                // gives 34.56, and 0.125 becomes 0.12. Writing Amount raises this event again, but
                // for a column it ignores.
                dgv1[amountDataGridViewTextBoxColumn.Name, e.RowIndex].Value = Math.Round(uprice*qty, 2);
            }
        }

        private void comCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PurchaseCheck mod = (PurchaseCheck) binmod.CurrencyManager.Current;
            string value = (string) ((UControl.ComList) sender).SelectedValue;
            // A cleared list leaves the stored exchange rate as it is.
            if (value == null)
            {
                return;
            }
            // Only a user's change in the focused list refreshes the rate; loading a record keeps its stored rate.
            if (!((ComboBox) sender).Focused)
            {
                return;
            }
            // The rate is looked up with the current time, whereas VendorToFill uses today's date.
            mod.ExchangeRate = BLL.BASE_CURRENCY_RATE.GetRateByDate(value, DateTime.Now);
        }

        private void comParymentPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PurchaseCheck mod = (PurchaseCheck) binmod.CurrencyManager.Current;

            // Unlike the currency handler, there is no focus test here, so whenever this event
            // fires with a value, the payment date is recomputed from that payment period.
            if (((UControl.ComList) sender).SelectedValue == null)
            {
                return;
            }
            mod.PaymentDate = BLL.Helper.GetPaymentDateByPaymentID((string) ((UControl.ComList) sender).SelectedValue);
        }
    }
}
