/*
 * Lets an operator choose a user and move rights between two grids, one listing the rights that
 * user holds and one listing the rest. Changing the current user in binUser fires LoadRight, which
 * refills both lists. Adding or removing makes one bll call per selected row and then calls
 * LoadRight again, so both grids show the stored state rather than local edits.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Win.Sys
{
    public partial class frmUserRiht : Form
    {
        private BLL.SYS_RIGHT bll = new BLL.SYS_RIGHT();

        public frmUserRiht()
        {
            InitializeComponent();
        }

        private void frmUserRiht_Load(object sender, EventArgs e)
        {
            binUser.DataSource = new BLL.SYS_USER().GetList("");
            dgvUser.DataSource = binUser;
            dgvRight.DataSource = binRight;
            dgvNotRight.DataSource = binNotRight;
        }

        private void LoadRight()
        {
            var user = binUser.Current as Model.SYS_USER;
            // With no current user, such as an empty user list, both right grids keep their
            // previous contents.
            if (user == null)
                return;
            binRight.DataSource = bll.GetRightByUser(user.ID);
            binNotRight.DataSource = bll.GetRightNotByUser(user.ID);
        }

        private void binUser_CurrentChanged(object sender, EventArgs e)
        {
            LoadRight();
        }

        //授予权限
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var user = binUser.Current as Model.SYS_USER;
            if (user == null)
                return;
            // With no rows selected no bll calls are made, and only the reload runs.
            foreach (var r in dgvNotRight.SelectedRows.Cast<DataGridViewRow>().Select(r => (Model.SYS_RIGHT)r.DataBoundItem))
            {
                bll.Add(user.ID, r.ID);
            }
            LoadRight();
        }

        //移除权限
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var user = binUser.Current as Model.SYS_USER;
            if (user == null)
                return;
            foreach (var r in dgvRight.SelectedRows.Cast<DataGridViewRow>().Select(r => (Model.SYS_RIGHT)r.DataBoundItem))
            {
                bll.Delete(user.ID, r.ID);
            }
            LoadRight();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
