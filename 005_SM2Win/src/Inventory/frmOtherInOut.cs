/*
 * Edits one other-in/out stock bill (a header plus its lines) through binmod and binline, and
 * moves it through save, lock and post using bll. On load the form either shows the bill at
 * IDS[cuIdIndex] or starts a blank one. IDToControl and Initialize both end with Lock, which
 * allows editing only while the bill is unlocked and allows posting only once it is locked.
 * Existing lines removed from the grid are collected in deletelist and passed to Save with the
 * remaining lines. Grid edits flag stored lines as modified, fill material data from a lookup and
 * recompute base quantity.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SM2.Model;
using STOCK_OTHER_INOUT = SM2.Model.STOCK_OTHER_INOUT;

namespace SM2.Win.Inventory
{
    public partial class frmOtherInOut : Form
    {
        /// <summary>
        /// IDS holds the bill IDs this form can show and cuIdIndex points at the current one;
        /// saving a new bill appends its ID and moves the index to it.
        /// </summary>
        public List<Guid> IDS = new List<Guid>();
        public int cuIdIndex = 0;
        SM2.BLL.STOCK_OTHER_INOUT bll = new SM2.BLL.STOCK_OTHER_INOUT();
        /// <summary>
        /// Holds only removed lines that already exist in storage; it is cleared whenever a bill is
        /// loaded or started, so deletions never carry over to another bill.
        /// </summary>
        List<STOCK_OTHER_INOUT_LINE> deletelist = new List<STOCK_OTHER_INOUT_LINE>();
        string inputType = SM2.BLL.Helper.STOCK_BILL_INOUT_TYPE_O;

        /// <summary>
        /// "-" 其它出库, "+" 其它入库
        /// </summary>
        public string InputType
        {
            get { return inputType; }
            set
            {
                inputType = value;
                // Any value other than the inbound constant gets the outbound title.
                this.Text = value == SM2.BLL.Helper.STOCK_BILL_INOUT_TYPE_I ? "其它入库" : "其它出库";
            }
        }

        public frmOtherInOut()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { cboxSTORAGE_ID, cboxFLOW_TYPE_ID }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }
            dgv1.DataError += (obj, ev) => { MessageBox.Show(ev.Exception.Message); };
            dgv1.CellEndEdit += (obj, ev) =>
            {
                // Only rows already in storage get the modify flag, because new rows are saved as
                // new anyway.
                if (!((bool)dgv1[dgvIsNew.Name, ev.RowIndex].Value))
                {
                    dgv1[dgvIsModify.Name, ev.RowIndex].Value = true;
                }
            };
            dgv1.CellValueChanged += dgv1_CellValueChanged;
        }

        private void frmOtherInOut_Load(object sender, EventArgs e)
        {
            cboxSTORAGE_ID.RValue("STORAGE");
            cboxFLOW_TYPE_ID.RValue("FLOW_TYPE");
            // With no IDs supplied, the form opens on a blank new bill.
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
            deletelist.Clear();
            STOCK_OTHER_INOUT mod = bll.GetModel(id);
            // The stored TYPE replaces whatever InputType the caller set, so the title always
            // matches the loaded bill.
            InputType = mod.TYPE;
            binmod.DataSource = mod;
            binline.DataSource = bll.GetLine(id);
            // Lock reads binmod's Current, so it must run after the new DataSource is bound.
            Lock();
        }

        void Initialize()
        {
            // A new bill takes its TYPE from the current InputType and starts unlocked; IsNew
            // keeps Delete and Lock from acting on it until it is saved.
            binmod.DataSource = new STOCK_OTHER_INOUT()
            {
                IsNew = true,
                ID = Guid.NewGuid(),
                TYPE = InputType,
                IS_LOCK = YesOrNo.N.ToString(),
                CREATED = SM2.BLL.Login.User.UserInformation,
                CREATE_TIME = DateTime.Now
            };
            binline.DataSource = new List<STOCK_OTHER_INOUT_LINE>();
            deletelist.Clear();
            Lock();
        }

        /// <summary>
        /// 未锁单可编辑,锁单后才可过帐
        /// </summary>
        void Lock()
        {
            bool isLock = false;
            if (binmod.CurrencyManager.Count > 0)
            {
                // The bill counts as locked only when IS_LOCK equals "Y"; any other value,
                // including null, leaves it editable.
                isLock = ((STOCK_OTHER_INOUT)binmod.CurrencyManager.Current).IS_LOCK == YesOrNo.Y.ToString();
            }
            btnDelete.Enabled = !isLock;
            btnSave.Enabled = !isLock;
            btnLineAdd.Enabled = !isLock;
            btnLineDelete.Enabled = !isLock;
            dgv1.ReadOnly = isLock;
            btnPost.Enabled = isLock;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Initialize();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK102")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            // Commits the cell being typed into and any pending binding edits, so Save sees the
            // latest values.
            dgv1.EndEdit();
            binmod.EndEdit();
            binline.EndEdit();
            STOCK_OTHER_INOUT mod = (STOCK_OTHER_INOUT)binmod.CurrencyManager.Current;
            if (!Obvevel.Win.WinControl.DgvCellValueNotEmptey(dgv1, dgvMATERIAL_ID.Name)) return;
            try
            {
                // Sends the header, the deleted lines and the current lines in one call; on an
                // exception the message is shown and the form keeps its unsaved state.
                bll.Save(mod, deletelist, (List<STOCK_OTHER_INOUT_LINE>)binline.DataSource);
                MessageBox.Show("----保存成功！---------");
                // Example: with IDS empty, saving a new bill adds its ID and sets cuIdIndex to 0;
                // the reload then re-reads the bill and clears deletelist.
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
            if (!Helper.CheckRight("STOCK102")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            STOCK_OTHER_INOUT mod = (STOCK_OTHER_INOUT)binmod.CurrencyManager.Current;
            // An unsaved bill has nothing in storage to delete.
            if (mod.IsNew) return;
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

        private void btnLock_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK103")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            STOCK_OTHER_INOUT mod = (STOCK_OTHER_INOUT)binmod.CurrencyManager.Current;
            if (mod.IsNew) return;
            try
            {
                bll.Lock(mod);
                // Reloading picks up the stored IS_LOCK, so Lock switches the buttons to
                // post-only.
                IDToControl(mod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK103")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            STOCK_OTHER_INOUT mod = (STOCK_OTHER_INOUT)binmod.CurrencyManager.Current;
            // Posting requires a saved and locked bill, checked here as well as through the button
            // state.
            if (mod.IsNew || mod.IS_LOCK != YesOrNo.Y.ToString()) return;
            // Lines are re-read from storage rather than taken from the grid, so the last saved
            // lines are posted.
            bll.Post(mod, bll.GetLine(mod.ID));
            IDToControl(mod.ID);
            MessageBox.Show("--过帐完成--");
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) return;
            STOCK_OTHER_INOUT pmod = (STOCK_OTHER_INOUT)binmod.CurrencyManager.Current;
            // The new line uses the header's ID as its parent key and gets its own ROWID.
            binline.Add(new STOCK_OTHER_INOUT_LINE() { ID = pmod.ID, ROWID = Guid.NewGuid(), IsNew = true });
            dgv1.CurrentCell = dgv1[dgvMATERIAL_ID.Name, dgv1.Rows.Count - 1];
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1) return;
            STOCK_OTHER_INOUT_LINE m = (STOCK_OTHER_INOUT_LINE)binline.CurrencyManager.Current;
            if (!m.IsNew)
            {
                deletelist.Add(m);
            }
            // New lines are simply dropped, because storage has no copy of them.
            binline.Remove(m);
        }

        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row events carry index -1.
            if (e.RowIndex < 0) return;
            STOCK_OTHER_INOUT_LINE line = (STOCK_OTHER_INOUT_LINE)dgv1.Rows[e.RowIndex].DataBoundItem;
            if (line == null) return;
            string col = dgv1.Columns[e.ColumnIndex].Name;
            // 料号或品名输入完成带出物料资料
            if (col == dgvMATERIAL_ID.Name)
            {
                if (string.IsNullOrEmpty(line.MATERIAL_ID)) return;
                var get = new SM2.BLL.BASE_MATERIALS().GetModelByNameOrID(line.MATERIAL_ID);
                if (get == null) return;
                // The lookup matches on name or ID, and a hit replaces the typed text with the
                // material ID.
                line.MATERIAL_ID = get.ID;
                line.MATERIAL_NAME = get.NAME;
                line.UNIT_ID = get.COMMON_UNIT;
                line.UNIT_ID_NAME = get.COMMON_UNIT_NAME;
                line.BASE_UNIT_ID = get.UNIT;
                line.BASE_UNIT_NAME = get.UNIT_NAME;
                line.DENSITY = get.DENSITY;
                // The line was changed directly on the object, so ResetItem pushes the new values
                // back into the grid row.
                binline.ResetItem(e.RowIndex);
                return;
            }
            // 规格/数量变化时按尺寸换算基本数量
            if (col == dgvQTY.Name || col == dgvTHICKNESS.Name || col == dgvWIDTH.Name || col == dgvLENGTH.Name || col == dgvDENSITY.Name)
            {
                // A zero width or length leaves BASE_QTY unchanged instead of computing it from a
                // missing dimension.
                if (line.WIDTH == 0 || line.LENGTH == 0) return;
                line.BASE_QTY = SM2.BLL.BASE_MATERIALS.GetBaseQty(line.THICKNESS, line.WIDTH, line.LENGTH, line.QTY, line.DENSITY);
                binline.ResetItem(e.RowIndex);
            }
        }
    }
}
