/*
 * Loads sale discount rows from SQL into a grid through a BindingSource. By default it shows only
 * records created in the last N days, where N comes from an ini file and falls back to 30. Users
 * can narrow the rows with a quick LIKE filter on a chosen string column, or with a filter dialog
 * whose history is kept as serialized bytes. Add, delete and lock check a right code first, then
 * reload with the stored where clause. The filter history, the quick-filter column and the day
 * count are saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Obvevel.Model;
using Obvevel.Plug;
using Obvevel.Win;

namespace SM2.Win.Sale
{
    /// <summary>
    /// 销售折扣列表
    /// </summary>
    public partial class frmSaleDiscountList : Form
    {
        SM2.BLL.SaleDiscount bll = new SM2.BLL.SaleDiscount();
        IniFiles ini = new IniFiles("system.ini");
        /// <summary>
        /// A caller may set this and the parameter list before Load; if it is left empty,
        /// LoadConfig fills in the date-window default.
        /// </summary>
        public string InputWhereStr;
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();
        /// <summary>
        /// Serialized filter-dialog history: read in LoadConfig, replaced each time the dialog
        /// returns, written back in FormClosing.
        /// </summary>
        private byte[] filterByte = null;

        public frmSaleDiscountList()
        {
            InitializeComponent();
            dgv1.AutoGenerateColumns = false;
            // Reports bad cell values in the status label instead of letting the grid raise its
            // own error.
            dgv1.DataError += (s, e) => { tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message); };
            // Enter filters rows already loaded in bin1 without querying again, and only when a
            // column is chosen; the typed text goes through SQLEncode before it is placed inside
            // the quoted LIKE pattern.
            txtQuery.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null) { bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.SQLEncode()); } };
        }

        private void frmList_Load(object sender, EventArgs e)
        {
            // LoadConfig must run first, because it supplies the default where clause and
            // parameter that LoadData uses.
            LoadConfig();
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }

        private void LoadConfig()
        {
            txtSetLoadDate.Text = ini.ReadString(this.Name, txtSetLoadDate.Name, "30");
            if (string.IsNullOrEmpty(InputWhereStr))
            {
                // Subtracting @Decrease from GETDATE() moves back that many days, and the DATE
                // conversion drops the time. With 30 this keeps rows from midnight 30 days before
                // today onward.
                InputWhereStr = "(CreateTime >=CONVERT(DATE,GETDATE()-@Decrease,102))";
                int decrease = 30;
                // Text that is not a number gives 30.
                if (!int.TryParse(txtSetLoadDate.Text, out decrease)) decrease = 30;
                InputWhereParameter.Add(new SqlParameter("@Decrease", decrease));
            }
            conSetDgv1.InputDgv = dgv1;
            // The key for the saved column layout is the namespace plus the form title in pinyin,
            // with spaces removed.
            conSetDgv1.InputFormName = this.GetType().Namespace + "." + PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", "");
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(this.GetType().Namespace + "." + this.Name);
        }

        private void LoadConfig2()
        {
            List<BasicAttribute> comboList = new List<BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                // Only string columns are offered, since the quick filter builds a LIKE
                // expression.
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    comboList.Add(new BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText });
                }
            }
            cboxColumn.DataSource = comboList; cboxColumn.ValueMember = "Code"; cboxColumn.DisplayMember = "Name";
            // The saved column is selected again here, once the list exists to match it against.
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
        }

        private void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            StringBuilder strSql = new StringBuilder(" SELECT * FROM SaleDiscount  ");
            // whereStr is added as SQL text; its values are passed only through the parameters.
            if (!string.IsNullOrEmpty(whereStr)) { strSql.Append(" WHERE  ").Append(whereStr); }
            strSql.Append(" ORDER BY CreateTime DESC ");
            bin1.DataSource = SM2.BLL.Helper.GetDataSet(strSql.ToString(), sqlParameter).Tables[0];
            dgv1.DataSource = bin1;
            List<string> listCustomerId = new List<string>();
            // The Amount column is shown only if the price right check passes for the customer IDs
            // of all displayed rows.
            for (int i = 0; i < dgv1.Rows.Count; i++)
            {
                listCustomerId.Add(dgv1.Rows[i].Cells[dgvCustomerID.Name].Value.ToString());
            }
            dgvAmount.Visible = SM2.BLL.Login.GetSalePriceRightByCustomer(listCustomerId);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            frmFileter frm = new frmFileter(dgv1, 0, 0);
            frm.InputIdentification = this.GetType().Name + "." + this.Name;
            if (filterByte != null)
            { frm.InputHistory = (List<HistoryFiter>)Serialization.Deserialize(filterByte); }
            // When the dialog returns, the grid reloads with its SQL and parameters and the
            // updated history is kept. Later refreshes fall back to InputWhereStr.
            frm.ReturnValue += r =>
            {
                LoadData(r.Sql, r.Parameters.ToArray());
                filterByte = Serialization.Serialize(frm.InputHistory);
            };
            frm.ShowDialog();
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e) { Add(); }

        private void btnAdd_Click(object sender, EventArgs e) { Add(); }

        private void Add()
        {
            if (!Helper.CheckRight("SALE502")) { return; }
            frmSaleDiscount frm = new frmSaleDiscount();
            // Reloads when the add dialog closes, whatever the user did in it.
            frm.FormClosed += (obj, ev) => { LoadData(InputWhereStr, InputWhereParameter.ToArray()); };
            frm.ShowDialog();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE502")) { return; }
            List<Guid> listId = new List<Guid>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                listId.Add((Guid)dgv1.SelectedRows[i].Cells[dgvGROWID.Name].Value);
            }
            // Nothing selected means no confirmation prompt and no delete.
            if (listId.Count < 1) { return; }
            if (Helper.ShowDeleteDig())
            {
                try
                {
                    bll.Delete(listId);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // Reloads even when the delete failed, so the grid shows what the database holds.
                LoadData(InputWhereStr, InputWhereParameter.ToArray());
            }
        }

        private void lockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE503")) { return; }
            // Only the current row is locked; it is turned into a model object for the business
            // layer.
            DataRowView drv = (DataRowView)bin1.Current;
            if (drv == null) { return; }
            try
            {
                bll.Lock(drv.Row.Row2Mode<SM2.Model.SaleDiscount>());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) { LoadData(InputWhereStr, InputWhereParameter.ToArray()); }

        private void outToolStripMenuItem_Click(object sender, EventArgs e) { dgv1.DgvToExcel(false); }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // The layout is stored before it is applied back to the grid.
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }

        private void btnClosed_Click(object sender, EventArgs e) { this.Close(); }

        private void frmList_FormClosing(object sender, FormClosingEventArgs e)
        {
            SM2.BLL.USER_FORM_CONFIG.SetValue(this.GetType().Namespace + "." + this.Name, filterByte);
            if (cboxColumn.SelectedValue != null)
            { ini.WriteString(this.Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString()); }
            ini.WriteString(this.Name, txtSetLoadDate.Name, txtSetLoadDate.Text);
        }
    }
}
