/*
 * Edits one sale shipment or return document and its lines: binmod holds the header and binline
 * holds the lines shown in dgv1. The form opens either blank through Initialize, or on
 * IDS[cuIdIndex] through IDToControl, which reloads the header and lines and clears deletelist.
 * Editing quantity, weight, price or the weight flag runs Calc on that line, while picking a
 * customer or currency fetches a rate and recalculates every line through SetRate. Save passes the
 * header, the removed stored lines and the current lines to bll in one call and then reloads.
 * Verify makes the form read-only once IS_LOCK is "Y".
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
    /// 出货单("-")与退货单("+")
    /// </summary>
    public partial class frmSaleOut : Form
    {
        /// <summary>
        /// Defaults to "-", so a blank form is a shipment; a caller sets InputType before Load to
        /// start a return instead.
        /// </summary>
        private string inputType = "-";
        /// <summary>
        /// 新单据的类型,同时设定标题
        /// </summary>
        public string InputType
        {
            get { return inputType; }
            set
            {
                inputType = value;
                // Any value other than "+" gets the shipment title.
                this.Text = value == "+" ? "退货单" : "出货单";
            }
        }
        /// <summary>
        /// Filled by the caller before showing the form; when IDS is non-empty, cuIdIndex must be a
        /// valid index into it, because Load reads IDS[cuIdIndex] without a check.
        /// </summary>
        public List<Guid> IDS = new List<Guid>();
        public int cuIdIndex;
        /// <summary>
        /// Holds lines removed from the grid that already exist in storage, so Save can delete
        /// them; it is cleared whenever another document is loaded so removals never carry over.
        /// </summary>
        List<SALE_OUT_LINE> deletelist = new List<SALE_OUT_LINE>();
        SM2.BLL.SALE_OUT bll = new SM2.BLL.SALE_OUT();

        public frmSaleOut()
        {
            InitializeComponent();
            // Grid binding errors are shown as a message box instead of the grid's default error
            // handling.
            dgv1.DataError += (obj, e) => { MessageBox.Show(e.Exception.Message); };
        }

        private void frmSaleOut_Load(object sender, EventArgs e)
        {
            cboxCURRENCY_ID.RValue("CURRENCY");
            cboxPAYMENT_PERIOD.RValue("PAYMENT_PERIOD");
            cboxSTORAGE_ID.RValue("STORAGE");
            // With an ID list the current entry is opened; otherwise a blank document of InputType
            // starts.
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
            SM2.Model.SALE_OUT mod = bll.GetModelById(id);
            // 折扣行(TYPE "D")的ID不是出货单
            if (mod == null)
            {
                // A missing header falls back to a blank document and keeps the current InputType.
                Initialize();
                return;
            }
            // Setting InputType also retitles the form, and a later Add creates a document of the
            // same type as the one last opened.
            InputType = mod.TYPE;
            deletelist.Clear();
            binmod.DataSource = mod;
            binline.DataSource = new BindingCollection<SALE_OUT_LINE>(bll.GetLineByPID(id));
            Verify();
        }

        private void Initialize()
        {
            deletelist.Clear();
            // The fresh Guid and IsNew true make Save insert the header, and make Lock and print
            // refuse it until it is saved. The storage comes from system config.
            binmod.DataSource = new SM2.Model.SALE_OUT
            {
                ID = Guid.NewGuid(),
                IsNew = true,
                TYPE = InputType,
                IS_LOCK = "N",
                CREATE_TIME = DateTime.Now,
                STORAGE_ID = SM2.BLL.Login.SysConfig["SaleOrderToOutDefaultStorage"].VALUE
            };
            binline.DataSource = new BindingCollection<SALE_OUT_LINE>(new List<SALE_OUT_LINE>());
            Verify();
        }

        private void Verify()
        {
            // Locked only when a current header exists and IS_LOCK is "Y"; an empty binding counts
            // as unlocked.
            bool f = binmod.CurrencyManager.Count > 0 && ((SM2.Model.SALE_OUT)binmod.CurrencyManager.Current).IS_LOCK == "Y";
            // The Lock button is left enabled, so a locked document can still be sent to Lock
            // again.
            btnSave.Enabled = btnDelete.Enabled = btnCustom.Enabled = btnMATERIAL.Enabled = btnLineDelete.Enabled = !f;
            dgv1.ReadOnly = f;
        }

        private void btnCustom_Click(object sender, EventArgs e)
        {
            frmBaseCustomersView frm = new frmBaseCustomersView();
            frm.ReturnValue += (r) =>
            {
                // Without a header or a picked customer nothing changes; only the first returned
                // row is used.
                if (binmod.CurrencyManager.Count < 1 || r.Count == 0) { return; }
                SM2.Model.SALE_OUT pmod = (SM2.Model.SALE_OUT)binmod.CurrencyManager.Current;
                pmod.CUSTOMER_ID = r[0].ID;
                pmod.CUSTOMER_NAME = r[0].FNAME;
                pmod.CURRENCY_ID = r[0].CURRENCY;
                pmod.PAYMENT_PERIOD = r[0].PAYMENT_PERIOD;
                pmod.TAX_RATE = r[0].TAX;
                try
                {
                    // The customer brings its own currency, so the rate is fetched again; a
                    // failure is shown but the customer fields stay set.
                    SetRate(pmod);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                binmod.ResetBindings(false);
            };
            frm.ShowDialog();
        }

        private void cboxCURRENCY_ID_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1 || cboxCURRENCY_ID.SelectedValue == null) { return; }
            SM2.Model.SALE_OUT pmod = (SM2.Model.SALE_OUT)binmod.CurrencyManager.Current;
            // The cast assumes the combo's values are strings.
            pmod.CURRENCY_ID = (string)cboxCURRENCY_ID.SelectedValue;
            try
            {
                SetRate(pmod);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            binmod.ResetBindings(false);
        }

        /// <summary>
        /// 按币别取汇率,重算明细本位币金额
        /// </summary>
        private void SetRate(SM2.Model.SALE_OUT pmod)
        {
            // The rate is looked up for CREATE_TIME, not for the time of editing.
            pmod.RATE = SM2.BLL.BASE_CURRENCY_RATE.GetRateByDate(pmod.CURRENCY_ID, pmod.CREATE_TIME);
            foreach (SALE_OUT_LINE line in (BindingCollection<SALE_OUT_LINE>)binline.DataSource)
            {
                // With qty false, BASE_QTY and WEIGHED stay as they are and only the two amounts
                // are recomputed.
                Calc(line, pmod, false);
            }
            binline.ResetBindings(false);
        }

        private void btnMATERIAL_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) { return; }
            // A customer is required because each line's price lookup uses CUSTOMER_ID and
            // TAX_RATE.
            if (!WinControl.TextIsNoEmpty(txtCUSTOMER_ID)) { return; }
            SM2.Model.SALE_OUT pmod = (SM2.Model.SALE_OUT)binmod.CurrencyManager.Current;
            frmMaterialsList frm = new frmMaterialsList();
            frm.ReturnValue += (l) =>
            {
                foreach (BASE_MATERIALS_VIEW mmod in l)
                {
                    // Each picked material becomes a new line linked to the header by ID, with its
                    // own ROWID. Quantities start at their defaults, so AMOUNT is computed only
                    // after the user edits a line.
                    SALE_OUT_LINE amod = new SALE_OUT_LINE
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
                        IS_REC = false,
                        IS_POSTED = false
                    };
                    binline.Add(amod);
                }
            };
            frm.ShowDialog();
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1 || binline.CurrencyManager.Current == null) { return; }
            SALE_OUT_LINE pmod = (SALE_OUT_LINE)binline.CurrencyManager.Current;
            // Only stored lines are queued for deletion; new lines are simply dropped.
            if (!pmod.IsNew) { deletelist.Add(pmod); }
            binline.Remove(pmod);
        }

        private void dgv1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // 勾选框即时提交,以便重算金额
            if (dgv1.IsCurrentCellDirty && dgv1.CurrentCell is DataGridViewCheckBoxCell)
            {
                // Committing now makes CellValueChanged fire at once, instead of only when the
                // user leaves the cell.
                dgv1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            SALE_OUT_LINE line = dgv1.Rows[e.RowIndex].DataBoundItem as SALE_OUT_LINE;
            if (line == null) { return; }
            // Any column edit marks a stored line as modified, even when no amount is
            // recalculated.
            if (!line.IsNew) { line.IsModify = true; }
            string col = dgv1.Columns[e.ColumnIndex].Name;
            // Dimension and quantity columns need the base quantity rebuilt; weight, price and the
            // flag only need the amounts redone.
            bool qty = col == dgvTHICKNESS.Name || col == dgvWIDTH.Name || col == dgvLENGTH.Name || col == dgvQTY.Name;
            if (qty || col == dgvWEIGHED.Name || col == dgvPRICE.Name || col == dgvIS_WEIGHT2AMOUNT.Name)
            {
                Calc(line, (SM2.Model.SALE_OUT)binmod.CurrencyManager.Current, qty);
                dgv1.InvalidateRow(e.RowIndex);
            }
        }

        /// <summary>
        /// 基本数量(过磅重量默认同基本数量),金额按基本数量或过磅重量计,本位币金额按汇率
        /// </summary>
        private void Calc(SALE_OUT_LINE line, SM2.Model.SALE_OUT pmod, bool qty)
        {
            // Changing any dimension or QTY overwrites WEIGHED with the new base quantity, so a
            // weight entered by hand is lost. Example: BASE_QTY 12.5, PRICE 3.456, flag off gives
            // AMOUNT 43.2, and at RATE 7.1 BASE_CURRENCY_AMOUNT becomes 306.72.
            if (qty)
            {
                line.BASE_QTY = SM2.BLL.BASE_MATERIALS.GetBaseQty(line.THICKNESS, line.WIDTH, line.LENGTH, line.QTY, line.DENSITY);
                line.WEIGHED = line.BASE_QTY;
            }
            // Math.Round with two digits rounds midpoints to the even digit by default, not away
            // from zero.
            line.AMOUNT = Math.Round((line.IS_WEIGHT2AMOUNT ? line.WEIGHED : line.BASE_QTY) * line.PRICE, 2);
            line.BASE_CURRENCY_AMOUNT = Math.Round(pmod.RATE * line.AMOUNT, 2);
            if (!line.IsNew) { line.IsModify = true; }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Initialize();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without the right the click does nothing, with no message.
            if (!Helper.CheckRight("SALE202")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            // Ending edits first writes pending cell and header values into the models before they
            // are read.
            dgv1.EndEdit();
            binmod.EndEdit();
            // A document with no lines is never saved.
            if (binline.CurrencyManager.Count < 1) { MessageBox.Show("无明细记录"); return; }
            try
            {
                List<SALE_OUT_LINE> list = ((BindingCollection<SALE_OUT_LINE>)binline.DataSource).ToList();
                SM2.Model.SALE_OUT pmod = (SM2.Model.SALE_OUT)binmod.CurrencyManager.Current;
                // 下拉框只读绑定,保存时取选中值;币别在选择时已带出汇率
                if (cboxPAYMENT_PERIOD.SelectedValue != null) { pmod.PAYMENT_PERIOD = (string)cboxPAYMENT_PERIOD.SelectedValue; }
                if (cboxSTORAGE_ID.SelectedValue != null) { pmod.STORAGE_ID = (string)cboxSTORAGE_ID.SelectedValue; }
                bll.Save(pmod, deletelist, list);
                MessageBox.Show("----保存成功！---------");
                // Reloading from storage clears IsNew flags and deletelist. On failure the form
                // keeps its unsaved state and deletelist, so the save can be retried.
                IDToControl(pmod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE202")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            if (!Helper.ShowDeleteDig()) { return; }
            SM2.Model.SALE_OUT pmod = (SM2.Model.SALE_OUT)binmod.CurrencyManager.Current;
            // After deletion the form shows a blank document; IDS is left as it is.
            bll.Delete(pmod.ID);
            Initialize();
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE203")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            SM2.Model.SALE_OUT pmod = (SM2.Model.SALE_OUT)binmod.CurrencyManager.Current;
            // An unsaved document cannot be locked, because storage has no record of it yet.
            if (pmod.IsNew)
            {
                MessageBox.Show("请先保存单据");
                return;
            }
            try
            {
                // Posting depends on IS_LOCK as it reads after bll.Lock, and on the config switch.
                // It uses lines reloaded from storage, not the grid, so unsaved grid edits are
                // never posted.
                bll.Lock(pmod);
                //锁单即提交,按参数刷新库存
                if (pmod.IS_LOCK == "Y" && BLL.Login.SysConfig[BLL.SYS_CONFIG.SaleOutSaveUpdateStock].VALUE == "Y")
                    bll.Post(pmod, bll.GetLineByPID(pmod.ID));
                // Reloading refreshes IS_LOCK, and through Verify, the enabled state of the
                // controls.
                IDToControl(pmod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE204")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            SM2.Model.SALE_OUT pmod = (SM2.Model.SALE_OUT)binmod.CurrencyManager.Current;
            if (pmod.IsNew)
            {
                MessageBox.Show("请先保存单据");
                return;
            }
            List<General> glist = new List<General>();
            // Only top-level controls are scanned, so a ComList inside a container is not
            // collected; each found one passes its dictionary type and shown text to the report.
            foreach (Control v in this.Controls)
            {
                if (v.GetType() == typeof(SM2.Win.UControl.ComList))
                {
                    SM2.Win.UControl.ComList c = (SM2.Win.UControl.ComList)v;
                    glist.Add(new General { ID = c.DictionaryType, Name = c.Text });
                }
            }
            // Returns two result sets for the same @ID: the header, then the lines in SORTID
            // order.
            DataSet ds = SM2.BLL.Helper.GetDataSet("SELECT * FROM SALE_OUT WHERE ID=@ID\r\n    SELECT * FROM SALE_OUT_LINE WHERE ID=@ID  ORDER BY SORTID"
                , new SqlParameter[] { new SqlParameter("@ID", pmod.ID) });
            Helper.OutReport(ds, this.Text, glist.ToArray());
        }

        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            // TOP 0 returns only the column layout for both tables, which the report designer
            // needs.
            DataSet ds = SM2.BLL.Helper.GetDataSet("SELECT TOP 0 * FROM SALE_OUT \r\n    SELECT TOP 0 * FROM SALE_OUT_LINE ", new SqlParameter[0]);
            Helper.EditReport(ds, this.Text);
        }

        private void btnOnA_Click(object sender, EventArgs e)
        {
            // Both bounds checks keep cuIdIndex inside IDS, so at either end the buttons do
            // nothing.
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
