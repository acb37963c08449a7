/*
 * Lists system users in a grid bound through bin1, while the detail controls edit whichever row is
 * current. Rows created by New exist only in memory and in newList until they are saved. newList
 * decides how a row is treated: unsaved rows need a free ID and an initial password and keep txtID
 * editable, while stored rows are the only ones Use, Reset Password and Delete act on. Every
 * successful database change calls LoadData, which reloads from bll and clears newList, so any
 * other unsaved rows are discarded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Plug;

namespace SM2.Win.Sys
{
    public partial class frmSysUserList : Form
    {
        private BLL.SYS_USER bll = new BLL.SYS_USER();
        /// <summary>
        /// 新建尚未保存的用户
        /// </summary>
        private List<Model.SYS_USER> newList = new List<Model.SYS_USER>();

        public frmSysUserList()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { cboxPART_ID, cboxORG_ID }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }
        }

        private void frmSysUserList_Load(object sender, EventArgs e)
        {
            cboxPART_ID.RValue(BLL.Helper.CONST_DEPARTMENT);
            cboxORG_ID.RValue(BLL.Helper.CONST_ORG);
            LoadData();
            dgv1.DataSource = bin1;
        }

        private void LoadData()
        {
            // Clear newList whenever the list is replaced, because the old row objects leave bin1
            // and later Contains checks would otherwise match stale rows.
            newList.Clear();
            bin1.DataSource = bll.GetList("");
        }

        private void bin1_CurrentChanged(object sender, EventArgs e)
        {
            // The ID is editable only on unsaved rows, since stored users are addressed by ID;
            // with no current row, Contains(null) is false and the box stays read-only.
            txtID.ReadOnly = !newList.Contains(bin1.Current as Model.SYS_USER);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            var mod = new Model.SYS_USER { IS_USE = true };
            newList.Add(mod);
            bin1.Add(mod);
            // MoveLast makes the new row current, so bin1_CurrentChanged finds it in newList and
            // unlocks txtID before it gets focus.
            bin1.MoveLast();
            txtID.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Push pending control edits into the current object so the ID and NAME checks see
            // what was typed.
            bin1.EndEdit();
            var mod = bin1.Current as Model.SYS_USER;
            if (mod == null)
                return;
            if (string.IsNullOrEmpty(mod.ID) || string.IsNullOrEmpty(mod.NAME))
            {
                MessageBox.Show("请输入用户编号和名称");
                return;
            }
            // Only new users get a password, creation time and creator here; for stored users
            // txtPWD is ignored and the password changes only through Reset Password.
            if (newList.Contains(mod))
            {
                if (bll.Exists(mod.ID))
                {
                    MessageBox.Show("用户编号已存在");
                    return;
                }
                if (string.IsNullOrEmpty(txtPWD.Text))
                {
                    MessageBox.Show("请输入初始密码");
                    return;
                }
                // The stored password is the result of DESEncrypt.GetMD5 on the typed text, never
                // the text itself.
                mod.PWD = DESEncrypt.GetMD5(txtPWD.Text);
                mod.CREATE_TIME = BLL.Helper.GetTime();
                mod.LOGIN_TIME = mod.CREATE_TIME;
                mod.CREATED = BLL.Login.User.ID;
            }
            if (bll.Save(mod))
            {
                MessageBox.Show(BLL.Helper.CONST_SAVE_SUCCESS);
                txtPWD.Clear();
                LoadData();
            }
        }

        private void btnUse_Click(object sender, EventArgs e)
        {
            var mod = bin1.Current as Model.SYS_USER;
            // An unsaved row has no stored record to act on.
            if (mod == null || newList.Contains(mod))
                return;
            bll.Use(mod.ID);
            LoadData();
        }

        private void btnResetPwd_Click(object sender, EventArgs e)
        {
            var mod = bin1.Current as Model.SYS_USER;
            if (mod == null || newList.Contains(mod))
                return;
            if (string.IsNullOrEmpty(txtPWD.Text))
            {
                MessageBox.Show("请输入新密码");
                return;
            }
            if (bll.UpdataPwd(mod.ID, DESEncrypt.GetMD5(txtPWD.Text)))
            {
                MessageBox.Show("密码已重置");
                txtPWD.Clear();
            }
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            // Keeps only stored rows among the selection, so with two stored rows and one new row
            // selected, two IDs are deleted; a selection of new rows only gives an empty list and
            // nothing changes.
            var ids = dgv1.SelectedRows.Cast<DataGridViewRow>().Select(r => (Model.SYS_USER)r.DataBoundItem)
                .Where(r => !newList.Contains(r)).Select(r => r.ID).ToList();
            if (ids.Count == 0 || !Helper.ShowDeleteDig())
                return;
            bll.Delete(ids);
            //列表变短前先回到首行(Mono 按原位置定位当前行)
            bin1.Position = 0;
            LoadData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Same first-row reset as in Delete, because the reloaded list may be shorter.
            bin1.Position = 0;
            LoadData();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
