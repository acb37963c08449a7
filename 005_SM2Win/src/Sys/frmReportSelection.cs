/*
 * Shows a dialog that lists the report names in InpuptReportNames with the first one selected. OK
 * or a double-click sends the selected name to ReturnValue and then closes the dialog. Set the
 * names before the form loads.
 */
using System;
using System.Windows.Forms;

namespace SM2.Win.Sys
{
    public partial class frmReportSelection : Form
    {
        /// <summary>
        /// 可选的报表名称
        /// </summary>
        public string[] InpuptReportNames;

        /// <summary>
        /// 返回选中的报表名称
        /// </summary>
        public Action<string> ReturnValue;

        public frmReportSelection()
        {
            InitializeComponent();
        }

        private void frmReportSelection_Load(object sender, EventArgs e)
        {
            // When the array is null, the list stays empty and OK does nothing.
            if (InpuptReportNames != null) lstReport.Items.AddRange(InpuptReportNames);
            if (lstReport.Items.Count > 0) lstReport.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstReport.SelectedItem == null) return;
            if (ReturnValue != null) ReturnValue(lstReport.SelectedItem.ToString());
            Close();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
