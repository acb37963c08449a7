/*
 * Shows rows of SALE_OUT_LIST_VIEW in a read-only grid and opens the other dialogs that act on
 * them. On load, LoadConfig builds the default criteria and column settings, LoadData queries and
 * binds the rows, and LoadConfig2 fills the search-column list. Add, edit, delete and
 * reconciliation-mark dialogs reload through LoadData with the stored InputWhereStr and
 * InputWhereParameter. Results from the filter dialog do not replace those, so a later reload uses
 * the initial criteria again. When ReturnValue is set, the form works as a picker: double-click,
 * Enter and the Select menu return the chosen rows instead of opening the editor.
 */
using SM2.BLL;
using SM2.Model;
using SM2.Win.UControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Obvevel.Model;
using Obvevel.Plug;
using Obvevel.Win;

namespace SM2.Win.Sale
{
    public partial class frmSaleOutListView : Form
    {
        /// <summary>
        /// Business object used for the picker query, for deletion and for creating the return
        /// bill.
        /// </summary>
        SM2.BLL.SALE_OUT bll = new SM2.BLL.SALE_OUT();
        /// <summary>
        /// Passed on to frmSaleOut when adding; rows of TYPE "-" are the only ones the add, delete,
        /// mark and return menus accept.
        /// </summary>
        public string InputType = "-";
        /// <summary>
        /// Serialized filter history. It is read from USER_FORM_CONFIG in LoadConfig, replaced
        /// after each filter run, and written back when the form closes.
        /// </summary>
        private byte[] filterByte;
        /// <summary>
        /// 初始读取的结果集
        /// </summary>
        public string InputWhereStr;
        /// <summary>
        /// Parameters belonging to InputWhereStr; every reload passes them again together with it.
        /// </summary>
        public List<SqlParameter> InputWhereParameter = new List<SqlParameter>();

        /// <summary> ini配置文件操作 </summary>
        private IniFiles ini = new IniFiles("system.ini");
        /// <summary> 返回值事件 </summary>
        public Action<List<SALE_OUT_LIST_VIEW>> ReturnValue;

