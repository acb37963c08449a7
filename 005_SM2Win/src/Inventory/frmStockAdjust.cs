/*
 * Runs a stock count form: one header record bound through binmod and its lines bound through
 * binline to the grid dgv1. When InputID is empty a new header is built; otherwise the header and
 * lines are loaded from bll by ID. Each save, lock or post reloads the form by ID, so Lock() sets
 * the buttons from the header's IsLock flag. Lines come from blank rows, clipboard pastes,
 * material picks or storage balances. Each grid edit goes through
 * stockAdjustLineDataGridView_CellValueChanged, which splits size text, works out base quantities
 * and the +/- difference against book stock, and fills in material data.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SM2.BLL;
using SM2.Win.UControl;

namespace SM2.Win.Inventory
{
    public partial class frmStockAdjust : Form
    {
        /// <summary>
        /// Business object behind every load, save, delete, lock and post; it is shared by all
        /// handlers for the life of the form.
        /// </summary>
        private SM2.BLL.StockAdjust bll = new SM2.BLL.StockAdjust();
        /// <summary>
        /// Lines that were already saved and then removed from the grid. btnSave_Click passes them
        /// to bll.Save so it can delete them. New lines never enter this list.
        /// </summary>
        private List<SM2.Model.StockAdjust_Line> deletelist = new List<SM2.Model.StockAdjust_Line>();

        public frmStockAdjust()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { storageIDComList, adjustTypeComList }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }

            // Reports a failed cell value conversion as a plain message box.
            dgv1.DataError += (obj, ev) =>
            {
                MessageBox.Show(ev.Exception.Message);
            };
            // Character 22 is the control character typed with Ctrl+V, so this key press pastes
            // the clipboard block at the current cell.
            dgv1.KeyPress += (obj, e) =>
            {
                if (e.KeyChar == (char)22)
                {
                    ClipboarDataToDgv();
                }
            };

            // Fill-down: after one cell is edited, every other selected cell in the same column
            // takes the current cell's value. Each of those assignments raises CellValueChanged
            // again. This handler is subscribed after the designer-wired one, so it runs after the
            // per-row calculations.
            dgv1.CellValueChanged += (obj, e) =>
            {
                foreach (DataGridViewCell item in dgv1.SelectedCells)
                {
                    // The Equals check stops the loop from rewriting cells that already hold the
                    // value, which would re-raise the event for nothing.
                    if (e.ColumnIndex == item.ColumnIndex && !Equals(item.Value, dgv1.CurrentCell.Value))
                    {
                        item.Value = dgv1.CurrentCell.Value;
                    }


                    // Flags a saved line as modified once; new lines keep IsModify false, since
                    // their IsNew flag already marks them.
                    if (e.RowIndex > 0 && !(bool)dgv1[dgvIsNew.Name, e.RowIndex].Value && !(bool)dgv1[dgvIsModify.Name, e.RowIndex].Value)
                    {
                        dgv1[dgvIsModify.Name, e.RowIndex].Value = true;
                    }
                }
            };

            // Draws a 1-based row number centred in each row header, for example "1" for RowIndex
            // 0.
            dgv1.RowPostPaint += (sender, e) =>
            {
                DataGridView dgv = sender as DataGridView;
                string rowIdx = (e.RowIndex + 1).ToString();
                //定义对齐方式
                StringFormat centerFormat = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };
                //自定义的行头矩形大小
                Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height);
                e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
            };

            //加总
            dgv1.SelectionChanged += SumSelectedCells;
        }
        /// <summary>
        /// Pastes a rectangular clipboard block with its top-left corner at the current cell. It
        /// adds blank lines when the block runs past the last row.
        /// </summary>
        private void ClipboarDataToDgv()
        {

            int ROWS; int COLS;
            // GetClipboardData returns a [row, column] array and gives the column count first,
            // then the row count, through its out parameters.
            var clipboardvalue = Obvevel.Win.WinControl.GetClipboardData(out COLS, out ROWS);
            if (dgv1.CurrentCell == null) return;
            if (ROWS == 0) return;

            for (var irow = 0; irow < ROWS; irow++)
            {
                if (dgv1.Rows.Count <= dgv1.CurrentCell.RowIndex + irow)
                {
                    // Passing false leaves the current cell where it is. Moving it would shift the
                    // anchor that every later row and column offset is measured from.
                    AddEmptyRow(false);
                }
                for (int icol = 0; icol < COLS && dgv1.CurrentCell.ColumnIndex + icol < dgv1.ColumnCount; icol++)
                {
                    // The clipboard block is laid out from the current cell, row by row and column
                    // by column; columns past the grid's last one are left out.
                    dgv1[dgv1.CurrentCell.ColumnIndex + icol, dgv1.CurrentCell.RowIndex + irow].Value = clipboardvalue[irow, icol];
                }
            }
        }

        /// <summary>
        /// Shows the total of the selected cells in labSum. A cell that is null or not numeric
        /// throws inside the try and is skipped. For example, "3", "abc" and "4.5" give SUM:7.5.
        /// </summary>
        private void SumSelectedCells(object sender, EventArgs e)
        {
            decimal sum = 0;
            for (int i = 0; i < dgv1.SelectedCells.Count; i++)
            {
                try
                {
                    sum += decimal.Parse(dgv1.SelectedCells[i].Value.ToString());
                }
                catch
                {
                }
            }
            labSum.Text = "SUM:" + sum.ToString();
        }


        #region 主要方法
        /// <summary>
        /// ID of the document to open. Guid.Empty, the default, makes the form start a new blank
        /// document.
        /// </summary>
        public Guid InputID { get; set; }

        /// <summary>
        /// The two drop-downs are filled before any header is bound, so the bound StorageID and
        /// AdjustType values can find their items.
        /// </summary>
        private void frmStockAdjust_Load(object sender, EventArgs e)
        {
            this.storageIDComList.RValue("STORAGE");
            this.adjustTypeComList.RValue("ADJUST");

            if (InputID == Guid.Empty)
            {                
                Initialize();
            }
            else
            {
                IDToControl(InputID);
            }
        }

        /// <summary>
        /// Starts a new unsaved document. It has a fresh Guid, IsNew true and IsLock "N", and its
        /// line list is empty.
        /// </summary>
        private void Initialize()
        {
            binmod.DataSource = new Model.StockAdjust()
                {
                    IsNew = true,
                    Created = BLL.Login.User.UserInformation,
                    CreateTime = DateTime.Now,
                    ID = Guid.NewGuid(),
                    IsLock = "N"
                };
            binline.DataSource = new List<Model.StockAdjust_Line>();

            // Clearing here keeps deletions queued for the previous document from being sent with
            // the new one.
            deletelist.Clear();
            Lock();
        }

        /// <summary>
        /// Replaces both bound sources with data read from bll for this ID, then refreshes the
        /// button states.
        /// </summary>
        private void IDToControl(Guid Id)
        {
            var m = bll.GetModel(Id);
            var l = bll.GetList(Id);            
            binmod.DataSource = m;
            binline.DataSource = l;
            Lock();
        }

        /// <summary>
        /// Enables buttons from the header's IsLock flag. "Y" turns off every editing button
        /// (delete, save and the line buttons) and turns on Post. Any other value, or no header,
        /// does the opposite.
        /// </summary>
        private void Lock()
        {
            bool isLock = false;

            if (binmod.CurrencyManager.Count > 0)
            {
                var Cmod = (Model.StockAdjust)binmod.CurrencyManager.Current;
                isLock = Cmod.IsLock == "Y" ? true : false;
            }

            btnDelete.Enabled = !isLock;
            btnLineAdd.Enabled = !isLock;
            btnLineDelete.Enabled = !isLock;
            btnSelectM.Enabled = !isLock;
            btnSelectBalance.Enabled = !isLock;
            btnLoadInventory.Enabled = !isLock;

            btnPost.Enabled = isLock;
            btnSave.Enabled = !isLock;
        }
        #endregion


        #region 发生事件

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Initialize();
        }

        /// <summary>
        /// Asks for confirmation, then checks the right. If either fails nothing is deleted. After
        /// the delete the form starts a new blank document.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) return;
            var mod = (Model.StockAdjust)binmod.CurrencyManager.Current;

            if (!SM2.Win.Helper.ShowDeleteDig()) return;
            if (!SM2.Win.Helper.CheckRight("STOCK402")) return;

            bll.Detet(mod.ID);
            Initialize();
        }

        /// <summary>
        /// Sends the header, the queued deletions and the current line list to bll.Save. It then
        /// reloads by ID so that the IsNew and IsModify flags and the lock state come from stored
        /// data.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!SM2.Win.Helper.CheckRight("STOCK402")) return;
            if (binmod.CurrencyManager.Count < 1) return;

            var mod = (Model.StockAdjust)binmod.CurrencyManager.Current;
            // binline.DataSource is the List set in Initialize or IDToControl, and the grid's
            // added and removed rows are reflected in it.
            var lineList = (List<Model.StockAdjust_Line>)binline.DataSource;
            bll.Save(mod, deletelist, lineList);
            
            MessageBox.Show("--保存成功--");
            IDToControl(mod.ID);
        }

        /// <summary>
        /// Exports the saved document as a report. Unsaved documents (IsNew) are ignored.
        /// </summary>
        private void frmOut_Click(object sender, EventArgs e)
        {
            if (!SM2.Win.Helper.CheckRight("STOCK402")) return;
            if (binmod.CurrencyManager.Count < 1) return;

            var mod = (Model.StockAdjust)binmod.CurrencyManager.Current;
            if (mod.IsNew) return;
            List<Model.General> models = new List<Model.General>();
            // Each ComList in the header group becomes a General whose ID is the list's
            // DictionaryType and whose Name is its displayed text, so the report can show names
            // for coded fields. Only the exact ComList type matches.
            foreach (Control item in this.groupBox1.Controls)
            {
                if (item.GetType() == typeof(ComList))//模型类型
                {
                    ComList t = (ComList)item;
                    models.Add(new Model.General { ID = t.DictionaryType, Name = t.Text });
                }
            }

            // A two-statement batch, so the DataSet holds the header table first and the line
            // table second.
            var sqlstr = @"SELECT * FROM StockAdjust WHERE ID=@ID
    SELECT * FROM StockAdjust_Line WHERE ID=@ID";
            var sqlparms = new[] { new SqlParameter("@ID", mod.ID) };

            var ds = SM2.BLL.Helper.GetDataSet(sqlstr, sqlparms);
            Helper.OutReport(ds, this.Text, models.ToArray());
        }

        /// <summary>
        /// Errors from bll.Lock are shown as messages and skip the reload. After a successful lock
        /// the reload calls Lock(), which swaps editing for posting.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            if (!SM2.Win.Helper.CheckRight("STOCK402")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            var mod = (Model.StockAdjust)binmod.CurrencyManager.Current;
            if (mod.IsNew) return;

            try
            {
                bll.Lock(mod);
                IDToControl(mod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Posting is only possible for a saved document, and Lock() enables this button only while
        /// IsLock is "Y".
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            if (!SM2.Win.Helper.CheckRight("STOCK402")) return;
            if (binmod.CurrencyManager.Count < 1) return;

            var mod = (Model.StockAdjust)binmod.CurrencyManager.Current;
            if (mod.IsNew) return;

            bll.Post(mod.ID);
            IDToControl(mod.ID);
            MessageBox.Show("--过帐完成--");
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            AddEmptyRow();
        }

        /// <summary>
        /// Appends a blank line that belongs to the current header, with a new ROWID. It does
        /// nothing when no header is bound.
        /// </summary>
        private void AddEmptyRow(bool isCurrent = true)
        {
            if (binmod.CurrencyManager.Count < 1) return;
            var mod = (Model.StockAdjust)binmod.CurrencyManager.Current;

            var add = new Model.StockAdjust_Line
               {
                   ID = mod.ID,
                   IsNew = true,
                   ROWID = Guid.NewGuid(),
               };

            binline.Add(add);
            if (isCurrent)
            {
                // Puts the cursor on the material ID cell of the new last row, so the user can
                // type a code right away.
                dgv1.CurrentCell = dgv1[dgvMATERIAL_ID.Name, dgv1.Rows.Count - 1];
            }
        }

        /// <summary>
        /// Removes the current line from the grid. Only lines that were already saved are queued,
        /// because new lines have no stored row to delete.
        /// </summary>
        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1) return;
            var mod = (Model.StockAdjust_Line)binline.CurrencyManager.Current;
            if (!mod.IsNew)
            {
                deletelist.Add(mod);
            }
            binline.RemoveCurrent();
        }

        /// <summary>
        /// Opens the material picker. The ReturnValue callback adds one new line per chosen
        /// material, with name, density and both units filled in; quantities are left empty. The
        /// handler is attached before ShowDialog so the callback is in place while the dialog is
        /// open.
        /// </summary>
        private void btnSelectM_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) return;
            var pmod = (Model.StockAdjust)binmod.CurrencyManager.Current;

            SM2.Win.Base.frmMaterialsList frm = new Base.frmMaterialsList();
            frm.ReturnValue += list =>
            {
                for (int i = 0; i < list.Count; i++)
                {
                    var m = list[i];
                    Model.StockAdjust_Line add = new Model.StockAdjust_Line
                    {
                        IsNew = true,
                        ID = pmod.ID,
                        ROWID = Guid.NewGuid(),
                        MATERIAL_ID = m.ID,
                        MATERIAL_NAME = m.NAME,
                        IS_POSTED = false,
                        DENSITY = m.DENSITY,
                        UNIT_ID = m.COMMON_UNIT,
                        UNIT_ID_NAME = m.COMMON_UNIT_NAME,
                        BASE_UNIT_ID = m.UNIT,
                        BASE_UNIT_NAME = m.UNIT_NAME
                    };
                    binline.Add(add);
                }
            };
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the balance picker filtered to the header's storage. Each chosen balance becomes a
        /// new line whose book quantities (A_QTY, A_BASE_QTY) and dimensions are copied from stock.
        /// </summary>
        private void btnSelectBalance_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) return;
            var pmod = (Model.StockAdjust)binmod.CurrencyManager.Current;

            var frm = new frmStockInventory();
            frm.InputWhereStr = "STORAGE_ID=@STORAGE_ID";
            frm.InputWhereParameter = new List<SqlParameter>() { new SqlParameter("@STORAGE_ID", pmod.StorageID) };
            frm.ReturnValue += list =>
                {
                    foreach (var item in list)
                    {
                        var add = new Model.StockAdjust_Line
                        {
                            IsNew = true,
                            ID = pmod.ID,
                            ROWID = Guid.NewGuid(),
                            A_BASE_QTY = Convert.ToDouble(item.BASE_BALANCE.Value),
                            A_QTY = Convert.ToDouble(item.BALANCE.Value),
                            DENSITY = item.DENSITY,
                            IS_POSTED = false,
                            MATERIAL_ID = item.MATERIAL_ID,
                            UNIT_ID = item.UNIT_ID,
                            BASE_UNIT_ID = item.BASE_UNIT_ID,
                            LENGTH = item.LENGTH,
                            WIDTH = item.WIDTH,
                            SIZE = item.SIZE,
                            THICKNESS = item.THICKNESS
                        };

                        binline.Add(add);
                    }
                };
            frm.ShowDialog();
        }

        /// <summary>
        /// Loads every inventory record for the header's storage as new lines, without a dialog.
        /// The book quantities are filled in and the counted quantities are left for entry.
        /// </summary>
        private void btnLoadInventory_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) return;
            var mod = (Model.StockAdjust)binmod.CurrencyManager.Current;

            BLL.STOCK_BILL bll = new BLL.STOCK_BILL();
            var list = bll.GetInventoryByWhere("STORAGE_ID=@STORAGE_ID",
                new[] { new SqlParameter("@STORAGE_ID", mod.StorageID) });

            foreach (var item in list)
            {
                var add = new Model.StockAdjust_Line
                {
                    IsNew = true,
                    ID = mod.ID,
                    ROWID = Guid.NewGuid(),
                    A_BASE_QTY = Convert.ToDouble(item.BASE_BALANCE.Value),
                    A_QTY = Convert.ToDouble(item.BALANCE.Value),
                    DENSITY = item.DENSITY,
                    IS_POSTED = false,
                    MATERIAL_ID = item.MATERIAL_ID,
                    MATERIAL_NAME = item.MATERIAL_NAME,
                    UNIT_ID = item.UNIT_ID,
                    BASE_UNIT_ID = item.BASE_UNIT_ID,
                    LENGTH = item.LENGTH,
                    SIZE = item.SIZE,
                    WIDTH = item.WIDTH,
                    THICKNESS = item.THICKNESS
                };

                binline.Add(add);
            }
        }

        /// <summary>
        /// Works out the dependent cells of one line after an edit. The IsNew and IsModify cells
        /// are cast to bool directly, so both need a non-null value. Several writes below raise
        /// this event again for the written column, so later sections also run for cells this
        /// method fills.
        /// </summary>
        private void stockAdjustLineDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (binline.CurrencyManager.Count < 1) return;

            if (!(bool)dgv1[dgvIsNew.Name, e.RowIndex].Value && !(bool)dgv1[dgvIsModify.Name, e.RowIndex].Value)
            {
                dgv1[dgvIsModify.Name, e.RowIndex].Value = true;
            }

            #region 规格变化
            if (e.ColumnIndex == dgv1.Columns[dgvSIZE.Name].Index)
            {
                // Turns size text into thickness, width and length. For example, "2*1000*2000"
                // gives 2, 1000 and 2000. "Φ20*500" gives thickness 0, width 20 and length 500.
                // Any other part count leaves all three at 0, and a part that does not parse stays
                // 0.
                var str = Convert.ToString(dgv1[e.ColumnIndex, e.RowIndex].Value);
                double[] sizelist = new double[3];
                if (str.IndexOf('Φ') > -1 || str.IndexOf('φ') > -1)//圆
                {
                    var ss = str.Replace("Φ", "").Replace("φ", "").Split('*');
                    if (ss.Length == 2)
                    {
                        sizelist[0] = 0d;
                        double.TryParse(ss[0], out sizelist[1]);
                        double.TryParse(ss[1], out sizelist[2]);
                    }
                }
                else
                {
                    var ss = str.Split('*');
                    if (ss.Length == 3)
                    {
                        double.TryParse(ss[0], out sizelist[0]);
                        double.TryParse(ss[1], out sizelist[1]);
                        double.TryParse(ss[2], out sizelist[2]);
                    }
                }

                // These three writes each re-enter this method through the auto-conversion
                // section.
                dgv1[dgvTHICKNESS.Name, e.RowIndex].Value = sizelist[0];
                dgv1[dgvWIDTH.Name, e.RowIndex].Value = sizelist[1];
                dgv1[dgvLENGTH.Name, e.RowIndex].Value = sizelist[2];
            }
            #endregion

            #region 基本单位实盘变化

            // Editing the counted base quantity directly compares it with the book base quantity.
            // For example, book 10 and counted 12 give "+" and 2. Equal values give "-" and 0.
            if (e.ColumnIndex == dgv1.Columns[dgvB_BASE_QTY.Name].Index)
            {
                // An empty book quantity is treated as 0, so a line with no stock record shows the
                // whole count as a gain.
                if (dgv1[dgvA_QTY.Name, e.RowIndex].Value == null || dgv1[dgvA_QTY.Name, e.RowIndex].Value == DBNull.Value) dgv1[dgvA_QTY.Name, e.RowIndex].Value = 0d;
                if (dgv1[dgvA_BASE_QTY.Name, e.RowIndex].Value == null || dgv1[dgvA_BASE_QTY.Name, e.RowIndex].Value == DBNull.Value) dgv1[dgvA_BASE_QTY.Name, e.RowIndex].Value = 0d;

                var qty1 = (double)dgv1[dgvA_BASE_QTY.Name, e.RowIndex].Value;
                var qty2 = (double)dgv1[dgvB_BASE_QTY.Name, e.RowIndex].Value;
                if (qty1 < qty2)
                {
                    dgv1[dgvDCType.Name, e.RowIndex].Value = "+";
                    dgv1[dgvC_BASE_QTY.Name, e.RowIndex].Value = qty2 - qty1; 
                }
                else
                {
                    dgv1[dgvDCType.Name, e.RowIndex].Value = "-";
                    dgv1[dgvC_BASE_QTY.Name, e.RowIndex].Value = qty1 - qty2; 
                }
            }
            #endregion

            #region 自动换算

            if (e.ColumnIndex == dgv1.Columns[dgvB_QTY.Name].Index ||
                e.ColumnIndex == dgv1.Columns[dgvWIDTH.Name].Index ||
                e.ColumnIndex == dgv1.Columns[dgvLENGTH.Name].Index ||
                e.ColumnIndex == dgv1.Columns[dgvTHICKNESS.Name].Index ||
                e.ColumnIndex == dgv1.Columns[dgvDENSITY.Name].Index)//实盘/宽/长/密度变化
            {
                // All five inputs must be present. Otherwise the method returns here and leaves
                // the derived cells as they were.
                if (dgv1[dgvB_QTY.Name, e.RowIndex].Value == null ||
                    dgv1[dgvTHICKNESS.Name, e.RowIndex].Value == null ||
                    dgv1[dgvWIDTH.Name, e.RowIndex].Value == null ||
                    dgv1[dgvLENGTH.Name, e.RowIndex].Value == null ||
                    dgv1[dgvDENSITY.Name, e.RowIndex].Value == null) return;
                if (dgv1[dgvB_QTY.Name, e.RowIndex].Value == DBNull.Value ||
                    dgv1[dgvTHICKNESS.Name, e.RowIndex].Value == DBNull.Value ||
                    dgv1[dgvWIDTH.Name, e.RowIndex].Value == DBNull.Value ||
                    dgv1[dgvLENGTH.Name, e.RowIndex].Value == DBNull.Value ||
                    dgv1[dgvDENSITY.Name, e.RowIndex].Value == DBNull.Value) return;

                var qty = (double)dgv1[dgvB_QTY.Name, e.RowIndex].Value;
                var thickness = (double)dgv1[dgvTHICKNESS.Name, e.RowIndex].Value;
                var width = (double)dgv1[dgvWIDTH.Name, e.RowIndex].Value;
                var length = (double)dgv1[dgvLENGTH.Name, e.RowIndex].Value;
                var density = (double)dgv1[dgvDENSITY.Name, e.RowIndex].Value;
                // The counted base quantity comes from the dimensions, count and density. Writing
                // it re-enters the base-quantity section above, and the assignments after it then
                // overwrite the direction and C_BASE_QTY for this line.
                var basQty = BLL.BASE_MATERIALS.GetBaseQty(thickness, width, length, qty, density);
                dgv1[dgvB_BASE_QTY.Name, e.RowIndex].Value = basQty;//实盘基本数量
                if (dgv1[dgvA_QTY.Name, e.RowIndex].Value == null || dgv1[dgvA_QTY.Name, e.RowIndex].Value == DBNull.Value) dgv1[dgvA_QTY.Name, e.RowIndex].Value = 0d;
                if (dgv1[dgvA_BASE_QTY.Name, e.RowIndex].Value == null || dgv1[dgvA_BASE_QTY.Name, e.RowIndex].Value == DBNull.Value) dgv1[dgvA_BASE_QTY.Name, e.RowIndex].Value = 0d;

                var qty1 = (double)dgv1[dgvA_QTY.Name, e.RowIndex].Value;
                var qty2 = (double)dgv1[dgvA_BASE_QTY.Name, e.RowIndex].Value;
                // The direction follows the count in line units only. For example, book 5 and
                // counted 8 give "+", C_QTY 3 and C_BASE_QTY of the counted base minus the book
                // base. The base difference is taken in the same order as the count difference.
                if (qty1 < qty)
                {
                    dgv1[dgvDCType.Name, e.RowIndex].Value = "+";
                    dgv1[dgvC_QTY.Name, e.RowIndex].Value = qty - qty1;//调整数量
                    dgv1[dgvC_BASE_QTY.Name, e.RowIndex].Value = basQty - qty2;//调整基本数量
                }
                else
                {
                    dgv1[dgvDCType.Name, e.RowIndex].Value = "-";
                    dgv1[dgvC_QTY.Name, e.RowIndex].Value = qty1 - qty;
                    dgv1[dgvC_BASE_QTY.Name, e.RowIndex].Value = qty2 - basQty;
                }
            }
            #endregion

            #region 料号输入完成自动带出数据
            // Looks up the typed text as a material ID or name. If nothing matches, the row is
            // left unchanged.
            if (e.ColumnIndex == dgv1.Columns[dgvMATERIAL_ID.Name].Index)
            {
                if (dgv1[dgvMATERIAL_ID.Name, e.RowIndex].Value == null) return;
                if (dgv1[dgvMATERIAL_ID.Name, e.RowIndex].Value == DBNull.Value) return;

                var id = (string)dgv1[dgvMATERIAL_ID.Name, e.RowIndex].Value;
                var get = new BLL.BASE_MATERIALS().GetModelByNameOrID(id);
                if (get == null) return;

                // Writing only when the ID differs stops the re-entered call from looking the
                // material up a second time without end.
                if (!Equals(dgv1[dgvMATERIAL_ID.Name, e.RowIndex].Value, get.ID)) dgv1[dgvMATERIAL_ID.Name, e.RowIndex].Value = get.ID;
                dgv1[dgvMATERIAL_NAME.Name, e.RowIndex].Value = get.NAME;
                dgv1[dgvUNIT_ID.Name, e.RowIndex].Value = get.COMMON_UNIT;
                dgv1[dgvUNIT_ID_NAME.Name, e.RowIndex].Value = get.COMMON_UNIT_NAME;
                dgv1[dgvBASE_UNIT_ID.Name, e.RowIndex].Value = get.UNIT;
                dgv1[dgvBASE_UNIT_NAME.Name, e.RowIndex].Value = get.UNIT_NAME;
                // Writing the density re-enters the method and recomputes the quantities with the
                // new material's density.
                dgv1[dgvDENSITY.Name, e.RowIndex].Value = get.DENSITY;
            }
            #endregion

        }

        /// <summary>
        /// TOP 0 returns both tables' columns with no rows. The report designer then gets the
        /// layout without any document data.
        /// </summary>
        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            var sqlstr = @"SELECT TOP 0 * FROM StockAdjust 
    SELECT TOP 0 * FROM StockAdjust_Line ";
            var ds = SM2.BLL.Helper.GetDataSet(sqlstr, new SqlParameter[0]);
            Helper.EditReport(ds, this.Text, new Model.General[0]);
        }
        #endregion
    }
}
