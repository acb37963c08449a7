/*
 * Edits the logged-in user's scheduled query tasks in one grid bound through bin1. LoadData puts
 * that user's rows that are not flagged deleted into bin1. New rows live only in that list until
 * Save, which checks every row, saves them all and reloads.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Win.Sys
{
    public partial class frmUserTimingTasks : Form
    {
        private BLL.USER_TIMING_TASKS bll = new BLL.USER_TIMING_TASKS();

        public frmUserTimingTasks()
        {
            InitializeComponent();
        }

        private void frmUserTimingTasks_Load(object sender, EventArgs e)
        {
            LoadData();
            dgv1.DataSource = bin1;
        }

        private void LoadData()
        {
            bin1.DataSource = bll.GetList("USER_ID=@USER_ID AND IS_DELETE=0", new SqlParameter("@USER_ID", BLL.Login.User.ID));
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Defaults: a fresh Guid, the current login as owner, not deleted and a 60-second
            // interval; MoveLast makes the new row current.
            bin1.Add(new Model.USER_TIMING_TASKS { ID = Guid.NewGuid(), USER_ID = BLL.Login.User.ID, IS_DELETE = false, INTERVAL = 60 });
            bin1.MoveLast();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commit the cell being edited to the grid and then to the bound object, or the last
            // typed value would escape both the check and the save.
            dgv1.EndEdit();
            bin1.EndEdit();
            var list = (List<Model.USER_TIMING_TASKS>)bin1.DataSource;
            //间隔秒数至少为1,查询语句不能为空
            if (list.Any(r => r.INTERVAL < 1 || string.IsNullOrEmpty(r.CMD)))
            {
                // One bad row, such as INTERVAL 0 or an empty CMD, blocks the whole save, and
                // nothing is written.
                MessageBox.Show("间隔秒数须大于0,查询语句不能为空");
                return;
            }
            list.ForEach(r => bll.Save(r));
            MessageBox.Show(BLL.Helper.CONST_SAVE_SUCCESS + ",重新登录后生效");
            LoadData();
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            var mod = bin1.Current as Model.USER_TIMING_TASKS;
            if (mod == null || !Helper.ShowDeleteDig())
                return;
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
