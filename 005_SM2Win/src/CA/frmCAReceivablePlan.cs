/*
 * Lists sales statements whose unbilled receivable amount is not zero, sorted by payment date, in
 * a grid bound through bin1. Load runs three steps in order: LoadConfig, then LoadData with the
 * caller's condition, then LoadConfig2. LoadConfig2 builds the quick-query list and applies column
 * rights to the grid once it is bound. The filter dialog reloads with its own SQL and keeps its
 * history in filterByte. On closing, that history is saved for the form, and the chosen
 * quick-query column goes to system.ini.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Obvevel.Model;
using Obvevel.Plug;
using Obvevel.Win;

namespace SM2.Win.CA
{
    /// <summary>
    /// 未收款计划：未收完的销售对帐单，按收款日期排列
    /// </summary>
    public partial class frmCAReceivablePlan : Form
    {
        /// <summary>
        /// Condition added after WHERE on the derived table T, so it can use the computed Base
        /// columns; null or empty loads every row. Load and refresh use it, but the filter dialog
        /// does not.
        /// </summary>
        public string InputWhereStr = null;
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();
        /// <summary> 显示本位币金额列 </summary>
        protected bool baseCurrency = false;
        /// <summary>
        /// Serialized filter history: read in LoadConfig, replaced after each filter, and written
        /// back when the form closes.
        /// </summary>
        byte[] filterByte;
        IniFiles ini = new IniFiles("system.ini");

        public frmCAReceivablePlan()
        {
            InitializeComponent();
            dgv1.AutoGenerateColumns = false;
            // Shows the column header and exception text in the status label when a cell value
            // fails.
            dgv1.DataError += (s, e) => { tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message); };
            // Enter filters bin1 in memory with LIKE on the chosen column, not the database.
            // Nothing happens while no column is chosen.
            txtQuery.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null) { bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.SQLEncode()); } };
        }

        private void frmCAReceivablePlan_Load(object sender, EventArgs e)
        {
            // baseCurrency must be set before Load fires, as the subclass constructor does.
            dgvBaseTotleTaxAmount.Visible = baseCurrency;
            dgvBaseReceivableAmount.Visible = baseCurrency;
            dgvBaseUnbilledRecevableAmount.Visible = baseCurrency;
            LoadConfig();
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }

        void LoadConfig()
        {
            conSetDgv1.InputDgv = dgv1;
            // The settings key is the namespace plus the title's pinyin without spaces, so column
            // settings follow the window title.
            conSetDgv1.InputFormName = GetType().Namespace + "." + PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", "");
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(GetType().Namespace + "." + Name);
        }

        void LoadConfig2()
        {
            List<BasicAttribute> list2 = new List<BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                // Only string-typed columns are offered, since the quick query uses LIKE.
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    list2.Add(new BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText });
                }
            }
            cboxColumn.DataSource = list2; cboxColumn.ValueMember = "Code"; cboxColumn.DisplayMember = "Name";
            cboxColumn.SelectedValue = ini.ReadString(Name, cboxColumn.Name, "");

            // Hides each non-primary column that has a right ID unless the user holds that right;
            // a grid column named "dgv" plus COLUMN_ID must exist.
            List<SM2.Model.SYS_TABLE_COLUMN> list = new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName(GetType().Name, "CHS")
                .Where(r => !string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false).ToList();
            foreach (SM2.Model.SYS_TABLE_COLUMN item in list)
            {
                dgv1.Columns["dgv" + item.COLUMN_ID].Visible = SM2.BLL.Login.IsRight(item.RIGHT_ID);
            }
            // Formats by index range, so every column placed between these two in the designer
            // also gets two decimals.
            for (int i = dgvExchangeRate.Index; i <= dgvBaseUnbilledRecevableAmount.Index; i++)
            {
                dgv1.Columns[i].DefaultCellStyle.Format = "N2";
            }
        }

        void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            // The inner query rounds amount × rate to two places, e.g. 1000 × 6.5 gives 6500.00.
            StringBuilder sb = new StringBuilder(@"
SELECT * FROM (
SELECT ID,CustomerID,CustomerName,SN,CreateTime,PaymentPeriod,PaymentDate,CurrencyID,ExchangeRate,TotleTaxAmount,ReceivableAmount,UnbilledRecevableAmount,IsLock,
round(TotleTaxAmount*ExchangeRate,2) BaseTotleTaxAmount,round(ReceivableAmount*ExchangeRate,2) BaseReceivableAmount,round(UnbilledRecevableAmount*ExchangeRate,2) BaseUnbilledRecevableAmount
FROM SaleCheck WHERE UnbilledRecevableAmount<>0 ) T ");
            if (!string.IsNullOrEmpty(whereStr))
            {
                sb.Append(" WHERE  ").Append(whereStr);
            }
            sb.Append(" ORDER BY PaymentDate ");
            // Mono throws on rebinding while the current row lies beyond the new rows.
            bin1.Position = 0;
            bin1.DataSource = SM2.BLL.Helper.GetDataSet(sb.ToString(), sqlParameter).Tables[0];
            dgv1.DataSource = bin1;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            frmFileter frm = new frmFileter(dgv1, 0, 0);
            frm.InputIdentification = string.Format("{0}.{1}", GetType().Name, Name);
            if (filterByte != null)
            {
                frm.InputHistory = (List<HistoryFiter>)Serialization.Deserialize(filterByte);
            }
            // The dialog's SQL replaces the input condition only for this load; refresh goes back
            // to InputWhereStr.
            frm.ReturnValue += obj =>
            {
                LoadData(obj.Sql, obj.Parameters.ToArray());
                filterByte = Serialization.Serialize(frm.InputHistory);
            };
            frm.ShowDialog();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) { LoadData(InputWhereStr, InputWhereParameter.ToArray()); }

        private void outToolStripMenuItem_Click(object sender, EventArgs e) { WinControl.DgvToExcel(dgv1, false); }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // Saves the edited column list first, then applies it to the grid.
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }

        private void btnClosed_Click(object sender, EventArgs e) { Close(); }

        private void frmCAReceivablePlan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Written on every close, even when no filter was ever used.
            SM2.BLL.USER_FORM_CONFIG.SetValue(GetType().Namespace + "." + Name, filterByte);
            if (cboxColumn.SelectedValue != null)
            {
                ini.WriteString(Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString());
            }
        }
    }
}
