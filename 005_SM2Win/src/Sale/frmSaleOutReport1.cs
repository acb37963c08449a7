/*
 * Lists shipped goods grouped by customer and material for a chosen date range, summing quantities
 * and amounts. Money columns are shown only when a permission check passes. Loading the form sets
 * the range and queries; the query button reruns it, and export uses the current grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Obvevel.Win;

namespace SM2.Win.Sale
{
    /// <summary>
    /// 出货汇总统计:按客户、料号汇总出货(退货记负)
    /// </summary>
    public partial class frmSaleOutReport1 : Form
    {
        public frmSaleOutReport1()
        {
            InitializeComponent();
            dgv1.AutoGenerateColumns = false;
        }

        private void frmSaleOutReport1_Load(object sender, EventArgs e)
        {
            // Defaults the range to the first of the current month through today.
            txtStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtEnd.Value = DateTime.Today;
            LoadData();
        }

        private void LoadData()
        {
            // Rows of TYPE '+' have quantity, base quantity and weight negated, but both amount
            // columns are summed as stored. The end bound is the day after txtEnd and is
            // exclusive, so all of the end day is included.
            DataTable dt = SM2.BLL.Helper.GetDataTable(@"
SELECT CUSTOMER_ID,CUSTOMER_NAME,MATERIAL_ID,MATERIAL_NAME
,sum(CASE WHEN TYPE='+' THEN -QTY ELSE QTY END) QTY
,sum(CASE WHEN TYPE='+' THEN -BASE_QTY ELSE BASE_QTY END) BASE_QTY
,sum(CASE WHEN TYPE='+' THEN -WEIGHED ELSE WEIGHED END) WEIGHED
,sum(AMOUNT) AMOUNT
,sum(BASE_CURRENCY_AMOUNT) BASE_CURRENCY_AMOUNT
FROM SALE_OUT_LIST_VIEW
WHERE TYPE IN ('-','+') AND CREATE_TIME>=@START AND CREATE_TIME<@END
GROUP BY CUSTOMER_ID,CUSTOMER_NAME,MATERIAL_ID,MATERIAL_NAME
ORDER BY CUSTOMER_ID,MATERIAL_ID"
                , new SqlParameter("@START", txtStart.Value.Date), new SqlParameter("@END", txtEnd.Value.Date.AddDays(1)));
            bin1.DataSource = dt;
            dgv1.DataSource = bin1;
            // Holds one ID per result row, so a customer with several materials repeats.
            List<string> listCustomerId = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                listCustomerId.Add(row["CUSTOMER_ID"].ToString());
            }
            bool price = SM2.BLL.Login.GetSalePriceRightByCustomer(listCustomerId);
            // Both money columns share one flag, recomputed on every query.
            dgvAMOUNT.Visible = price;
            dgvBASE_CURRENCY_AMOUNT.Visible = price;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            dgv1.DgvToExcel(false);
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
