/*
 * Edits the column layout of another grid, InputDgv, through one DgvColumnSet per column, shown in
 * this control's own grid in colSort order. LoadConfig builds or takes InputList, applies width,
 * visibility, header text and display order to InputDgv, and applies the frozen-column count,
 * selection mode and copy mode stored as strings in InputProfile. Up and Down keys or the up/down
 * links swap colSort with a neighbour and rebind a sorted copy. Set InputDgv, and optionally
 * InputList, InputProfile and InputFormName, before calling LoadConfig. SetConfig writes the
 * checkbox and number values back into InputProfile, reapplies everything and takes the edited
 * list back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Obvevel.Model;

namespace Obvevel.Win {
    public class conSetDgv : UserControl {
        /// <summary>
        /// The swap code finds neighbours by colSort plus or minus one, so these values should run
        /// 0 to Count-1 with no gaps or repeats.
        /// </summary>
        public List<DgvColumnSet> InputList = null;
        public DataGridView InputDgv = null;
        /// <summary>
        /// Keyed by the three constants below; each entry's Code is InputFormName, "|" and the
        /// grid's name, and its Value is either an integer or a bool string.
        /// </summary>
        public Dictionary<string, UserProfile> InputProfile = null;
        public string InputFormName;
        /// <summary>
        /// Read once, in the constructor, to show or hide the sort column.
        /// </summary>
        public bool InputSort = true;
        public const string SELECTION_MODE = "SELECTION_MODE";
        public const string COPY_MODE = "COPY_MODE";
        public const string LOCK_COLUMN_INDEX = "LOCK_COLUMN_INDEX";

        private CheckBox cboxSet1;
        private CheckBox cboxSet2;
        private GroupBox groupBox1;
        private DataGridView dataGridView1;
        private Label label1;
        private DataGridViewTextBoxColumn dgvId;
        private DataGridViewTextBoxColumn dgvName;
        private DataGridViewCheckBoxColumn dgvVisble;
        private DataGridViewTextBoxColumn dgvHeaderText;
        private DataGridViewTextBoxColumn dgvSort;
        private DataGridViewTextBoxColumn dgvWidth;
        private NumericUpDown txtLockColumnIndex;
        private Label label2;
        private IContainer components = null;

        public conSetDgv() {
            InitializeComponent();
            // Handling DataError keeps the grid from showing its own error dialog for a bad cell
            // value; the message goes to label1 instead.
            dataGridView1.DataError += ((s, e) => {
                label1.Text = e.Exception.Message;
            });
            dataGridView1.KeyDown += ((s, e) => {
                if (dataGridView1.CurrentCell == null) return;
                // Saved before rebinding, because a new DataSource rebuilds the rows and resets
                // the current cell.
                int cindex = dataGridView1.CurrentCell.RowIndex;
                DgvColumnSet up;
                DgvColumnSet down;
                // Up swaps the current entry with the one ranked just above it: with sort 3, the
                // entry at 2 becomes 3 and the current one becomes 2; at 0 nothing changes.
                if (e.KeyData == Keys.Up) {
                    int sortindex = (int)dataGridView1[dgvSort.Name, dataGridView1.CurrentCell.RowIndex].Value;
                    if (sortindex > 0) {
                        up = InputList.FirstOrDefault(w => w.colSort == sortindex - 1);
                        down = InputList.FirstOrDefault(w => w.colSort == sortindex);
                        up.colSort += 1;
                        down.colSort -= 1;
                    }
                    // Rebinding a freshly sorted copy of the same objects reorders the rows to
                    // match the new colSort values.
                    dataGridView1.DataSource = InputList.OrderBy(order => order.colSort).ToList();
                }
                if (e.KeyData == Keys.Down) {
                    if (dataGridView1.DataSource != null) {
                        if (dataGridView1.CurrentCell != null) {
                            int sortindex = (int)dataGridView1[dgvSort.Name, dataGridView1.CurrentCell.RowIndex].Value;
                            // The last rank, Count-1, has nothing below it, so the swap is skipped
                            // there.
                            if (sortindex < InputList.Count - 1) {
                                up = InputList.FirstOrDefault(w => w.colSort == sortindex + 1);
                                down = InputList.FirstOrDefault(w => w.colSort == sortindex);
                                up.colSort -= 1;
                                down.colSort += 1;
                            }
                            dataGridView1.DataSource = InputList.OrderBy(order => order.colSort).ToList();
                        }
                    }

                }
                if (e.KeyData == Keys.Up || e.KeyData == Keys.Down) {
                    // Puts the current cell back on the same row index after rebinding, in the
                    // sort column.
                    dataGridView1.CurrentCell = dataGridView1.Rows[cindex].Cells[dgvSort.Name];
                }
            });
            // Bulk edit: after a Visible or Width cell is edited, its value is copied into every
            // other selected cell of that same column, so several columns can be set at once.
            dataGridView1.CellEndEdit += ((s, e) => {
                foreach (DataGridViewCell dc in dataGridView1.SelectedCells) {
                    if (e.ColumnIndex == dataGridView1.Columns[dgvVisble.Name].Index ||
                       e.ColumnIndex == dataGridView1.Columns[dgvWidth.Name].Index
                        ) {
                        if (dc.ColumnIndex == e.ColumnIndex) {
                            dc.Value = dataGridView1.CurrentCell.Value;
                        }
                    }
                }
            });
            dgvSort.Visible = InputSort;
        }
        public void LoadConfig() {
            // Mono leaves a bound column's ValueType null; it takes its data field's type, as under .NET.
            InputDgv.DataBindingComplete -= SetValueTypes;
            InputDgv.DataBindingComplete += SetValueTypes;
            // Runs once now for data already bound; the handler does not read its event arguments,
            // so null is passed.
            SetValueTypes(InputDgv, null);
            List<DgvColumnSet> l = new List<DgvColumnSet>();
            // Without a list, or with one whose count no longer matches InputDgv's columns, a new
            // list is built from the grid itself; colSort comes from DisplayIndex, so it starts
            // out as 0 to n-1.
            if (InputList == null || InputList.Count != InputDgv.Columns.Count) {
                for (int i = 0; i < InputDgv.Columns.Count; i++) {
                    l.Add(new DgvColumnSet() {
                        colHeaderText = InputDgv.Columns[i].HeaderText,
                        colId = i,
                        colName = InputDgv.Columns[i].Name,
                        colSort = InputDgv.Columns[i].DisplayIndex,
                        colVisble = InputDgv.Columns[i].Visible,
                        colWidth = InputDgv.Columns[i].Width
                    });
                }
                InputList = l;
            }
            for (int i = 0; i < InputList.Count; i++) {
                // Columns are looked up by colName, so each entry's colName must still name a
                // column of InputDgv.
                InputDgv.Columns[InputList[i].colName].Width = InputList[i].colWidth;
                InputDgv.Columns[InputList[i].colName].Visible = InputList[i].colVisble;
                InputDgv.Columns[InputList[i].colName].HeaderText = InputList[i].colHeaderText;
                InputDgv.Columns[InputList[i].colName].DisplayIndex = InputList[i].colSort;
            }
            dataGridView1.DataSource = InputList.OrderBy(r => r.colSort).ToList();

            if (InputProfile != null) {
                // The lock count can run from 0 to the number of columns.
                txtLockColumnIndex.Maximum = InputDgv.Columns.Count;
                if (InputProfile.ContainsKey(LOCK_COLUMN_INDEX)) {
                    txtLockColumnIndex.Value = int.Parse(InputProfile[LOCK_COLUMN_INDEX].Value);
                    for (int i = 0; i < InputDgv.Columns.Count; i++) {
                        // Freezes by column index, not display order: a stored value of 2 freezes
                        // columns 0 and 1.
                        InputDgv.Columns[i].Frozen = i < txtLockColumnIndex.Value;
                    }
                } else {
                    // With no stored entry, one is created from the number box's current value and
                    // the box is then set to 0.
                    InputProfile[LOCK_COLUMN_INDEX] = new UserProfile() { Code = InputFormName + "|" + InputDgv.Name, Value = txtLockColumnIndex.Value.ToString() };
                    txtLockColumnIndex.Value = 0;
                }
                //DataGridViewSelectionMode
                if (InputProfile.ContainsKey(SELECTION_MODE)) {
                    // A stored "True", in any letter case, gives full-row selection; any other
                    // value gives row-header selection.
                    cboxSet1.Checked = string.Equals(InputProfile[SELECTION_MODE].Value, bool.TrueString, StringComparison.OrdinalIgnoreCase);
                    InputDgv.SelectionMode = cboxSet1.Checked ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
                } else {
                    InputProfile.Add(SELECTION_MODE, new UserProfile() { Code = InputFormName + "|" + InputDgv.Name, Value = cboxSet2.Checked.ToString() });
                    // With no stored entry, one is added and the checkbox is set from the grid's
                    // current selection mode.
                    cboxSet1.Checked = InputDgv.SelectionMode == DataGridViewSelectionMode.FullRowSelect;
                }
                //DataGridViewClipboardCopyMode
                if (InputProfile.ContainsKey(COPY_MODE)) {
                    // An existing entry is replaced from InputDgv's current copy mode, and the
                    // copy mode is then set from the second checkbox.
                    InputProfile[COPY_MODE] = new UserProfile() { Code = InputFormName + "|" + InputDgv.Name, Value = (InputDgv.ClipboardCopyMode == DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText).ToString() };
                    InputDgv.ClipboardCopyMode = cboxSet2.Checked ? DataGridViewClipboardCopyMode.EnableWithAutoHeaderText : DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
                } else {
                    InputProfile.Add(COPY_MODE, new UserProfile() { Code = InputFormName + "|" + InputDgv.Name, Value = (InputDgv.ClipboardCopyMode == DataGridViewClipboardCopyMode.EnableWithAutoHeaderText).ToString() });
                    cboxSet2.Checked = InputDgv.ClipboardCopyMode == DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
                }
            } else {
                // A new profile gets only the selection and copy entries taken from the grid; it
                // has no lock-column entry, and SetConfig only updates keys that are already
                // present.
                InputProfile = new Dictionary<string, UserProfile>();
                InputProfile.Add(SELECTION_MODE, new UserProfile() { Code = InputFormName + "|" + InputDgv.Name, Value = (InputDgv.SelectionMode == DataGridViewSelectionMode.FullRowSelect).ToString() });
                InputProfile.Add(COPY_MODE, new UserProfile() { Code = InputFormName + "|" + InputDgv.Name, Value = (InputDgv.ClipboardCopyMode == DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText).ToString() });
            }

        }

        /// <summary>
        /// Looks up each column's DataPropertyName among the bound items' properties, ignoring
        /// case, and fills ValueType only where it is still null; an unbound grid is skipped.
        /// </summary>
        private void SetValueTypes(object sender, DataGridViewBindingCompleteEventArgs e) {
            if (InputDgv.DataSource == null) return;
            PropertyDescriptorCollection props = InputDgv.BindingContext[InputDgv.DataSource, InputDgv.DataMember].GetItemProperties();
            foreach (DataGridViewColumn c in InputDgv.Columns) {
                PropertyDescriptor p = props.Find(c.DataPropertyName, true);
                if (c.ValueType == null && p != null) c.ValueType = p.PropertyType;
            }
        }

        /// <summary>
        /// Only entries already in the profile are updated, and LoadConfig then reapplies all
        /// settings to InputDgv and rebinds this control's grid.
        /// </summary>
        public void SetConfig() {
            if (InputProfile != null && InputProfile.ContainsKey(LOCK_COLUMN_INDEX)) {
                InputProfile[LOCK_COLUMN_INDEX] = new UserProfile() { Code = InputFormName + "|" + InputDgv.Name, Value = txtLockColumnIndex.Value.ToString() };
            }
            if (InputProfile != null && InputProfile.ContainsKey(SELECTION_MODE)) {
                InputProfile[SELECTION_MODE] = new UserProfile() { Code = InputFormName + "|" + InputDgv.Name, Value = cboxSet1.Checked.ToString() };
            }
            LoadConfig();
            // LoadConfig has just bound a sorted List of the same DgvColumnSet objects, so this
            // cast holds and InputList ends up in colSort order.
            InputList = (List<DgvColumnSet>)dataGridView1.DataSource;
        }

        /// <summary>
        /// Same effect as the Up key: with sort 2, the current entry becomes 1 and the one at 1
        /// becomes 2; at 0 nothing changes.
        /// </summary>
        private void btnUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (dataGridView1.DataSource != null) {

                if (dataGridView1.CurrentCell != null) {
                    int sortindex = (int)dataGridView1[dgvSort.Name, dataGridView1.CurrentCell.RowIndex].Value;
                    if (sortindex > 0) {
                        DgvColumnSet up = InputList.FirstOrDefault(w => w.colSort == sortindex);
                        DgvColumnSet down = InputList.FirstOrDefault(w => w.colSort == sortindex - 1);
                        up.colSort -= 1;
                        down.colSort += 1;
                    }
                    dataGridView1.DataSource = InputList.OrderBy(order => order.colSort).ToList();
                }
            }
        }

        /// <summary>
        /// Same effect as the Down key: with 5 entries and sort 2, the current entry becomes 3 and
        /// the one at 3 becomes 2; at 4 nothing changes.
        /// </summary>
        private void btnDown_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (dataGridView1.DataSource != null) {
                if (dataGridView1.CurrentCell != null) {
                    int sortindex = (int)dataGridView1[dgvSort.Name, dataGridView1.CurrentCell.RowIndex].Value;
                    if (sortindex < InputList.Count - 1) {
                        DgvColumnSet up = InputList.FirstOrDefault(w => w.colSort == sortindex + 1);
                        DgvColumnSet down = InputList.FirstOrDefault(w => w.colSort == sortindex);
                        up.colSort -= 1;
                        down.colSort += 1;
                    }
                    dataGridView1.DataSource = InputList.OrderBy(order => order.colSort).ToList();
                }
            }
        }


        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e) {

        }

        /// <summary>
        /// Disposes the designer container along with the base control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The Id and name columns are hidden, so users see only visible, header
        /// text, sort and width, and each column binds by DataPropertyName to the matching
        /// DgvColumnSet property.
        /// </summary>
        private void InitializeComponent() {
            this.cboxSet1 = new CheckBox();
            this.cboxSet2 = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.dataGridView1 = new DataGridView();
            this.dgvId = new DataGridViewTextBoxColumn();
            this.dgvName = new DataGridViewTextBoxColumn();
            this.dgvVisble = new DataGridViewCheckBoxColumn();
            this.dgvHeaderText = new DataGridViewTextBoxColumn();
            this.dgvSort = new DataGridViewTextBoxColumn();
            this.dgvWidth = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtLockColumnIndex = new NumericUpDown();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.txtLockColumnIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // cboxSet1
            // 
            this.cboxSet1.AutoSize = true;
            this.cboxSet1.Location = new Point(13, 28);
            this.cboxSet1.Name = "cboxSet1";
            this.cboxSet1.Size = new Size(72, 16);
            this.cboxSet1.TabIndex = 6;
            this.cboxSet1.Text = "整行选中";
            this.cboxSet1.UseVisualStyleBackColor = true;
            // 
            // cboxSet2
            // 
            this.cboxSet2.AutoSize = true;
            this.cboxSet2.Location = new Point(13, 50);
            this.cboxSet2.Name = "cboxSet2";
            this.cboxSet2.Size = new Size(84, 16);
            this.cboxSet2.TabIndex = 7;
            this.cboxSet2.Text = "复制带标题";
            this.cboxSet2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.txtLockColumnIndex);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.cboxSet2);
            this.groupBox1.Controls.Add(this.cboxSet1);
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(224, 302);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "列表设置";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvId,
            this.dgvName,
            this.dgvVisble,
            this.dgvHeaderText,
            this.dgvSort,
            this.dgvWidth});
            this.dataGridView1.Location = new Point(13, 93);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 5;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(205, 203);
            this.dataGridView1.TabIndex = 8;
            // 
            // dgvId
            // 
            this.dgvId.DataPropertyName = "colId";
            this.dgvId.HeaderText = "Id";
            this.dgvId.Name = "dgvId";
            this.dgvId.Visible = false;
            // 
            // dgvName
            // 
            this.dgvName.DataPropertyName = "colName";
            this.dgvName.HeaderText = "列名";
            this.dgvName.Name = "dgvName";
            this.dgvName.Visible = false;
            // 
            // dgvVisble
            // 
            this.dgvVisble.DataPropertyName = "colVisble";
            this.dgvVisble.HeaderText = "显示";
            this.dgvVisble.Name = "dgvVisble";
            this.dgvVisble.Width = 50;
            // 
            // dgvHeaderText
            // 
            this.dgvHeaderText.DataPropertyName = "colHeaderText";
            this.dgvHeaderText.HeaderText = "标题";
            this.dgvHeaderText.Name = "dgvHeaderText";
            // 
            // dgvSort
            // 
            this.dgvSort.DataPropertyName = "colSort";
            this.dgvSort.HeaderText = "排序";
            this.dgvSort.Name = "dgvSort";
            this.dgvSort.Width = 70;
            // 
            // dgvWidth
            // 
            this.dgvWidth.DataPropertyName = "colWidth";
            this.dgvWidth.HeaderText = "宽度";
            this.dgvWidth.Name = "dgvWidth";
            this.dgvWidth.Width = 70;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(4, 313);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "    ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(11, 78);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "锁定列";
            // 
            // txtLockColumnIndex
            // 
            this.txtLockColumnIndex.Location = new Point(59, 69);
            this.txtLockColumnIndex.Name = "numericUpDown1";
            this.txtLockColumnIndex.Size = new Size(120, 21);
            this.txtLockColumnIndex.TabIndex = 10;
            // 
            // conSetDgv
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Name = "conSetDgv";
            this.Size = new Size(240, 328);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            ((ISupportInitialize)(this.txtLockColumnIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