        public frmSaleOutListView()
        {
            InitializeComponent();
            dgv1.Focus();
            dgv1.AutoGenerateColumns = false;
            // Shows the column header and the error in the status label instead of the grid's
            // default error dialog.
            dgv1.DataError += (s, e) => { tsLab1.Text = string.Format("当前行 [{0}] 列 {1}", dgv1.Columns[e.ColumnIndex].HeaderText, e.Exception.Message); };
            // Filters the already loaded table in memory through the BindingSource, with no new
            // query; for example column SN and text A1 give the filter SN LIKE '%A1%'.
            txtQuery.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return && cboxColumn.SelectedValue != null) { bin1.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.SQLEncode()); } };
            // The same picker-or-edit choice is used for Enter at 924.
            dgv1.CellDoubleClick += (obj, ev) => { if (ReturnValue != null) { SeleteRowToModel(); } else { Modify(); } };
            dgv1.KeyDown += (obj, ev) => { if (ev.KeyData == Keys.Return) { if (ReturnValue != null) { SeleteRowToModel(); } else { Modify(); } } };
        }
        #region 读取配置
        /// <summary>
        /// LoadConfig has to run first because it builds the default criteria that LoadData uses;
        /// LoadConfig2 fills the search list after the grid is bound.
        /// </summary>
        private void frmCustomerList_Load(object sender, EventArgs e)
        {
            LoadConfig();
            LoadData(InputWhereStr, InputWhereParameter.ToArray());
            LoadConfig2();
        }
        /// <summary> 读取配置 </summary>
        private void LoadConfig()
        {
            // Days setting from system.ini under the form name, 30 if absent.
            txtSetLoadDate.Text = ini.ReadString(this.Name, txtSetLoadDate.Name, "30");
            // Used only when the caller gave no criteria.
            if (string.IsNullOrEmpty(InputWhereStr))
            {//默认显示
                // GETDATE()-@Decrease subtracts whole days and CONVERT(DATE…) drops the time, so
                // with 30 the rows kept are those created on or after the date 30 days before
                // today.
                InputWhereStr = "(CREATE_TIME >=CONVERT(DATE,GETDATE()-@Decrease,102))";
                int decrease = 30;
                // If the setting cannot be parsed, the 30 days stand.
                if (!int.TryParse(txtSetLoadDate.Text, out decrease)) decrease = 30;
                InputWhereParameter.Add(new SqlParameter("@Decrease", decrease));
            }
            conSetDgv1.InputDgv = dgv1;
            // Key for saved column layouts: namespace plus the pinyin of the form title with
            // spaces removed; changing the title text changes the key, and the saved layouts are
            // then no longer found.
            conSetDgv1.InputFormName = this.GetType().Namespace + "." + PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", "");
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);
            conSetDgv1.LoadConfig();
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
            // The Select menu item appears only in picker mode.
            selectToolStripMenuItem.Visible = ReturnValue != null ? true : false;
            filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(this.GetType().Namespace + "." + this.Name);
            // Takes the view's columns that have a RIGHT_ID and are not primary; each must match a
            // grid column (otherwise First throws), and it is shown only if the user holds that
            // right.
            List<SM2.Model.SYS_TABLE_COLUMN> ls = new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("SALE_OUT_LIST_VIEW", "CHS").Where(r => !string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false).ToList();
            // A column not named "dgv" + COLUMN_ID is found by the view column it shows.
            foreach (var item in ls) { (dgv1.Columns["dgv" + item.COLUMN_ID] ?? dgv1.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == item.COLUMN_ID)).Visible = SM2.BLL.Login.IsRight(item.RIGHT_ID); }
        }
        /// <summary> 读取配置 </summary>
        private void LoadConfig2()
        {
            List<BasicAttribute> comboList = new List<BasicAttribute>();
            // Only columns whose ValueType is string are offered for the LIKE search; the code is
            // the bound property and the text is the header.
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    BasicAttribute ba = new BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText };
                    comboList.Add(ba);
                }
            }
            cboxColumn.DataSource = comboList; cboxColumn.ValueMember = "Code"; cboxColumn.DisplayMember = "Name";
            // Restores the saved column again now that the list has items to match.
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
        }
        #endregion

        /// <summary> 过滤 </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The filter dialog works from the grid's columns, and earlier history is handed to it
            // when there is any.
            frmFileter frm = new frmFileter(dgv1, 0, 0);
            frm.InputIdentification = this.GetType().Name + "." + this.Name;
            if (filterByte != null)
            { frm.InputHistory = (List<HistoryFiter>)Serialization.Deserialize(filterByte); }

            // The filter's SQL and parameters go straight to LoadData, and the updated history is
            // serialized so closing can save it.
            frm.ReturnValue += r =>
            {
                LoadData(r.Sql, r.Parameters.ToArray());
                filterByte = Serialization.Serialize(frm.InputHistory);
            }; frm.ShowDialog();
        }
        /// <summary> 读取数据 </summary>
        private void LoadData(string whereStr, params SqlParameter[] sqlParameter)
        {
            // The criteria string is joined into the SQL as it is; values come in only through the
            // parameters, newest rows first.
            StringBuilder strSql = new StringBuilder(" SELECT * FROM SALE_OUT_LIST_VIEW  ");
            if (!string.IsNullOrEmpty(whereStr)) { strSql.Append(" WHERE  ").Append(whereStr); }
            strSql.Append(" ORDER BY CREATE_TIME DESC ");
            this.bin1.DataSource = SM2.BLL.Helper.GetDataSet(strSql.ToString(), sqlParameter).Tables[0];
            this.dgv1.DataSource = this.bin1;
            // Collects the customer of every loaded row for the price-right check below.
            List<string> listSupplierId = new List<string>();
            for (int i = 0; i < this.dgv1.Rows.Count; i++)
            {//读取客户编码
                listSupplierId.Add(dgv1.Rows[i].Cells[dgvCUSTOMER_ID.Name].Value.ToString());
            }
            // Paints rows not yet reconciled red; the loop stops at the first row with an empty
            // IS_REC, so for the values true, false, null, false only the second row turns red.
            for (int i = 0; i < this.dgv1.Rows.Count; i++)
            {//填充颜色
                if (dgv1[dgvIS_REC.Name, i].Value == null || dgv1[dgvIS_REC.Name, i].Value == DBNull.Value)
                { break; }
                if (!((bool)dgv1[dgvIS_REC.Name, i].Value))//是否已经对帐
                { Obvevel.Win.WinControl.DgvSetRowFoneColor(dgv1, i, Color.Red); }
            }
            // A single decision covers the whole grid: price and amount are hidden for every row
            // unless the right holds for the full customer list.
            bool getPrice = SM2.BLL.Login.GetSalePriceRightByCustomer(listSupplierId);
            dgvPRICE.Visible = getPrice;
            dgvAMOUNT.Visible = getPrice;
        }
        /// <summary> 关闭 </summary>
        private void btnClosed_Click(object sender, EventArgs e) { this.Close(); }

        private void selectToolStripMenuItem_Click(object sender, EventArgs e) { SeleteRowToModel(); }
        /// <summary> 选择 </summary>
        private void SeleteRowToModel()
        {
            // Builds one parameter per selected row from its ROWID; two rows give ROWID IN (
            // @v0,@v1 ). The models are fetched and handed to the callback, then the form closes.
            if (ReturnValue != null)
            {
                List<string> listSN = new List<string>();
                List<SqlParameter> sqlParameter = new List<SqlParameter>();
                for (int i = 0; i < dgv1.SelectedRows.Count; i++)
                {
                    listSN.Add("@v" + i);
                    sqlParameter.Add(new SqlParameter("@v" + i, dgv1.SelectedRows[i].Cells[dgvROWID.Name].Value));
                }
                ReturnValue.Invoke(bll.GetList(string.Format("ROWID IN ( {0} )", string.Join(",", listSN)), sqlParameter.ToArray()));
                this.Close();
            }
        }

        private void modifyToolStripMenuItem_Click(object sender, EventArgs e) { Modify(); }
        /// <summary> 修改事件 </summary>
        private void Modify()
        {
            DataRowView drv = (DataRowView)bin1.Current;
            if (drv == null) { return; }
            // Rows of TYPE "D" never open the editor.
            if ((string)drv["TYPE"] == "D") { return; }
            if (dgv1.CurrentRow != null)
            {
                frmSaleOut frm = new frmSaleOut();
                List<Guid> listId = new List<Guid>();
                // Grid rows are lines, so one bill ID can repeat; Distinct gives the bill list the
                // editor steps through. With A, A, B and the cursor on the third row, the list is
                // A, B and the index is 1.
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    listId.Add((Guid)dgv1.Rows[i].Cells[dgvID.Name].Value);
                }
                frm.IDS = listId.Distinct().ToList();
                frm.cuIdIndex = listId.Distinct().ToList().IndexOf((Guid)dgv1[dgvID.Name, dgv1.CurrentCell.RowIndex].Value);
                // Reloads after the editor closes so the grid shows saved changes.
                frm.FormClosed += (obj, ev) => { LoadData(this.InputWhereStr, this.InputWhereParameter.ToArray()); };
                frm.ShowDialog();
            }
        }


        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bin1.Current;
            if (drv == null) { return; }
            // Needs a current row of TYPE "-" and the SALE202 right; the Add button at 1091 checks
            // only the right.
            if ((string)drv["TYPE"] != "-") { return; }
            if (!Helper.CheckRight("SALE202")) { return; }
            frmSaleOut frm = new frmSaleOut();
            frm.InputType = this.InputType;
            frm.FormClosed += (obj, ev) => { LoadData(this.InputWhereStr, this.InputWhereParameter.ToArray()); };
            frm.ShowDialog();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bin1.Current;
            if (drv == null) { return; }
            if ((string)drv["TYPE"] != "-") { return; }
            if (!Helper.CheckRight("SALE202")) { return; }
            // Several selected lines of the same bill add the same ID, which Distinct reduces to
            // one before deleting.
            List<Guid> listId = new List<Guid>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                listId.Add((Guid)dgv1.SelectedRows[i].Cells[dgvID.Name].Value);
            }
            if (Helper.ShowDeleteDig())
            {
                bll.Delete(listId.Distinct().ToList());
                LoadData(this.InputWhereStr, this.InputWhereParameter.ToArray());
            }
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) { LoadData(this.InputWhereStr, this.InputWhereParameter.ToArray()); }

        private void outToolStripMenuItem_Click(object sender, EventArgs e) { dgv1.DgvToExcel(false); }



        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("SALE202")) { return; }
            frmSaleOut frm = new frmSaleOut();
            frm.InputType = this.InputType;
            frm.FormClosed += (obj, ev) => { LoadData(this.InputWhereStr, this.InputWhereParameter.ToArray()); };
            frm.ShowDialog();
        }
        /// <summary> 保存设置 </summary>
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // Saves under the same key that LoadConfig reads, then applies the layout to the grid.
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, this.conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }
        private void frmCustomerList_FormClosing(object sender, FormClosingEventArgs e)
        {//关闭保存设定
            // Saves the filter history, the search column and the days setting; a new days value
            // only applies the next time the form opens.
            SM2.BLL.USER_FORM_CONFIG.SetValue(this.GetType().Namespace + "." + this.Name, filterByte);
            if (cboxColumn.SelectedValue != null)
            { ini.WriteString(this.Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString()); }
            ini.WriteString(this.Name, txtSetLoadDate.Name, txtSetLoadDate.Text);
        }

        private void r增加对帐标识ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bin1.Current;
            if (drv == null) { return; }
            if ((string)drv["TYPE"] != "-") { return; }

            // Marking needs SALE205; the selected lines' ROWIDs go to frmRecMark as strings, with
            // InputOperType true here and false in the delete-mark handler.
            if (!Helper.CheckRight("SALE205")) { return; }
            List<string> listSN = new List<string>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                listSN.Add(dgv1.SelectedRows[i].Cells[dgvROWID.Name].Value.ToString());
            }
            frmRecMark frm = new frmRecMark();
            frm.InputOperType = true;
            frm.InputTableName = "SALE_OUT_LINE";
            frm.InputListSn = listSN;
            frm.FormClosed += (obj, ev) => { LoadData(this.InputWhereStr, this.InputWhereParameter.ToArray()); };
            frm.ShowDialog();
        }

        private void d删除对帐标识ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bin1.Current;
            if (drv == null) { return; }
            if ((string)drv["TYPE"] != "-") { return; }

            if (!Helper.CheckRight("SALE205")) { return; }
            List<string> listSN = new List<string>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                listSN.Add(dgv1.SelectedRows[i].Cells[dgvROWID.Name].Value.ToString());
            }
            frmRecMark frm = new frmRecMark();
            frm.InputOperType = false;
            frm.InputTableName = "SALE_OUT_LINE";
            frm.InputListSn = listSN;
            frm.FormClosed += (obj, ev) => { LoadData(this.InputWhereStr, this.InputWhereParameter.ToArray()); };
            frm.ShowDialog();
        }

        private void 本条退货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRowView drv = (DataRowView)bin1.Current;
            if (drv == null) { return; }
            if ((string)drv["TYPE"] != "-") { return; }
            if (!Helper.CheckRight("SALE202")) { return; }
            List<Guid> listId = new List<Guid>();
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                // Uses ROWID, not ID, so the return is built from the selected lines rather than
                // whole bills.
                listId.Add((Guid)dgv1.SelectedRows[i].Cells[dgvROWID.Name].Value);
            }
            try
            {
                // An empty Guid means no bill was created and no editor opens; any exception is
                // only shown in a message box, and the list is not reloaded afterwards.
                Guid outId = bll.CreatMBill(listId);//生成单据
                if (outId != Guid.Empty)
                {
                    frmSaleOut frm = new frmSaleOut();
                    frm.IDS.Clear();
                    frm.IDS.Add(outId);
                    frm.cuIdIndex = 0;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }
}
