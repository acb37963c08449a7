/*
 * Lists sales-out lines with their cost and gross profit, read by one SQL query whose WHERE clause
 * comes from the caller, from a default window of recent days or from the filter dialog. On load,
 * LoadConfig restores saved settings, LoadData runs the query, and LoadConfig2 then sets up the
 * search column list, hides columns the user has no right to, and applies number formats. Filter
 * history (filterByte) and the ini values are written back when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Obvevel.Plug;
using System.Windows.Forms;
using Obvevel.Win;
using Obvevel.Model;
using System.Linq;
using SM2.BLL;
using SM2.Model;
namespace SM2.Win.CA {
    public partial class frmSaleGrossProfit : Form {
        /// <summary>
        /// A caller may set these before the form loads. If InputWhereStr is still empty at load,
        /// the default date window fills both.
        /// </summary>
        public string InputWhereStr = null;
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();
        /// <summary>
        /// 过滤的序列化数据
        /// </summary>
        byte[] filterByte;

        /// <summary>
        /// Holds the search column and day count, with keys in a section named after the form's
        /// Name.
        /// </summary>
        IniFiles ini = new IniFiles("system.ini");


        public frmSaleGrossProfit() {
            InitializeComponent();


            // Puts the column header and error text in the status label.
            dgv1.DataError += (s, e) => {
                tsLab1.Text = string.Format("当前行 [{0}] 列 {1}"
                  , dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message);
            };
            // Saves what LoadConfig and LoadConfig2 read back next time: the filter history, the
            // chosen search column and the day count.
            this.FormClosing += (s, e) => {
                //将数据写入配置
                SM2.BLL.USER_FORM_CONFIG.SetValue(GetType().Namespace + "." + Name, filterByte);

                if (cboxColumn.SelectedValue != null)
                    ini.WriteString(Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString());

           
                ini.WriteString(Name, txtSetLoadDate.Name, txtSetLoadDate.Text);
                ini.WriteBool(Name, cboxDetails.Name, cboxDetails.Checked);
             
            };
            //查询接收
            txtQuery.KeyDown += (obj, ev) => {

                // Filters the already loaded rows in memory without querying again. Single quotes
                // are doubled so the text stays inside the literal, e.g. O'Neil becomes LIKE
                // '%O''Neil%'.
                if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null) {
                    bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.Replace("'", "''"));
                }

            };


        }
        //窗口加载
        private void frmReceivablePlan_Load(object sender, EventArgs e) {
            LoadConfig();
            if (string.IsNullOrEmpty(InputWhereStr)) {
                // Converting to DATE drops the time, so 30 days means from midnight 30 days before
                // today. Text that is not a number falls back to 30.
                InputWhereStr = "(CREATE_TIME >=CONVERT(DATE,GETDATE()-@Decrease,102))";

                int days = 30;
                if (!int.TryParse(txtSetLoadDate.Text, out days)) days = 30;

                InputWhereParameter.Add(new SqlParameter("@Decrease", days));
            }
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            // Runs after LoadData so the columns' ValueType comes from the bound table, which
            // LoadConfig2 uses to choose searchable columns.
            LoadConfig2();

        }
        #region 系统
        void LoadConfig() {
            txtSetLoadDate.Text = ini.ReadString(Name, txtSetLoadDate.Name, "30");
            dgv1.AutoGenerateColumns = false;

            //dgv配置
            conSetDgv1.InputDgv = dgv1;
            // The settings key is built from the pinyin of the window title, so renaming the title
            // moves saved column settings to a new key.
            conSetDgv1.InputFormName = GetType().Namespace + "." + Obvevel.Plug.PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", "");
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            // May be null when nothing was saved; btnFilter_Click checks for this.
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(GetType().Namespace + "." + Name);
            

        }
        void LoadConfig2() {
            //comboBox设置
            List<BasicAttribute> list2 = new List<BasicAttribute>();

            for (int i = 0; i < dgv1.Columns.Count; i++) {
                // Only string columns are offered, since the Enter filter uses LIKE.
                if (dgv1.Columns[i].ValueType == typeof(System.String)) {
                    BasicAttribute bf2 = new Obvevel.Model.BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText };

                    list2.Add(bf2);
                }
            }

            cboxColumn.DataSource = list2;
            cboxColumn.ValueMember = "Code";
            cboxColumn.DisplayMember = "Name";
            cboxColumn.SelectedValue = ini.ReadString(Name, cboxColumn.Name, "");


            #region 权管
            //权限需求
            List<SM2.Model.SYS_TABLE_COLUMN> list = new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("frmSaleGrossProfit", "CHS")
                .Where(r => !string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false).ToList();
            foreach (SM2.Model.SYS_TABLE_COLUMN item in list) {
                // The name "dgv" + COLUMN_ID must match a column such as dgvCost, or the lookup
                // returns null and this line throws.
                dgv1.Columns["dgv" + item.COLUMN_ID].Visible = Login.IsRight(item.RIGHT_ID);
            }
            #endregion




            //数字格式
            for (int i = 2; i < dgv1.Columns.Count; i++) {
                // Skips the first two columns in collection order (order number and customer id).
                // Numeric values show with two decimals, e.g. 1234.5 as 1,234.50.
                dgv1.Columns[i].DefaultCellStyle.Format = "N2";
            }

        }

        void LoadData(string whereStr, params SqlParameter[] sqlParameter) {

            //物料
            StringBuilder sb = new StringBuilder();
            // Cost price is each material's latest vendor price (max CREATE_TIME), with tax
            // removed and multiplied by the currency rate valid today, or by 1 if none. E.g. price
            // 113 at 13% tax gives 100. SaleAmount removes tax the same way: 226 at 13% gives 200,
            // so 5 units at 100 leave a GrossProfit of -300. With no vendor price, CostPrice shows
            // 0 but Cost and GrossProfit are null. Of two prices sharing the latest time the
            // higher is taken, so each line shows once.
            sb.AppendFormat(@" 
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

            // The condition goes after the outer alias T, so it can use the computed columns such
            // as GrossProfit.
            if (!string.IsNullOrEmpty(whereStr)) {
                /*where */
                sb.Append(" WHERE  ").Append(whereStr);
            }

         
        

            /*Order by */
            sb.Append(" ORDER BY CREATE_TIME DESC ");


           

            DataSet ds = SM2.BLL.Helper.GetDataSet(sb.ToString(), sqlParameter);
            bin1.DataSource = ds.Tables[0];
            dgv1.DataSource = bin1;
        }


        #endregion
        private void btnSaveConfig_Click(object sender, EventArgs e) {
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }
        private void btnClosed_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) {
            // Runs the load-time or caller's condition again, so a query chosen in the filter
            // dialog is replaced.
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
        }
        /// <summary>
        /// 导出
        /// </summary>
        private void outToolStripMenuItem_Click(object sender, EventArgs e) {
            WinControl.DgvToExcel(this.dgv1, false);
        }

        /// <summary>
        /// 过滤筛选
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e) {
            // The dialog builds SQL from dgv1's columns and returns it through ReturnValue. Its
            // history is restored from filterByte and then serialized back after each use.
            Obvevel.Win.frmFileter frm = new Obvevel.Win.frmFileter(this.dgv1, 0, 0);
            frm.InputIdentification = string.Format("{0}.{1}", this.GetType().Name, this.Name);
            if (filterByte != null) {
                frm.InputHistory = (List<HistoryFiter>)Obvevel.Plug.Serialization.Deserialize(filterByte);
            }
            frm.ReturnValue += obj => {
                LoadData(obj.Sql, obj.Parameters.ToArray());
                filterByte = Obvevel.Plug.Serialization.Serialize(frm.InputHistory);
            };
            frm.ShowDialog();
        }
    }
}
