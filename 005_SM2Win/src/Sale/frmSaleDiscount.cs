/*
 * Creates a new sale discount. Load binds a fresh model, the customer picker fills in its customer
 * fields, and Save checks the right, validates and stores it through the business layer.
 */
using System;
using System.Windows.Forms;
using Obvevel.Win;
using SM2.Win.Base;

namespace SM2.Win.Sale
{
    /// <summary>
    /// 新增销售折扣
    /// </summary>
    public partial class frmSaleDiscount : Form
    {
        SM2.BLL.SaleDiscount bll = new SM2.BLL.SaleDiscount();

        public frmSaleDiscount()
        {
            InitializeComponent();
        }

        private void frmSaleDiscount_Load(object sender, EventArgs e)
        {
            // The designer bindings write user input into this object, so it starts as a new GUID,
            // unlocked ("N") and not reconciled.
            binmod.DataSource = new SM2.Model.SaleDiscount
            {
                GROWID = Guid.NewGuid(),
                CreateTime = DateTime.Now,
                Created = SM2.BLL.Login.User.UserInformation,
                IsLock = "N",
                IsRec = false
            };
        }

        private void btnCustom_Click(object sender, EventArgs e)
        {
            frmBaseCustomersView frm = new frmBaseCustomersView();
            // Only the first chosen customer is used. An empty selection leaves the model
            // unchanged.
            frm.ReturnValue += (r) =>
            {
                if (r.Count == 0) { return; }
                SM2.Model.SaleDiscount pmod = (SM2.Model.SaleDiscount)binmod.Current;
                pmod.CustomerID = r[0].ID;
                pmod.CustomerName = r[0].FNAME;
                pmod.TaxRate = r[0].TAX;
                // The model was changed directly rather than through the controls, so the bound
                // boxes must be refreshed to show the new values.
                binmod.ResetBindings(false);
            };
            frm.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE502")) { return; }
            // Pushes the value still being edited into the model, so the empty-field check and the
            // save see it.
            binmod.EndEdit();
            if (!WinControl.TextIsNoEmpty(txtCustomerID, txtCustomerName)) { return; }
            try
            {
                bll.Save((SM2.Model.SaleDiscount)binmod.Current);
                MessageBox.Show("----保存成功！---------");
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with its data, so the user can correct it and
                // save again.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
