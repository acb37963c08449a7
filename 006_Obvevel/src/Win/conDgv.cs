/*
 * Extends DataGridView with a read-only footer of text boxes over its bottom edge: one under the
 * row headers showing "=", and one per column that follows the column as it resizes or scrolls.
 * Footer boxes of columns listed in CalcColumns are refreshed with a sum after edits, row changes
 * and binding. Each column box also offers Sum, Average, Min, Max and Count through a shared
 * context menu. The grid builds SQL Server statements for its table from a "dgvs" column-name
 * prefix, so its column names double as the table's schema.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Obvevel.Model;
using System.Data.SqlClient;

namespace Obvevel.Win
{
    /// <summary>
    /// Columns whose names start with "dgvs" map to database columns. The fifth character is a
    /// one-digit type code cast to DbDataType, and the rest is the database name, so "dgvs1Title"
    /// is column Title with code 1. Other columns are ignored by the SQL builders.
    /// </summary>
    public class conDgv : DataGridView
    {
        /// <summary>
        /// Table name used in every generated statement: bare in CREATE, INSERT and UPDATE, and in
        /// brackets in DELETE and the primary-key statement.
        /// </summary>
        [Description("数据库表名")]
        public string DbTableName { get; set; }
        /// <summary>
        /// Grid name of the key column, in the dgvs form. Its type code decides how inserts treat
        /// the key: code 4 leaves it to the server's identity, and code 0 binds a new Guid.
        /// </summary>
        [Description("数据库子表主键列")]
        public string KeyColumn { get; set; }
        [Description("数据父表主键值")]
        public object PKeyValue { get; set; }
        /// <summary>
        /// Grid column names (not database names) whose footer is recomputed as a sum after edits,
        /// row changes and binding; null turns this off.
        /// </summary>
        [Description("求和列")]
        public string[] CalcColumns { get; set; }

        /// <summary>
        /// 列宽字符串
        /// </summary>
        public string COL_WHIDH
        {
            // Joins the current widths in column order, e.g. widths 100, 80 and 120 give
            // "100,80,120", the form the setter reads back.
            get
            {
                var w = new List<int>();
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    w.Add(this.Columns[i].Width);
                }
                return string.Join<int>(",", w);
            }
            set
            {
                // Entry i sets column i. A missing entry (index out of range) or one that isn't an
                // int is caught, and that column keeps its width, so "90,,70" on three columns
                // changes only the first and third. Extra entries are ignored.
                var varrStr = value.Split(',');
                var colNames = new string[this.Columns.Count];
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    var varWid = this.Columns[i].Width;
                    try
                    {
                        varWid = int.Parse(varrStr[i]);
                    }
                    catch
                    {
                    }
                    this.Columns[i].Width = varWid;
                }
            }
        }
        /// <summary>
        /// 列名字符串
        /// </summary>
        public string COL_HEADER_TEXT
        {
            get
            {
                var w = new List<string>();
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    w.Add(this.Columns[i].HeaderText);
                }
                return string.Join(",", w);
            }
            set
            {
                // Entry i becomes the header of column i. Columns beyond the last entry keep their
                // text because the out-of-range read is caught, while an empty entry does clear a
                // header.
                var varrStr = value.Split(',');
                var colNames = new string[this.Columns.Count];
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    var varWid = this.Columns[i].HeaderText;
                    try
                    {
                        varWid = varrStr[i];
                    }
                    catch
                    {
                    }
                    this.Columns[i].HeaderText = varWid;
                }
            }
        }

        public conDgv()
        {
            NewText(-1);
            // The footer has to sit above the horizontal scroll bar while it is shown, so its top
            // is recomputed whenever that bar shows or hides.
            this.HorizontalScrollBar.VisibleChanged += (s, e) =>
            {
                SetTxtTop();
            };
            this.VerticalScrollBar.VisibleChanged += (s, e) =>
            {
                //滚动条改变
                if (this.VerticalScrollBar.Visible)
                {
                    this.VerticalScrollBar.Maximum += FindTextBox("txt").Width;
                }
            };
            // Horizontal scrolling shifts the columns, so the footer boxes are hidden or moved to
            // follow them.
            this.HorizontalScrollBar.ValueChanged += (s, e) =>
            {
                SetTxtLeft();
            };
            DataError += (s, e) => { MessageBox.Show(e.Exception.Message); };

            // Builds the one context menu shared by all column footer boxes; NewText attaches it,
            // so it must exist before any column is added.
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.sumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.averageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.countToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sumToolStripMenuItem,
            this.averageToolStripMenuItem,
            this.minToolStripMenuItem,
            this.maxToolStripMenuItem,
            this.countToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 114);
            //
            // sUMToolStripMenuItem
            //
            this.sumToolStripMenuItem.Name = "sUMToolStripMenuItem";
            this.sumToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.sumToolStripMenuItem.Text = "Sum";
            // All five items call muenClac, which takes the aggregate from the clicked item's
            // Text, so these texts must stay "Sum", "Average", "Min", "Max" and "Count" to match
            // Calc.
            this.sumToolStripMenuItem.Click += (s, e) => { muenClac(s); };
            //
            // averageToolStripMenuItem
            //
            this.averageToolStripMenuItem.Name = "averageToolStripMenuItem";
            this.averageToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.averageToolStripMenuItem.Text = "Average";
            this.averageToolStripMenuItem.Click += (s, e) => { muenClac(s); };
            //
            // minToolStripMenuItem
            //
            this.minToolStripMenuItem.Name = "minToolStripMenuItem";
            this.minToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.minToolStripMenuItem.Text = "Min";
            this.minToolStripMenuItem.Click += (s, e) => { muenClac(s); };
            //
            // maxToolStripMenuItem
            //
            this.maxToolStripMenuItem.Name = "maxToolStripMenuItem";
            this.maxToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.maxToolStripMenuItem.Text = "Max";
            this.maxToolStripMenuItem.Click += (s, e) => { muenClac(s); };
            //
            // countToolStripMenuItem
            //
            this.countToolStripMenuItem.Name = "countToolStripMenuItem";
            this.countToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.countToolStripMenuItem.Text = "Count";
            this.countToolStripMenuItem.Click += (s, e) => { muenClac(s); };
        }

        #region 求合计
        private ContextMenuStrip contextMenuStrip1;
        private System.ComponentModel.IContainer components;

        private ToolStripMenuItem sumToolStripMenuItem;
        private ToolStripMenuItem averageToolStripMenuItem;
        private ToolStripMenuItem minToolStripMenuItem;
        private ToolStripMenuItem maxToolStripMenuItem;
        private ToolStripMenuItem countToolStripMenuItem;
        /// <summary>
        /// Builds a CREATE TABLE followed by an ALTER TABLE that adds a nonclustered primary key
        /// named PK_ plus the table name. The key comes first as NOT NULL, and the other dgvs
        /// columns follow in grid order. E.g. table Item, key "dgvs4Id" and column "dgvs1Name" of
        /// width 250 give [Id] with IDENTITY(1,1), [Name] with ( 200 ), and constraint PK_Item.
        /// </summary>
        public string GetCreateTableSql()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("CREATE TABLE {0} ", DbTableName).AppendLine();
            sb.Append(" ( ").AppendLine();

            var varLi = new List<string>();
            //主键列
            var vKeyIndex = int.Parse(KeyColumn.Substring(4, 1));
            varLi.Add(string.Format(" [{0}]  [{1}]  {2} NOT NULL "
                , KeyColumn.Substring(5)
                , (DbDataType)vKeyIndex
                , vKeyIndex == 4 ? " IDENTITY(1,1) " : (vKeyIndex == 1 || vKeyIndex == 2 ? " ( 16 )" : " ")));
            //数据列
            for (int i = 0; i < this.Columns.Count; i++)
            {
                // Data columns with codes 1 or 2 take their pixel width as length, capped at 200.
                // The key is skipped here because it was already added.
                if (this.Columns[i].Name != KeyColumn && this.Columns[i].Name.Substring(0, 4) == "dgvs")
                {
                    varLi.Add(string.Format("[{0}]  [{1}]  {2}"
                        , this.Columns[i].Name.Substring(5)
                        , (DbDataType)int.Parse(this.Columns[i].Name.Substring(4, 1))
                        , (int.Parse(this.Columns[i].Name.Substring(4, 1)) > 0 && int.Parse(this.Columns[i].Name.Substring(4, 1)) < 3 ? (string.Format(" ( {0} )", this.Columns[i].Width > 200 ? 200 : this.Columns[i].Width)) : "")));
                }
            }
            sb.Append(string.Join(",\n", varLi)).AppendLine();


            sb.Append(" ) ").AppendLine();
            sb.AppendFormat(" \r\nALTER TABLE [{0}] WITH NOCHECK ADD  CONSTRAINT [PK_{0}] PRIMARY KEY  NONCLUSTERED ( [{1}] ) "
                , DbTableName
                , this.KeyColumn.Substring(5))
                .AppendLine();
            return sb.ToString();
        }

        public DataBaseMsSql GetDeleteSql(int row = -1)
        {
            var modelSql = new DataBaseMsSql();
            var sb = new StringBuilder();
            var paramters = new List<SqlParameter>();
            var keyString = string.Empty;
            if (row < 0)
            {
                keyString = string.Format("PId=@PId");
                paramters.Add(new SqlParameter("@PId", PKeyValue));
            }
            else
            {
                keyString = string.Format("{0}=@{0}", this.KeyColumn.Substring(5));
                paramters.Add(new SqlParameter("@" + KeyColumn.Substring(5), this[KeyColumn, row].Value));
            }
            sb.AppendFormat(" DELETE [{0}]  ", DbTableName).AppendLine();
            sb.AppendFormat(" WHERE  ").Append(keyString).AppendLine();
            modelSql.Sql = sb.ToString();
            modelSql.Parameters = paramters;
            return modelSql;
        }

        /// <summary>
        /// A key cell that is null or DBNull marks a row not yet stored, so it becomes an INSERT;
        /// any other key value gives an UPDATE of that row.
        /// </summary>
        public DataBaseMsSql GetSaveSql(int row)
        {
            if (this[KeyColumn, row].Value == null || this[KeyColumn, row].Value == DBNull.Value)
            {
                return GetInsertSql(row);
            }
            else
                return GetUpdateSql(row);
        }

        /// <summary>
        /// Lists every dgvs column with a parameter taken from the row's cell. The key is named in
        /// the column list unless its code is 4, where the server assigns it, and its parameter is
        /// bound only for code 0.
        /// </summary>
        private DataBaseMsSql GetInsertSql(int row)
        {
            var modelSql = new DataBaseMsSql();

            var colstring = new List<string>();
            var valuesgring = new List<string>();
            var paramters = new List<SqlParameter>();
            for (int i = 0; i < this.Columns.Count; i++)
            {
                if (this.Columns[i].Name == KeyColumn)
                {
                    if (KeyColumn.Substring(4, 1) != "4")
                    {
                        colstring.Add(this.Columns[i].Name.Substring(5));
                        valuesgring.Add("@" + this.Columns[i].Name.Substring(5));
                    }
                }
                else if (this.Columns[i].Name.Substring(0, 4) == "dgvs")
                {
                    colstring.Add(this.Columns[i].Name.Substring(5));
                    valuesgring.Add("@" + this.Columns[i].Name.Substring(5));
                    paramters.Add(new SqlParameter("@" + this.Columns[i].Name.Substring(5), this[i, row].Value));
                }
            }
            var sb = new StringBuilder();
            sb.AppendFormat(" INSERT INTO {0} (", DbTableName).AppendLine();
            sb.AppendFormat(string.Join(",", colstring));
            sb.AppendFormat(" ) VALUES ( ");
            sb.AppendFormat(string.Join(",", valuesgring));
            sb.AppendFormat(" ) ");
            // Code 0: a fresh Guid is bound to the key parameter and selected back, so the batch
            // returns the new key; code 4 returns the generated identity through @@IDENTITY
            // instead.
            if (KeyColumn.Substring(4, 1) == "0")
            {
                sb.AppendFormat(" SELECT   {0}", "@" + KeyColumn.Substring(5));
                paramters.Add(new SqlParameter("@" + KeyColumn.Substring(5), Guid.NewGuid()));
            }
            if (KeyColumn.Substring(4, 1) == "4")
            {
                sb.AppendFormat(" SELECT @@IDENTITY ");
            }
            modelSql.Sql = sb.ToString();
            modelSql.Parameters = paramters;
            return modelSql;
        }

        /// <summary>
        /// Sets every dgvs column from the row's cells and filters on the key cell. The key is
        /// bound as a parameter but left out of the SET list.
        /// </summary>
        private DataBaseMsSql GetUpdateSql(int row)
        {
            var modelSql = new DataBaseMsSql();

            var colstring = new List<string>();
            var paramters = new List<SqlParameter>();
            string keyString = string.Empty;
            for (int i = 0; i < this.Columns.Count; i++)
            {
                if (this.Columns[i].Name == KeyColumn)
                {
                    keyString = string.Format("{0}=@{0}", this.Columns[i].Name.Substring(5));
                    paramters.Add(new SqlParameter("@" + this.Columns[i].Name.Substring(5), this[i, row].Value));
                }
                else if (this.Columns[i].Name.Substring(0, 4) == "dgvs")
                {
                    colstring.Add(string.Format("{0}=@{0}", this.Columns[i].Name.Substring(5)));
                    paramters.Add(new SqlParameter("@" + this.Columns[i].Name.Substring(5), this[i, row].Value));
                }
            }
            var sb = new StringBuilder();
            sb.AppendFormat(" UPDATE  {0} SET", DbTableName).AppendLine();
            sb.AppendFormat(string.Join(",", colstring));
            sb.AppendFormat("   WHERE  ").Append(keyString);
            // Ends by selecting the key parameter, so an update returns the row's key as the code
            // 0 and code 4 inserts do.
            sb.AppendFormat(" SELECT @{0} ", KeyColumn.Substring(5));
            modelSql.Sql = sb.ToString();
            modelSql.Parameters = paramters;
            return modelSql;
        }

        /// <summary>
        /// Fills one row from a dictionary keyed by the part of each grid name after index 5.
        /// Missing, null or DBNull entries leave the cell as it is, and a null dictionary changes
        /// nothing. Every column name, dgvs or not, needs at least five characters.
        /// </summary>
        public void SetDgvValue(int row, Dictionary<string, object> dic)
        {
            if (dic != null)
            {
                for (int i = 0; i < this.ColumnCount; i++)
                {
                    var col = this.Columns[i].Name.Substring(5);
                    if (dic.ContainsKey(col) && dic[col] != null && dic[col] != DBNull.Value)
                    {
                        this[i, row].Value = dic[col];
                    }
                }
            }
        }

        #region 求合计

        /// <summary>
        /// 首列算法
        /// </summary>
        /// <param name="s"></param>
        private void muenClac(object s)
        {
            // The menu's SourceControl is the footer box it opened on, whose Tag holds the column
            // index set by NewText. The item's text labels the result, e.g. "Average:12.5".
            var item = (ToolStripMenuItem)s;
            var mu = item.GetCurrentParent() as ContextMenuStrip;
            var txt = (TextBox)mu.SourceControl;
            txt.Text = item.Text + ":" + Calc(this.Columns[int.Parse(txt.Tag.ToString())].Index, item.Text);
        }

        /// <summary>
        /// 求和选定列
        /// </summary>
        /// <param name="columnIndex"></param>
        public void Public__SumColumn(string cType = "Sum", params int[] columnIndexs)
        {
            // Writes Calc's result for each given column index into its footer box, without the
            // label the menu adds. A cType Calc doesn't name falls back to a sum.
            foreach (var col in columnIndexs)
            {
                FindTextBox("txt" + col).Text = Calc(col, cType).ToString();
            }
        }
        #endregion
        #region 列合计实现

        /// <summary>
        /// Linear search of the grid's child controls by Name, returning null when nothing matches.
        /// Most callers dereference the result directly and rely on NewText having made a box for
        /// every column.
        /// </summary>
        private TextBox FindTextBox(string txtName)
        {
            foreach (Control c in this.Controls)
            {
                if (c.Name == txtName)
                {
                    return c as TextBox;
                }
            }
            return null;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// 求合计
        /// </summary>
        /// <param name="col">desc</param>
        /// <param name="cType">Sum,Average,Min,Max,Count</param>
        /// <returns></returns>
        private double Calc(int col, string cType = "Sum")
        {
            double rets = 0;
            // A bound DataTable asked for a sum uses DataTable.Compute on the column's
            // DataPropertyName; other sources and aggregates are read from the cells. An all-null
            // column gives an empty result that fails to parse, leaving 0.
            if (this.DataSource is DataTable && cType == "Sum")
            {
                var dt = (DataTable)this.DataSource;
                double.TryParse(dt.Compute("SUM(" + Columns[col].DataPropertyName + ")", "").ToString(), out rets);
            }
            else
            {
                // Non-null cells are parsed as double, and one that doesn't parse still counts as
                // 0. E.g. cells 3, "x", null and 5 give [3, 0, 5]: Sum 8, Average about 2.67, Min
                // 0, Max 5, Count 3.
                var lis = new List<double>();
                for (int i = 0; i < Rows.Count; i++)
                {
                    if (this[col, i].Value != null && this[col, i].Value != DBNull.Value)
                    {
                        double pri = 0;
                        double.TryParse(this[col, i].Value.ToString(), out pri);

                        lis.Add(pri);
                    }
                }
                // With no usable cells every aggregate, Count included, stays 0.
                if (lis.Count > 0)
                {
                    switch (cType)
                    {
                        case "Average":
                            rets = lis.Average();
                            break;
                        case "Min":
                            rets = lis.Min();
                            break;
                        case "Max":
                            rets = lis.Max();
                            break;
                        case "Count":
                            return lis.Count;
                        default:
                            rets = lis.Sum();
                            break;
                    }
                }
            }
            return rets;
        }

        /// <summary>
        /// 滚动条改变
        /// </summary>
        private void SetTxtLeft()
        {
            // Hides the boxes of columns scrolled off to the left, then shows each box from the
            // first displayed column on and places it with GetLeft.
            // FirstDisplayedScrollingColumnIndex is -1 when no column is displayed, hence the
            // clamp to 0.
            for (int i = 0; i < this.FirstDisplayedScrollingColumnIndex; i++)
            {
                var txt = FindTextBox("txt" + i);
                txt.Visible = false;
            }
            var findex = this.FirstDisplayedScrollingColumnIndex > 0 ? this.FirstDisplayedScrollingColumnIndex : 0;
            for (int i = findex; i < ColumnCount; i++)
            {
                var txt = FindTextBox("txt" + i);
                txt.Visible = true;
                txt.Left = GetLeft(i);
            }
        }


        /// <summary>
        /// Puts the bottom of every footer box at the grid's bottom edge, or just above the
        /// horizontal scroll bar while it is shown. E.g. height 300 with a 17-pixel bar and
        /// 20-pixel boxes gives Top 263.
        /// </summary>
        void SetTxtTop()
        {
            var dgvH = 0;

            if (this.HorizontalScrollBar.Visible)
            {
                dgvH = this.Height - this.HorizontalScrollBar.Height;
            }
            else
            {
                dgvH = this.Height;
            }
            var txt = FindTextBox("txt");
            txt.Top = dgvH - txt.Height;
            for (int i = 0; i < ColumnCount; i++)
            {
                var ltxt = FindTextBox("txt" + i);
                ltxt.Top = dgvH - ltxt.Height;
            }
        }

        /// <summary>
        /// Index -1 makes the row-header box "txt" showing "=". Any other index makes "txt" plus
        /// the index, sized to its column, right-aligned, with the menu and the index in Tag. A box
        /// is added only if its name is free, so a repeated index keeps the earlier box unchanged.
        /// </summary>
        private void NewText(int ColumnIndex)
        {
            var TempText = new TextBox() { ReadOnly = true };
            if (ColumnIndex < 0)
            {
                TempText.Name = "txt";
                TempText.Width = RowHeadersWidth - 4;

                TempText.Text = "=";
            }
            else
            {
                TempText.Name = "txt" + ColumnIndex;
                TempText.Tag = ColumnIndex.ToString();
                TempText.Width = this.Columns[ColumnIndex].Width;

                TempText.ContextMenuStrip = contextMenuStrip1;
                TempText.TextAlign = HorizontalAlignment.Right;
            }
            TempText.BackColor = Color.Gainsboro;
            TempText.Top = this.Height - TempText.Height;
            TempText.Left = GetLeft(ColumnIndex);
            if (FindTextBox(TempText.Name) == null)
            {
                this.Controls.Add(TempText);
                TempText.Show();
            }
        }

        /// <summary>
        /// Starts from the row-header width less 4, less the clipped part of the first displayed
        /// column, then adds each visible column's width less 2 up to the target. E.g. row headers
        /// 41, nothing clipped, first column 0 and widths 100 and 80 put column 2 at 37 + 98 + 78 =
        /// 213.
        /// </summary>
        private int GetLeft(int ColumnIndex)
        {
            if (ColumnIndex < 0)
            {
                return 0;
            }
            else
            {
                var f = this.RowHeadersWidth - 4 - this.FirstDisplayedScrollingColumnHiddenWidth;
                var findex = this.FirstDisplayedScrollingColumnIndex > 0 ? this.FirstDisplayedScrollingColumnIndex : 0;
                for (int i = findex; i < ColumnIndex; i++)
                {
                    if (Columns[i].Visible)
                        f += (this.Columns[i].Width - 2);
                }
                return f;
            }
        }
        #endregion
        /// <summary>
        /// Draws each row's 1-based number in its row header, 5 pixels below the row's top, in the
        /// row's font or the grid's font when that is null.
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(this.RowHeadersDefaultCellStyle.ForeColor))
            {
                int kxh = 0;
                kxh = e.RowIndex + 1;
                string i = kxh.ToString();
                e.Graphics.DrawString(i, e.InheritedRowStyle.Font ?? this.Font, b, e.RowBounds.Location.X, e.RowBounds.Location.Y + 5);
                SolidBrush c = new SolidBrush(Color.Red);
            }
            base.OnRowPostPaint(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            SetTxtTop();
            SetTxtLeft();
            base.OnSizeChanged(e);
        }
        /// <summary>
        /// The box follows its column's width. Every box from this column rightward shifts because
        /// GetLeft sums the widths before it, while boxes to the left stay put.
        /// </summary>
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            FindTextBox("txt" + e.Column.Index).Width = e.Column.Width;
            for (int i = e.Column.Index; i < this.ColumnCount; i++)
            {
                FindTextBox("txt" + i).Left = GetLeft(i);
            }
            base.OnColumnWidthChanged(e);
        }

        /// <summary>
        /// The row-header box takes the full new width, and every column box moves because all
        /// their left positions start from the row-header width.
        /// </summary>
        protected override void OnRowHeadersWidthChanged(EventArgs e)
        {
            FindTextBox("txt").Width = RowHeadersWidth;
            for (int i = 0; i < this.ColumnCount; i++)
            {
                FindTextBox("txt" + i).Left = GetLeft(i);
            }
            base.OnRowHeadersWidthChanged(e);
        }

        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e)
        {
            var t = FindTextBox("txt" + e.Column);
            if (t != null)
            {
                t.Hide();
            }
            base.OnColumnRemoved(e);
        }

        /// <summary>
        /// Only an edit in a column named in CalcColumns refreshes its footer. It always writes a
        /// sum, replacing any aggregate picked from the menu.
        /// </summary>
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            if (CalcColumns != null)
                if (CalcColumns.LongCount(r => r == Columns[e.ColumnIndex].Name) > 0)
                    FindTextBox("txt" + e.ColumnIndex).Text = Calc(e.ColumnIndex).ToString();
            base.OnCellEndEdit(e);
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            NewText(e.Column.Index);
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// Recomputes the sum for every CalcColumns entry that names an existing column; unknown
        /// names are skipped.
        /// </summary>
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            if (CalcColumns != null)
                for (int i = 0; i < CalcColumns.Length; i++)
                {
                    foreach (DataGridViewColumn c in Columns)
                    {
                        if (CalcColumns[i] == c.Name)
                        {
                            FindTextBox("txt" + c.Index).Text = Calc(c.Index).ToString();
                        }
                    }
                }
            base.OnRowsRemoved(e);
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            if (CalcColumns != null)
                for (int i = 0; i < CalcColumns.Length; i++)
                {
                    foreach (DataGridViewColumn c in Columns)
                    {
                        if (CalcColumns[i] == c.Name)
                        {
                            FindTextBox("txt" + c.Index).Text = Calc(c.Index).ToString();
                        }
                    }
                }
            base.OnRowsAdded(e);
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            if (CalcColumns != null)
                for (int i = 0; i < CalcColumns.Length; i++)
                {
                    foreach (DataGridViewColumn c in Columns)
                    {
                        if (CalcColumns[i] == c.Name)
                        {
                            FindTextBox("txt" + c.Index).Text = Calc(c.Index).ToString();
                        }
                    }
                }
            base.OnDataSourceChanged(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            if (CalcColumns != null)
                for (int i = 0; i < CalcColumns.Length; i++)
                {
                    foreach (DataGridViewColumn c in Columns)
                    {
                        if (CalcColumns[i] == c.Name)
                        {
                            FindTextBox("txt" + c.Index).Text = Calc(c.Index).ToString();
                        }
                    }
                }
            base.OnDataBindingComplete(e);
        }

        #endregion
    }

}
