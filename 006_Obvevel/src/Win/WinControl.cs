/*
 * Helpers for WinForms controls that export a grid's visible cells to a tab-separated file, colour
 * grid rows, check that text boxes or chosen grid columns are filled in, and split clipboard text
 * into a row-by-column array. The checks stop at the first empty field. They warn in a message
 * box, move focus or the current cell there, and return false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Obvevel.Win
{
    /// <summary>
    /// 控件常用操作
    /// </summary>
    public static class WinControl
    {
        /// <summary>
        /// 导出表格可见列到Excel可打开的文件(制表符分隔);selectedOnly为真时只导出选中行
        /// </summary>
        public static void DgvToExcel(this DataGridView dgv, bool selectedOnly)
        {
            // The suggested file name is the parent form's caption, or the grid's own name when it
            // sits on no form, plus .xls. Cancelling the dialog writes nothing.
            using (var dialog = new SaveFileDialog { Filter = "Excel(*.xls)|*.xls", FileName = (dgv.FindForm() != null ? dgv.FindForm().Text : dgv.Name) + ".xls" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                // Columns follow what the user sees: hidden ones are skipped and DisplayIndex sets
                // the order, so a column dragged elsewhere is exported where it is shown.
                var columns = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                var sb = new StringBuilder();
                sb.AppendLine(string.Join("\t", columns.Select(c => c.HeaderText)));
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.IsNewRow || (selectedOnly && !row.Selected)) continue;
                    // FormattedValue gives the text as displayed. Tabs and CRLFs become spaces, so
                    // a value cannot break the tab and line layout.
                    sb.AppendLine(string.Join("\t", columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue).Replace("\t", " ").Replace("\r\n", " "))));
                }
                File.WriteAllText(dialog.FileName, sb.ToString(), Encoding.Unicode);
            }
        }

        public static void DgvSetRowFoneColor(this DataGridView dgv, int row, Color color)
        {
            dgv.Rows[row].DefaultCellStyle.ForeColor = color;
        }

        /// <summary>
        /// 文本框不能为空,为空时提示并返回false
        /// </summary>
        public static bool TextIsNoEmpty(params TextBox[] textBoxes)
        {
            return ((IEnumerable<TextBox>)textBoxes).TextIsNoEmpty();
        }

        public static bool TextIsNoEmpty(this IEnumerable<TextBox> textBoxes)
        {
            foreach (var txt in textBoxes)
            {
                // Whitespace-only text counts as empty. The message names the box by
                // AccessibleName, or by its control Name when that is empty.
                if (string.IsNullOrWhiteSpace(txt.Text))
                {
                    MessageBox.Show(string.Format("{0} 不能为空!", string.IsNullOrEmpty(txt.AccessibleName) ? txt.Name : txt.AccessibleName), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 指定列的单元格不能为空,为空时提示并定位到该单元格
        /// </summary>
        public static bool DgvCellValueNotEmptey(DataGridView dgv, params string[] colNames)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                foreach (var name in colNames)
                {
                    var cell = row.Cells[name];
                    if (cell.Value == null || cell.Value == DBNull.Value || string.IsNullOrWhiteSpace(cell.Value.ToString()))
                    {
                        // Rows are checked top to bottom and columns in the order given. Row
                        // numbers in the message are one-based, so index 0 is reported as row 1.
                        MessageBox.Show(string.Format("第{0}行 {1} 不能为空!", row.Index + 1, dgv.Columns[name].HeaderText), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dgv.CurrentCell = cell;
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 读取剪贴板中的表格文本,按[行,列]返回
        /// </summary>
        public static string[,] GetClipboardData(out int cols, out int rows)
        {
            var text = Clipboard.GetText() ?? "";
            // A copied range usually ends with a line break, which leaves an empty last element
            // after Split. Only that one trailing blank line is dropped.
            var lines = text.Replace("\r\n", "\n").Split('\n').ToList();
            if (lines.Count > 0 && lines[lines.Count - 1] == "") lines.RemoveAt(lines.Count - 1);
            rows = lines.Count;
            // The column count is the widest line's, so ragged rows fit. For example, lines "a\tb"
            // and "c" give rows 2 and cols 2, and data[1,1] stays null.
            cols = rows == 0 ? 0 : lines.Max(l => l.Split('\t').Length);
            var data = new string[rows, cols];
            for (int r = 0; r < rows; r++)
            {
                var cells = lines[r].Split('\t');
                for (int c = 0; c < cells.Length; c++) data[r, c] = cells[c];
            }
            return data;
        }
    }
}
