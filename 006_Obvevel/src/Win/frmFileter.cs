/*
 * Lets a user build column conditions for a grid, keeps them as history entries and named schemes,
 * and turns them into a parameterized SQL WHERE fragment passed back through ReturnValue. The
 * constructor lists the source grid's visible columns in dgv1. Clicking one sets label1.Tag to a
 * type code and shows the matching group box, and btnAdd_Click turns that code plus the checked
 * options into one or two Filter rows in binFilter. btnEnter_Click validates the row limit through
 * GetCurrencyFilter, which builds SQL and parameters in GetWhereSQLByFilter and records history
 * through SaveHistory. Callers set InputHistory and InputScheme before showing the form and read
 * them back after it closes.
 */
using System;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;

namespace Obvevel.Win
{
    public partial class frmFileter : Form
    {
        #region 私有变量
        /// <summary>
        /// Read only by GetDbColumnName: 1 takes the name from the column's Tag, 2 from its
        /// ToolTipText, and any other value from its DataPropertyName.
        /// </summary>
        private int DB_COL_TYPE;//数据库列的类型 0:DataPropertyName(默认）1：TAG属性中的字符； 2:ToolTipText,5：其他列
        /// <summary>
        /// Read by GetVariableChar and GetParameterChar; only 0 and 1 produce a prefix, and any
        /// other value gives empty prefixes.
        /// </summary>
        private int DATA_BASCE_TYPE;//0:oledb,1:msselclient,2：mysql
        /// <summary>
        /// Set to 0 by the constructor; dgv1_SelectionChanged and btnAdd_Click do their work only
        /// when it is 0.
        /// </summary>
        private int DGV_TYPE;//0：DataGridView, 1:CheckedListBox;2:multi ComboBox
        #endregion

        #region 属性
        /// <summary>
        /// form的唯一标识
        /// </summary>
        public string InputIdentification = "";
        /// <summary>
        /// 有数据传入过滤历史数据
        /// </summary>
        List<Obvevel.Model.HistoryFiter> bq;
        /// <summary>
        /// frmFileter_Load replaces a null list with an empty one and binds it to binHistory,
        /// SaveHistory appends to it and dgv3_KeyDown removes from it, so the caller sees those
        /// changes when it reads it back.
        /// </summary>
        public List<Obvevel.Model.HistoryFiter> InputHistory
        {
            get { return bq; }
            set { bq = value; }
        }
        /// <summary>
        /// 有数据传入常用过滤方案
        /// </summary>
        List<Obvevel.Model.FilteScheme> br;
        /// <summary>
        /// Bound to binScheme on load, so schemes added, removed or marked default in dgvScheme
        /// change this list.
        /// </summary>
        public List<Obvevel.Model.FilteScheme> InputScheme
        {
            get { return br; }
            set { br = value; }
        }
        #endregion

        /// <summary>
        /// dgv supplies the columns offered for filtering; dbColType is stored for GetDbColumnName
        /// and decides where each column's database name comes from.
        /// </summary>
        public frmFileter(DataGridView dgv = null, int DataBasceType = 1, int dbColType = 0)
        {
            InitializeComponent();
            // InitializeComponent already subscribed frmFileter_Load, so that handler runs first
            // and this one fills dgv1 after it.
            Load += (s, e) =>
            {
                if (dgv == null)
                {
                    return;
                }
                // Hidden columns are skipped, so only what the user can see in the source grid can
                // be filtered.
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    if (dgv.Columns[i].Visible)
                    {
                        int index = dgv1.Rows.Add();
                        // The hidden first cell holds the DataGridViewColumn object itself, which
                        // dgv1_SelectionChanged and btnAdd_Click cast back to read its type,
                        // header and name.
                        dgv1.Rows[index].Cells[0].Value = dgv.Columns[i];
                        dgv1.Rows[index].Cells[1].Value = dgv.Columns[i].HeaderText;

                    }
                }
            };
            this.DB_COL_TYPE = dbColType;
            this.DGV_TYPE = 0;
        }

