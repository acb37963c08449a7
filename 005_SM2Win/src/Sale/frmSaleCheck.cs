/*
 * Runs the sales reconciliation form: one header record is bound through binmod and its lines
 * through binline as a BindingCollection, either loaded from the id in IDS at cuIdIndex or started
 * blank. Customer, material and outbound-order pickers fill the header or append lines. Grid edits
 * flag saved lines as modified, removed saved lines wait in deletelist, and Save hands header,
 * deletions and current lines to the business layer and then reloads. A header whose IsLock is "Y"
 * disables the editing buttons. Each print button pulls data sets by SQL for the report helper,
 * and a matching design button sends only their schema.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Plug;
using Obvevel.Win;
using Obvevel.Model;
using SM2.Model;
using SM2.Win.Base;
using System.Data.SqlClient;


namespace SM2.Win.Sale
{
    /// <summary>
    /// 销售对帐
    /// </summary>
    public partial class frmSaleCheck : Form
    {
        public frmSaleCheck()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { comCurrency, comParymentPeriod }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }
            // Mono's Binding cannot turn the decimal Value into double?; the NumericUpDowns hand it over as double.
            foreach (var n in new[] { numericUpDown1, numericUpDown2 }) { n.DataBindings["Value"].Parse += (obj, ev) => { ev.Value = Convert.ToDouble(ev.Value); }; }
            customerIDTextBox.KeyDown += (obj, ev) =>
            {
                if (ev.KeyData == Keys.Return)
                {
                    // The typed text is wrapped in % for the LIKE tests, and SUBSTRING strips
                    // those two characters again so SNAME must match exactly: typing ABC gives
                    // @VALUE "%ABC%", and SUBSTRING from 2 for LEN 5 - 2 = 3 characters yields
                    // ABC.
                    List<BASE_CUSTOMERS> customerlist = new BLL.BASE_CUSTOMERS().GetList
                        ("FNAME LIKE @VALUE OR ID LIKE @VALUE OR SNAME=SUBSTRING(@VALUE, 2, LEN(@VALUE) - 2)"
                        , new SqlParameter[] { new SqlParameter("@Value", string.Format("%{0}%", ((TextBox)obj).Text)) });
                    // Only the first match is used; no match clears the customer id and name on
                    // the header.
                    CustomerToFill(customerlist);
                }

            };
            dgv1.DataError += (obj, e) =>
            {
                MessageBox.Show(e.Exception.Message);
            };
            // Runs alongside dgv1_CellValueChanged, which is wired in the designer.
            dgv1.CellValueChanged += (obj, e) =>
            {
                // Copies the value just entered into every other selected cell of the same column,
                // so one edit fills a whole block of selected rows.
                foreach (DataGridViewCell cell in dgv1.SelectedCells)
                {
                   
                    if (e.ColumnIndex == cell.ColumnIndex && !Equals(cell.Value, dgv1.CurrentCell.Value))
                    { cell.Value = dgv1.CurrentCell.Value; }
                    // Only the edited row is flagged here, and only when e.RowIndex > 0; rows
                    // already new or already modified are left as they are.
                    if (e.RowIndex > 0 && !(bool)dgv1[IsNewDataGridViewTextBoxColumn.Name, e.RowIndex].Value && !(bool)dgv1[IsModifyDataGridViewTextBoxColumn.Name, e.RowIndex].Value)
                    {
                        dgv1[IsModifyDataGridViewTextBoxColumn.Name, e.RowIndex].Value = true;
                    }
                }
            };

            //行数
            dgv1.RowPostPaint += (sender, e) =>
                {

                    // Draws the 1-based row number centred in the row header area of each painted
                    // row.
                    DataGridView ds = sender as DataGridView;
                    string rowNumber = (e.RowIndex + 1).ToString();
                    StringFormat centerFormat = new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    };
                    Rectangle headerBounds = new Rectangle( e.RowBounds.Left, e.RowBounds.Top,ds.RowHeadersWidth, e.RowBounds.Height);
                    e.Graphics.DrawString(rowNumber, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);

                };
            dgv1.SelectionChanged += (s, e) =>
                {                    //计算
                    // Sums only the selected cells in the column of the first selected cell. Cells
                    // whose value is not a boxed double, including empty ones, throw on the cast
                    // and are skipped. Selecting 10.5, 20 and an empty cell shows "SUM:30.5".
                    double sum = 0;
                    if (dgv1.SelectedCells.Count > 0)
                    {
                        int column = dgv1.SelectedCells[0].ColumnIndex;
                        for (int i = 0; i < dgv1.SelectedCells.Count; i++)
                        {
                            if (dgv1.SelectedCells[i].ColumnIndex == column)
                            {
                                try
                                {
                                    sum += (double)dgv1.SelectedCells[i].Value;
                                }
                                catch { continue; }
                            }
                        }
                    }
                    labSum.Text = "SUM:" + sum.ToString();

                };
        }

        /// <summary>
        /// The callers are expected to set IDS and cuIdIndex before the form loads, and cuIdIndex
        /// must index into IDS when the list is not empty.
        /// </summary>
        private void frmSaleCheck_Load(object sender, EventArgs e)
        {
            // Fills both drop-downs from their dictionary types before any record is bound, so the
            // bound CurrencyID and PaymentPeriod values can be selected.
            comParymentPeriod.RValue("PAYMENT_PERIOD");
            comCurrency.RValue("CURRENCY");
            if (IDS.Count > 0)
            {
                IDToControl(IDS[cuIdIndex]);
            }
            else
            {
                Initialize();
            }
        }

        /// <summary>
        /// Position in IDS of the record on screen; the two arrow buttons move it and reload.
        /// </summary>
        public int cuIdIndex;



        /// <summary>
        /// 查询条件
        /// </summary>
        public string InputWhereStr { get; set; }

        /// <summary>
        /// 查询参数
        /// </summary>
        public List<SqlParameter> InputWhereParameter { get; set; }

        /// <summary>
        /// 返回已选择值
        /// </summary>
        public Action<List<SaleCheck>> ReturnValue { get; set; }





        /// <summary>
        /// Saved lines removed from the grid. They are held here until Save passes them to the
        /// business layer, and the list is cleared whenever another record or a blank record is
        /// loaded.
        /// </summary>
        List<SaleCheckLine> deletelist = new List<SaleCheckLine>();

        BLL.SaleCheck bll = new SM2.BLL.SaleCheck();
        /// <summary>
        /// 把值填充到控控件
        /// </summary>
        /// <param name="id"></param>
        private void IDToControl(Guid id)
        {
            // Clears pending deletions first so that removals from the previous record are never
            // sent with this one.
            deletelist.Clear();
            binmod.DataSource = bll.GetModel(id);
            binline.DataSource = new BindingCollection<SaleCheckLine>(bll.GetLine(id));


            // Runs after rebinding so that the buttons follow the lock state of the record just
            // loaded.
            Verify();
        }

        private void Verify()
        {
            bool f = false;
            // Only the exact value "Y" counts as locked; with no record bound, the buttons stay
            // enabled.
            if (binmod.CurrencyManager.Count > 0 && ((SaleCheck)binmod.CurrencyManager.Current).IsLock == "Y")
            {
                f = true;
            }

            btnDelete.Enabled = btnSave.Enabled = btnLineAdd.Enabled = btnLineDelete.Enabled =  btnOSn.Enabled =  btnMATERIAL .Enabled= btnCustom .Enabled= !f;





        }

        public List<Guid> IDS = new List<Guid>();


        private void dgv1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Casts the hidden IsNew cell to bool; new lines keep IsModify false because they are
            // sent as new anyway.
            if (!(bool)dgv1[IsNewDataGridViewTextBoxColumn.Name, e.RowIndex].Value)
            {
                dgv1[IsModifyDataGridViewTextBoxColumn.Name, e.RowIndex].Value = true;
            }
        }

        private void btnCustom_Click(object sender, EventArgs e)
        {
            frmBaseCustomersView frm = new frmBaseCustomersView();
            frm.ReturnValue += (r) =>
            {
                CustomerToFill(r);
            };
            frm.ShowDialog();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both the picker dialog and the Enter key in the customer id box call this. It copies the
        /// first customer's currency, settlement type, sales person and tax onto the header.
        /// </summary>
        private void CustomerToFill(List<BASE_CUSTOMERS> r)
        {
            if (binmod.CurrencyManager.Count < 1) { return; }
            SaleCheck pmod = (SaleCheck)binmod.CurrencyManager.Current;
            if (r.Count == 0)
            {
                pmod.CustomerID = "";
                pmod.CustomerName = "";
            }
            else
            {
                pmod.CustomerID = r[0].ID;
                pmod.CustomerName = r[0].FNAME;
                pmod.CurrencyID = r[0].CURRENCY;
                pmod.PaymentPeriod = r[0].PAYMENT_PERIOD;
                pmod.Sales = r[0].SALES;
                pmod.TaxRate = (double)r[0].TAX;
                // The rate is set here because comCurrency_SelectedIndexChanged ignores changes
                // made while the list is not focused.
                pmod.ExchangeRate = BLL.BASE_CURRENCY_RATE.GetRateByDate(pmod.CurrencyID, DateTime.Today);
                pmod.PaymentDate = BLL.Helper.GetPaymentDateByPaymentID(pmod.PaymentPeriod);
            }
            // Makes the bound controls reread the header after its properties were set in code.
            binmod.ResetBindings(false);
        }

        private void btnMATERIAL_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) { return; }
            // A customer id must be entered before lines can be added.
            if (!WinControl.TextIsNoEmpty(customerIDTextBox)) { return; }
            SaleCheck pmod = (SaleCheck)binmod.CurrencyManager.Current;
            frmMaterialsList frm = new frmMaterialsList();
            frm.ReturnValue += (l) =>
            {
                // Only the first selected material becomes a line. The line takes the header ID, a
                // fresh ROWID and IsNew, so removing it never puts it in deletelist.
                BASE_MATERIALS_VIEW mmod = l[0];
                SaleCheckLine amod = new SaleCheckLine { IsNew = true, MaterialID = mmod.ID, MaterialName = mmod.NAME, UnitID = mmod.COMMON_UNIT, UnitName = mmod.COMMON_UNIT_NAME, ID = pmod.ID, ROWID = Guid.NewGuid(), BaseUnitID = mmod.UNIT, BaseUnitName = mmod.UNIT_NAME };
                binline.Add(amod);
            };
            frm.ShowDialog();
        }

        private void btnOSn_Click(object sender, EventArgs e)
        {

            if (binmod.CurrencyManager.Count < 1) { return; }
            if (!WinControl.TextIsNoEmpty(customerIDTextBox)) { return; }
            SaleCheck pmod = (SaleCheck)binmod.CurrencyManager.Current;
            frmSaleOutListView frm = new frmSaleOutListView();
            // Offers only outbound orders with IS_LOCK 'Y' and IS_REC 0 that match this header's
            // customer, currency and tax rate, so the appended lines agree with the header totals'
            // basis.
            frm.InputWhereStr = " IS_LOCK='Y' AND IS_REC=0 AND CUSTOMER_ID=@CUSTOMER_ID AND CURRENCY_ID=@CURRENCY_ID AND TAX_RATE=@TAX_RATE";
            frm.InputWhereParameter = new SqlParameter[]{ 
                new SqlParameter("@CURRENCY_ID",  comCurrency.SelectedValue)
                , new SqlParameter("@CUSTOMER_ID", customerIDTextBox.Text) 
                ,new SqlParameter("@TAX_RATE",pmod.TaxRate)
            }.ToList();
            frm.ReturnValue += (list) =>
            {
                // The business layer converts the picked outbound rows into check lines under this
                // header's ID.
                List<SaleCheckLine> alist = bll.OutViewToCheckLine(pmod.ID, list);
                foreach (SaleCheckLine amod in alist)
                {
                    binline.Add(amod);
                }
                binline.ResetBindings(false);
            };
            frm.ShowDialog();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Initialize();
        }

        private void Initialize()
        {

            // A fresh header gets a new Guid and IsNew true; btnVerify and the print buttons
            // refuse it until it is saved.
            SaleCheck mod = new SaleCheck
            {
                ID = Guid.NewGuid(),
                IsNew = true,
                IsLock = "N",
                CreateTime = DateTime.Now,
                PaymentDate = DateTime.Today,
            };
            binmod.DataSource = mod;
            binline.DataSource = new BindingCollection<SaleCheckLine>( new List<SaleCheckLine>());
            deletelist.Clear();
            // Re-enables the editing buttons, since IsLock starts as "N".
            Verify();

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs the same right code as saving.
            if (!Helper.CheckRight("SALE402")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            if (!Helper.ShowDeleteDig()) { return; }
            SaleCheck pmod = (SaleCheck)binmod.CurrencyManager.Current;
            // Deletes the record by ID, then replaces the screen with a blank document.
            bll.Delete(pmod.ID);
            Initialize();
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE403")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            SaleCheck pmod = (SaleCheck)binmod.CurrencyManager.Current;
            if (pmod.IsNew)
            {
                MessageBox.Show("请先保存单据");
                return;
            }
            try
            {
                // On success the record is reloaded so the lock flag, lock message and button
                // states come from the stored data; any error from the business layer is shown and
                // the screen is left unchanged.
                bll.Check(pmod);
                IDToControl(pmod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void frmOut_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE404")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            SaleCheck pmod = (SaleCheck)binmod.CurrencyManager.Current;
            if (pmod.IsNew)
            {
                MessageBox.Show("请先保存单据");
                return;
            }

            List<General> glist = new List<General>();
            // Each drop-down on the info tab is passed to the report as its dictionary type paired
            // with its shown text.
            foreach (var v in tabPage1.Controls)
            {
                if (v.GetType() == typeof(SM2.Win.UControl.ComList))
                {
                    SM2.Win.UControl.ComList c =(SM2.Win.UControl.ComList)v;
                    glist.Add(new General { ID = c.DictionaryType, Name =c.Text });
                }
            }
            // Two result tables: the header row, then its lines ordered by SORTID.
            DataSet ds = BLL.Helper.GetDataSet("SELECT * FROM SaleCheck WHERE ID=@ID\r\n    SELECT * FROM SaleCheckLine WHERE ID=@ID  ORDER BY SORTID"
                , new SqlParameter[] { new SqlParameter("@ID", pmod.ID) });
            Helper.OutReport(ds, this.Text, glist.ToArray());
        }

        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            // TOP 0 returns the columns with no rows, giving the report designer the schema that
            // frmOut_Click fills.
            DataSet ds = BLL.Helper.GetDataSet("SELECT TOP 0 * FROM SaleCheck \r\n    SELECT TOP 0 * FROM SaleCheckLine "
                , new SqlParameter[0]);
            Helper.EditReport(ds, this.Text);
        }

        /// <summary>
        /// Moves forward in IDS, toward the last id; it stops at the last entry.
        /// </summary>
        private void btnOnA_Click(object sender, EventArgs e)
        {
            if (IDS != null && cuIdIndex < IDS.Count - 1)
            {
                cuIdIndex++;
                IDToControl(IDS[cuIdIndex]);

            }
        }

        /// <summary>
        /// Moves back in IDS, toward index 0, where it stops.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (IDS != null && cuIdIndex > 0)
            {
                cuIdIndex--;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE402")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            // A document with no lines is refused.
            if (binline.CurrencyManager.Count < 1) { MessageBox.Show("无明细记录"); return; }


            try
            {

                // The cast relies on binline.DataSource having been set as a BindingCollection by
                // IDToControl or Initialize.
                BindingCollection<SaleCheckLine> lll = (BindingCollection<SaleCheckLine>)binline.DataSource;
                List<SaleCheckLine> list = lll.ToList();
                SaleCheck pmod = (SaleCheck)binmod.CurrencyManager.Current;
                bll.Save(pmod, deletelist, list);
                MessageBox.Show("----保存成功！---------");
                // Reloading from the store clears deletelist and brings back lines whose IsNew and
                // IsModify flags reflect the saved state.
                IDToControl(pmod.ID);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }

        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) { return; }
            if (!WinControl.TextIsNoEmpty(customerIDTextBox)) { return; }
            SaleCheck pmod = (SaleCheck)binmod.CurrencyManager.Current;

            SaleCheckLine amod = new SaleCheckLine { ID = pmod.ID, IsNew = true, ROWID = Guid.NewGuid() };
            binline.Add(amod);
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1 || binline.CurrencyManager.Current == null) { return; }
            SaleCheckLine pmod = (SaleCheckLine)binline.CurrencyManager.Current;
            // Only lines already stored are queued for deletion; a new line simply disappears from
            // the grid.
            if (!pmod.IsNew) { deletelist.Add(pmod); }
            binline.Remove(pmod);
        }

        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row.
            if (e.RowIndex < 0) { return; }
            if (!(bool)dgv1[IsNewDataGridViewTextBoxColumn.Name, e.RowIndex].Value && !(bool)dgv1[IsModifyDataGridViewTextBoxColumn.Name, e.RowIndex].Value)
            {
                dgv1[IsModifyDataGridViewTextBoxColumn.Name, e.RowIndex].Value = true;
            }
            // Amount is price times Weighed, not Qty. It is rounded to 2 places only when both
            // cells hold values: price 3.25 and weight 12.4 give 40.3. If either cell is empty,
            // the amount is left as it was.
            if (e.ColumnIndex == dgv1.Columns[WeighedDataGridViewTextBoxColumn.Name].Index ||
                e.ColumnIndex == dgv1.Columns[priceDataGridViewTextBoxColumn.Name].Index)
            {
                if (dgv1[priceDataGridViewTextBoxColumn.Name, e.RowIndex].Value == null || dgv1[WeighedDataGridViewTextBoxColumn.Name, e.RowIndex].Value == null) { return; }
                if (dgv1[priceDataGridViewTextBoxColumn.Name, e.RowIndex].Value.ToString() == "" || dgv1[WeighedDataGridViewTextBoxColumn.Name, e.RowIndex].Value.ToString() == "") { return; }
                double u =(double) dgv1[priceDataGridViewTextBoxColumn.Name, e.RowIndex].Value;
                double w = (double)dgv1[WeighedDataGridViewTextBoxColumn.Name, e.RowIndex].Value;
                dgv1[amountDataGridViewTextBoxColumn.Name, e.RowIndex].Value = Math.Round( u* w,2);


            }
        }

        /// <summary>
        /// Reads the rate for the current date and time, whereas CustomerToFill uses today's date.
        /// </summary>
        private void comCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) { return; }
            SaleCheck pmod = (SaleCheck)binmod.CurrencyManager.Current;
            string res = (string)((ComboBox)sender).SelectedValue;
            if (res == null) { return; }
            // Only a user's change in the focused list refreshes the rate; loading a record keeps its stored rate.
            if (!((ComboBox)sender).Focused) { return; }
            pmod.ExchangeRate = BLL.BASE_CURRENCY_RATE.GetRateByDate(res, DateTime.Now);
        }

        private void comParymentPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {

        }








        #region comParymentPeriod_SelectedValueChanged -=
        private void comParymentPeriod_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        #endregion

        private void btnOut2_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE404")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            SaleCheck pmod = (SaleCheck)binmod.CurrencyManager.Current;
            if (pmod.IsNew)
            {
                MessageBox.Show("请先保存单据");
                return;
            }
            // Three tables: the header, lines summed per outbound order, date and material, and
            // lines summed per outbound order and date. Converting OutDate to DATE merges lines
            // from the same day. PriceWeighed adds Weighed where IS_WEIGHT2AMOUNT is 1 and BaseQty
            // otherwise.
            DataSet ds = BLL.Helper.GetDataSet(@"
 SELECT * FROM SaleCheck WHERE ID=@ID
SELECT ONO,convert(DATE, OutDate) OutDate,MaterialID,MaterialName,CustomerOrderNO,CustomerMaterialCode
,sum( BaseQty) BaseQty,sum(Qty) Qty, sum(Weighed) Weighed , SUM(CASE WHEN ISNULL(IS_WEIGHT2AMOUNT,0)=1 THEN Weighed ELSE BaseQty END ) PriceWeighed , sum(Amount) Amount   ,SUM(PR_AMOUNT) PR_AMOUNT 
FROM SaleCheckLine WHERE ID=@ID
GROUP BY ONO,convert(DATE, OutDate),MaterialID,MaterialName,CustomerOrderNO,CustomerMaterialCode
SELECT  ONO,convert(DATE, OutDate) OutDate 
,sum( BaseQty) BaseQty, sum(Qty) Qty, sum(Weighed) Weighed, sum(Amount) Amount ,SUM(PR_AMOUNT) PR_AMOUNT ,SUM(CASE WHEN ISNULL(IS_WEIGHT2AMOUNT,0)=1 THEN Weighed ELSE BaseQty END ) PriceWeighed 
FROM SaleCheckLine  WHERE ID=@ID
GROUP BY ONO,convert(DATE, OutDate) 
"
                , new SqlParameter[] { new SqlParameter("@ID", pmod.ID) });
            List<General> glist = new List<General>();
            foreach (var v in tabPage1.Controls)
            {
                if (v.GetType() == typeof(SM2.Win.UControl.ComList))
                {
                    SM2.Win.UControl.ComList c = (SM2.Win.UControl.ComList)v;
                    glist.Add(new General { ID = c.DictionaryType, Name = c.Text });
                }
            }
            // The report name carries the suffix "2", which matches the layout edited through
            // button1_Click.
            Helper.OutReport(ds, this.Text + "2", glist.ToArray());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Builds the same three table shapes as btnOut2_Click with TOP 0 and WHERE 1=0, so the
            // designer receives the columns but no rows.
            DataSet ds = BLL.Helper.GetDataSet(@"
SELECT TOP 0 * FROM SaleCheck 
SELECT  ONO,convert(DATE, OutDate) OutDate,MaterialID,MaterialName,CustomerOrderNO,CustomerMaterialCode
,sum( BaseQty) BaseQty, sum(Qty) Qty, sum(Weighed) Weighed, sum(Amount) Amount ,SUM(PR_AMOUNT) PR_AMOUNT ,SUM(CASE WHEN ISNULL(IS_WEIGHT2AMOUNT,0)=1 THEN Weighed ELSE BaseQty END ) PriceWeighed 
FROM SaleCheckLine  WHERE 1=0
GROUP BY ONO,convert(DATE, OutDate),MaterialID,MaterialName,CustomerOrderNO,CustomerMaterialCode
SELECT  ONO,convert(DATE, OutDate) OutDate 
,sum( BaseQty) BaseQty, sum(Qty) Qty, sum(Weighed) Weighed, sum(Amount) Amount ,SUM(PR_AMOUNT) PR_AMOUNT ,SUM(CASE WHEN ISNULL(IS_WEIGHT2AMOUNT,0)=1 THEN Weighed ELSE BaseQty END ) PriceWeighed 
FROM SaleCheckLine  WHERE 1=0
GROUP BY ONO,convert(DATE, OutDate) 
"
                , new SqlParameter[0]);
            Helper.EditReport(ds, this.Text + "2");
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for a choice made by the user, so loading a record
        /// keeps its stored payment date.
        /// </summary>
        private void comParymentPeriod_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) { return; }
            SaleCheck pmod = (SaleCheck)binmod.CurrencyManager.Current;
            if (((ComboBox)sender).SelectedValue == null) return;
            pmod.PaymentDate = BLL.Helper.GetPaymentDateByPaymentID((string)((ComboBox)sender).SelectedValue);
        }
    }
}
