/*
 * Edits one sales order header and its line items in a form, opening either the order at position
 * cuIdIndex of IDS or a blank new order. The header is bound through binmod and the lines through
 * binline. Every load path clears deletelist and calls Verify, so a locked order turns read-only.
 * Customer and material pickers fill header fields and append lines with a customer price, and
 * grid edits recompute quantities and amounts. Saving passes the header, the removed stored lines
 * and the current lines together, then reloads the order from storage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Win;
using SM2.Model;
using SM2.Win.Base;

namespace SM2.Win.Sale
{
    /// <summary>
    /// 销售订单
    /// </summary>
    public partial class frmSaleOrder : Form
    {
        /// <summary>
        /// The caller fills IDS and sets cuIdIndex before showing the form; load and the
        /// previous/next buttons index IDS with cuIdIndex, so it must stay within range.
        /// </summary>
        public List<Guid> IDS = new List<Guid>();
        public int cuIdIndex;
        /// <summary>
        /// Collects lines that came from storage and were removed in the grid; unsaved lines are
        /// dropped without being recorded. It is cleared on every load so removals are never sent
        /// twice.
        /// </summary>
        List<SALE_ORDER_LINE> deletelist = new List<SALE_ORDER_LINE>();
        SM2.BLL.SALE_ORDER bll = new SM2.BLL.SALE_ORDER();

        public frmSaleOrder()
        {
            InitializeComponent();
            // Grid binding errors are reported by their exception message.
            dgv1.DataError += (obj, e) => { MessageBox.Show(e.Exception.Message); };
        }

        private void frmSaleOrder_Load(object sender, EventArgs e)
        {
            // The combo boxes are filled before the first order is bound.
            cboxCURRENCY_ID.RValue("CURRENCY");
            cboxPAYMENT_PERIOD.RValue("PAYMENT_PERIOD");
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
            deletelist.Clear();
            binmod.DataSource = bll.GetModel(id);
            // Lines are wrapped in a BindingCollection so rows added or removed through binline
            // show up in the grid.
            binline.DataSource = new BindingCollection<SALE_ORDER_LINE>(bll.GetLine(id));
            Verify();
        }

        private void Initialize()
        {
            deletelist.Clear();
            // A new order gets its ID now, because lines picked before the first save copy the
            // header ID into their own ID.
            binmod.DataSource = new SM2.Model.SALE_ORDER { ID = Guid.NewGuid(), IsNew = true, IS_LOCK = "N", CREATE_TIME = DateTime.Now };
            binline.DataSource = new BindingCollection<SALE_ORDER_LINE>(new List<SALE_ORDER_LINE>());
            Verify();
        }

        /// <summary>
        /// 锁单后不可编辑
        /// </summary>
        private void Verify()
        {
            // The order counts as locked only when a header is bound and IS_LOCK is exactly "Y";
            // lock, output and navigation buttons stay usable either way.
            bool f = binmod.CurrencyManager.Count > 0 && ((SM2.Model.SALE_ORDER)binmod.CurrencyManager.Current).IS_LOCK == "Y";
            btnSave.Enabled = btnDelete.Enabled = btnCustom.Enabled = btnMATERIAL.Enabled = btnLineDelete.Enabled = !f;
            dgv1.ReadOnly = f;
        }

        private void btnCustom_Click(object sender, EventArgs e)
        {
            frmBaseCustomersView frm = new frmBaseCustomersView();
            frm.ReturnValue += (r) =>
            {
                // Only the first selected customer is used, and an empty selection changes
                // nothing.
                if (binmod.CurrencyManager.Count < 1 || r.Count == 0) { return; }
                SM2.Model.SALE_ORDER pmod = (SM2.Model.SALE_ORDER)binmod.CurrencyManager.Current;
                pmod.CUSTOMER_ID = r[0].ID;
                pmod.CUSTOMER_NAME = r[0].FNAME;
                pmod.CURRENCY_ID = r[0].CURRENCY;
                pmod.PAYMENT_PERIOD = r[0].PAYMENT_PERIOD;
                pmod.TAX_RATE = r[0].TAX;
                // The model properties were set directly, so the bound controls are refreshed from
                // it.
                binmod.ResetBindings(false);
            };
            frm.ShowDialog();
        }

        private void btnMATERIAL_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) { return; }
            // A customer is required because each line price is looked up for that customer.
            if (!WinControl.TextIsNoEmpty(txtCUSTOMER_ID)) { return; }
            SM2.Model.SALE_ORDER pmod = (SM2.Model.SALE_ORDER)binmod.CurrencyManager.Current;
            frmMaterialsList frm = new frmMaterialsList();
            frm.ReturnValue += (l) =>
            {
                foreach (BASE_MATERIALS_VIEW mmod in l)
                {
                    // Each picked material becomes a new line that starts in its common unit, with
                    // a price found for zero thickness and width.
                    SALE_ORDER_LINE amod = new SALE_ORDER_LINE
                    {
                        IsNew = true,
                        ROWID = Guid.NewGuid(),
                        ID = pmod.ID,
                        MATERIAL_ID = mmod.ID,
                        MATERIAL_NAME = mmod.NAME,
                        SIZE = mmod.SIZE,
                        UNIT_ID = mmod.COMMON_UNIT,
                        UNIT_NAME = mmod.COMMON_UNIT_NAME,
                        BASE_UNIT_ID = mmod.UNIT,
                        BASE_UNIT_NAME = mmod.UNIT_NAME,
                        DENSITY = mmod.DENSITY,
                        FORMULA = new SM2.BLL.BASE_MATERIALS().GetFORMULA(mmod.ID, mmod.COMMON_UNIT, ""),
                        PRICE = new SM2.BLL.BASE_CUSTOMERS_PRICE().GetPrice(pmod.CUSTOMER_ID, mmod.ID, pmod.TAX_RATE, 0, 0),
                        IS_CLOSED = false,
                        IS_READY = "N"
                    };
                    binline.Add(amod);
                }
            };
            frm.ShowDialog();
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1 || binline.CurrencyManager.Current == null) { return; }
            SALE_ORDER_LINE pmod = (SALE_ORDER_LINE)binline.CurrencyManager.Current;
            // Only lines loaded from storage need deleting at save time.
            if (!pmod.IsNew) { deletelist.Add(pmod); }
            binline.Remove(pmod);
        }

        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells raise the event with a row index of -1.
            if (e.RowIndex < 0) { return; }
            SALE_ORDER_LINE line = dgv1.Rows[e.RowIndex].DataBoundItem as SALE_ORDER_LINE;
            if (line == null) { return; }
            // A stored line is flagged as changed, while a new line stays new.
            if (!line.IsNew) { line.IsModify = true; }
            string col = dgv1.Columns[e.ColumnIndex].Name;
            // 价格随厚度、宽度取客户价
            if (col == dgvTHICKNESS.Name || col == dgvWIDTH.Name)
            {
                SM2.Model.SALE_ORDER pmod = (SM2.Model.SALE_ORDER)binmod.CurrencyManager.Current;
                line.PRICE = new SM2.BLL.BASE_CUSTOMERS_PRICE().GetPrice(pmod.CUSTOMER_ID, line.MATERIAL_ID, pmod.TAX_RATE, line.THICKNESS, line.WIDTH);
            }
            // Any size, quantity or price change recomputes BASE_QTY and then AMOUNT. For example,
            // a BASE_QTY of 3.5 at a PRICE of 12.345 gives 43.2075, which rounds to 43.21.
            if (col == dgvTHICKNESS.Name || col == dgvWIDTH.Name || col == dgvLENGTH.Name || col == dgvQTY.Name || col == dgvPRICE.Name)
            {
                // 单价按基本计量数量计
                line.BASE_QTY = SM2.BLL.BASE_MATERIALS.GetBaseQty(line.THICKNESS, line.WIDTH, line.LENGTH, line.QTY, line.DENSITY);
                line.AMOUNT = Math.Round(line.BASE_QTY.Value * line.PRICE, 2);
                // The properties were changed in code, so the row is repainted to show them.
                dgv1.InvalidateRow(e.RowIndex);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Initialize();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE102")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            // Pending grid and header edits are committed before the lists are read.
            dgv1.EndEdit();
            binmod.EndEdit();
            // An order with no lines is refused.
            if (binline.CurrencyManager.Count < 1) { MessageBox.Show("无明细记录"); return; }
            try
            {
                List<SALE_ORDER_LINE> list = ((BindingCollection<SALE_ORDER_LINE>)binline.DataSource).ToList();
                SM2.Model.SALE_ORDER pmod = (SM2.Model.SALE_ORDER)binmod.CurrencyManager.Current;
                // 下拉框只读绑定,保存时取选中值
                if (cboxCURRENCY_ID.SelectedValue != null) { pmod.CURRENCY_ID = (string)cboxCURRENCY_ID.SelectedValue; }
                if (cboxPAYMENT_PERIOD.SelectedValue != null) { pmod.PAYMENT_PERIOD = (string)cboxPAYMENT_PERIOD.SelectedValue; }
                bll.Save(pmod, deletelist, list);
                MessageBox.Show("----保存成功！---------");
                // The order is reloaded after a successful save, which resets deletelist and the
                // line flags. After a failure the form keeps its state so the user can save again.
                IDToControl(pmod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE102")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            // The user confirms the deletion first.
            if (!Helper.ShowDeleteDig()) { return; }
            SM2.Model.SALE_ORDER pmod = (SM2.Model.SALE_ORDER)binmod.CurrencyManager.Current;
            try
            {
                bll.Delete(pmod.ID);
                // After deleting, the form shows a blank new order.
                Initialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE103")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            SM2.Model.SALE_ORDER pmod = (SM2.Model.SALE_ORDER)binmod.CurrencyManager.Current;
            // An order must be saved before it can be locked.
            if (pmod.IsNew)
            {
                MessageBox.Show("请先保存单据");
                return;
            }
            try
            {
                bll.Lock(pmod);
                // The order is reloaded so Verify applies the new lock state.
                IDToControl(pmod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE104")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            SM2.Model.SALE_ORDER pmod = (SM2.Model.SALE_ORDER)binmod.CurrencyManager.Current;
            if (pmod.IsNew)
            {
                MessageBox.Show("请先保存单据");
                return;
            }
            List<General> glist = new List<General>();
            // Only controls placed directly on the form with the exact ComList type are collected.
            // Each one passes its dictionary type and its displayed text to the report.
            foreach (Control v in this.Controls)
            {
                if (v.GetType() == typeof(SM2.Win.UControl.ComList))
                {
                    SM2.Win.UControl.ComList c = (SM2.Win.UControl.ComList)v;
                    glist.Add(new General { ID = c.DictionaryType, Name = c.Text });
                }
            }
            // The batch returns two tables: the header first, then its lines ordered by SORTID.
            DataSet ds = SM2.BLL.Helper.GetDataSet("SELECT * FROM SALE_ORDER WHERE ID=@ID\r\n    SELECT * FROM SALE_ORDER_LINE WHERE ID=@ID  ORDER BY SORTID"
                , new SqlParameter[] { new SqlParameter("@ID", pmod.ID) });
            Helper.OutReport(ds, this.Text, glist.ToArray());
        }

        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            // TOP 0 returns tables that carry the columns but no rows, giving the report designer
            // its fields.
            DataSet ds = SM2.BLL.Helper.GetDataSet("SELECT TOP 0 * FROM SALE_ORDER \r\n    SELECT TOP 0 * FROM SALE_ORDER_LINE ", new SqlParameter[0]);
            Helper.EditReport(ds, this.Text);
        }

        private void btnOnA_Click(object sender, EventArgs e)
        {
            // Navigation stops at both ends of IDS and does not wrap around.
            if (IDS != null && cuIdIndex > 0)
            {
                cuIdIndex--;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (IDS != null && cuIdIndex < IDS.Count - 1)
            {
                cuIdIndex++;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
