/*
 * Lists the logged-in user's report path rows in a grid through bin1, adds new rows stamped with
 * that user's ID, saves every row once all have a CODE and PATH, and deletes the current row. Save
 * and delete both end in LoadData, which rebinds bin1 to a freshly fetched list and so drops any
 * rows or edits that were not saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Win.Sys
{
    public partial class frmReportsFormatSet : Form
    {
        private BLL.SYS_USER_REPORT_PATH bll = new BLL.SYS_USER_REPORT_PATH();

        public frmReportsFormatSet()
        {
            InitializeComponent();
        }

        private void frmReportsFormatSet_Load(object sender, EventArgs e)
        {
            LoadData();
            dgv1.DataSource = bin1;
        }

        private void LoadData()
        {
            bin1.DataSource = bll.GetListByUser(BLL.Login.User.ID);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            bin1.Add(new Model.SYS_USER_REPORT_PATH { USER_ID = BLL.Login.User.ID });
            bin1.MoveLast();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited into its bound object, so the check below sees
            // the last typed value.
            dgv1.EndEdit();
            bin1.EndEdit();
            var list = (List<Model.SYS_USER_REPORT_PATH>)bin1.DataSource;
            if (list.Any(r => string.IsNullOrEmpty(r.CODE) || string.IsNullOrEmpty(r.PATH)))
            {
                MessageBox.Show("请输入报表编码和路径");
                return;
            }
            list.ForEach(r => bll.Save(r));
            MessageBox.Show(BLL.Helper.CONST_SAVE_SUCCESS);
            LoadData();
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            var mod = bin1.Current as Model.SYS_USER_REPORT_PATH;
            if (mod == null || !Helper.ShowDeleteDig())
                return;
            // A row added by btnNew and never saved still has Guid.Empty, so nothing is deleted in
            // storage and the reload below is what removes it.
            if (mod.ID != Guid.Empty)
                bll.Delete(mod.ID);
            //列表变短前先回到首行(Mono 按原位置定位当前行)
            bin1.Position = 0;
            LoadData();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
