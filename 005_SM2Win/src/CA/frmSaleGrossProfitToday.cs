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
    /// 销售毛利按日汇总：销售毛利明细的行按出库日期合计
    /// </summary>
    public partial class frmSaleGrossProfitToday : Form
    {
        public string InputWhereStr = null;
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();
        byte[] filterByte;
        IniFiles ini = new IniFiles("system.ini");

        public frmSaleGrossProfitToday()
        {
            InitializeComponent();
            dgv1.AutoGenerateColumns = false;
            dgv1.DataError += (s, e) => { tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message); };
            txtQuery.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null) { bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.SQLEncode()); } };
        }

        private void frmSaleGrossProfitToday_Load(object sender, EventArgs e)
        {
            LoadConfig();
            if (string.IsNullOrEmpty(InputWhereStr))
            {
                InputWhereStr = "(CREATE_TIME >=CONVERT(DATE,GETDATE()-@Decrease,102))";
                int days = 30;
                if (!int.TryParse(txtSetLoadDate.Text, out days)) days = 30;
                InputWhereParameter.Add(new SqlParameter("@Decrease", days));
            }
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }

        void LoadConfig()
        {
            txtSetLoadDate.Text = ini.ReadString(Name, txtSetLoadDate.Name, "30");
            conSetDgv1.InputDgv = dgv1;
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
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    list2.Add(new BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText });
                }
            }
            cboxColumn.DataSource = list2; cboxColumn.ValueMember = "Code"; cboxColumn.DisplayMember = "Name";
            cboxColumn.SelectedValue = ini.ReadString(Name, cboxColumn.Name, "");

            List<SM2.Model.SYS_TABLE_COLUMN> list = new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("frmSaleGrossProfitToday", "CHS")
                .Where(r => !string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false).ToList();
            foreach (SM2.Model.SYS_TABLE_COLUMN item in list)
            {
                dgv1.Columns["dgv" + item.COLUMN_ID].Visible = SM2.BLL.Login.IsRight(item.RIGHT_ID);
            }
            dgvCREATE_TIME.DefaultCellStyle.Format = "yyyy-MM-dd";
            for (int i = 1; i < dgv1.Columns.Count; i++)
            {
                dgv1.Columns[i].DefaultCellStyle.Format = "N2";
            }
        }

        /// <summary> 条件作用于明细行（同销售毛利明细的查询），再按日合计 </summary>
        void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            StringBuilder sb = new StringBuilder(@"
SELECT CONVERT(DATE,CREATE_TIME) CREATE_TIME,sum(BASE_QTY) BASE_QTY,sum(BASE_CURRENCY_AMOUNT) BASE_CURRENCY_AMOUNT,sum(SaleAmount) SaleAmount,sum(Cost) Cost,sum(GrossProfit) GrossProfit FROM (
SELECT * FROM (
SELECT List.*,isnull( PUPrice.PRICE,0) CostPrice,round(List.BASE_QTY * PUPrice.PRICE,2) Cost,round ( BASE_CURRENCY_AMOUNT/((100+List.TAX_RATE)/100) ,2) SaleAmount, round ( BASE_CURRENCY_AMOUNT/((100+List.TAX_RATE)/100) -(List.BASE_QTY * PUPrice.PRICE) ,2) GrossProfit  FROM SALE_OUT_LIST_VIEW List
LEFT JOIN (
SELECT P.MATERIALS_ID , max(round( P.PRICE/((100+TAX_RATE)/100)* ISNULL(VALUE,1),2)) PRICE FROM BASE_VENDOR_PRICE P INNER JOIN (
SELECT MATERIALS_ID,max(CREATE_TIME) CREATE_TIME FROM BASE_VENDOR_PRICE GROUP BY MATERIALS_ID ) T
ON P.MATERIALS_ID=T.MATERIALS_ID AND P.CREATE_TIME=T.CREATE_TIME
LEFT JOIN BASE_CURRENCY_RATE CU ON  P.CURRENCY_ID=CU.CURRENCY_ID
AND CU.END_DATE>=convert(varchar(10),getdate(),120) 
AND CU.START_DATE<=convert(varchar(10),getdate(),120) GROUP BY P.MATERIALS_ID) PUPrice ON List.MATERIAL_ID=PUPrice.MATERIALS_ID ) T
 ");
            if (!string.IsNullOrEmpty(whereStr))
            {
                sb.Append(" WHERE  ").Append(whereStr);
            }
            sb.Append(" ) D GROUP BY CONVERT(DATE,CREATE_TIME) ORDER BY CONVERT(DATE,CREATE_TIME) DESC ");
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
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }

        private void btnClosed_Click(object sender, EventArgs e) { Close(); }

        private void frmSaleGrossProfitToday_FormClosing(object sender, FormClosingEventArgs e)
        {
            SM2.BLL.USER_FORM_CONFIG.SetValue(GetType().Namespace + "." + Name, filterByte);
            if (cboxColumn.SelectedValue != null)
            {
                ini.WriteString(Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString());
            }
            ini.WriteString(Name, txtSetLoadDate.Name, txtSetLoadDate.Text);
        }
    }
}
