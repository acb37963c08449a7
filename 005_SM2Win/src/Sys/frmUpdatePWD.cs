/*
 * Changes the logged-in user's password. The GetMD5 value of the typed old password must equal the
 * stored PWD, and the two new entries must match. Only then is the GetMD5 value of the new
 * password stored.
 */
using System;
using System.Windows.Forms;
using Obvevel.Plug;

namespace SM2.Win.Sys
{
    public partial class frmUpdatePWD : Form
    {
        public frmUpdatePWD()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var bll = new BLL.SYS_USER();
            // The stored PWD is fetched again here rather than read from the login session.
            if (DESEncrypt.GetMD5(txtOldPwd.Text) != bll.GetModel(BLL.Login.User.ID).PWD)
            {
                MessageBox.Show("原密码错误");
                return;
            }
            if (txtNewPwd.Text != txtConfirmPwd.Text)
            {
                MessageBox.Show("两次输入的新密码不一致");
                return;
            }
            // The new password is stored through the same GetMD5 call, so the next old-password
            // check compares like with like.
            bll.UpdataPwd(BLL.Login.User.ID, DESEncrypt.GetMD5(txtNewPwd.Text));
            MessageBox.Show("密码修改成功");
            Close();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
