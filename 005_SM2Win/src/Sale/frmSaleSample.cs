/*
 * Edits one SALE_SAMPLE record through the binmod binding source. A caller either fills IDS and
 * cuIdIndex before the form loads, and Load shows that record, or leaves IDS empty, and Load
 * starts a new record. Save, verify and the previous/next buttons all reload the record through
 * IDToControl. IDToControl calls Verify, which turns off saving and customer picking once
 * IS_VERIFY is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obvevel.Win;
using SM2.Win.Base;

namespace SM2.Win.Sale
{
    /// <summary>
    /// 样品申请
    /// </summary>
    public partial class frmSaleSample : Form
    {
        /// <summary>
        /// Load reads IDS[cuIdIndex] whenever IDS is non-empty, so cuIdIndex must already lie
        /// within IDS when the form loads.
        /// </summary>
        public List<Guid> IDS = new List<Guid>();
        public int cuIdIndex;
        SM2.BLL.SALE_SAMPLE bll = new SM2.BLL.SALE_SAMPLE();

        public frmSaleSample()
        {
            InitializeComponent();
        }

        private void frmSaleSample_Load(object sender, EventArgs e)
        {
            cboxPART_ID.RValue("DEPARTMENT");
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
            binmod.DataSource = bll.GetModel(id);
            Verify();
        }

        private void Initialize()
        {
            // IsNew makes the first Save assign SN and the creator. DELIVERY starts as today's
            // date.
            binmod.DataSource = new SM2.Model.SALE_SAMPLE { ID = Guid.NewGuid(), IsNew = true, DELIVERY = DateTime.Today, CREATE_TIME = DateTime.Now };
            Verify();
        }

        /// <summary>
        /// 已审核不可编辑
        /// </summary>
        private void Verify()
        {
            // The Count check keeps the cast of Current from running on an empty binding source.
            bool f = binmod.CurrencyManager.Count > 0 && ((SM2.Model.SALE_SAMPLE)binmod.CurrencyManager.Current).IS_VERIFY;
            btnSave.Enabled = btnCustom.Enabled = !f;
        }

        private void btnCustom_Click(object sender, EventArgs e)
        {
            frmBaseCustomersView frm = new frmBaseCustomersView();
            frm.ReturnValue += (r) =>
            {
                // Only the first returned row is used. ResetBindings(false) redraws the bound
                // controls so they show the new CUSTOMER_ID.
                if (binmod.CurrencyManager.Count < 1 || r.Count == 0) { return; }
                ((SM2.Model.SALE_SAMPLE)binmod.CurrencyManager.Current).CUSTOMER_ID = r[0].ID;
                binmod.ResetBindings(false);
            };
            frm.ShowDialog();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Initialize();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE302")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            // EndEdit commits pending control edits into the model before the customer check and
            // the read below.
            binmod.EndEdit();
            if (!WinControl.TextIsNoEmpty(txtCUSTOMER_ID)) { return; }
            SM2.Model.SALE_SAMPLE pmod = (SM2.Model.SALE_SAMPLE)binmod.CurrencyManager.Current;
            // 下拉框只读绑定,保存时取选中值
            if (cboxPART_ID.SelectedValue != null) { pmod.PART_ID = (string)cboxPART_ID.SelectedValue; }
            try
            {
                // SN, creator and creation time are only set on a record's first save. Existing
                // records keep their own.
                if (pmod.IsNew)
                {
                    pmod.SN = SM2.BLL.Helper.GetSn("SALE_SAMPLE");
                    pmod.CREATED = SM2.BLL.Login.User.UserInformation;
                    pmod.CREATE_TIME = DateTime.Now;
                }
                bll.Save(pmod);
                MessageBox.Show("----保存成功！---------");
                // Reloading from bll replaces the bound object, so IsNew and the verify lock
                // follow the stored record.
                IDToControl(pmod.ID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE303")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            SM2.Model.SALE_SAMPLE pmod = (SM2.Model.SALE_SAMPLE)binmod.CurrencyManager.Current;
            if (pmod.IsNew)
            {
                MessageBox.Show("请先保存单据");
                return;
            }
            bll.Verify(pmod.ID);
            IDToControl(pmod.ID);
        }

        private void btnOnA_Click(object sender, EventArgs e)
        {
            // The index stays within 0..Count-1. For example, with three IDs at index 2, Next does
            // nothing.
            if (IDS != null && cuIdIndex > 0)
            {
                cuIdIndex--;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (IDS != null && cuIdIndex < IDS.Count - 1)
            {
                cuIdIndex++;
                IDToControl(IDS[cuIdIndex]);
            }
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
