/*
 * Lists all system parameters sorted by ID and lets the user change values only where the row
 * allows it. CellBeginEdit decides which cells can be edited, CellValueChanged flags each changed
 * row with IsModify, and save writes back only the flagged rows, reloads the login's parameters
 * and then fetches the list again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Win.Sys
{
    public partial class frmSysConfig : Form
    {
        private BLL.SYS_CONFIG bll = new BLL.SYS_CONFIG();
        /// <summary>
        /// 加密保存的参数,只读
        /// </summary>
        private static readonly string[] encryptKeys = { BLL.SYS_CONFIG.TrialEndDate, BLL.SYS_CONFIG.Company, BLL.SYS_CONFIG.ServiceEndDate };

        public frmSysConfig()
        {
            InitializeComponent();
        }

        private void frmSysConfig_Load(object sender, EventArgs e)
        {
            LoadData();
            dgv1.DataSource = bin1;
        }

        private void LoadData()
        {
            bin1.DataSource = bll.GetList().OrderBy(r => r.ID).ToList();
        }

        private void dgv1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var mod = (Model.SYS_CONFIG)dgv1.Rows[e.RowIndex].DataBoundItem;
            // An edit is refused unless IS_MODIFY is exactly "Y" and the ID is not in encryptKeys,
            // so a TrialEndDate row stays locked even when it is marked "Y".
            e.Cancel = mod.IS_MODIFY != "Y" || encryptKeys.Contains(mod.ID);
        }

        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A header-cell event carries RowIndex -1, and that row has no bound item.
            if (e.RowIndex < 0)
                return;
            ((Model.SYS_CONFIG)dgv1.Rows[e.RowIndex].DataBoundItem).IsModify = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgv1.EndEdit();
            bin1.EndEdit();
            // Rows whose IsModify flag was never set are skipped, so unchanged parameters are not
            // written.
            foreach (var mod in ((List<Model.SYS_CONFIG>)bin1.DataSource).Where(r => r.IsModify))
            {
                bll.Update(mod);
            }
            //刷新当前登录的系统参数
            BLL.Login.GetUserRight();
            MessageBox.Show(BLL.Helper.CONST_SAVE_SUCCESS);
            LoadData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
