/*
 * Edits one stock bill, made of a header and its lines. The header is bound through binmod and the
 * line list through binline. The form opens the bill at cuIdIndex in IDS, or a blank inbound bill
 * when IDS is empty. Save, verify and delete each go through bll, and every load ends in Verify,
 * which locks or unlocks the controls from the header's IS_VERIFY flag. Grid edits mark rows as
 * modified, fill in material data and convert quantities to base units. Removed lines that were
 * already stored wait in deletelist until the next save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obvevel.Model;
using SM2.Model;
using STOCK_BILL = SM2.Model.STOCK_BILL;

namespace SM2.Win.Inventory
{
    public partial class frmStockBill : Form
    {
        /// <summary>
        /// Bill ids the form can show; cuIdIndex picks the one loaded on open. Saving a new bill
        /// appends its id and points cuIdIndex at it.
        /// </summary>
        public List<Guid> IDS = new List<Guid>();
        public int cuIdIndex = 0;
        SM2.BLL.STOCK_BILL bll = new SM2.BLL.STOCK_BILL();
        /// <summary>
        /// Lines that were already stored and have been removed from the grid; they go to bll.Save.
        /// The list is cleared whenever a bill is loaded or reset, so removals never carry over to
        /// another bill.
        /// </summary>
        List<STOCK_BILL_LINE> deletelist = new List<STOCK_BILL_LINE>();

        public frmStockBill()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { cboxTYPE, cboxSTORAGE_ID }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }
            // Grid data errors are reported in a message box.
            dgv1.DataError += (obj, ev) => { MessageBox.Show(ev.Exception.Message); };
            dgv1.CellEndEdit += (obj, ev) =>
            {
                // The cast needs a bool in the dgvIsNew cell. Only rows that were loaded from the
                // store get the modified flag; new rows keep just IsNew.
                if (!((bool)dgv1[dgvIsNew.Name, ev.RowIndex].Value))
                {
                    dgv1[dgvIsModify.Name, ev.RowIndex].Value = true;
                }
            };
            dgv1.CellValueChanged += dgv1_CellValueChanged;
        }

        private void frmStockBill_Load(object sender, EventArgs e)
        {
            cboxSTORAGE_ID.RValue("STORAGE");
            cboxTYPE.DataSource = new List<BasicAttribute>
            {
                new BasicAttribute { Code = SM2.BLL.Helper.STOCK_BILL_INOUT_TYPE_I, Name = "+入库" },
                new BasicAttribute { Code = SM2.BLL.Helper.STOCK_BILL_INOUT_TYPE_O, Name = "-出库" }
            };
            cboxTYPE.ValueMember = "Code";
            cboxTYPE.DisplayMember = "Name";
            // Switching the type shows or hides the quantity columns at once, before anything is
            // saved.
            cboxTYPE.SelectedIndexChanged += (obj, ev) => SetQtyColumns();
            // cuIdIndex must be a valid index into IDS when IDS is not empty.
            if (IDS.Count > 0)
            {
                IDToControl(IDS[cuIdIndex]);
            }
            else
            {
                Initialize();
            }
        }

        void IDToControl(Guid id)
        {
            // Pending deletions belong to the bill being replaced, so they are discarded before
            // the reload.
            deletelist.Clear();
            binmod.DataSource = bll.GetModel(id);
            binline.DataSource = bll.GetLine(id);
            Verify();
        }

        void Initialize()
        {
            // IsNew makes the first save request a serial number; new bills start as inbound and
            // unverified.
            binmod.DataSource = new STOCK_BILL()
            {
                IsNew = true,
                ID = Guid.NewGuid(),
                TYPE = SM2.BLL.Helper.STOCK_BILL_INOUT_TYPE_I,
                CREATED = SM2.BLL.Login.User.UserInformation,
                CREATE_TIME = DateTime.Now,
                IS_VERIFY = false
            };
            binline.DataSource = new List<STOCK_BILL_LINE>();
            deletelist.Clear();
            Verify();
        }

        /// <summary>
        /// 已审核的单据不能修改和删除
        /// </summary>
        void Verify()
        {
            bool sw = false;
            // Nothing is locked when there is no current header or it is unverified.
            if (binmod.CurrencyManager.Count > 0 && ((STOCK_BILL)binmod.CurrencyManager.Current).IS_VERIFY)
            {
                sw = true;
            }
            btnDelete.Enabled = !sw;
            btnSave.Enabled = !sw;
            btnLineAdd.Enabled = !sw;
            btnLineDelete.Enabled = !sw;
            cboxTYPE.Enabled = !sw;
            cboxSTORAGE_ID.Enabled = !sw;
            dgv1.ReadOnly = sw;
            // btnVerify is the one action left enabled on a verified bill, and its caption
            // switches to match the state.
            btnVerify.Text = sw ? "&V取消审核" : "&V审核";
            SetQtyColumns();
        }

        /// <summary>
        /// 入库单填入库数量,出库单填出库数量
        /// </summary>
        void SetQtyColumns()
        {
            if (binmod.CurrencyManager.Count < 1) return;
            string type = ((STOCK_BILL)binmod.CurrencyManager.Current).TYPE;
            // The combo's selection overrides the stored TYPE, so an unsaved change is shown at
            // once. With TYPE_I the out columns are hidden; with TYPE_O the in columns are hidden;
            // any other value shows both.
            if (cboxTYPE.SelectedValue != null) type = (string)cboxTYPE.SelectedValue;
            dgvIN_QTY.Visible = dgvBASE_IN_QTY.Visible = type != SM2.BLL.Helper.STOCK_BILL_INOUT_TYPE_O;
            dgvOUT_QTY.Visible = dgvBASE_OUT_QTY.Visible = type != SM2.BLL.Helper.STOCK_BILL_INOUT_TYPE_I;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Initialize();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK202")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            // Pending grid and binding edits are committed first so the last typed cell reaches
            // the models before they are read.
            dgv1.EndEdit();
            binmod.EndEdit();
            binline.EndEdit();
            STOCK_BILL mod = (STOCK_BILL)binmod.CurrencyManager.Current;
            if (mod.IS_VERIFY) return;
            // A false result from the helper check on the material column stops the save.
            if (!Obvevel.Win.WinControl.DgvCellValueNotEmptey(dgv1, dgvMATERIAL_ID.Name)) return;
            List<STOCK_BILL_LINE> lines = (List<STOCK_BILL_LINE>)binline.DataSource;
            try
            {
                // A serial number is assigned only on the first save of a bill.
                if (mod.IsNew) mod.SN = SM2.BLL.Helper.GetSn("STOCK_BILL");
                // Every line takes the header's id and storage, so the header storage overrides
                // whatever the lines held.
                foreach (var line in lines)
                {
                    line.PID = mod.ID;
                    line.STORAGE_ID = mod.STORAGE_ID;
                }
                bll.Save(mod, deletelist, lines);
                MessageBox.Show("----保存成功！---------");
                if (!IDS.Contains(mod.ID)) { IDS.Add(mod.ID); cuIdIndex = IDS.Count - 1; }
                // Reloading from the store also clears deletelist and reapplies the lock state.
                IDToControl(mod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK203")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            STOCK_BILL mod = (STOCK_BILL)binmod.CurrencyManager.Current;
            // A bill must be saved before it can be verified.
            if (mod.IsNew)
            {
                MessageBox.Show(SM2.BLL.Helper.CONST_NOT_SAVE);
                return;
            }
            bll.Verify(mod.ID);
            IDToControl(mod.ID);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK202")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            STOCK_BILL mod = (STOCK_BILL)binmod.CurrencyManager.Current;
            // New and verified bills are never deleted here, even though the button is already
            // disabled for verified ones.
            if (mod.IsNew || mod.IS_VERIFY) return;
            if (Helper.ShowDeleteDig())
            {
                if (bll.Delete(mod.ID))
                {
                    MessageBox.Show("----删除成功----");
                    IDS.Remove(mod.ID);
                    Initialize();
                }
            }
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) return;
            STOCK_BILL pmod = (STOCK_BILL)binmod.CurrencyManager.Current;
            // Being marked IsNew keeps the line out of deletelist if it is removed before saving.
            binline.Add(new STOCK_BILL_LINE() { ID = Guid.NewGuid(), PID = pmod.ID, IsNew = true });
            // The focus moves to the material cell of the row just appended.
            dgv1.CurrentCell = dgv1[dgvMATERIAL_ID.Name, dgv1.Rows.Count - 1];
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1) return;
            STOCK_BILL_LINE m = (STOCK_BILL_LINE)binline.CurrencyManager.Current;
            // Only lines that were stored are queued for deletion; unsaved ones are simply
            // dropped.
            if (!m.IsNew)
            {
                deletelist.Add(m);
            }
            binline.Remove(m);
        }

        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index below zero is the header row and is ignored.
            if (e.RowIndex < 0) return;
            STOCK_BILL_LINE line = (STOCK_BILL_LINE)dgv1.Rows[e.RowIndex].DataBoundItem;
            if (line == null) return;
            string col = dgv1.Columns[e.ColumnIndex].Name;
            // 料号或品名输入完成带出物料资料
            if (col == dgvMATERIAL_ID.Name)
            {
                // The typed text may be a material id or a name. A match replaces it with the id
                // and fills in the name, units and density. The method returns here, so no
                // quantity conversion runs for this edit.
                if (string.IsNullOrEmpty(line.MATERIAL_ID)) return;
                var get = new SM2.BLL.BASE_MATERIALS().GetModelByNameOrID(line.MATERIAL_ID);
                if (get == null) return;
                line.MATERIAL_ID = get.ID;
                line.MATERIAL_NAME = get.NAME;
                line.UNIT_ID = get.COMMON_UNIT;
                line.BASE_UNIT_ID = get.UNIT;
                line.DENSITY = get.DENSITY;
                binline.ResetItem(e.RowIndex);
                return;
            }
            // 规格/数量变化时按尺寸换算基本数量
            if (col == dgvIN_QTY.Name || col == dgvOUT_QTY.Name || col == dgvTHICKNESS.Name || col == dgvWIDTH.Name
                || col == dgvLENGTH.Name || col == dgvDENSITY.Name)
            {
                // Nothing is recomputed while width or length is zero. For example, a quantity
                // typed before the dimensions leaves the base quantity unchanged until a dimension
                // edit triggers this branch again.
                if (line.WIDTH == 0 || line.LENGTH == 0) return;
                // Each direction is converted only when its quantity has a value; ResetItem then
                // redraws the row.
                if (line.IN_QTY != null)
                    line.BASE_IN_QTY = SM2.BLL.BASE_MATERIALS.GetBaseQty(line.THICKNESS, line.WIDTH, line.LENGTH, line.IN_QTY.Value, line.DENSITY);
                if (line.OUT_QTY != null)
                    line.BASE_OUT_QTY = SM2.BLL.BASE_MATERIALS.GetBaseQty(line.THICKNESS, line.WIDTH, line.LENGTH, line.OUT_QTY.Value, line.DENSITY);
                binline.ResetItem(e.RowIndex);
            }
        }
    }
}
