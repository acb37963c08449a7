/*
 * Drives a purchase receipt or return document: a header bound through binmod and its lines bound
 * through binline, loaded from or saved to BLL.PURCHASE_IN. A document is opened by its ID from
 * IDS at cuIdIndex, or a new one is created, and IDToControl or NewMod then calls Verify to enable
 * or disable buttons from the lock flag. Lines come from the vendor's locked purchase orders and
 * are recalculated as cells change. Removals of saved lines are kept in deletelist until Save.
 * Lock, post, print and navigation all act on the header that binmod currently holds.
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
using PURCHASE_IN = SM2.Model.PURCHASE_IN;

namespace SM2.Win.Purchase
{
    public partial class frmPurchaseIn : Form
    {
        /// <summary>
        /// Saved lines the user removed from the grid; they are handed to Save and cleared whenever
        /// a document is loaded or created.
        /// </summary>
        private List<PURCHASE_IN_LINE> deletelist = new List<PURCHASE_IN_LINE>();
        /// <summary>
        /// Position in IDS of the document shown; navigation and NewMod keep it within
        /// 0..IDS.Count-1.
        /// </summary>
        public int cuIdIndex = 0;
        /// <summary>
        /// Document IDs this window can step through; callers may fill it before load, and NewMod
        /// appends each new ID.
        /// </summary>
        public List<Guid> IDS = new List<Guid>();
        private BLL.PURCHASE_IN bll = new BLL.PURCHASE_IN();
        private string inputType = "+";

        /// <summary>
        /// "+" receipt, "-" return; decides TYPE of a new document and the title. A loaded
        /// document sets it from its own TYPE.
        /// </summary>
        public string InputType
        {
            get { return inputType; }
            set
            {
                inputType = value;
                Text = value == "-" ? "采购退货" : "采购入库";
            }
        }

        public frmPurchaseIn()
        {
            InitializeComponent();
            dgv1.AutoGenerateColumns = false;
            txtVENDOR_ID.KeyDown += (obj, ev) =>
                {
                    if (ev.KeyData == Keys.Enter)
                    {
                        // The typed text goes in wrapped as %text%, so LIKE matches it anywhere in
                        // FNAME or ID, and SUBSTRING strips the first and last character, giving
                        // SNAME an exact match. Typing AB sends %AB%, and SUBSTRING yields AB.
                        // Only the first result is used.
                        VendorToFill(new BLL.BASE_VENDOR().GetList("FNAME LIKE @VALUE OR ID LIKE @VALUE OR SNAME=SUBSTRING(@VALUE, 2, LEN(@VALUE) - 2)",
                                                                   new SqlParameter("@Value", string.Format("%{0}%", ((TextBox) obj).Text))));
                    }
                };
            dgv1.SelectionChanged += (s, e) =>
                {
                    // Sums only double values in the column of the first selected cell. Selecting
                    // 1.5, 2 and a text cell in that column shows SUM:3.5, and cells in other
                    // columns are ignored.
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

        private void frmPurchaseIn_Load(object sender, EventArgs e)
        {
            cboxSTORAGE_ID.RValue("STORAGE");
            // With IDs supplied, the entry at cuIdIndex is opened; otherwise the window starts on
            // a new document.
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
            PURCHASE_IN mod = bll.GetModel(id);
            if (mod != null)
            {
                // Only a found document updates InputType, so the title follows its TYPE; a
                // missing ID leaves the previous mode.
                InputType = mod.TYPE;
            }
            binmod.DataSource = mod;
            // Mono throws on rebinding while the current row lies beyond the new rows.
            binline.Position = 0;
            binline.DataSource = bll.GetLine(id);
            // Pending removals belong to the previous document and must not be applied to this
            // one.
            deletelist.Clear();
            Verify();
        }

        private void NewMod()
        {
            PURCHASE_IN mod = new PURCHASE_IN()
                {
                    ID = Guid.NewGuid(),
                    IsNew = true,
                    TYPE = InputType,
                    IS_LOCK = "N",
                    CREATED = BLL.Login.User.UserInformation,
                    CREATE_TIME = DateTime.Now,
                    STORAGE_ID = BLL.Login.SysConfig["PurchaseOrderToInDefaultStore"].VALUE
                };
            // The new ID joins IDS so navigation can come back to it, and cuIdIndex points at it.
            IDS.Add(mod.ID);
            cuIdIndex = IDS.Count - 1;
            binmod.DataSource = mod;
            binline.DataSource = new List<PURCHASE_IN_LINE>();
            deletelist.Clear();
            Verify();
        }

        /// <summary>
        /// A locked document cannot be saved, deleted or have its lines edited; only a locked one
        /// can be posted, and only once.
        /// </summary>
        private void Verify()
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PURCHASE_IN mod = (PURCHASE_IN) binmod.CurrencyManager.Current;
            bool flag = mod.IS_LOCK == "Y";
            btnDelete.Enabled = !flag;
            btnSave.Enabled = !flag;
            btnLineDelete.Enabled = !flag;
            btnOSn.Enabled = !flag;
            btnVendor.Enabled = !flag;
            btnPost.Enabled = flag;
            dgv1.ReadOnly = flag;
            // A document with no vendor yet is checked with an empty vendor code. The result shows
            // or hides the price and amount columns.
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
            PURCHASE_IN mod = (PURCHASE_IN) binmod.CurrencyManager.Current;
            // An empty result clears both vendor fields instead of keeping the old vendor.
            mod.VENDOR_ID = r.Count == 0 ? "" : r[0].ID;
            mod.VENDOR_NAME = r.Count == 0 ? "" : r[0].FNAME;
            binmod.ResetBindings(false);
            Verify();
        }

        /// <summary>
        /// Adds the picked lines of this vendor's locked purchase orders.
        /// </summary>
        private void btnOSn_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            // A vendor code is required because the order list is filtered by it.
            if (!WinControl.TextIsNoEmpty(txtVENDOR_ID))
            {
                return;
            }
            PURCHASE_IN pmod = (PURCHASE_IN) binmod.CurrencyManager.Current;
            frmPurchaseOrderListView childfrm = new frmPurchaseOrderListView();
            childfrm.InputWhereStr = " IS_LOCK='Y' AND VENDOR_ID=@VENDOR_ID ";
            childfrm.InputWhereParameter = new List<SqlParameter> {new SqlParameter("@VENDOR_ID", txtVENDOR_ID.Text)};
            // The handler captures pmod, so the added lines are built against the header that was
            // current when the button was pressed.
            childfrm.ReturnValue += list =>
                {
                    BLL.PURCHASE_ORDER obll = new BLL.PURCHASE_ORDER();
                    foreach (PURCHASE_ORDER_LIST_VIEW r in list)
                    {
                        binline.Add(obll.OdereViewRowToLineRow(pmod, r));
                    }
                };
            childfrm.ShowDialog();
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1)
            {
                return;
            }
            PURCHASE_IN_LINE model = (PURCHASE_IN_LINE) binline.CurrencyManager.Current;
            // A line never saved has no stored row to delete, so it is only dropped from the grid.
            if (!model.IsNew)
            {
                deletelist.Add(model);
            }
            binline.Remove(model);
        }

        /// <summary>
        /// An edited line gets BASE_QTY from its size, quantity and density, and AMOUNT = PRICE ×
        /// WEIGHED rounded to 2 decimals; a saved line is marked modified.
        /// </summary>
        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Negative row indexes come from header cells, which have no bound line.
            if (e.RowIndex < 0)
            {
                return;
            }
            PURCHASE_IN_LINE line = (PURCHASE_IN_LINE) dgv1.Rows[e.RowIndex].DataBoundItem;
            if (!line.IsNew)
            {
                line.IsModify = true;
            }
            // Recomputed on every cell change, whichever column was edited.
            line.BASE_QTY = BLL.BASE_MATERIALS.GetBaseQty(line.THICKNESS, line.WIDTH, line.LENGTH, line.QTY, line.DENSITY);
            if (line.PRICE.HasValue)
            {
                // With PRICE 12.5 and WEIGHED 3.333, AMOUNT becomes 41.6625, which rounds to
                // 41.66. A null PRICE leaves AMOUNT unchanged.
                line.AMOUNT = Math.Round(line.PRICE.Value*line.WEIGHED, 2);
            }
            // The bound object changed outside the grid's own edit, so the row is repainted to
            // show the new values.
            dgv1.InvalidateRow(e.RowIndex);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC202"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            // Commits the cell being edited into its line before the checks and the save read the
            // lines.
            dgv1.EndEdit();
            if (!WinControl.TextIsNoEmpty(txtVENDOR_ID))
            {
                return;
            }
            if (binline.Count < 1)
            {
                MessageBox.Show("请载入来源单号");
                return;
            }
            if (!WinControl.DgvCellValueNotEmptey(dgv1, dgvMATERIAL_ID.Name, dgvQTY.Name))
            {
                return;
            }
            try
            {
                PURCHASE_IN model = (PURCHASE_IN) binmod.CurrencyManager.Current;
                // binline.DataSource is always a List here, because both IDToControl and NewMod
                // assign one.
                bll.Save(model, deletelist, (List<PURCHASE_IN_LINE>) binline.DataSource);
                MessageBox.Show("----保存成功！---------");
                // Reloading from the store refreshes IsNew and IsModify on the lines and clears
                // deletelist through IDToControl.
                IDToControl(model.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            NewMod();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC202"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PURCHASE_IN model = (PURCHASE_IN) binmod.CurrencyManager.Current;
            // A document never saved has nothing stored, so delete does nothing.
            if (model.IsNew)
            {
                return;
            }
            if (Helper.ShowDeleteDig())
            {
                bll.Delete(model.ID);
                MessageBox.Show("----删除成功----");
                // After deleting, the window moves to a fresh document rather than showing the
                // removed one.
                NewMod();
            }
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC203"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PURCHASE_IN model = (PURCHASE_IN) binmod.CurrencyManager.Current;
            if (model.IsNew)
            {
                MessageBox.Show("请先保存单据");
                return;
            }
            try
            {
                bll.Lock(model);
                // Reloading picks up the changed IS_LOCK, and Verify then flips the buttons.
                IDToControl(model.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC203"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PURCHASE_IN model = (PURCHASE_IN) binmod.CurrencyManager.Current;
            if (model.IS_LOCK != "Y")
            {
                return;
            }
            // A document with downstream bills counts as already posted, so it is posted at most
            // once.
            if (bll.ExisteDownstreamBill(model.ID))
            {
                MessageBox.Show("本单已过账");
                return;
            }
            try
            {
                // Lines are read again from the store instead of from the grid.
                bll.Post(model, bll.GetLine(model.ID));
                MessageBox.Show("----过账成功----");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("PURC204"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PURCHASE_IN model = (PURCHASE_IN) binmod.CurrencyManager.Current;
            List<General> p = new List<General>();
            // Each ComList on the first tab becomes a General entry with ID set to its dictionary
            // type and Name set to its shown text, giving the report the labels for coded fields.
            foreach (object item in tabPage1.Controls)
            {
                if (item.GetType() == typeof (UControl.ComList))
                {
                    UControl.ComList c = (UControl.ComList) item;
                    p.Add(new General() {ID = c.DictionaryType, Name = c.Text});
                }
            }
            // The report name is the window title, which differs between receipt and return. The
            // data sets are the header, the lines and the dictionary labels, in that order.
            Helper.OutReport(Text, new System.Collections.IEnumerable[] {new[] {model}, (List<PURCHASE_IN_LINE>) binline.DataSource, p});
        }

        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            // Empty sample objects give the report editor the header and line shapes without
            // needing real data.
            Helper.EditReport(Text, new System.Collections.IEnumerable[] {new[] {new PURCHASE_IN()}, new[] {new PURCHASE_IN_LINE()}});
        }

        private void btnOnA_Click(object sender, EventArgs e)
        {
            // Moves to the next later entry in IDS and stops at the last one.
            if (cuIdIndex < IDS.Count - 1)
            {
                cuIdIndex++;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Moves to the next earlier entry in IDS and stops at the first one.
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
