/*
 * Edits one vendor record through the binmod binding source, starting either from a blank record
 * or from the one whose ID is in InputID when the form loads. Save checks the BASE302 right and
 * requires the ID and name fields to be filled. A new record is rejected if its trimmed ID already
 * exists; after saving, the record is reloaded. Delete works only on a saved record and then
 * resets the form to a blank entry.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Win;

namespace SM2.Win.Base
{
    /// <summary>
    /// 供应商资料
    /// </summary>
    public partial class frmVendor : Form
    {
        BLL.BASE_VENDOR bll = new BLL.BASE_VENDOR();
        /// <summary> 供应商编号,为空时新增 </summary>
        public string InputID;

        public frmVendor()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { cboxCURRENCY, cboxPAYMENT_PERIOD }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }
        }

        private void frmVendor_Load(object sender, EventArgs e)
        {
            cboxCURRENCY.RValue("CURRENCY");
            cboxPAYMENT_PERIOD.RValue("PAYMENT_PERIOD");
            if (string.IsNullOrEmpty(InputID))
            {
                Initialize();
            }
            else
            {
                IDToControl(InputID);
            }
        }

        private void Initialize()
        {
            // A new record starts active, in the configured base currency, and is stamped with the
            // current user and time.
            binmod.DataSource = new Model.BASE_VENDOR
            {
                IsNew = true,
                IS_USE = true,
                CHECK_START_DATE = 1,
                CURRENCY = BLL.Login.SysConfig["BaseCurrency"].VALUE,
                CREATED = BLL.Login.User.ID,
                CREATE_TIME = DateTime.Now
            };
            // The ID is editable and IS_USE changeable only while the record is new.
            txtID.ReadOnly = false;
            cboxIS_USE.Enabled = true;
        }

        private void IDToControl(string id)
        {
            var mod = bll.GetList("ID=@ID", new SqlParameter("@ID", id)).FirstOrDefault();
            // An ID with no matching row falls back to a blank new record instead of an empty
            // form.
            if (mod == null) { Initialize(); return; }
            binmod.DataSource = mod;
            txtID.ReadOnly = true;
            cboxIS_USE.Enabled = false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Initialize();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE302")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            // Validation pushes control values into the bound record before the required-field
            // check reads them.
            this.ValidateChildren();
            if (!WinControl.TextIsNoEmpty(txtID, txtFNAME)) { return; }
            binmod.EndEdit();
            Model.BASE_VENDOR mod = (Model.BASE_VENDOR)binmod.CurrencyManager.Current;
            // Trimming makes " A01 " and "A01" the same ID for the duplicate check and the save.
            mod.ID = mod.ID.Trim();
            bool isdel;
            if (mod.IsNew && bll.Exists(mod.ID, out isdel))
            {
                MessageBox.Show(string.Format("供应商编号 [{0}] 已经存在", mod.ID));
                return;
            }
            try
            {
                bll.Save(mod);
                MessageBox.Show("----保存成功！---------");
                // Reloading returns the stored row, which locks the ID field and leaves the record
                // no longer new.
                IDToControl(mod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE302")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            Model.BASE_VENDOR mod = (Model.BASE_VENDOR)binmod.CurrencyManager.Current;
            // A record that was never saved has no row to delete.
            if (mod.IsNew) { return; }
            if (!Helper.ShowDeleteDig()) { return; }
            bll.Delete(new List<string> { mod.ID });
            Initialize();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