        /// <summary>
        /// Binds the history and scheme lists, can preload the last query into dgv2, and resets the
        /// date pickers.
        /// </summary>
        private void frmFileter_Load(object sender, EventArgs e)
        {
            if (InputHistory == null)
                InputHistory = new List<Model.HistoryFiter>();
            // The binding source wraps the same list object, so a removal made through it also
            // changes InputHistory.
            binHistory.DataSource = InputHistory;
            dgv3.DataSource = binHistory;
            // When "open last query" is checked, a copy of the newest history entry's filter list is
            // bound, so edits leave that entry as it was.
            if (cboxSet1.Checked && InputHistory.Count > 0)
            {
                List<Obvevel.Model.Filter> temp = new List<Obvevel.Model.Filter>(InputHistory[InputHistory.Count - 1].Filter);
                ListFilterToDgv2(temp);
            }
            if (InputScheme == null)
            {
                InputScheme = new List<Model.FilteScheme>();
            }
            binScheme.DataSource = InputScheme;
            dgvScheme.DataSource = binScheme;
            // The range defaults to today through tomorrow; btnAdd_Click adds one more day to the
            // end date when it builds the upper bound.
            defDateV1.Value = DateTime.Today;
            defDateV2.Value = DateTime.Today.AddDays(1);
        }

        /// <summary>
        /// Replaces binFilter's list with the one given; callers pass copies so that stored history
        /// and schemes are not edited through dgv2.
        /// </summary>
        private void ListFilterToDgv2(List<Obvevel.Model.Filter> listFilter)
        {
            binFilter.DataSource = listFilter;
            dgv2.DataSource = binFilter;
        }

