/*
 * Shows rows from bll.GetList in a grid, limited by a base where clause and parameters that a
 * caller can set in InputWhereStr and InputWhereParameter before the form loads. Every query goes
 * through LoadData: first load, quick search, the filter dialog, and the reload after verify,
 * delete or save. LoadData rebinds the grid and clears modifyIds. Cell edits add the row ID to
 * modifyIds, and Save writes only those rows back with direct UPDATE statements. Column layout,
 * filter history and the chosen quick-search column are restored on load and kept on closing.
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
    /// 客户料号
    /// </summary>
    public partial class frmBaseCustomersPriceView : Form
    {
        BLL.BASE_CUSTOMERS_PRICE bll = new BLL.BASE_CUSTOMERS_PRICE();
        IniFiles ini = new IniFiles("system.ini");
        /// <summary>
        /// Serialized filter history from USER_FORM_CONFIG. It is null until one exists, is
        /// replaced after each filter result and is written back on closing.
        /// </summary>
        private byte[] filterByte;
        /// <summary>
        /// Base condition for every reload. Quick search adds to it, but ReLoad always returns to
        /// it, dropping any quick search or filter.
        /// </summary>
        public string InputWhereStr = "";
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();
        /// <summary> 已修改行的ID </summary>
        private HashSet<Guid> modifyIds = new HashSet<Guid>();

        public frmBaseCustomersPriceView()
        {
            InitializeComponent();
            dgv1.AutoGenerateColumns = false;
            // Cell conversion errors go to the status label, with the column header and the
            // exception message.
            dgv1.DataError += (s, e) => { tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message); };
            // Quick search queries again, so the row rights of GetList still apply.
            txtQuery.KeyDown += (obj, ev) =>
            {
                if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null)
                {
                    var ps = InputWhereParameter.ToList();
                    ps.Add(new SqlParameter("@QUERY", "%" + txtQuery.Text + "%"));
                    // Example: InputWhereStr "A=1", column CUSTOMERS_M_CODE and text "ab" give
                    // "(A=1) AND CUSTOMERS_M_CODE LIKE @QUERY" with @QUERY "%ab%". An empty base
                    // gives just the LIKE part, and the copied list keeps @QUERY out of
                    // InputWhereParameter.
                    LoadData(string.Format("{0}{1} LIKE @QUERY", string.IsNullOrEmpty(InputWhereStr) ? "" : "(" + InputWhereStr + ") AND ", cboxColumn.SelectedValue), ps.ToArray());
                }
            };
            // Row index -1 is the header row. The cast expects the ID cell to hold a Guid.
            dgv1.CellValueChanged += (obj, ev) => { if (ev.RowIndex >= 0) { modifyIds.Add((Guid)dgv1[dgvID.Name, ev.RowIndex].Value); } };
        }

        private void frmBaseCustomersPriceView_Load(object sender, EventArgs e)
        {
            // Column settings are applied before data is bound, and the search column list is
            // built last from the configured columns.
            LoadConfig();
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }

        private void LoadConfig()
        {
            conSetDgv1.InputDgv = dgv1;
            // Key for the saved column layout: the namespace plus the pinyin of the form title
            // with its spaces removed. btnSaveConfig saves under the same key.
            conSetDgv1.InputFormName = this.GetType().Namespace + "." + PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", "");
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(this.GetType().Namespace + "." + this.Name);
        }

        private void LoadConfig2()
        {
            List<BasicAttribute> comboList = new List<BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                // Only string columns are offered, because quick search compares them with LIKE
                // '%text%'.
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    comboList.Add(new BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText });
                }
            }
            cboxColumn.DataSource = comboList; cboxColumn.ValueMember = "Code"; cboxColumn.DisplayMember = "Name";
            // If the saved column is not in the list, nothing is selected, and Enter in txtQuery
            // then runs no search.
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            frmFileter frm = new frmFileter(dgv1, 0, 0);
            frm.InputIdentification = this.GetType().Name + "." + this.Name;
            if (filterByte != null)
            { frm.InputHistory = (List<HistoryFiter>)Serialization.Deserialize(filterByte); }
            // Loads the dialog's SQL and parameters, then keeps the history the dialog updated.
            frm.ReturnValue += r =>
            {
                LoadData(r.Sql, r.Parameters.ToArray());
                filterByte = Serialization.Serialize(frm.InputHistory);
            }; frm.ShowDialog();
        }

        private void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            // GetList keeps the parameters it is given, so each query gets fresh copies.
            var ps = sqlParameter.Select(p => new SqlParameter(p.ParameterName, p.Value)).ToArray();
            // Mono throws on rebinding while the current row lies beyond the new rows.
            bin1.Position = 0;
            bin1.DataSource = new BindingCollection<Model.BASE_CUSTOMERS_PRICE_VIEW>(bll.GetList(whereStr ?? "", ps));
            dgv1.DataSource = bin1;
            // Edits tracked before a reload belong to the old rows, so Save writes only rows
            // changed since the last load.
            modifyIds.Clear();
        }

        private void ReLoad() { LoadData(InputWhereStr, InputWhereParameter.ToArray()); }

        private List<Guid> SelectedIds()
        {
            List<Guid> ids = new List<Guid>();
            // Returns an empty list when nothing is selected. Callers check for that first.
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                ids.Add((Guid)dgv1.SelectedRows[i].Cells[dgvID.Name].Value);
            }
            return ids;
        }

        private void verifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedRows.Count < 1) { return; }
            if (!Helper.CheckRight("BASE602")) { return; }
            // Verifies each ID one call at a time, then reloads.
            foreach (var id in SelectedIds()) { bll.Verify(id); }
            ReLoad();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv1.SelectedRows.Count < 1) { return; }
            if (!Helper.CheckRight("BASE602")) { return; }
            if (Helper.ShowDeleteDig())
            {
                bll.Delete(SelectedIds());
                ReLoad();
            }
        }

        /// <summary>
        /// Only the edited columns are written: a model built from the view would lose EFFECTIVE_DATE.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE602")) { return; }
            // Committing the open cell edit here lets its value reach the model and fire
            // CellValueChanged before the loop reads modifyIds.
            dgv1.EndEdit();
            bin1.EndEdit();
            foreach (Model.BASE_CUSTOMERS_PRICE_VIEW row in (BindingCollection<Model.BASE_CUSTOMERS_PRICE_VIEW>)bin1.DataSource)
            {
                if (!modifyIds.Contains(row.ID)) { continue; }
                // Null model values become DBNull.Value so the column is set to NULL. A null
                // parameter value would not be sent.
                SM2.BLL.Helper.ExecuteNonQuery("UPDATE dbo.BASE_CUSTOMERS_PRICE SET CUSTOMERS_M_CODE=@CUSTOMERS_M_CODE,LENGTH=@LENGTH,WIDTH=@WIDTH,PRICE=@PRICE WHERE ID=@ID",
                    new SqlParameter("@CUSTOMERS_M_CODE", (object)row.CUSTOMERS_M_CODE ?? DBNull.Value),
                    new SqlParameter("@LENGTH", (object)row.LENGTH ?? DBNull.Value),
                    new SqlParameter("@WIDTH", (object)row.WIDTH ?? DBNull.Value),
                    new SqlParameter("@PRICE", (object)row.PRICE ?? DBNull.Value),
                    new SqlParameter("@ID", row.ID));
            }
            // Reloading shows the stored values and clears modifyIds.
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

        private void frmBaseCustomersPriceView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Filter history is stored under the namespace plus the form Name. The quick-search
            // column goes to system.ini under the form Name.
            SM2.BLL.USER_FORM_CONFIG.SetValue(this.GetType().Namespace + "." + this.Name, filterByte);
            if (cboxColumn.SelectedValue != null)
            { ini.WriteString(this.Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString()); }
        }
    }
}
