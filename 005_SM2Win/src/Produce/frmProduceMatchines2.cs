/*
 * Edits one material-cutting record: a PRODUCE_MACHINES header bound through binmod and its
 * stock-movement lines (PRODUCE_MACHINES_LINE) bound through binline into the grid. A blank record
 * comes from Initialize, and a stored one is loaded by IDToControl when InputID is set. The header
 * is filled from a chosen sale order, "+" lines are added blank and "-" lines are built from a
 * chosen inventory row. Saving sends the header, the lines and the removed stored lines
 * (deletelist) to the business layer and then reloads; posting sends the unposted lines.
 * Initialize and IDToControl both end in Lock(), which sets which buttons are usable from IS_LOCK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SM2.Model;
using System.Data.SqlClient;

namespace SM2.Win.Produce
{
    public partial class frmProduceMatchines2 : Form
    {

        /// <summary>
        /// Builds the designer controls, then hooks a SelectionChanged handler that totals the
        /// selected grid cells into labSum.
        /// </summary>
        public frmProduceMatchines2()
        {
            InitializeComponent();
            this.dgv1.SelectionChanged += (s, e) =>
            {
                decimal sum = 0;
                // A cell whose value is null or not a decimal throws inside the try and is
                // skipped, so text cells add nothing; selecting 2.5, 3 and a name shows "SUM:5.5".
                for (int i = 0; i < dgv1.SelectedCells.Count; i++)
                {
                    try
                    {
                        sum += decimal.Parse(dgv1.SelectedCells[i].Value.ToString());
                    }
                    catch { }
                }
                labSum.Text = "SUM:" + sum.ToString();
            };
        }

        private void frmProduceMatchines2_Load(object sender, EventArgs e)
        {
            // The storage column becomes a combo that stores a dictionary ID and shows its NAME;
            // it is filled before the record loads, so the lines' STORAGE_ID values have entries
            // to map to.
            this.sTORAGEIDDataGridViewTextBoxColumn.DataSource = new SM2.BLL.BASE_DICTIONARY().GetList("STORAGE");
            this.sTORAGEIDDataGridViewTextBoxColumn.ValueMember = "ID";
            this.sTORAGEIDDataGridViewTextBoxColumn.DisplayMember = "NAME";
            // An empty InputID (the default) starts a new record; any other value loads that
            // record and its lines.
            if (InputID == Guid.Empty)
            {
                Initialize();
            }
            else
            {
                IDToControl(InputID);
            }
            // Every column that is read-only at this point gets an AliceBlue background.
            for (int i = 0; i < dgv1.ColumnCount; i++)
            {
                if (dgv1.Columns[i].ReadOnly)
                {
                    dgv1.Columns[i].DefaultCellStyle.BackColor = Color.AliceBlue;
                }
            }

        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            // Only unready, locked sale orders are offered, and only the first returned row is
            // used; its values overwrite the current header object in place.
            Sale.frmSaleOrderListView win = new Sale.frmSaleOrderListView();
            win.InputWhereStr = "IS_READY='N' AND IS_LOCK='Y'";
            win.ReturnValue += (list) =>
            {
                if (list.Count > 0)
                {

                    SM2.Model.SALE_ORDER_LIST_VIEW view = list[0];
                    if (binmod.CurrencyManager.Count < 1)
                    {
                        return;
                    }
                    Model.PRODUCE_MACHINES mod = (Model.PRODUCE_MACHINES)binmod.CurrencyManager.Current;
                    // A new ID and IsNew mark the filled header as a new record, even if a stored
                    // record was on screen.
                    mod.ID = Guid.NewGuid();
                    mod.BASE_QTY = (double)view.BASE_QTY;
                    mod.BASE_UNIT_ID = view.BASE_UNIT_ID;
                    mod.CREATE_TIME = DateTime.Now;
                    mod.CREATED = SM2.BLL.Login.User.UserInformation;
                    mod.ID = Guid.NewGuid();
                    mod.IsNew = true;
                    mod.LENGTH = view.LENGTH;
                    mod.MATERIAL_ID = view.MATERIAL_ID;
                    mod.MATERIAL_NAME = view.MATERIAL_NAME;
                    mod.ORDER_ID = view.SN;
                    mod.ORDER_LINE = view.ROWID;
                    mod.QTY = view.QTY;
                    mod.SIZE = view.SIZE;
                    mod.THICKNESS = view.THICKNESS;
                    mod.UNIT_ID = view.UNIT_ID;
                    mod.WIDTH = view.WIDTH;
                    mod.DENSITY = view.DENSITY;
                    // The properties were set on the object directly, so ResetBindings(false) is
                    // what refreshes the bound text boxes.
                    binmod.ResetBindings(false);


                }
            };
            win.ShowDialog();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Initialize();
        }

        /// <summary>
        /// Clears pending deletions so rows removed from an earlier record are not sent with the
        /// next save, binds a fresh unlocked header with a new ID, creator and time, binds an empty
        /// line list and updates the buttons.
        /// </summary>
        private void Initialize()
        {
            deletelist.Clear();
            binmod.DataSource = new PRODUCE_MACHINES()
            {
                IsNew = true,
                ID = Guid.NewGuid(),
                CREATE_TIME = DateTime.Now,
                CREATED = SM2.BLL.Login.User.UserInformation,
                IS_LOCK = "N"
            };
            binline.DataSource = new List<SM2.Model.PRODUCE_MACHINES_LINE>();
            Lock();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A header and at least one line are required; with no lines the click does nothing.
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PRODUCE_MACHINES pmod = (PRODUCE_MACHINES)binmod.CurrencyManager.Current;
            if (binline.CurrencyManager.Count < 1)
            {
                return;
            }
            // The cast needs the line source to be a List, as Initialize sets it; whatever
            // bll.GetLine returns has to be one too.
            List<PRODUCE_MACHINES_LINE> lines = (List<PRODUCE_MACHINES_LINE>)binline.DataSource;
            // Save is refused unless the base quantity taken in ("+") equals the base quantity
            // taken out ("-"), both rounded to 2 decimals. For example, "+" lines of 30 and 20
            // balance a single "-" line of 50.
            if (Math.Round(lines.Where(w => w.FTYPE == "+").Sum(s => s.BASE_QTY), 2) != Math.Round(lines.Where(w => w.FTYPE == "-").Sum(s => s.BASE_QTY), 2))
            {
                System.Windows.Forms.MessageBox.Show("--库存变动计录中 基本单位数量 增减内容不相等--");
                return;
            }
            // After saving, deletelist is emptied and the record is rebound through IDToControl,
            // which also reruns Lock.
            bll.Save(pmod, deletelist, lines);
            deletelist.Clear();
            IDToControl(pmod.ID);
            System.Windows.Forms.MessageBox.Show("--保存成功--");
        }

        /// <summary>
        /// Rebinds header and lines from the business layer by record ID and refreshes the button
        /// states; used on load and after save, post and lock.
        /// </summary>
        private void IDToControl(Guid id)
        {
            binmod.DataSource = bll.GetModel(id);
            binline.DataSource = bll.GetLine(id);
            Lock();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PRODUCE_MACHINES mod = (PRODUCE_MACHINES)binmod.CurrencyManager.Current;
            // Only when bll.Delete returns true is the form reset to a blank record; otherwise the
            // record stays on screen.
            if (bll.Delete(mod.ID))
            {
                Initialize();
            }
        }

        /// <summary>
        /// Has no lock check of its own; Lock enables this button only when IS_LOCK is "Y".
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            PRODUCE_MACHINES pmod = (PRODUCE_MACHINES)binmod.CurrencyManager.Current;
            List<PRODUCE_MACHINES_LINE> lines = (List<PRODUCE_MACHINES_LINE>)binline.DataSource;
            // Only lines still marked "0" are posted, in one bill. All "+" lines go before all "-"
            // lines.
            List<PRODUCE_MACHINES_LINE> ps = lines.Where(w => w.FTYPE == "+" && w.IS_POSTED == "0").ToList();
            List<PRODUCE_MACHINES_LINE> ss = lines.Where(w => w.FTYPE == "-" && w.IS_POSTED == "0").ToList();
            bll.Post(ps.Concat(ss).ToList());
            // Reloads so the grid shows the line values as stored after posting.
            IDToControl(pmod.ID);
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            SM2.Model.PRODUCE_MACHINES pmod = (PRODUCE_MACHINES)binmod.CurrencyManager.Current;
            // A blank "+" line tied to the header ID, with material, density and units copied from
            // the header and storage from the ProduceMatchinesTStorage setting; size, dimensions
            // and quantities are left for the user, and editing them recomputes BASE_QTY in the
            // cell handler.
            SM2.Model.PRODUCE_MACHINES_LINE plin = new PRODUCE_MACHINES_LINE()
            {
                ROWID = Guid.NewGuid(),
                ID = pmod.ID,
                IS_POSTED = "0",
                IsNew = true,
                MATERIAL_ID = pmod.MATERIAL_ID,
                MATERIAL_NAME = pmod.MATERIAL_NAME,
                DENSITY = pmod.DENSITY,
                UNIT_ID = pmod.UNIT_ID,
                BASE_UNIT_ID = pmod.BASE_UNIT_ID,
                FTYPE = "+",
                STORAGE_ID = SM2.BLL.Login.SysConfig["ProduceMatchinesTStorage"].VALUE
            };
            // binline.Add appends to the bound list, so the line is among those the next save
            // sends.
            binline.Add(plin);
        }

        private void btnInvoice_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            SM2.Model.PRODUCE_MACHINES pmod = (PRODUCE_MACHINES)binmod.CurrencyManager.Current;
            SM2.Win.Inventory.frmStockInventory win = new Inventory.frmStockInventory();
            // The material is passed as a SqlParameter instead of being put into the filter text;
            // only rows with a positive base balance are offered, and only the first returned row
            // is used.
            win.InputWhereStr = "MATERIAL_ID=@MATERIAL_ID AND BASE_BALANCE>0";
            win.InputWhereParameter = new List<SqlParameter>();
            win.InputWhereParameter.Add(new SqlParameter("@MATERIAL_ID", pmod.MATERIAL_ID));
            win.ReturnValue += (list) =>
                {
                    if (list.Count > 0)
                    {

                        SM2.Model.STOCK_INVENTORY sm = list[0];
                        // The "-" line takes the whole balance of the chosen stock row. Thickness,
                        // width, length, size and storage come from the stock row.
                        SM2.Model.PRODUCE_MACHINES_LINE plin = new PRODUCE_MACHINES_LINE()
                        {
                            ROWID = Guid.NewGuid(),
                            ID = pmod.ID,
                            IS_POSTED = "0",
                            IsNew = true,
                            MATERIAL_ID = pmod.MATERIAL_ID,
                            MATERIAL_NAME = pmod.MATERIAL_NAME,
                            DENSITY = pmod.DENSITY,
                            UNIT_ID = pmod.UNIT_ID,
                            BASE_UNIT_ID = pmod.BASE_UNIT_ID,
                            FTYPE = "-", 
                            LENGTH=sm.LENGTH,
                            SIZE=sm.SIZE,
                            QTY=(double)sm.BALANCE,
                            BASE_QTY=(double)sm.BASE_BALANCE,
                            STORAGE_ID=sm.STORAGE_ID,
                            THICKNESS=sm.THICKNESS,
                            WIDTH=sm.WIDTH
                        };
                        binline.Add(plin);
                    }
                };
            win.ShowDialog();
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            if (binline.CurrencyManager.Count < 1)
            {
                return;
            }
            // A stored line (IsNew false) is queued in deletelist so the next save removes it; a
            // line never saved is just dropped from the list.
            PRODUCE_MACHINES_LINE plin = (PRODUCE_MACHINES_LINE)binline.CurrencyManager.Current;
            if (!plin.IsNew)
            {
                deletelist.Add(plin);
            }
            binline.RemoveCurrent();
        }

        /// <summary>
        /// Runs after each cell value change, including values written here, so setting thickness,
        /// width and length from SIZE raises it again for each and recomputes BASE_QTY.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (binline.CurrencyManager.Count < 1)
            {
                return;
            }
            PRODUCE_MACHINES_LINE plin = (PRODUCE_MACHINES_LINE)binline.CurrencyManager.Current;
            // A stored row not yet marked gets IsModify set, so new rows keep only IsNew; the
            // casts expect both check cells to hold bool.
            if (!(bool)dgv1[isNewDataGridViewCheckBoxColumn.Name, e.RowIndex].Value && !(bool)dgv1[isModifyDataGridViewCheckBoxColumn.Name, e.RowIndex].Value)
            {
                dgv1[isModifyDataGridViewCheckBoxColumn.Name, e.RowIndex].Value = true;
            }
            // A change to quantity or a dimension recomputes BASE_QTY with
            // BASE_MATERIALS.GetBaseQty from the current line's thickness, width, length, quantity
            // and density.
            if (e.ColumnIndex == dgv1.Columns[qTYDataGridViewTextBoxColumn.Name].Index
                || e.ColumnIndex == dgv1.Columns[tHICKNESSDataGridViewTextBoxColumn.Name].Index
                || e.ColumnIndex == dgv1.Columns[tHICKNESSDataGridViewTextBoxColumn.Name].Index
                || e.ColumnIndex == dgv1.Columns[wIDTHDataGridViewTextBoxColumn.Name].Index
                || e.ColumnIndex == dgv1.Columns[lENGTHDataGridViewTextBoxColumn.Name].Index
                )
            {
                dgv1[bASEQTYDataGridViewTextBoxColumn.Name, e.RowIndex].Value =
                    SM2.BLL.BASE_MATERIALS.GetBaseQty(plin.THICKNESS, plin.WIDTH, plin.LENGTH, plin.QTY, plin.DENSITY);
            }
            if (e.ColumnIndex == dgv1.Columns[sIZEDataGridViewTextBoxColumn.Name].Index)
            {
                if (dgv1[e.ColumnIndex, e.RowIndex].Value == null)
                {
                    return;
                }
                if (dgv1[e.ColumnIndex, e.RowIndex].Value == DBNull.Value)
                {
                    return;
                }
                // With Φ or φ the size is diameter*length, e.g. "Φ20*100" gives thickness 0, width
                // 20, length 100; otherwise "2*1000*2000" gives 2, 1000, 2000. Any other part
                // count leaves all three at 0, and a part that fails to parse gives 0.
                string str = (string)dgv1[e.ColumnIndex, e.RowIndex].Value;
                double[] ds = new double[3];
                if (str.IndexOf('Φ') > -1 || str.IndexOf('φ') > -1)
                {
                    string[] s = str.Replace("Φ", "").Replace("φ", "").Split('*');
                    if (s.Length == 2)
                    {
                        ds[0] = 0;
                        double.TryParse(s[0], out ds[1]);
                        double.TryParse(s[1], out ds[2]);
                    }
                }
                else
                {
                    string[] s = str.Split('*');
                    if (s.Length == 3)
                    {
                        double.TryParse(s[0], out ds[0]);
                        double.TryParse(s[1], out ds[1]);
                        double.TryParse(s[2], out ds[2]);
                    }

                }
                dgv1[tHICKNESSDataGridViewTextBoxColumn.Name, e.RowIndex].Value = ds[0];
                dgv1[wIDTHDataGridViewTextBoxColumn.Name, e.RowIndex].Value = ds[1];
                dgv1[lENGTHDataGridViewTextBoxColumn.Name, e.RowIndex].Value = ds[2];
            }
            // Redraws the grid from the list after the edits above.
            binline.ResetBindings(false);
        }

        /// <summary>
        /// Set by the caller before the form loads; Guid.Empty means a new record.
        /// </summary>
        public Guid InputID { get; set; }


       

        private void btnLock_Click_1(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            SM2.Model.PRODUCE_MACHINES mod = (SM2.Model.PRODUCE_MACHINES)binmod.CurrencyManager.Current;
            try
            {
                // On success the record is reloaded so the lock fields and buttons update; on an
                // exception only its message is shown and nothing is reloaded.
                bll.Lock(mod);
                IDToControl(mod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Lock()
        {
            bool islock = true;
            // With no header the buttons keep their current state.
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            SM2.Model.PRODUCE_MACHINES mod = (SM2.Model.PRODUCE_MACHINES)binmod.CurrencyManager.Current;
            // Any IS_LOCK other than "Y" counts as unlocked: with "N", save, delete, order and the
            // line buttons are enabled and posting is not; "Y" reverses every one.
            islock = (mod.IS_LOCK == "Y");
            btnDelete.Enabled = !islock;
            btnOrder.Enabled = !islock;
            btnSave.Enabled = !islock;
            btnPost.Enabled = islock;
            btnLineAdd.Enabled = !islock;
            btnLineInvoice.Enabled = !islock;
            btnLineDelete.Enabled = !islock;

        }


    }
}
