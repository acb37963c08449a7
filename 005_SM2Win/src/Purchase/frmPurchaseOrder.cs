/*
 * Edits one purchase order and its lines through two binding sources: binmod holds the single
 * order header and binline holds its lines. Loading, creating, saving and locking all end by
 * rebinding and calling Verify, which enables or disables editing from the lock flag and shows
 * prices only with the vendor price right. IDS and cuIdIndex form a browse list that the caller
 * may fill before the form loads. Deleted saved lines wait in deletelist until Save passes them
 * on, and every reload or new order empties that list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SM2.BLL;
using SM2.Model;
using Obvevel.Win;
using BASE_VENDOR = SM2.Model.BASE_VENDOR;
using PURCHASE_ORDER = SM2.Model.PURCHASE_ORDER;

namespace SM2.Win.Purchase
{
    public partial class frmPurchaseOrder : Form
    {
        /// <summary>
        /// Saved lines removed from the grid, kept so that Save can delete them; unsaved lines
        /// never enter it.
        /// </summary>
        private List<PURCHASE_ORDER_LINE> deletelist = new List<PURCHASE_ORDER_LINE>();
        /// <summary>
        /// Index into IDS of the order on screen; the navigation buttons stay within
        /// 0..IDS.Count-1.
        /// </summary>
        public int cuIdIndex = 0;
        /// <summary>
        /// Order IDs to browse. If the caller fills this before Load, the order at cuIdIndex opens;
        /// otherwise a new order is created and its ID appended here.
        /// </summary>
        public List<Guid> IDS = new List<Guid>();
        private BLL.PURCHASE_ORDER bll = new BLL.PURCHASE_ORDER();

        public frmPurchaseOrder()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { cboxCURRENCY_ID, cboxPAYMENT_PERIOD }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }
            // Only the designer's columns show, so extra model properties do not appear as
            // columns.
            dgv1.AutoGenerateColumns = false;
            // Pressing Enter in the vendor box searches vendors by full name or ID containing the
            // typed text, or by an exact short name. For "AB", @Value is "%AB%" with length 4, and
            // SUBSTRING(@Value, 2, 2) gives back "AB". An empty result clears the vendor.
            txtVENDOR_ID.KeyDown += (obj, ev) =>
                {
                    if (ev.KeyData == Keys.Enter)
                    {
                        VendorToFill(new BLL.BASE_VENDOR().GetList("FNAME LIKE @VALUE OR ID LIKE @VALUE OR SNAME=SUBSTRING(@VALUE, 2, LEN(@VALUE) - 2)",
                                                                   new SqlParameter("@Value", string.Format("%{0}%", ((TextBox) obj).Text))));
                    }
                };
            dgv1.SelectionChanged += (s, e) =>
                {
                    // Sums the double values of selected cells in the first selected cell's column
                    // only. Selecting 2.5 and 4 there shows "SUM:6.5"; other columns and
                    // non-double cells are ignored.
                    double r = 0d;
                    foreach (DataGridViewCell c in dgv1.SelectedCells)
                    {
                        if (c.ColumnIndex == dgv1.SelectedCells[0].ColumnIndex && c.Value is double)
                        {
                            r += (double) c.Value;
                        }
                    }
                    labSum.Text = "SUM:" + r.ToString();
                };
        }

        private void frmPurchaseOrder_Load(object sender, EventArgs e)
        {
            cboxCURRENCY_ID.RValue("CURRENCY");
            cboxPAYMENT_PERIOD.RValue("PAYMENT_PERIOD");
            if (IDS.Count > 0)
            {
                IDToControl(IDS[cuIdIndex]);
            }
            else
            {
                NewMod();
            }
        }

        private void IDToControl(Guid id)
        {
            // The header source holds a single model, so its CurrencyManager.Current is the order
            // itself.
            binmod.DataSource = bll.GetModel(id);
            // Mono throws on rebinding while the current row lies beyond the new rows.
            binline.Position = 0;
            binline.DataSource = bll.GetList(id);
            // Pending deletions belonged to the previous order and must not carry over.
            deletelist.Clear();
            Verify();
        }

        private void NewMod()
        {
            // A fresh order starts unlocked and flagged IsNew, which makes Delete skip it and Lock
            // refuse it until it is saved.
            PURCHASE_ORDER mod = new PURCHASE_ORDER()
                {
                    ID = Guid.NewGuid(),
                    IsNew = true,
                    IS_LOCK = "N",
                    CREATED = BLL.Login.User.UserInformation,
                    CREATE_TIME = DateTime.Now
                };
            IDS.Add(mod.ID);
            // The new order becomes the last browse entry, so the forward button has nowhere
            // further to go.
            cuIdIndex = IDS.Count - 1;
            binmod.DataSource = mod;
            binline.DataSource = new List<PURCHASE_ORDER_LINE>();
            deletelist.Clear();
            Verify();
        }

        /// <summary>
        /// A locked order (IS_LOCK "Y") cannot be saved, deleted or have its lines edited. PRICE and
        /// AMOUNT show only with the purchase price right for the vendor.
        /// </summary>
        private void Verify()
        {
            // Every handler guards the same way, since Current cannot be read when nothing is
            // bound.
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PURCHASE_ORDER mod = (PURCHASE_ORDER) binmod.CurrencyManager.Current;
            bool flag = mod.IS_LOCK == "Y";
            btnDelete.Enabled = !flag;
            btnSave.Enabled = !flag;
            btnLineDelete.Enabled = !flag;
            btnMATERIAL.Enabled = !flag;
            btnVendor.Enabled = !flag;
            dgv1.ReadOnly = flag;
            // A null vendor is passed as "", so an order without a vendor is still checked for the
            // price right.
            bool priceRight = BLL.Login.GetPurchasePriceRightByVendor(new List<string> {mod.VENDOR_ID ?? ""});
            dgvPRICE.Visible = priceRight;
            dgvAMOUNT.Visible = priceRight;
        }

        private void btnVendor_Click(object sender, EventArgs e)
        {
            Base.frmBaseVendorView frm = new Base.frmBaseVendorView();
            frm.ReturnValue += r => VendorToFill(r);
            frm.ShowDialog();
        }

        private void VendorToFill(List<BASE_VENDOR> r)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PURCHASE_ORDER mod = (PURCHASE_ORDER) binmod.CurrencyManager.Current;
            // An empty search only clears the vendor ID and name; currency, payment period and tax
            // rate keep their earlier values.
            if (r.Count == 0)
            {
                mod.VENDOR_ID = "";
                mod.VENDOR_NAME = "";
            }
            else
            {
                // Only the first match is used, and it also supplies the vendor's currency,
                // payment period and tax rate.
                mod.VENDOR_ID = r[0].ID;
                mod.VENDOR_NAME = r[0].FNAME;
                mod.CURRENCY_ID = r[0].CURRENCY;
                mod.PAYMENT_PERIOD = r[0].PAYMENT_PERIOD;
                mod.TAX_RATE = r[0].TAX;
            }
            // The model was changed directly, so the bound controls are refreshed. Verify then
            // runs again because price visibility depends on the vendor.
            binmod.ResetBindings(false);
            Verify();
        }

        private void btnMATERIAL_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            // Materials can be added only once a vendor is entered.
            if (!WinControl.TextIsNoEmpty(txtVENDOR_ID))
            {
                return;
            }
            // The header is captured now, so every line added from the dialog gets this order's
            // ID.
            PURCHASE_ORDER pmod = (PURCHASE_ORDER) binmod.CurrencyManager.Current;
            Base.frmMaterialsList frm = new Base.frmMaterialsList();
            frm.ReturnValue += list =>
                {
                    foreach (BASE_MATERIALS_VIEW mate in list)
                    {
                        binline.Add(new PURCHASE_ORDER_LINE()
                            {
                                ROWID = Guid.NewGuid(),
                                ID = pmod.ID,
                                IsNew = true,
                                MATERIAL_ID = mate.ID,
                                MATERIAL_NAME = mate.NAME,
                                SIZE = mate.SIZE,
                                UNIT_ID = mate.COMMON_UNIT,
                                UNIT_NAME = mate.COMMON_UNIT_NAME,
                                BASE_UNIT_ID = mate.UNIT,
                                BASE_UNIT_NAME = mate.UNIT_NAME,
                                DENSITY = mate.DENSITY,
                                DELIVERY = DateTime.Today,
                                FORMULA = new BLL.BASE_MATERIALS().GetFORMULA(mate.ID, mate.COMMON_UNIT, "")
                            });
                    }
                };
            frm.ShowDialog();
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1)
            {
                return;
            }
            PURCHASE_ORDER_LINE model = (PURCHASE_ORDER_LINE) binline.CurrencyManager.Current;
            // Only lines already saved need a database delete; new lines simply leave the list.
            if (!model.IsNew)
            {
                deletelist.Add(model);
            }
            binline.Remove(model);
        }

        /// <summary>
        /// An edited line gets BASE_QTY from its size, quantity and density, and AMOUNT = PRICE ×
        /// BASE_QTY rounded to 2 decimals; a saved line is marked modified.
        /// </summary>
        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is the header row, which has no bound line.
            if (e.RowIndex < 0)
            {
                return;
            }
            PURCHASE_ORDER_LINE line = (PURCHASE_ORDER_LINE) dgv1.Rows[e.RowIndex].DataBoundItem;
            if (!line.IsNew)
            {
                line.IsModify = true;
            }
            // Every edit recalculates both values, whichever cell changed. For example, PRICE 3
            // with BASE_QTY 2.3456 gives an AMOUNT of 7.04.
            line.BASE_QTY = BLL.BASE_MATERIALS.GetBaseQty(line.THICKNESS, line.WIDTH, line.LENGTH, line.QTY, line.DENSITY);
            line.AMOUNT = Math.Round(line.PRICE*line.BASE_QTY.Value, 2);
            // The line was changed behind the grid, so the row is repainted to show the new
            // BASE_QTY and AMOUNT.
            dgv1.InvalidateRow(e.RowIndex);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC102"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            // Commits the cell being edited, so its value and the recalculated amounts are in the
            // lines before validation and saving.
            dgv1.EndEdit();
            if (!WinControl.TextIsNoEmpty(txtVENDOR_ID))
            {
                return;
            }
            if (binline.Count < 1)
            {
                MessageBox.Show("请载入料号");
                return;
            }
            if (!WinControl.DgvCellValueNotEmptey(dgv1, dgvMATERIAL_ID.Name, dgvQTY.Name))
            {
                return;
            }
            try
            {
                PURCHASE_ORDER model = (PURCHASE_ORDER) binmod.CurrencyManager.Current;
                // Receives the header, the saved lines to delete and the full current line list in
                // one call.
                bll.Save(model, deletelist, (List<PURCHASE_ORDER_LINE>) binline.DataSource);
                MessageBox.Show("----保存成功！---------");
                // Reloading from the database empties deletelist and reruns Verify on the saved
                // state.
                IDToControl(model.ID);
            }
            catch (Exception ex)
            {
                // On failure the form keeps the unsaved state, so the user can correct it and save
                // again.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            NewMod();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC102"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PURCHASE_ORDER model = (PURCHASE_ORDER) binmod.CurrencyManager.Current;
            // An order that was never saved has nothing to delete, so the click is ignored without
            // a message.
            if (model.IsNew)
            {
                return;
            }
            if (Helper.ShowDeleteDig())
            {
                bll.Delete(model.ID);
                MessageBox.Show("----删除成功----");
                // After deletion the form moves to a new blank order, which is appended to IDS.
                NewMod();
            }
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC103"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PURCHASE_ORDER model = (PURCHASE_ORDER) binmod.CurrencyManager.Current;
            if (model.IsNew)
            {
                MessageBox.Show("请先保存单据");
                return;
            }
            try
            {
                bll.Lock(model);
                // Reloads the order so that Verify sees the new IS_LOCK and disables editing.
                IDToControl(model.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC104"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PURCHASE_ORDER model = (PURCHASE_ORDER) binmod.CurrencyManager.Current;
            List<General> p = new List<General>();
            foreach (object item in tabPage1.Controls)
            {
                // Only controls of exactly this type placed directly on tabPage1 are collected;
                // subclasses and nested controls are skipped.
                if (item.GetType() == typeof (UControl.ComList))
                {
                    UControl.ComList c = (UControl.ComList) item;
                    p.Add(new General() {ID = c.DictionaryType, Name = c.Text});
                }
            }
            // The report receives three sources: the header as a one-element array, the lines, and
            // the drop-down type/text pairs.
            Helper.OutReport(Text, new System.Collections.IEnumerable[] {new[] {model}, (List<PURCHASE_ORDER_LINE>) binline.DataSource, p});
        }

        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            // Empty sample objects give the report editor the header and line fields without
            // loading data.
            Helper.EditReport(Text, new System.Collections.IEnumerable[] {new[] {new PURCHASE_ORDER()}, new[] {new PURCHASE_ORDER_LINE()}});
        }

        private void btnOnA_Click(object sender, EventArgs e)
        {
            // Moves to the next higher index in IDS, stopping at the last entry.
            if (cuIdIndex < IDS.Count - 1)
            {
                cuIdIndex++;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Moves to the next lower index in IDS, stopping at the first entry.
            if (cuIdIndex > 0)
            {
                cuIdIndex--;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
