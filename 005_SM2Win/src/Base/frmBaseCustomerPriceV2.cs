/*
 * Edits customer price rows. A tree lists a standard node and one child for each customer that has
 * prices. Picking a node, or pressing the confirm button, loads that customer's prices through
 * PBindingSource into dgv1, filtered by effective date. Saving writes modified rows back one
 * UPDATE at a time, deleting runs a DELETE for each selected row, and adding inserts each new row
 * as soon as the materials dialog returns it. Save, delete and add all reload the grid through
 * btnQuery_Click, so the tree selection decides which data comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SM2.Model;
using SM2.BLL;
using System.Data.SqlClient;
using Obvevel.Plug;
using System.Data;
namespace SM2.Win.Base
{
    public partial class frmBaseCustomerPriceV2 : Form
    {
        /// <summary>
        /// Per-form settings in system.ini; here it keeps the filter column last chosen in
        /// cboxColumn, stored under the form's Name.
        /// </summary>
        IniFiles ini = new IniFiles("system.ini");
        /// <summary>
        /// Raw bytes read from USER_FORM_CONFIG in LoadConfig and written back under the same key
        /// when the form closes.
        /// </summary>
        private byte[] filterByte;
        public frmBaseCustomerPriceV2()
        {
            InitializeComponent();
            // Enter filters the binding source with a LIKE on the chosen column. Single quotes are
            // doubled, so O'Neil becomes O''Neil and stays inside the literal. Nothing happens
            // while no column is selected.
            txtQuery.KeyDown += (object obj, KeyEventArgs ev) =>
            {
                if (ev.KeyData == Keys.Enter)
                {
                    if (cboxColumn.SelectedValue != null)
                    {
                        PBindingSource.Filter = string.Format("{0} LIKE '%{1}%'", cboxColumn.SelectedValue, txtQuery.Text.Replace("'", "''"));
                    }
                }
            };
            // Copies the edited value into every selected cell of the same column, so typing 5
            // into one of three selected PRICE cells sets all three to 5. Each copy raises this
            // event again, but the Equals check stops the loop once the cells already match.
            this.dgv1.CellValueChanged += (object obj, DataGridViewCellEventArgs e) =>
            {
                foreach (DataGridViewCell cell in this.dgv1.SelectedCells)
                {
                    if (e.ColumnIndex == cell.ColumnIndex && !Equals(cell.Value, this.dgv1.CurrentCell.Value))
                    {
                        cell.Value = this.dgv1.CurrentCell.Value;
                    }
                }
            };
        }

        private void frmBaseCustomerPriceV2_Load(object sender, EventArgs e)
        {
            // TOP 0 returns only the schema, so the grid columns bind by DataPropertyName before
            // any customer is chosen.
            this.PBindingSource.DataSource = SM2.BLL.Helper.GetDataTable("SELECT TOP 0 T.* , m.NAME MATERIAL_NAME  FROM BASE_CUSTOMERS_PRICE T   INNER JOIN  dbo.BASE_MATERIALS m ON t.MATERIALS_ID=m.ID");
            dgv1.DataSource = this.PBindingSource;
            // Both config loaders read dgv1's columns, so they run after the grid is bound.
            LoadConfig();
            LoadConfig2();
            RefreshMenu();
            dgv1.AllowUserToOrderColumns = true;   // true允许通过拖动改变DataGridView列的显示顺序 
        }
        /// <summary>
        /// Node names act as keys. Customer children are named by CUSTOMERS_ID so that Nodes.Find
        /// and loaddata can use the name directly.
        /// </summary>
        const string __STANDARD = "__STANDARD";
        const string __CUSTOMER = "__CUSTOMER";

        /// <summary>
        /// Rebuilds the tree from scratch. Clearing it drops the current selection, so callers that
        /// need a selection set it again afterwards, as btnAdd_Click does.
        /// </summary>
        private void RefreshMenu()
        {
            this.treeView1.Nodes.Clear();

            TreeNode parent1 = new TreeNode();
            parent1.Text = "基本报价";

            parent1.Name = __STANDARD;
            this.treeView1.Nodes.Add(parent1);

            TreeNode parent3 = new TreeNode();
            parent3.Text = "客户报价";
            parent3.Name = __CUSTOMER;
            this.treeView1.Nodes.Add(parent3);


            DataTable dt = SM2.BLL.Helper.GetDataTable(@"SELECT DISTINCT CUSTOMERS_ID,c.SNAME CUSTOMERS_NAME FROM dbo.BASE_CUSTOMERS_PRICE (NOLOCK) price
INNER JOIN (
SELECT ID,SNAME FROM  dbo.BASE_CUSTOMERS (NOLOCK) ) c ON c.ID = price.CUSTOMERS_ID");
            foreach (DataRow row in dt.Rows)
            {
                TreeNode item = new TreeNode();
                // The text reads " id_name", while the name holds the bare id used for queries.
                item.Text = string.Format(" {0}_{1}", row["CUSTOMERS_ID"], row["CUSTOMERS_NAME"]);
                item.Name = string.Format("{0}", row["CUSTOMERS_ID"]);
                parent3.Nodes.Add(item);
            }
        }

        private void LoadConfig()
        {
            // The default picker value is now, so the first query shows prices that took effect
            // before this moment.
            dtpeffective_date.Value = DateTime.Now;

            conSetDgv1.InputDgv = dgv1;
            // Settings key: the namespace plus the pinyin of the window title with spaces removed.
            // btnSaveConfig_Click saves under the same key.
            conSetDgv1.InputFormName = string.Format("{0}.{1}", this.GetType().Namespace, Obvevel.Plug.PinYinHelper.GetPinYin(this.Text, false, true).Replace(" ", ""));
            conSetDgv1.InputList = new SM2.BLL.USER_DGV_COLUMN_SET().GetByTabName(conSetDgv1.InputFormName);

            conSetDgv1.LoadConfig();

            // This key uses the form's Name, not the pinyin key used for column settings.
            this.filterByte = SM2.BLL.USER_FORM_CONFIG.GetValue(string.Format("{0}.{1}", this.GetType().Namespace, this.Name));

            // Each non-primary view column that carries a RIGHT_ID is shown only if the user holds
            // that right. Every such COLUMN_ID needs a matching "dgv"-prefixed column in dgv1, or
            // the indexer yields null.
            var Right = new SM2.BLL.SYS_TABLE_COLUMN().GetListByTbName("BASE_CUSTOMERS_PRICE_VIEW", "CHS").Where(r => !string.IsNullOrEmpty(r.RIGHT_ID) && r.IS_PRIMARY == false).ToList();
            foreach (var item in Right)
            {
                this.dgv1.Columns["dgv" + item.COLUMN_ID].Visible = SM2.BLL.Login.IsRight(item.RIGHT_ID);
            }
        }

        private void LoadConfig2()
        {
            // Only string-typed columns are offered as filter targets, as Code/Name pairs.
            List<Obvevel.Model.BasicAttribute> comboboxList = new List<Obvevel.Model.BasicAttribute>();
            for (int i = 0; i < dgv1.Columns.Count; i++)
            {
                if (dgv1.Columns[i].ValueType == typeof(string))
                {
                    Obvevel.Model.BasicAttribute item = new Obvevel.Model.BasicAttribute { Code = dgv1.Columns[i].DataPropertyName, Name = dgv1.Columns[i].HeaderText };
                    comboboxList.Add(item);
                }
            }
            cboxColumn.DataSource = comboboxList;
            cboxColumn.ValueMember = "Code";
            cboxColumn.DisplayMember = "Name";
            // Restores the column saved in FormClosing.
            cboxColumn.SelectedValue = ini.ReadString(this.Name, cboxColumn.Name, "");
        }

        /// <summary>
        /// The customer parent node only groups its children, and unnamed nodes carry no id, so
        /// neither triggers a load.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Name == __CUSTOMER)
            {
                return;
            }
            if (string.IsNullOrEmpty(e.Node.Name))
            {
                return;
            }
            loaddata(e.Node.Name, dtpeffective_date.Value, rboxis_effectiveA.Checked);
        }


        /// <summary>
        /// When is_effective is true, rows with EFFECTIVE_DATE strictly before the picker value are
        /// returned; when false, rows at or after it. A price effective exactly at the picker time
        /// therefore appears only under the second radio button. Rows are ordered by tax rate, then
        /// material ID.
        /// </summary>
        private void loaddata(string customer_id, DateTime effective_data, bool is_effective)
        {
            string sql = @" SELECT T.*,m.NAME MATERIAL_NAME FROM BASE_CUSTOMERS_PRICE T INNER JOIN  dbo.BASE_MATERIALS m ON t.MATERIALS_ID=m.ID
WHERE T.CUSTOMERS_ID=@CUSTOMERS_ID AND ((T.EFFECTIVE_DATE<@EFFECTIVE_DATE AND @IS_EFFECTIVE=1) OR (T.EFFECTIVE_DATE>=@EFFECTIVE_DATE AND @IS_EFFECTIVE=0))
ORDER BY  T.TAX_RATE,M.ID 
  ";

            // Mono throws on rebinding while the current row lies beyond the new rows.
            this.PBindingSource.Position = 0;
            this.PBindingSource.DataSource = SM2.BLL.Helper.GetDataTable(sql,
                new SqlParameter("@CUSTOMERS_ID", customer_id),
                new SqlParameter("@EFFECTIVE_DATE", effective_data),
                new SqlParameter("@IS_EFFECTIVE", is_effective)
                );
        }

        /// <summary>
        /// Applies the same guards as AfterSelect, plus a null check. Other handlers call this with
        /// null arguments to reload the grid from the current node.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                return;
            }
            if (treeView1.SelectedNode.Name == __CUSTOMER)
            {
                return;
            }
            if (string.IsNullOrEmpty(treeView1.SelectedNode.Name))
            {
                return;
            }
            loaddata(treeView1.SelectedNode.Name, dtpeffective_date.Value, rboxis_effectiveA.Checked);
        }

        //新建
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Requires right BASE602; without it, nothing happens.
            if (!Helper.CheckRight("BASE602"))
            {
                return;
            }
            frmBaseCustomerPriceNew frm = new frmBaseCustomerPriceNew();
            // The batch dialog reports success through ReturnValue, and the tree is then rebuilt
            // so that new customers appear.
            frm.ReturnValue += (r) =>
            {
                if (r)
                {
                    RefreshMenu();
                }
            };
            frm.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE602"))
            {
                return;
            }
            // Both EndEdit calls push any pending cell edit into its DataRow, so that row's
            // RowState becomes Modified before the loop.
            dgv1.EndEdit();
            PBindingSource.EndEdit();
            DataTable dt = (DataTable)this.PBindingSource.DataSource;
            // Only Modified rows are written, and only the listed columns. Rows added in
            // btnAdd_Click stay in the Added state and are skipped, because they were already
            // inserted.
            foreach (DataRow row in dt.Rows)  //更新数据
            {
                if (row.RowState == DataRowState.Modified)
                {
                    string sql = "UPDATE dbo.BASE_CUSTOMERS_PRICE SET TAX_RATE=@TAX_RATE,CUSTOMERS_M_CODE=@CUSTOMERS_M_CODE,THICKNESS_MIN=@THICKNESS_MIN,THICKNESS_MAX=@THICKNESS_MAX,DIAMETER_MIN=@DIAMETER_MIN,DIAMETER_MAX=@DIAMETER_MAX ,PRICE=@PRICE ,EFFECTIVE_DATE=@EFFECTIVE_DATE,IS_VERIFY=@IS_VERIFY WHERE ID=@ID ";
                    SM2.BLL.Helper.ExecuteNonQuery(sql,
                        new SqlParameter("@TAX_RATE", row["TAX_RATE"]),
                    new SqlParameter("@CUSTOMERS_M_CODE", row["CUSTOMERS_M_CODE"]),
                    new SqlParameter("@PRICE", row["PRICE"]),
                    new SqlParameter("@EFFECTIVE_DATE", row["EFFECTIVE_DATE"]),
                    new SqlParameter("@IS_VERIFY", row["IS_VERIFY"]),
                    new SqlParameter("@THICKNESS_MIN", row["THICKNESS_MIN"]),
                    new SqlParameter("@THICKNESS_MAX", row["THICKNESS_MAX"]),
                    new SqlParameter("@DIAMETER_MIN", row["DIAMETER_MIN"]),
                    new SqlParameter("@DIAMETER_MAX", row["DIAMETER_MAX"]),
                    new SqlParameter("@ID", row["ID"])
                        );
                }
            }
            // Reloading replaces the DataTable, which discards row states from this session.
            btnQuery_Click(null, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshMenu();
        }

        private void frmBaseCustomerPriceV2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves settings that LoadConfig and LoadConfig2 read back on the next open.
            SM2.BLL.USER_FORM_CONFIG.SetValue(string.Format("{0}.{1}", this.GetType().Namespace, this.Name), this.filterByte);
            if (cboxColumn.SelectedValue != null)
            ini.WriteString(this.Name, cboxColumn.Name, cboxColumn.SelectedValue.ToString());
        }

        //保存设置
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            // Stores the column settings under InputFormName, then applies them to the grid.
            new SM2.BLL.USER_DGV_COLUMN_SET().Save(conSetDgv1.InputFormName, conSetDgv1.InputList);
            conSetDgv1.SetConfig();
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            // Whole rows must be selected; selected cells alone do not count.
            if (this.dgv1.SelectedRows.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show("请从左边列进 行远");
                return;
            }
            if (!Helper.CheckRight("BASE602"))
            {
                return;
            }
            if (System.Windows.Forms.MessageBox.Show("是否要删除?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) != DialogResult.Yes)
            {
                return;
            }
            // Each row is deleted with its own statement, using the ID from the hidden dgvID
            // column.
            foreach (DataGridViewRow row in this.dgv1.SelectedRows)
            {
                string sql = "DELETE dbo.BASE_CUSTOMERS_PRICE   WHERE ID=@ID ";
                SM2.BLL.Helper.ExecuteNonQuery(sql,
                    new SqlParameter("@ID", row.Cells[dgvID.Name].Value)
                    );
            }
            btnQuery_Click(null, null);
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //新增报价
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE602"))
            {
                return;
            }
            frmBaseCustomerPriceNew frm = new frmBaseCustomerPriceNew();

            // From the assignments below: custinfo[0] is the customer id, custinfo[1] the tax rate
            // and custinfo[2] the effective date. Find searches every level by node name; a
            // customer not yet in the tree gets a placeholder node under the customer parent.
            frm.ReturnValueCustomer += custinfo =>
            {
                var Nodes = treeView1.Nodes.Find(custinfo[0], true);
                if (Nodes.Length == 0)
                {
                    TreeNode node = new TreeNode();
                    node.Name = custinfo[0];
                    node.Text = string.Format("{0} 新建报价", custinfo[0]);
                    treeView1.Nodes[__CUSTOMER].Nodes.Add(node);
                    treeView1.SelectedNode = node;
                }
                else
                {
                    treeView1.SelectedNode = Nodes[0];
                }
                // Loads this customer's current rows, so the new rows are appended to that
                // customer's table.
                btnQuery_Click(null, null);
                frmMaterialsList frmMaterialsList = new frmMaterialsList();
                frmMaterialsList.ReturnValue += (selectlist) =>
                {
                    foreach (var item in selectlist)
                    {
                        // Each chosen material is added to the grid and inserted at once. LENGTH,
                        // WIDTH and PRICE are inserted as 0, CREATE_TIME comes from GETDATE(), and
                        // the thickness and diameter bounds take whatever the new row holds.
                        var row = (DataRowView)this.PBindingSource.AddNew();
                        row["ID"] = Guid.NewGuid();
                        row["CUSTOMERS_ID"] = custinfo[0];
                        row["MATERIALS_ID"] = item.ID;
                        row["MATERIAL_NAME"] = item.NAME;
                        row["UNIT_ID"] = item.UNIT;
                        row["CURRENCY_ID"] = "CNY";
                        row["TAX_RATE"] = custinfo[1];
                        row["CREATED"] = SM2.BLL.Login.User.ID;
                        row["CREATE_TIME"] = DateTime.Now;
                        row["IS_VERIFY"] = 0;
                        row["EFFECTIVE_DATE"] = custinfo[2];
                        string sql = @"INSERT INTO BASE_CUSTOMERS_PRICE (ID,CUSTOMERS_ID,MATERIALS_ID,UNIT_ID,CURRENCY_ID,TAX_RATE,LENGTH,WIDTH,PRICE,CREATED,CREATE_TIME,IS_VERIFY,EFFECTIVE_DATE,DIAMETER_MIN,DIAMETER_MAX,THICKNESS_MIN,THICKNESS_MAX)
VALUES(@ID,@CUSTOMERS_ID,@MATERIALS_ID,@UNIT_ID,@CURRENCY_ID,@TAX_RATE,0,0,0,@CREATED,GETDATE(),0,@EFFECTIVE_DATE,@DIAMETER_MIN,@DIAMETER_MAX,@THICKNESS_MIN,@THICKNESS_MAX)
";
                        SM2.BLL.Helper.ExecuteNonQuery(sql,
                            new SqlParameter("@ID", row["ID"]),
                            new SqlParameter("@CUSTOMERS_ID", row["CUSTOMERS_ID"]),
                            new SqlParameter("@MATERIALS_ID", row["MATERIALS_ID"]),
                            new SqlParameter("@UNIT_ID", row["UNIT_ID"]),
                            new SqlParameter("@CURRENCY_ID", row["CURRENCY_ID"]),
                            new SqlParameter("@TAX_RATE", row["TAX_RATE"]),
                            new SqlParameter("@CREATED", row["CREATED"]),
                            new SqlParameter("@CREATE_TIME", row["CREATE_TIME"]),
                            new SqlParameter("@THICKNESS_MIN", row["THICKNESS_MIN"]),
                            new SqlParameter("@THICKNESS_MAX", row["THICKNESS_MAX"]),
                            new SqlParameter("@DIAMETER_MIN", row["DIAMETER_MIN"]),
                            new SqlParameter("@DIAMETER_MAX", row["DIAMETER_MAX"]),
                            new SqlParameter("@IS_VERIFY", row["IS_VERIFY"]),
                            new SqlParameter("@EFFECTIVE_DATE", row["EFFECTIVE_DATE"])
                            );
                    }
                };
                frmMaterialsList.ShowDialog();

                // Rebuilds the tree, replacing the placeholder with a real node named from the
                // database. The customer is then found again, and the grid is reloaded to match
                // what was inserted.
                RefreshMenu();
                Nodes = treeView1.Nodes.Find(custinfo[0], true);
                if (Nodes.Length > 0)
                {
                    treeView1.SelectedNode = Nodes[0];
                    btnQuery_Click(null, null);
                }
            };
            frm.ShowDialog();
        }
    }
}
