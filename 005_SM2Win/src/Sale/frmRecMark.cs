/*
 * The caller sets InputOperType, InputTableName and InputListSn before showing the form. OK then
 * runs a single UPDATE that sets IS_REC on every listed ROWID.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SM2.Win.Sale
{
    /// <summary>
    /// 手工增加或删除对帐标识
    /// </summary>
    public partial class frmRecMark : Form
    {
        /// <summary>
        /// true 增加对帐标识, false 删除
        /// </summary>
        public bool InputOperType;
        public string InputTableName;
        /// <summary>
        /// 选中明细的ROWID
        /// </summary>
        public List<string> InputListSn = new List<string>();

        public frmRecMark()
        {
            InitializeComponent();
        }

        private void frmRecMark_Load(object sender, EventArgs e)
        {
            labMsg.Text = string.Format("{0} 条记录 将{1}对帐标识", InputListSn.Count, InputOperType ? "增加" : "删除");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no rows selected, OK just closes without touching the database.
            if (InputListSn.Count > 0)
            {
                List<string> names = new List<string>();
                List<SqlParameter> ps = new List<SqlParameter> { new SqlParameter("@IS_REC", InputOperType) };
                // Each ROWID gets its own parameter; for two rows the clause is "ROWID IN
                // (@v0,@v1)".
                for (int i = 0; i < InputListSn.Count; i++)
                {
                    names.Add("@v" + i);
                    // Each string must parse as a GUID. A bad one throws before the UPDATE runs,
                    // so no row changes.
                    ps.Add(new SqlParameter("@v" + i, new Guid(InputListSn[i])));
                }
                SM2.BLL.Helper.ExecuteNonQuery(string.Format("UPDATE {0} SET IS_REC=@IS_REC WHERE ROWID IN ({1})", InputTableName, string.Join(",", names)), ps.ToArray());
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
