/*
 * Shows vendor-price rows in an editable grid and writes changed rows back through bll. All
 * reloads go through LoadData with a where clause and parameters: the caller's InputWhereStr, that
 * clause plus a quick-search LIKE, or the SQL returned by the filter dialog. LoadData rebinds bin1
 * and clears modifyIds, so any reload drops unsaved edits. Column settings are loaded before the
 * first query and the search-column combo is built after it. Filter history and the chosen search
 * column are saved on closing. Verify, delete, save and add all check right BASE702 first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Model;
using Obvevel.Plug;
using Obvevel.Win;

namespace SM2.Win.Base
{
    /// <summary>
    /// 供应商料号
    /// </summary>
    public partial class frmBaseVendorPriceView : Form
    {
        BLL.BASE_VENDOR_PRICE bll = new BLL.BASE_VENDOR_PRICE();
        IniFiles ini = new IniFiles("system.ini");
        /// <summary>
        /// Serialized filter history: read in LoadConfig, replaced after each applied filter and
        /// written back on closing; null means no history.
        /// </summary>
        private byte[] filterByte;
        /// <summary>
        /// Base condition the opener sets before Load; reloads reuse it, and quick search wraps it
        /// in parentheses before adding its LIKE.
        /// </summary>
        public string InputWhereStr = "";
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();
        /// <summary> 已修改行的ID </summary>
        private HashSet<Guid> modifyIds = new HashSet<Guid>();

        public frmBaseVendorPriceView()
        {
            InitializeComponent();
            dgv1.AutoGenerateColumns = false;
            // Handling DataError keeps the grid's default error dialog from showing; the column
            // header and message go to the status label instead.
            dgv1.DataError += (s, e) => { tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message); };
            // Quick search queries again, so the row rights of GetList still apply.
            txtQuery.KeyDown += (obj, ev) =>
            {
                if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null)
                {
                    // Copies the list so the added @QUERY never enters InputWhereParameter.
                    var ps = InputWhereParameter.ToList();
                    ps.Add(new SqlParameter("@QUERY", "%" + txtQuery.Text + "%"));
                    // With text abc, column VENDOR_M_CODE and InputWhereStr "X=@A", the clause
                    // becomes "(X=@A) AND VENDOR_M_CODE LIKE @QUERY" with @QUERY "%abc%". The
                    // column name comes from the combo's Code, not from typed text.
                    LoadData(string.Format("{0}{1} LIKE @QUERY", string.IsNullOrEmpty(InputWhereStr) ? "" : "(" + InputWhereStr + ") AND ", cboxColumn.SelectedValue), ps.ToArray());
                }
            };
            // Records the edited row's ID for btnSave. Negative RowIndex (the header) is skipped,
            // and the cast assumes the dgvID cell holds a Guid.
            dgv1.CellValueChanged += (obj, ev) => { if (ev.RowIndex >= 0) { modifyIds.Add((Guid)dgv1[dgvID.Name, ev.RowIndex].Value); } };
        }

        private void frmBaseVendorPriceView_Load(object sender, EventArgs e)
        {
            LoadConfig();
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }

        private void LoadConfig()
        {
            conSetDgv1.InputDgv = dgv1;
            // Column settings are keyed by namespace plus the pinyin of the title with spaces
            // removed. btnSaveConfig saves under this same key.
            conSetDgv1.InputFormName = this.GetType().Namespace + "." + PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", "");
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            // Same key as the one FormClosing writes to.
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(this.GetType().Namespace + "." + this.Name);
        }

        private void LoadConfig2()
        {
            List<BasicAttribute> comboList = new List<BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                // Only string-typed columns are offered, since the chosen column is matched with
                // LIKE.
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    comboList.Add(new BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText });
                }
            }
            cboxColumn.DataSource = comboList; cboxColumn.ValueMember = "Code"; cboxColumn.DisplayMember = "Name";
            // Restores the search column saved on the last close.
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            frmFileter frm = new frmFileter(dgv1, 0, 0);
            frm.InputIdentification = this.GetType().Name + "." + this.Name;
            if (filterByte != null)
            { frm.InputHistory = (List<HistoryFiter>)Serialization.Deserialize(filterByte); }
            frm.ReturnValue += r =>
            {
                // The returned SQL and parameters are loaded as they are.
                LoadData(r.Sql, r.Parameters.ToArray());
                // History is re-serialized after each applied filter so FormClosing stores the
                // latest.
                filterByte = Serialization.Serialize(frm.InputHistory);
            }; frm.ShowDialog();
        }

        private void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            // GetList keeps the parameters it is given, so each query gets fresh copies.
            var ps = sqlParameter.Select(p => new SqlParameter(p.ParameterName, p.Value)).ToArray();
            // Mono throws on rebinding while the current row lies beyond the new rows.
            bin1.Position = 0;
            // A null where clause becomes an empty one.
            bin1.DataSource = new BindingCollection<Model.BASE_VENDOR_PRICE_VIEW>(bll.GetList(whereStr ?? "", ps));
            dgv1.DataSource = bin1;
            // Cleared after rebinding, so fresh rows start unmarked and earlier edits are
            // forgotten.
            modifyIds.Clear();
        }

        private void ReLoad() { LoadData(InputWhereStr, InputWhereParameter.ToArray()); }

        private List<Guid> SelectedIds()
        {
            List<Guid> ids = new List<Guid>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                // Assumes each selected row's ID cell holds a Guid.
                ids.Add((Guid)dgv1.SelectedRows[i].Cells[dgvID.Name].Value);
            }
            return ids;
        }

        private void verifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedRows.Count < 1) { return; }
            if (!Helper.CheckRight("BASE702")) { return; }
            // One Verify call per row, then a single reload.
            foreach (var id in SelectedIds()) { bll.Verify(id); }
            ReLoad();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedRows.Count < 1) { return; }
            if (!Helper.CheckRight("BASE702")) { return; }
            if (Helper.ShowDeleteDig())
            {
                // All selected IDs go to one Delete call, and only after the user confirms.
                bll.Delete(SelectedIds());
                ReLoad();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE702")) { return; }
            // Ending the edit commits a pending cell value, so its CellValueChanged marks the row
            // and the bound object holds the value before the loop reads it.
            dgv1.EndEdit();
            bin1.EndEdit();
            foreach (Model.BASE_VENDOR_PRICE_VIEW row in (BindingCollection<Model.BASE_VENDOR_PRICE_VIEW>)bin1.DataSource)
            {
                if (!modifyIds.Contains(row.ID)) { continue; }
                // Only BASE_VENDOR_PRICE fields are copied from the view row; any other view
                // columns are not saved.
                bll.Save(new Model.BASE_VENDOR_PRICE
                {
                    ID = row.ID,
                    VENDOR_ID = row.VENDOR_ID,
                    MATERIALS_ID = row.MATERIALS_ID,
                    UNIT_ID = row.UNIT_ID,
                    CURRENCY_ID = row.CURRENCY_ID,
                    TAX_RATE = row.TAX_RATE,
                    VENDOR_M_CODE = row.VENDOR_M_CODE,
                    LENGTH = row.LENGTH,
                    WIDTH = row.WIDTH,
                    PRICE = row.PRICE,
                    CREATED = row.CREATED,
                    CREATE_TIME = row.CREATE_TIME,
                    IS_VERIFY = row.IS_VERIFY
                });
            }
            // The reload also clears modifyIds.
            ReLoad();
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e) { btnAdd_Click(sender, e); }

        /// <summary>
        /// New rows: a vendor, then its materials; price and codes are filled in the grid afterwards.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE702")) { return; }
            frmBaseVendorView frmVendor = new frmBaseVendorView();
            frmVendor.ReturnValue += vendors =>
            {
                // Only the first returned vendor is used.
                Model.BASE_VENDOR vendor = vendors[0];
                frmMaterialsList frmMaterials = new frmMaterialsList();
                frmMaterials.ReturnValue += materials =>
                {
                    foreach (var m in materials)
                    {
                        // Each picked material becomes a row with price 0, the material's unit and
                        // the vendor's currency and tax.
                        bll.Save(new Model.BASE_VENDOR_PRICE
                        {
                            ID = Guid.NewGuid(),
                            VENDOR_ID = vendor.ID,
                            MATERIALS_ID = m.ID,
                            UNIT_ID = m.UNIT,
                            CURRENCY_ID = vendor.CURRENCY,
                            TAX_RATE = vendor.TAX,
                            PRICE = 0,
                            CREATED = BLL.Login.User.ID,
                            CREATE_TIME = DateTime.Now
                        });
                    }
                };
                frmMaterials.ShowDialog();
            };
            frmVendor.ShowDialog();
            // ShowDialog blocks, so this reload runs after both dialogs close, whether or not rows
            // were added.
            ReLoad();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) { ReLoad(); }

        private void outToolStripMenuItem_Click(object sender, EventArgs e) { dgv1.DgvToExcel(false); }

        private void btnClosed_Click(object sender, EventArgs e) { this.Close(); }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, this.conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }

        private void frmBaseVendorPriceView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Written back even when null.
            SM2.BLL.USER_FORM_CONFIG.SetValue(this.GetType().Namespace + "." + this.Name, filterByte);
            if (cboxColumn.SelectedValue != null)
            { ini.WriteString(this.Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString()); }
        }
    }
}
