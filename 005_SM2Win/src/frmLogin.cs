/*
 * Login dialog that asks BLL.Login to verify the credentials and reports through DialogResult: OK
 * on success, Cancel when the user quits.
 */
using System;
using System.Windows.Forms;

namespace SM2.Win
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The user name is trimmed, but the password is passed exactly as typed.
                if (new SM2.BLL.Login().LoginVerify(txtUserID.Text.Trim(), txtPassword.Text))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                MessageBox.Show("用户名或密码错误,请重新输入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.SelectAll();
                txtPassword.Focus();
            }
            catch (Exception ex)
            {
                // Any exception during verification is shown as a connection failure, and the
                // dialog stays open.
                Helper.ShowErrorDig("无法连接数据库:" + ex.Message);
            }
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