        /// <summary>
        /// Wired to dgv1's CellClick. It hides all default groups, then chooses one by the column's
        /// ValueType and stores a code in label1.Tag: "999" for no type, "0" string or Guid, "1"
        /// DateTime, "2" Boolean, "3" numeric.
        /// </summary>
        private void dgv1_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv1.CurrentRow == null)
            {
                return;
            }
            if (dgv1.CurrentRow.Cells["dgv1Column"].Value == null)
            {
                return;
            }
            if (DGV_TYPE == 0)
            {
                DataGridViewColumn col = (DataGridViewColumn)dgv1.CurrentRow.Cells["dgv1Column"].Value;
                label1.Text = string.Format("{0}:", col.HeaderText);
                gbox1String.Visible = false;
                gbox1Bool.Visible = false;
                gbox1Date.Visible = false;
                gbox1Int.Visible = false;
                #region 字符串
                // No default group is shown for "999", and btnAdd_Click's switch has no case for
                // it, so only the custom box can give such a column an operator.
                if (col.ValueType == null)
                {
                    label1.Tag = "999";
                }
                else if (col.ValueType == typeof(System.String) || col.ValueType == typeof(System.Guid))
                {
                    gbox1String.Visible = true;
                    label1.Tag = "0";
                }
                else if (col.ValueType == typeof(System.DateTime))
                {
                    gbox1Date.Visible = true;
                    label1.Tag = "1";
                }
                else if (col.ValueType == typeof(System.Boolean) || col.ValueType == typeof(Boolean))
                {
                    gbox1Bool.Visible = true;
                    label1.Tag = "2";
                }
                else if (col.ValueType == typeof(System.Int32)
                         || col.ValueType == typeof(System.Int16)
                         || col.ValueType == typeof(Int32)
                         || col.ValueType == typeof(System.Int64)
                         || col.ValueType == typeof(System.Double)
                         || col.ValueType == typeof(System.Decimal)
                         || col.ValueType == typeof(float)
                         || col.ValueType.BaseType == typeof(System.ValueType)
                         )
                {
                    gbox1Int.Visible = true;
                    label1.Tag = "3";
                }
                // The custom checkbox is shown and unchecked for each new column, so each new
                // column starts out with its default options.
                cboxGj1.Visible = true;
                gbox1Zdy.Visible = false;
                cboxGj1.Checked = false;
                #endregion
            }
        }

        /// <summary>
        /// Appends one filter, or two for a date or number range, to binFilter from the column
        /// chosen in dgv1 and the options that are checked.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dgv1.CurrentRow == null)
            {
                return;
            }
            if (label1.Tag == null)
            {
                return;
            }
            // AddNew below needs a list to add to; an empty List<Model.Filter> lets the binding
            // source construct Filter items.
            if (binFilter.DataSource == null)
            {
                binFilter.DataSource = new List<Model.Filter>();
            }
            if (DGV_TYPE == 0)
            {
                #region 添加过滤条件
                DataGridViewColumn col = (DataGridViewColumn)dgv1.CurrentRow.Cells["dgv1Column"].Value;
                // Upper-casing lets typed text such as "like" or "not in" match the combo items
                // "LIKE" and "NOT IN"; anything not in the list is rejected when custom mode is
                // on.
                string customOp = zdyOp.Text.Trim().ToUpperInvariant();
                if (cboxGj1.Checked && !zdyOp.Items.Contains(customOp))
                {
                    MessageBox.Show("请选择运算符！");
                    return;
                }
                // A custom, equals or range condition with an empty value box would leave its
                // operator without an operand.
                string tag = label1.Tag.ToString();
                if ((cboxGj1.Checked && zdyValue.Text == "")
                    || (!cboxGj1.Checked && tag == "0" && defStringCbox1.Checked && defStringTxtValue1.Text == "")
                    || (!cboxGj1.Checked && tag == "3" && defIntCbox1.Checked && (defIntTxtValue1.Text.Trim() == "" || defIntTxtValue2.Text.Trim() == "")))
                {
                    MessageBox.Show("请输入值！");
                    return;
                }
                // AddNew appends a new Filter to the bound list and returns it, and the fields are
                // then filled in. Count - 1 is its zero-based position, so a third filter gets Id
                // 2.
                Obvevel.Model.Filter filter = (Obvevel.Model.Filter)binFilter.AddNew();
                filter.Id = binFilter.Count - 1;
                filter.Name = GetDbColumnName(col);
                filter.DisplayText = col.HeaderText;
                if (cboxGj1.Checked)
                {
                    filter.OperationSymbol = customOp;
                    filter.Value = zdyValue.Text;
                }
                else
                {
                    switch (label1.Tag.ToString())
                    {
                        case "0":
                            // The four options are radio buttons in one group box, so only one of
                            // these branches sets the operator.
                            if (defStringCbox1.Checked)
                            {
                                filter.OperationSymbol = "=";
                                filter.Value = defStringTxtValue1.Text;
                            }
                            if (defStringCbox2.Checked)
                            {
                                filter.OperationSymbol = "LIKE";
                                // The value is wrapped in wildcards, so "abc" becomes "%abc%" and
                                // matches the text anywhere in the column.
                                filter.Value = string.Format("%{0}%", defStringTxtValue1.Text);
                            }
                            if (defStringCbox3.Checked)
                            {
                                // Value is not set here; GetWhereSQLByFilter adds a parameter only
                                // when Value is not null and not empty text.
                                filter.OperationSymbol = "IS NULL";
                            }
                            if (defStringCbox4.Checked)
                            {
                                filter.OperationSymbol = "IS NOT NULL";
                            }
                            break;
                        case "1":
                            // The range becomes two rows: >= start and < the day after the end.
                            // Example: 1 March to 5 March gives >= 1 March and < 6 March, so every
                            // time on 5 March is included.
                            if (defDataCbox1.Checked)
                            {
                                filter.OperationSymbol = ">=";
                                filter.Value = defDateV1.Value;
                                Model.Filter filter2 = (Model.Filter)binFilter.AddNew();
                                filter2.Id = binFilter.List.Count;
                                filter2.Name = GetDbColumnName(col);
                                filter2.OperationSymbol = "<";
                                filter2.Value = defDateV2.Value.AddDays(1);
                                filter2.DisplayText = col.HeaderText;
                            }
                            if (defDataCbox3.Checked)
                            {
                                filter.OperationSymbol = "IS NULL";
                            }
                            if (defDataCbox4.Checked)
                            {
                                filter.OperationSymbol = "IS NOT NULL";
                            }
                            // Name is emptied, so GetWhereSQLByFilter writes the whole SQL Server
                            // expression where the operator goes. With no Value set, no parameter
                            // is added, and the column name and day count go straight into the
                            // text. Example: 5 covers midnight five days ago up to, but not
                            // including, midnight tomorrow.
                            if (defDataCbox5.Checked)
                            {
                                filter.Name = "";
                                filter.DisplayText = defDateV5.Value.ToString() + "天内";
                                filter.OperationSymbol = string.Format("{0}>= CONVERT(DATE, DATEADD(DAY,-{1}, GETDATE())) AND {0}< CONVERT(DATE, DATEADD(DAY,1, GETDATE()))  ", GetDbColumnName(col), defDateV5.Value);
                            }
                            break;
                        case "2":
                            // Yes and No are stored as bool values and become typed parameter
                            // values later.
                            if (defBoolCbox1.Checked)
                            {
                                filter.OperationSymbol = "=";
                                filter.Value = true;
                            }
                            if (defBoolCbox2.Checked)
                            {
                                filter.OperationSymbol = "=";
                                filter.Value = false;
                            }
                            if (defBoolCbox3.Checked)
                            {
                                filter.OperationSymbol = "IS NULL";
                            }
                            if (defBoolCbox4.Checked)
                            {
                                filter.OperationSymbol = "IS NOT NULL";
                            }
                            break;
                        case "3":
                            // Both ends of the range are inclusive, and the boxes' text is passed
                            // as the parameter values; "3" and "8" give >= 3 and <= 8.
                            if (defIntCbox1.Checked)
                            {
                                filter.OperationSymbol = ">=";
                                filter.Value = defIntTxtValue1.Text;
                                Model.Filter filter2 = (Model.Filter)binFilter.AddNew();
                                filter2.Id = binFilter.List.Count;
                                filter2.Name = GetDbColumnName(col);
                                filter2.OperationSymbol = "<=";
                                filter2.Value = defIntTxtValue2.Text;
                                filter2.DisplayText = col.HeaderText;
                            }
                            if (defIntCbox3.Checked)
                            {
                                filter.OperationSymbol = "IS NULL";
                            }
                            if (defIntCbox4.Checked)
                            {
                                filter.OperationSymbol = "IS NOT NULL";
                            }
                            break;
                    }
                }
                #endregion
            }
        }

        #region 获取数据库中的该列的名称
        /// <summary>
        /// 获取数据库中的该列的名称
        /// </summary>
        /// <param name="col"></param>
        /// <returns></returns>
        private string GetDbColumnName(DataGridViewColumn col)
        {
            // Returns an empty string only if the chosen source property is empty.
            string colName = "";
            switch (DB_COL_TYPE)
            {
                default:
                    colName = col.DataPropertyName;
                    break;
                case 1:
                    // With mode 1, every column's Tag must be set, because Tag.ToString() is
                    // called on it without a check.
                    colName = col.Tag.ToString();
                    break;
                case 2:
                    colName = col.ToolTipText;
                    break;
            }

            return colName;
        }
        #endregion

        #region 删除
        private void dgv2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DeleteRows();
        }
        /// <summary>
        /// 删除选中行
        /// </summary>
        private void DeleteRows()
        {
            // Rows are removed from the last selected index down, so the indexes still to be
            // visited stay valid as SelectedRows shrinks; removing a bound row also removes its
            // Filter from binFilter's list.
            if (dgv2.SelectedRows.Count > 0)
            {
                for (int i = dgv2.SelectedRows.Count - 1; i >= 0; i--)
                {
                    dgv2.Rows.Remove(dgv2.SelectedRows[i]);
                }
            }
        }
        private void dgv2_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Delete matches and Shift+Delete does
            // not.
            if (e.KeyData == Keys.Delete)//判断选定行,也可判断持续行e.keyvalue==76
            {
                DeleteRows();
            }
        }
        #endregion

        void btnSave_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 委托，有数据返回
        /// </summary>
        public Action<Obvevel.Model.DataBaseMsSql> ReturnValue;

        /// <summary>
        /// Without a ReturnValue callback the button does nothing and the form stays open.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (ReturnValue == null)
            {
                return;
            }
            // Writes the bound lists back to the properties so the caller can read the current
            // history and schemes afterwards.
            if (binScheme.DataSource != null)
            {
                InputScheme = (List<Model.FilteScheme>)binScheme.DataSource;
            }
            if (binHistory.DataSource != null)
            {
                InputHistory = (List<Model.HistoryFiter>)binHistory.DataSource;
            }
            var msSqlFilter = GetCurrencyFilter();
            // Null means a message has already been shown, so the form stays open for the user to
            // correct the input.
            if (msSqlFilter == null) return;
            ReturnValue(msSqlFilter);
            this.Close();
        }

        private Obvevel.Model.DataBaseMsSql GetCurrencyFilter()
        {
            // A blank row limit stops here with a message. Zero passes this check, while a
            // negative number or text that is no number is rejected below.
            if (string.IsNullOrEmpty(txtTop.Text.Trim()))
            {
                MessageBox.Show("请设置最大返回行！");
                return null;
            }
            int top;
            if (!int.TryParse(txtTop.Text, out top) || top < 0)
            {
                MessageBox.Show("最大返回行必须不可小于0！");
                return null;
            }
            // With no filters, the result has empty Sql and no parameters, and no history entry is
            // saved, because only GetWhereSQLByFilter calls SaveHistory.
            if (binFilter.Count > 0)
            {
                // The cast holds because every place that sets binFilter.DataSource sets a
                // List<Model.Filter>.
                List<Model.Filter> list = (List<Model.Filter>)binFilter.DataSource;
                return GetWhereSQLByFilter(list);
            }
            else
            {
                Model.DataBaseMsSql sql = new Model.DataBaseMsSql()
                {
                    Sql = "",
                    ReturnMaxRowCount = int.Parse(txtTop.Text),
                    Parameters = new List<SqlParameter>()
                };
                return sql;
            }
        }
        #region 根据过滤条件生成sql语句
        /// <summary>
        /// 生成查询条件,参数过滤
        /// </summary>
        /// <param name="templist">过滤条件</param>
        /// <returns></returns>
        public Obvevel.Model.DataBaseMsSql GetWhereSQLByFilter(List<Obvevel.Model.Filter> templist)
        {
            // Each filter becomes a bracketed clause, and the clauses are joined with AND.
            // Example: index 0, Name "t.Code", "=", "A" with type 1 gives " (t.Code =   @t_Code0
            // ) " plus parameter "@t_Code0" = "A". The dot becomes an underscore, and the index
            // keeps names apart when one column appears twice, as range filters do.
            List<string> sqlList = new List<string>();//以and链接存条件
            List<string> showText = new List<string>();//显示文字
            List<SqlParameter> par = new List<SqlParameter>();

            for (int i = 0; i < templist.Count; i++)
            {
                var filter = templist[i];
                StringBuilder sb = new StringBuilder(string.Format(" ({0} {1}  ", filter.Name, filter.OperationSymbol));
                if (filter.Value != null)
                {
                    if (filter.Value.ToString() != "")
                    {
                        sb.AppendFormat(" {0}{1}{2} ", GetVariableChar(), filter.Name.Replace(".", "_"), i);
                        par.Add(new SqlParameter(string.Format("{0}{1}{2}", GetParameterChar(), filter.Name.Replace(".", "_"), i), filter.Value));
                    }
                }
                sb.Append(" ) ");
                sqlList.Add(sb.ToString());
                // The display text uses headers and raw values, such as "(Code = A)", and becomes
                // the history description.
                showText.Add(string.Format("({0} {1} {2})", filter.DisplayText, filter.OperationSymbol, filter.Value != null ? filter.Value.ToString() : ""));
            }
            string sql = string.Join(" AND ", sqlList);
            var empStr = string.Join(" + ", showText);
            // History is saved each time SQL is built, before the result is returned.
            SaveHistory(empStr);
            return new Obvevel.Model.DataBaseMsSql() { Sql = sql, Parameters = par, ReturnMaxRowCount = int.Parse(txtTop.Text) };
        }
        /// <summary>
        /// Gives the prefix written into the SQL text: "@" for 0 or 1, empty otherwise.
        /// </summary>
        private string GetVariableChar()
        {
            string variableChar = "";
            switch (DATA_BASCE_TYPE)
            {
                case 0:
                    variableChar = "@";
                    break;
                case 1:
                    variableChar = "@";
                    break;
            }
            return variableChar;
        }

        /// <summary>
        /// Gives the prefix of the SqlParameter name: empty for 0, "@" for 1, empty otherwise.
        /// </summary>
        private string GetParameterChar()
        {
            string parameterChar = "";
            switch (DATA_BASCE_TYPE)
            {
                case 0:
                    parameterChar = "";
                    break;
                case 1:
                    parameterChar = "@";
                    break;
            }
            return parameterChar;
        }
        #endregion

        #region 生成历史数据
        /// <summary>
        /// Appends a history entry that holds a copy of the current filter list, first removing the
        /// oldest entry when the count is at the limit in txtSet1.
        /// </summary>
        private void SaveHistory(string empStr)
        {
            if (InputHistory == null)
            {
                InputHistory = new List<Model.HistoryFiter>();
            }
            // The limit is checked before adding and removes only the oldest entry. Example: limit
            // 20 with 20 entries removes one and adds one, leaving 20. A box left empty sets no
            // limit.
            int limit;
            if (int.TryParse(txtSet1.Text, out limit) && InputHistory.Count > 0 && InputHistory.Count >= limit)
            {
                InputHistory.RemoveAt(0);
            }
            if (binFilter.DataSource == null)
            {
                return;
            }
            var dataSource = (List<Model.Filter>)binFilter.DataSource;
            Model.HistoryFiter mi = new Model.HistoryFiter();
            mi.CreateTime = DateTime.Now;
            // Long descriptions are cut to 150 characters; shorter ones are kept whole.
            mi.Description = empStr.Substring(0, empStr.Length > 150 ? 150 : empStr.Length);
            // The list is copied, so later edits in dgv2 leave this entry's list as it is, while
            // the Filter objects in it are shared.
            mi.Filter = new List<Model.Filter>(dataSource);
            // The entry is tagged with InputIdentification, which the caller sets for this form.
            mi.FormName = InputIdentification;
            mi.Id = Guid.NewGuid();
            InputHistory.Add(mi);
        }
        #endregion

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Binding a new empty list empties dgv2; lists already saved in history or schemes are
            // separate copies and stay as they were.
            binFilter.DataSource = new List<Model.Filter>();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void dgv3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                if (dgv3.CurrentRow != null)
                {
                    // The grid is bound to the list, so the entry is removed from the list and the
                    // grid is then refreshed from it.
                    InputHistory.RemoveAt(dgv3.CurrentRow.Index);
                    binHistory.ResetBindings(false);
                }
            }
        }

        private void cBoxGj1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box swaps the default groups for the custom operator and value group;
            // unchecking sets all four default groups visible.
            gbox1Zdy.Visible = cboxGj1.Checked;
            gbox1Bool.Visible = !cboxGj1.Checked;
            gbox1Date.Visible = !cboxGj1.Checked;
            gbox1Int.Visible = !cboxGj1.Checked;
            gbox1String.Visible = !cboxGj1.Checked;
        }

        /// <summary>
        /// Loads a copy of the double-clicked history entry's filters into dgv2, so the entry
        /// itself stays as it was.
        /// </summary>
        private void dgv3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (binHistory.Current == null)
            {
                return;
            }
            var history = (Model.HistoryFiter)binHistory.Current;
            ListFilterToDgv2(new List<Model.Filter>(history.Filter));
            tabPage1.Show();
        }

        /// <summary>
        /// Saves the current filters under the typed name as a non-default scheme.
        /// </summary>
        private void btnSaveCommon_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSchemeName.Text))
            {
                txtSchemeName.BackColor = Color.Red;
            }
            // An empty name only colours the box red and does not stop the save.
            List<Model.Filter> list = (List<Model.Filter>)binFilter.DataSource;
            // The filter list is copied, so clearing or editing dgv2 afterwards does not change
            // the scheme.
            Model.FilteScheme scheme = new Model.FilteScheme()
            {
                IsDefault = false,
                Fiter = list == null ? null : new List<Model.Filter>(list),
                Name = txtSchemeName.Text
            };
            // Adding through binScheme puts the scheme into the bound InputScheme list and shows
            // it in dgvScheme.
            binScheme.Add(scheme);
        }

        private void dgvScheme_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (binScheme.Current == null)
            {
                return;
            }
            var scheme = (Model.FilteScheme)binScheme.Current;
            // A copy is bound, so edits leave the scheme as it is; a scheme with no list leaves
            // binFilter with no data source, which btnAdd_Click replaces with an empty list.
            binFilter.DataSource = scheme.Fiter == null ? null : new List<Model.Filter>(scheme.Fiter);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (binScheme.Current == null)
            {
                return;
            }
            // Removes the scheme from InputScheme as well, since the grid is bound to that list.
            binScheme.RemoveCurrent();
        }

        /// <summary>
        /// Clears IsDefault on every scheme and then sets it on the current one, so at most one
        /// scheme is marked default afterwards.
        /// </summary>
        private void 设为默认ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (binScheme.Current != null)
            {
                var list = (List<Model.FilteScheme>)binScheme.DataSource;
                foreach (var item in list)
                {
                    item.IsDefault = false;
                }
                var scheme = (Model.FilteScheme)binScheme.Current;
                scheme.IsDefault = true;
                // ResetBindings makes the grid redraw the flags that were changed directly on the
                // scheme objects.
                binScheme.ResetBindings(false);
            }
        }
    }
}
