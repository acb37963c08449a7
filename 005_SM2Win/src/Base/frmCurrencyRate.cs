/*
 * Edits one rate per month for a chosen currency and year. It merges the rates already stored with
 * blank new rows so the grid always shows twelve periods. Load fills the currency list, sets the
 * year to today's and loads. Query reloads for the new choice, and Save commits the grid edits,
 * passes all twelve rows to the business layer and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Win;

namespace SM2.Win.Base
{
    /// <summary>
    /// 汇率设置: one rate per month for a currency and year.
    /// </summary>
    public partial class frmCurrencyRate : Form
    {
        BLL.BASE_CURRENCY_RATE bll = new BLL.BASE_CURRENCY_RATE();

        public frmCurrencyRate()
        {
            InitializeComponent();
            dgv1.AutoGenerateColumns = false;
            dgv1.DataError += (s, e) => { MessageBox.Show(e.Exception.Message); };
        }

        private void frmCurrencyRate_Load(object sender, EventArgs e)
        {
            cboxCURRENCY.RValue("CURRENCY");
            txtYEAR.Value = DateTime.Today.Year;
            LoadData();
        }

        /// <summary>
        /// Twelve rows for the year; months without a stored rate get a new row with no value.
        /// </summary>
        private void LoadData()
        {
            string currencyId = cboxCURRENCY.SelectedValue as string;
            // With no currency selected, the grid keeps whatever it showed before.
            if (string.IsNullOrEmpty(currencyId)) { return; }
            int year = (int)txtYEAR.Value;
            var stored = bll.GetList(currencyId, year.ToString());
            List<Model.BASE_CURRENCY_RATE> list = new List<Model.BASE_CURRENCY_RATE>();
            for (int month = 1; month <= 12; month++)
            {
                DateTime start = new DateTime(year, month, 1);
                // Stored rows are matched on PERIOD in yyyyMM form, so month 3 of a year gives a
                // period ending in 03.
                var mod = stored.FirstOrDefault(r => r.PERIOD == start.ToString("yyyyMM"));
                // A missing month gets a row marked IsNewRow. It runs from the 1st to the day
                // before the next month's 1st, so February of a leap year ends on the 29th.
                list.Add(mod ?? new Model.BASE_CURRENCY_RATE
                {
                    ID = Guid.NewGuid(),
                    IsNewRow = true,
                    CURRENCY_ID = currencyId,
                    PERIOD = start.ToString("yyyyMM"),
                    START_DATE = start,
                    END_DATE = start.AddMonths(1).AddDays(-1)
                });
            }
            bin1.DataSource = new BindingCollection<Model.BASE_CURRENCY_RATE>(list);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Replaces the currency's rates of the shown year.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var list = bin1.DataSource as BindingCollection<Model.BASE_CURRENCY_RATE>;
            if (list == null) { return; }
            // Ending the edit on both the grid and bin1 first pushes a value still being typed
            // into the list. Without it, that value would be left out of the save.
            dgv1.EndEdit();
            bin1.EndEdit();
            try
            {
                // Both stored and new rows are passed. IsNewRow is what tells them apart.
                bll.Add(list.ToList());
                MessageBox.Show("----保存成功！---------");
                // Reloading replaces the new rows with what is now stored.
                LoadData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
