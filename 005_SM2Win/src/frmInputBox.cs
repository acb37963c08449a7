/*
 * Dialog showing a title, a prompt and a value, optionally read-only. txtValue is private, so
 * callers get no value back, and OK, which is also the accept button, just closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace SM2.Win
{
    public partial class frmInputBox : Form
    {
        /// <summary>
        /// 标题、提示、文本框中的值;readOnly为真时文本框只读(用于复制路径)
        /// </summary>
        public frmInputBox(string title, string prompt, string value, bool readOnly)
        {
            InitializeComponent();
            Text = title;
            labPrompt.Text = prompt;
            txtValue.Text = value;
            txtValue.ReadOnly = readOnly;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
