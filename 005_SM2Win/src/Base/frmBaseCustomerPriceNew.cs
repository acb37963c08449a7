/*
 * Dialog that creates customer prices in one of two modes, picked by whichever public callback the
 * caller sets before showing it. With ReturnValueCustomer set, it only checks the customer and
 * passes back the id, tax rate and effective time as strings. With ReturnValue set, it also lists
 * source customers on Load and, on OK, copies the source's already-effective price rows to the
 * target through CopyPrice. The callbacks must be assigned before Load runs, because Load reads
 * ReturnValue to decide what to show.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Obvevel.Win;

namespace SM2.Win.Base
{
    /// <summary>
    /// 新建报价: with ReturnValueCustomer it only hands back customer, tax rate and effective date;
    /// with ReturnValue it copies a source customer's prices to them.
    /// </summary>
    public partial class frmBaseCustomerPriceNew : Form
    {
        /// <summary>
        /// Sentinel customer id for the base price set, used both as a source value in the combo
        /// and as the target id when the standard box is checked.
        /// </summary>
        const string __STANDARD = "__STANDARD";
        /// <summary> 批量新建,复制完成后返回true </summary>
        public Action<bool> ReturnValue;
        /// <summary> 新建价格: [0]客户ID或__STANDARD [1]税率 [2]生效时间 </summary>
        public Action<string[]> ReturnValueCustomer;

        public frmBaseCustomerPriceNew()
        {
            InitializeComponent();
        }

        private void frmBaseCustomerPriceNew_Load(object sender, EventArgs e)
        {
            dtpEFFECTIVE_DATE.Value = DateTime.Now;
            // The source picker exists only in batch mode, so it is hidden when no copy callback
            // is set.
            labSOURCE.Visible = cboxSOURCE.Visible = ReturnValue != null;
            if (ReturnValue != null)
            {
                this.Text = "批量新建报价";
                DataTable dt = SM2.BLL.Helper.GetDataTable(@"SELECT DISTINCT CUSTOMERS_ID,c.SNAME CUSTOMERS_NAME FROM dbo.BASE_CUSTOMERS_PRICE price
INNER JOIN dbo.BASE_CUSTOMERS c ON c.ID = price.CUSTOMERS_ID ORDER BY CUSTOMERS_ID");
                // The standard row is inserted at index 0 so it heads the list ahead of the real
                // customers, which the query sorts by id.
                DataRow standard = dt.NewRow();
                standard["CUSTOMERS_ID"] = __STANDARD;
                standard["CUSTOMERS_NAME"] = "基本报价";
                dt.Rows.InsertAt(standard, 0);
                // Computed display column, added after the insert so it covers every row; for
                // example id C01 with name Foo shows as "C01_Foo".
                dt.Columns.Add("TEXT", typeof(string), "CUSTOMERS_ID + '_' + CUSTOMERS_NAME");
                cboxSOURCE.DataSource = dt;
                cboxSOURCE.ValueMember = "CUSTOMERS_ID";
                cboxSOURCE.DisplayMember = "TEXT";
            }
        }

        private void cboxSTANDARD_CheckedChanged(object sender, EventArgs e)
        {
            // Once checked, OK ignores the typed customer and uses the sentinel id, so the entry
            // controls are disabled.
            txtCUSTOMERS_ID.Enabled = btnCustomer.Enabled = !cboxSTANDARD.Checked;
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            frmBaseCustomersView frm = new frmBaseCustomersView();
            frm.ReturnValue += r =>
            {
                txtCUSTOMERS_ID.Text = r[0].ID;
                labCUSTOMERS_NAME.Text = r[0].SNAME;
                // NumericUpDown throws if TAX falls outside Minimum..Maximum, which the designer
                // leaves at the defaults of 0 to 100.
                txtTAX_RATE.Value = (decimal)r[0].TAX;
            };
            frm.ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string customerId = __STANDARD;
            if (!cboxSTANDARD.Checked)
            {
                if (!WinControl.TextIsNoEmpty(txtCUSTOMERS_ID)) { return; }
                customerId = txtCUSTOMERS_ID.Text.Trim();
                if (new BLL.BASE_CUSTOMERS().GetModel(customerId) == null)
                {
                    MessageBox.Show(string.Format("客户 [{0}] 不存在", customerId));
                    return;
                }
            }
            string[] info = { customerId, ((double)txtTAX_RATE.Value).ToString(), dtpEFFECTIVE_DATE.Value.ToString("yyyy-MM-dd HH:mm:ss") };
            if (ReturnValue != null)
            {
                if (cboxSOURCE.SelectedValue == null) { return; }
                // A return of 0 means the source had no effective rows; the message is shown, no
                // callback fires and the dialog stays open.
                if (CopyPrice((string)cboxSOURCE.SelectedValue, customerId, (double)txtTAX_RATE.Value, dtpEFFECTIVE_DATE.Value) == 0)
                {
                    MessageBox.Show("源客户没有已生效的报价");
                    return;
                }
                ReturnValue(true);
            }
            // Both callbacks may be set; in that case the customer info is sent only after a copy
            // that wrote at least one row.
            if (ReturnValueCustomer != null)
            {
                ReturnValueCustomer(info);
            }
            this.Close();
        }

        /// <summary>
        /// Copies the source's effective price rows, in ROWID order, as new rows of the target.
        /// </summary>
        private int CopyPrice(string sourceId, string customerId, double taxRate, DateTime effectiveDate)
        {
            // All source rows whose effective date is at or before the server's current time are
            // read, not only the newest per material.
            DataTable dt = SM2.BLL.Helper.GetDataTable("SELECT * FROM BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID=@CUSTOMERS_ID AND EFFECTIVE_DATE<=GETDATE() ORDER BY ROWID",
                new SqlParameter("@CUSTOMERS_ID", sourceId));
            foreach (DataRow row in dt.Rows)
            {
                string sql = @"INSERT INTO BASE_CUSTOMERS_PRICE (ID,CUSTOMERS_ID,MATERIALS_ID,UNIT_ID,CURRENCY_ID,TAX_RATE,LENGTH,WIDTH,PRICE,CREATED,CREATE_TIME,IS_VERIFY,EFFECTIVE_DATE,DIAMETER_MIN,DIAMETER_MAX,THICKNESS_MIN,THICKNESS_MAX)
VALUES(@ID,@CUSTOMERS_ID,@MATERIALS_ID,@UNIT_ID,@CURRENCY_ID,@TAX_RATE,@LENGTH,@WIDTH,@PRICE,@CREATED,GETDATE(),0,@EFFECTIVE_DATE,@DIAMETER_MIN,@DIAMETER_MAX,@THICKNESS_MIN,@THICKNESS_MAX)";
                // Each copy gets a fresh Guid, the dialog's tax rate and effective date, the
                // logged-in user as creator, the server time as creation time and an unverified
                // flag of 0.
                SM2.BLL.Helper.ExecuteNonQuery(sql,
                    new SqlParameter("@ID", Guid.NewGuid()),
                    new SqlParameter("@CUSTOMERS_ID", customerId),
                    new SqlParameter("@MATERIALS_ID", row["MATERIALS_ID"]),
                    new SqlParameter("@UNIT_ID", row["UNIT_ID"]),
                    new SqlParameter("@CURRENCY_ID", row["CURRENCY_ID"]),
                    new SqlParameter("@TAX_RATE", taxRate),
                    new SqlParameter("@LENGTH", row["LENGTH"]),
                    new SqlParameter("@WIDTH", row["WIDTH"]),
                    new SqlParameter("@PRICE", row["PRICE"]),
                    new SqlParameter("@CREATED", SM2.BLL.Login.User.ID),
                    new SqlParameter("@EFFECTIVE_DATE", effectiveDate),
                    new SqlParameter("@DIAMETER_MIN", row["DIAMETER_MIN"]),
                    new SqlParameter("@DIAMETER_MAX", row["DIAMETER_MAX"]),
                    new SqlParameter("@THICKNESS_MIN", row["THICKNESS_MIN"]),
                    new SqlParameter("@THICKNESS_MAX", row["THICKNESS_MAX"]));
            }
            // Returns the number of source rows read, e.g. 3 effective rows give 3 inserts and a
            // result of 3.
            return dt.Rows.Count;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
