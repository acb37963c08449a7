/*
 * Edits one production material-issue or production-receipt bill: a header bound through binmod
 * and its lines bound through binline. When the form loads, it opens the id at IDS[cuIdIndex], or
 * a blank new bill if IDS is empty. Save, delete and verify each check a right code and then act
 * through bll. Save and verify then reload the bill through IDToControl, which calls Verify again
 * to lock or unlock editing. Previous and next step through IDS.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obvevel.Win;
using SM2.Model;
using PRODUCE_INOUT = SM2.Model.PRODUCE_INOUT;

namespace SM2.Win.Produce
{
    /// <summary>
    /// 生产领料("-")与生产入库("+")
    /// </summary>
    public partial class frmProduceInOut : Form
    {
        /// <summary>
        /// Ids that previous/next browse, with cuIdIndex as the position; the caller fills them
        /// before Load. Save appends a new id and points the index at it, and delete removes the id
        /// and resets the index to 0.
        /// </summary>
        public List<Guid> IDS = new List<Guid>();
        public int cuIdIndex = 0;
        SM2.BLL.PRODUCE_INOUT bll = new SM2.BLL.PRODUCE_INOUT();
        string inputType = SM2.BLL.Helper.STOCK_BILL_INOUT_TYPE_O;

        /// <summary>
        /// 新单据的类型,同时设定标题
        /// </summary>
        public string InputType
        {
            get { return inputType; }
            set
            {
                inputType = value;
                this.Text = value == SM2.BLL.Helper.STOCK_BILL_INOUT_TYPE_I ? "生产入库" : "生产领料";
            }
        }

        public frmProduceInOut()
        {
            InitializeComponent();
            // A cell value that fails to convert shows its exception message in a box.
            dgv1.DataError += (obj, ev) => { MessageBox.Show(ev.Exception.Message); };
            dgv1.CellValueChanged += dgv1_CellValueChanged;
        }

        private void frmProduceInOut_Load(object sender, EventArgs e)
        {
            cboxPART_ID.RValue("DEPARTMENT");
            cboxSTORAGE_ID.RValue("STORAGE");
            if (IDS.Count > 0)
            {
                // cuIdIndex must lie within IDS here, or indexing throws.
                IDToControl(IDS[cuIdIndex]);
            }
            else
            {
                Initialize();
            }
        }

        void IDToControl(Guid id)
        {
            PRODUCE_INOUT mod = bll.GetModel(id);
            // An id with no stored bill falls back to a blank new bill instead of an empty
            // binding.
            if (mod == null)
            {
                Initialize();
                return;
            }
            // Set before binding so the title follows the loaded bill's type.
            InputType = mod.TYPE;
            binmod.DataSource = mod;
            binline.DataSource = bll.GetLine(id);
            // Must run after binding, because it reads the bound current item.
            Verify();
        }

        void Initialize()
        {
            // The new bill takes the current InputType, so Add keeps the last shown bill's type.
            // Department and storage come from the SysConfig defaults.
            binmod.DataSource = new PRODUCE_INOUT()
            {
                ID = Guid.NewGuid(),
                IsNew = true,
                TYPE = InputType,
                IS_VERIFY = false,
                CREATED = SM2.BLL.Login.User.UserInformation,
                CREATE_TIME = DateTime.Now,
                PART_ID = SM2.BLL.Login.SysConfig["SaleOrderToProduceInOutDefaultPart"].VALUE,
                STORAGE_ID = SM2.BLL.Login.SysConfig["SaleOrderToProduceInOutDefaultStorage"].VALUE
            };
            binline.DataSource = new List<PRODUCE_INOUT_LINE>();
            Verify();
        }

        /// <summary>
        /// 已审核的单据不可保存、删除或改明细
        /// </summary>
        void Verify()
        {
            // f is true only when a bill is bound and verified; with nothing bound, every control
            // stays enabled.
            bool f = binmod.CurrencyManager.Count > 0 && ((PRODUCE_INOUT)binmod.CurrencyManager.Current).IS_VERIFY;
            btnSave.Enabled = btnDelete.Enabled = btnLineAdd.Enabled = btnLineDelete.Enabled = !f;
            cboxPART_ID.Enabled = cboxSTORAGE_ID.Enabled = !f;
            dgv1.ReadOnly = f;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Initialize();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("MP202")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            // Pushes pending control and grid edits into the bound objects before mod is read;
            // without this, the last typed cell would not be saved.
            this.ValidateChildren();
            dgv1.EndEdit();
            binmod.EndEdit();
            binline.EndEdit();
            PRODUCE_INOUT mod = (PRODUCE_INOUT)binmod.CurrencyManager.Current;
            if (mod.IS_VERIFY) return;
            if (binline.CurrencyManager.Count < 1) { MessageBox.Show("无明细记录"); return; }
            // Stops the save when that check on the material and quantity columns fails for the
            // lines.
            if (!WinControl.DgvCellValueNotEmptey(dgv1, dgvMATERIAL_ID.Name, dgvQTY.Name)) return;
            // The number is fetched only once; if the save below throws, mod keeps its SN and a
            // retry reuses it.
            if (mod.IsNew && string.IsNullOrEmpty(mod.SN))
            {
                mod.SN = SM2.BLL.Helper.GetSn("PRODUCE_INOUT");
            }
            try
            {
                Guid tempId;
                bll.Save(mod, (List<PRODUCE_INOUT_LINE>)binline.DataSource, out tempId);
                MessageBox.Show("----保存成功！---------");
                // Adds the saved id so previous/next can reach it, then reloads it from storage.
                if (!IDS.Contains(mod.ID)) { IDS.Add(mod.ID); cuIdIndex = IDS.Count - 1; }
                IDToControl(mod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("MP202")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            PRODUCE_INOUT mod = (PRODUCE_INOUT)binmod.CurrencyManager.Current;
            // Unsaved and verified bills cannot be deleted, and the list and form change only if
            // Delete returns true.
            if (mod.IsNew || mod.IS_VERIFY) return;
            if (Helper.ShowDeleteDig())
            {
                if (bll.Delete(mod.ID))
                {
                    MessageBox.Show("----删除成功----");
                    IDS.Remove(mod.ID);
                    cuIdIndex = 0;
                    Initialize();
                }
            }
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("MP203")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            PRODUCE_INOUT mod = (PRODUCE_INOUT)binmod.CurrencyManager.Current;
            if (mod.IsNew) { MessageBox.Show("请先保存单据"); return; }
            // Reloads after verifying so Verify() locks the form against further edits.
            bll.Verify(mod.ID);
            IDToControl(mod.ID);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("MP204")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            // The report gets two data sets: the header wrapped in a one-element array, and the
            // line list.
            Helper.OutReport(this.Text, new System.Collections.IEnumerable[]
            {
                new[] { (PRODUCE_INOUT)binmod.CurrencyManager.Current },
                (List<PRODUCE_INOUT_LINE>)binline.DataSource
            });
        }

        private void btnOnA_Click(object sender, EventArgs e)
        {
            // The upper bound also covers the case where IDS shrank after a delete.
            if (cuIdIndex > 0 && cuIdIndex <= IDS.Count - 1)
            {
                cuIdIndex--;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (cuIdIndex < IDS.Count - 1)
            {
                cuIdIndex++;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) return;
            PRODUCE_INOUT pmod = (PRODUCE_INOUT)binmod.CurrencyManager.Current;
            // The new line is tied to the header by PID, and focus moves to its material cell,
            // since the new row is last.
            binline.Add(new PRODUCE_INOUT_LINE() { ID = Guid.NewGuid(), PID = pmod.ID, IsNew = true });
            dgv1.CurrentCell = dgv1[dgvMATERIAL_ID.Name, dgv1.Rows.Count - 1];
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1) return;
            // Removes only the selected row from the bound list.
            binline.RemoveCurrent();
        }

        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no bound line.
            if (e.RowIndex < 0) return;
            PRODUCE_INOUT_LINE line = (PRODUCE_INOUT_LINE)dgv1.Rows[e.RowIndex].DataBoundItem;
            if (line == null) return;
            string col = dgv1.Columns[e.ColumnIndex].Name;
            // 输入料号或品名后带出物料的单位与密度
            if (col == dgvMATERIAL_ID.Name)
            {
                if (string.IsNullOrEmpty(line.MATERIAL_ID)) return;
                // The typed text may be a name or an id; on a match it is replaced by the real ID,
                // and the unit, base unit, density and formula are copied from the material. No
                // match leaves the line as typed.
                var get = new SM2.BLL.BASE_MATERIALS().GetModelByNameOrID(line.MATERIAL_ID);
                if (get == null) return;
                line.MATERIAL_ID = get.ID;
                line.UNIT_ID = get.COMMON_UNIT;
                line.BASE_UNIT_ID = get.UNIT;
                line.DENSITY = get.DENSITY;
                line.FORMULA = new SM2.BLL.BASE_MATERIALS().GetFORMULA(get.ID, get.COMMON_UNIT, "");
                // The line object was changed directly, so the grid row must be refreshed to show
                // the new values.
                binline.ResetItem(e.RowIndex);
                return;
            }
            if (col == dgvQTY.Name || col == dgvTHICKNESS.Name || col == dgvWIDTH.Name || col == dgvLENGTH.Name || col == dgvDENSITY.Name)
            {
                // Base quantity is recomputed only when both width and length are non-zero; for
                // example, a line with width 0 keeps its old BASE_QTY.
                if (line.WIDTH == 0 || line.LENGTH == 0) return;
                line.BASE_QTY = SM2.BLL.BASE_MATERIALS.GetBaseQty(line.THICKNESS, line.WIDTH, line.LENGTH, line.QTY, line.DENSITY);
                binline.ResetItem(e.RowIndex);
            }
        }
    }
}
