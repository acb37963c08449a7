/*
 * Edits one payment document: its header is bound through binmod and its lines through binline,
 * shown in dgv1. IDToControl loads a document by id through the shared bll field, and
 * btnSave_Click hands the header, the current lines and deletelist to bll.Save. IDS and cuIdIndex
 * hold the ids the form steps through, and NewMod appends each new document to them. Verify reads
 * the header's IsLock flag after every load or new document and disables the editing buttons for
 * locked documents. The header's ExchangeRate turns each line's Amount into AmountFor, rounded to
 * two decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Obvevel.Win;


namespace SM2.Win.CA
{
    public partial class frmCAPayment : Form
    {
        /// <summary>
        /// Position in IDS of the document on screen. Callers set it before Load, and NewMod and
        /// the arrow buttons move it; a value outside IDS throws on the indexer.
        /// </summary>
        public int cuIdIndex;

        public frmCAPayment()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { comCurrencyIDT, comPaymentMethod, comPaymentType }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }
            vendorIDTextBox.KeyDown += (obj, ev) =>
            {
                if (ev.KeyData == Keys.Enter)
                {
                    // The same %-wrapped text serves all three conditions, the short name without
                    // its %. VendorToFill uses only the first row returned.
                    var list = new BLL.BASE_VENDOR().GetList("FNAME LIKE @VALUE OR ID LIKE @VALUE OR SNAME=SUBSTRING(@VALUE, 2, LEN(@VALUE) - 2)", new SqlParameter("@Value", string.Format("%{0}%", ((TextBox)obj).Text)));
                    VendorToFill(list);
                }
            };
            dgv1.CellEndEdit += (obj, ev) =>
            {
                // IsNew is cast straight to bool, so every bound row needs a non-null IsNew. Rows
                // added on this form are new and never get IsModify set.
                if (!(bool)dgv1[isNewDataGridViewCheckBoxColumn.Name, ev.RowIndex].Value)
                {
                    dgv1[isModifyDataGridViewCheckBoxColumn.Name, ev.RowIndex].Value = true;
                }
            };
            dgv1.SelectionChanged += (s, e) =>
            {
                // Sums only the selected cells in the column of SelectedCells[0]. A cell whose
                // value is not a boxed double is skipped by the empty catch. For example, Amount
                // cells 100 and 250.5 plus a description cell give "SUM:350.5".
                var tt = 0.0;
                if (dgv1.SelectedCells.Count > 0)
                {
                    var col = dgv1.SelectedCells[0].ColumnIndex;
                    for (int i = 0; i < dgv1.SelectedCells.Count; i++)
                    {
                        if (dgv1.SelectedCells[i].ColumnIndex == col)
                        {
                            try
                            {
                                tt += (double)dgv1.SelectedCells[i].Value;
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                labSum.Text = "SUM:" + tt.ToString();
            };
        }

        private void frmCAPayment_Load(object sender, EventArgs e)
        {
            // The drop-downs are filled before the first document is bound, so their bound values
            // can find a matching entry.
            comCurrencyIDT.RValue("CURRENCY");
            comPaymentMethod.RValue("PAYMENT_METHOD");
            comPaymentType.RValue("PAYMENT_TYPE");
            // Callers can fill IDS before showing the form; with no ids a blank document is
            // started instead.
            if (IDS.Count > 0)
            {
                IDToControl(IDS[cuIdIndex]);
            }
            else
            {
                Initialize();
            }

        }

        private void IDToControl(Guid id)
        {
            // Pending line deletions belong to the previous document, so they are dropped before
            // another one is bound.
            deletelist.Clear();
            // While loading is set, comCurrencyIDT_SelectedIndexChanged ignores the selection
            // changes caused by rebinding, so the stored ExchangeRate is not replaced by a fresh
            // lookup. The finally block clears the flag even when a lookup throws.
            loading = true;
            try
            {
                binmod.DataSource = bll.GetModel(id);
                binline.DataSource = bll.GetLine(id);
            }
            finally
            {
                loading = false;
            }
            Verify();
        }

        /// <summary>
        /// True only while IDToControl swaps the data sources.
        /// </summary>
        private bool loading;



        /// <summary>
        /// Stored lines removed from the grid since the last load, passed to bll.Save so it can
        /// delete them.
        /// </summary>
        List<Model.CAPaymentLine> deletelist = new List<Model.CAPaymentLine>();
        BLL.CAPayment bll = new BLL.CAPayment();
        /// <summary>
        /// Ids the arrow buttons step through; NewMod appends to it.
        /// </summary>
        public List<Guid> IDS = new List<Guid>();


        void Initialize()
        {
            NewMod();
            Verify();
        }

        void Verify()
        {

            var islock = false;
            // A header with IsLock "Y" makes the form read-only for editing. Lock, output,
            // navigation, add and close remain enabled.
            if (binmod.CurrencyManager.Count > 0 && ((Model.CAPayment)binmod.CurrencyManager.Current).IsLock == "Y")
            {
                islock = true;
            }
            btnDelete.Enabled = !islock;
            btnSave.Enabled = !islock;
            btnLineAdd.Enabled = !islock;
            btnLineDelete.Enabled = !islock;
            btnOSn.Enabled = !islock;
            btnCustom.Enabled = !islock;
        }


        private void btnCustom_Click(object sender, EventArgs e)
        {
            var frm = new Base.frmBaseVendorView();
            frm.ReturnValue += (r) =>
            {
                VendorToFill(r);
            };
            frm.ShowDialog();
        }

        void VendorToFill(List<Model.BASE_VENDOR> r)
        {
            // With no bound header there is nothing to fill.
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            var mod = (Model.CAPayment)binmod.CurrencyManager.Current;
            // No match clears only the vendor fields; currency and rate keep their values.
            if (r.Count == 0)
            {
                mod.VendorID = "";
                mod.VendorName = "";
            }
            else
            {
                // Only the first row is used. It sets the currency from the vendor and fetches
                // today's rate for it.
                mod.VendorID = r[0].ID;
                mod.VendorName = r[0].FNAME;
                mod.CurrencyID = r[0].CURRENCY;
                mod.ExchangeRate = BLL.BASE_CURRENCY_RATE.GetRateByDate(mod.CurrencyID, DateTime.Today);
            }
            // The model was changed directly, so the bindings are reset to show the new values.
            binmod.ResetBindings(false);
        }

        private void btnOSn_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            var pmod = (Model.CAPayment)binmod.CurrencyManager.Current;
            var frm = new Purchase.frmPurchaseCheckList();
            // The filter takes the vendor id from the text box, not from the model, so typed but
            // unconfirmed text is used as it stands.
            frm.InputWhereStr = "(VendorID=@VendorID AND UnbilledRecevableAmount>0 AND IsLock='Y')";
            frm.InputWhereParameter = new SqlParameter[] { new SqlParameter("@VendorID", vendorIDTextBox.Text) }.ToList();
            frm.ReturnValue += (list) =>
            {
                Model.CAPaymentLine line;
                foreach (var item in list)
                {
                    line = new Model.CAPaymentLine();
                    // pmod is captured when the dialog opens, so the lines join that header even
                    // if it changes later.
                    line.ID = pmod.ID;
                    line.IsNew = true;
                    line.IsModify = false;
                    line.Amount = item.UnbilledRecevableAmount;
                    // The base amount uses the header rate at selection time. For example, 1000 at
                    // a rate of 0.9123 gives 912.30.
                    line.AmountFor = Math.Round(item.UnbilledRecevableAmount * pmod.ExchangeRate, 2);
                    line.OID = item.ID;
                    line.OSN = item.SN;
                    line.ROWID = Guid.NewGuid();
                    binline.Add(line);
                }
                binline.ResetBindings(false);

            };
            frm.ShowDialog();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            NewMod();
        }

        void NewMod()
        {
            // The id is assigned here, and IsNew marks the document as not yet stored.
            var mod = new Model.CAPayment() { ID = Guid.NewGuid(), IsNew = true, CreateTime = DateTime.Now, Created = BLL.Login.User.ID, ReceiptDate = DateTime.Today };
            deletelist.Clear();
            // The new id becomes the last entry of IDS and the current position.
            IDS.Add(mod.ID);
            cuIdIndex = IDS.Count - 1;
            // An empty List is set as the line source because btnSave_Click and frmOut_Click cast
            // binline.DataSource back to List.
            binline.DataSource = new List<Model.CAPaymentLine>();
            binmod.DataSource = mod;
            binmod.ResetBindings(false);
            Verify();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting requires the same right code as saving.
            if (!Helper.CheckRight("CA402"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            var mod = (Model.CAPayment)binmod.CurrencyManager.Current;
            // A document that was never saved is ignored without a message.
            if (mod.IsNew)
            {
                return;
            }
            if (!Helper.ShowDeleteDig())
            {
                return;
            }
            if (bll.Delete(mod.ID))
            {
                System.Windows.Forms.MessageBox.Show("----删除成功----");
                NewMod();
            }
        }

        private void frmOut_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            var mod = (Model.CAPayment)binmod.CurrencyManager.Current;
            var list = (List<Model.CAPaymentLine>)binline.DataSource;
            var listDictionary = new List<Model.General>();
            // Only ComList controls placed directly on tabPage1 are collected, as pairs of
            // DictionaryType and shown text.
            foreach (var item in tabPage1.Controls)
            {
                if (item.GetType() == typeof(UControl.ComList))
                {
                    var com = (UControl.ComList)item;
                    listDictionary.Add(new Model.General() { ID = com.DictionaryType, Name = com.Text });
                }
            }

            // The report receives three data sets in this order: the header as a one-element
            // array, the lines, and the drop-down pairs.
            Helper.OutReport(this.Text, new System.Collections.IEnumerable[] { new Model.CAPayment[] { mod }, list, listDictionary });
        }

        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            // Empty sample objects give the report designer the header and line shapes; there is
            // no drop-down set here.
            Helper.EditReport(this.Text, new System.Collections.IEnumerable[] { new Model.CAPayment[] { new Model.CAPayment() }, new Model.CAPaymentLine[] { new Model.CAPaymentLine() } });
        }

        private void btnOnA_Click(object sender, EventArgs e)
        {
            if (IDS == null)
            {
                return;
            }
            // The "<" button moves toward the end of IDS and stops at the last entry.
            if (cuIdIndex < IDS.Count - 1)
            {
                cuIdIndex++;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (IDS == null)
            {
                return;
            }
            // The ">" button moves toward the start of IDS and stops at index 0.
            if (cuIdIndex > 0)
            {
                cuIdIndex--;
                IDToControl(IDS[cuIdIndex]);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("CA402"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            // TextIsNoEmpty decides whether the vendor id is acceptable; saving stops when it
            // returns false.
            if (!new TextBox[] { vendorIDTextBox }.TextIsNoEmpty())
            {
                return;
            }
            try
            {
                var mod = (Model.CAPayment)binmod.CurrencyManager.Current;
                // Empty drop-downs reach the model as null because of the DataSourceNullValue set
                // in the constructor, and these checks catch them.
                if (mod.CurrencyID == null)
                {
                    System.Windows.Forms.MessageBox.Show("--币别不能为空--");
                    return;
                }
                if (mod.PaymentMethod == null)
                {
                    System.Windows.Forms.MessageBox.Show("--收付款方式不能为空--");
                    return;
                }
                if (mod.PaymentType == null)
                {
                    System.Windows.Forms.MessageBox.Show("--收付款类型不能为空--");
                    return;
                }
                var eline = (List<Model.CAPaymentLine>)binline.DataSource;
                bll.Save(mod, deletelist, eline);
                System.Windows.Forms.MessageBox.Show("----保存成功！---------");
                // Reloading after the save refreshes the IsNew flags, clears deletelist and reruns
                // Verify.
                IDToControl(mod.ID);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            var mod = (Model.CAPayment)binmod.CurrencyManager.Current;
            // The line gets the header id and its own ROWID. IsNew keeps it out of IsModify
            // marking and out of deletelist.
            var add = new Model.CAPaymentLine() { ID = mod.ID, IsNew = true, ROWID = Guid.NewGuid() };
            binline.Add(add);

        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1)
            {
                return;
            }
            var mod = (Model.CAPaymentLine)binline.CurrencyManager.Current;
            // Only stored lines are queued for deletion; new ones are simply dropped from the
            // grid.
            if (!mod.IsNew)
            {
                deletelist.Add(mod);
            }
            binline.Remove(mod);
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            // Locking uses its own right code.
            if (!Helper.CheckRight("CA403"))
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            var mod = (Model.CAPayment)binmod.CurrencyManager.Current;
            try
            {
                bll.Lock(mod);
                // Reloading reads back the lock state so that Verify disables editing.
                IDToControl(mod.ID);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            var mod = (Model.CAPayment)binmod.CurrencyManager.Current;
            // Only edits to Amount recompute the base amount. For example, 12.5 at a rate of
            // 7.1234 gives 89.04.
            if (e.ColumnIndex == dgv1.Columns[amountDataGridViewTextBoxColumn.Name].Index)
            {
                if (dgv1[amountDataGridViewTextBoxColumn.Name, e.RowIndex].Value == null)
                    return;
                // A blank cell leaves AmountFor unchanged.
                if (dgv1[amountDataGridViewTextBoxColumn.Name, e.RowIndex].Value.ToString() == "")
                    return;
                var Amount = (Double)dgv1[amountDataGridViewTextBoxColumn.Name, e.RowIndex].Value;
                dgv1[amountForDataGridViewTextBoxColumn.Name, e.RowIndex].Value = Math.Round(mod.ExchangeRate * Amount, 2);

            }
        }

        private void comCurrencyIDT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1)
            {
                return;
            }
            if (loading)
            {
                return;
            }
            var mod = (Model.CAPayment)binmod.CurrencyManager.Current;
            if (mod.IsLock == "Y")
            {
                return;
            }
            var checkcom = (ComboBox)sender;
            // The selected value is cast to string; a null value (no selection) stops the lookup.
            var value = (string)checkcom.SelectedValue;
            if (value == null)
                return;

            //自动获取汇率
            mod.ExchangeRate = BLL.BASE_CURRENCY_RATE.GetRateByDate(value, DateTime.Now);
        }

    }

}
