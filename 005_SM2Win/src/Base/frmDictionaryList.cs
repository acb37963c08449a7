/*
 * Lists one tree node per dictionary type and, when a node is selected, loads that type's entries
 * through bll into the read-only grid via bin1. Each change of bin1's current row copies that
 * entry into the edit boxes through ModelToControl. Add, Save and Delete work on those boxes and
 * then reload the list with LoadData. A node's Name carries the type code used for every lookup,
 * while its Text is only for display.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obvevel.Win;

namespace SM2.Win.Base
{
    /// <summary>
    /// 数据字典: types on the left, their entries on the right.
    /// </summary>
    public partial class frmDictionaryList : Form
    {
        BLL.BASE_DICTIONARY bll = new BLL.BASE_DICTIONARY();

        public frmDictionaryList()
        {
            InitializeComponent();
            dgv1.AutoGenerateColumns = false;
            // Subscribing here means every position change, including the one caused by a rebind
            // in LoadData, refreshes the edit boxes.
            bin1.CurrentChanged += (s, e) => { ModelToControl(bin1.Current as Model.BASE_DICTIONARY); };
        }

        private void frmDictionaryList_Load(object sender, EventArgs e)
        {
            AddType(BLL.Helper.CONST_UNIT, "计量单位");
            AddType(BLL.Helper.CONST_M_TYPE, "品名规格分类");
            AddType(BLL.Helper.CONST_M_FR, "交付条件");
            AddType(BLL.Helper.CONST_DEPARTMENT, "部门信息");
            AddType(BLL.Helper.CONST_PAYMENT_PERIOD, "付款周期");
            AddType(BLL.Helper.CONST_PAYMENT_METHOD, "结算方式");
            AddType(BLL.Helper.CONST_PAYMENT_TYPE, "付款方式");
            AddType(BLL.Helper.CONST_INVOICE_TYPE, "发票类型");
            AddType(BLL.Helper.CONST_CURRENCY, "币别");
            AddType(BLL.Helper.CONST_STORAGE, "仓库信息");
            AddType(BLL.Helper.CONST_ADJUST, "调校采购折旧");
            AddType(BLL.Helper.CONST_FLOW_TYPE, "变更类型");
            AddType(BLL.Helper.CONST_ORG, "组织信息");
        }

        private void AddType(string type, string name)
        {
            // Text joins the label and the code with a space, so the user sees both, while lookups
            // read only Name.
            treeView1.Nodes.Add(new TreeNode { Name = type, Text = string.Format("{0} {1}", name, type) });
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            if (treeView1.SelectedNode == null) { return; }
            // Mono throws on rebinding while the current row lies beyond the new rows.
            bin1.Position = 0;
            bin1.DataSource = bll.GetList(treeView1.SelectedNode.Name);
            // Refreshes the boxes directly rather than relying on CurrentChanged. On an empty
            // list, Current is null, so the boxes clear and txtID becomes editable.
            ModelToControl(bin1.Current as Model.BASE_DICTIONARY);
        }

        private void ModelToControl(Model.BASE_DICTIONARY mod)
        {
            txtID.Text = mod == null ? "" : mod.ID;
            txtNAME.Text = mod == null ? "" : mod.NAME;
            txtDESCRIPTION.Text = mod == null ? "" : mod.DESCRIPTION;
            // An existing entry's ID is locked, so it cannot be renamed in place; only a cleared
            // form lets a new ID be typed.
            txtID.ReadOnly = mod != null;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ModelToControl(null);
            txtID.Focus();
        }

        /// <summary>
        /// Adds the entry, or updates it when the type already holds its ID.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE402")) { return; }
            if (treeView1.SelectedNode == null) { MessageBox.Show("请先选择字典类别"); return; }
            if (!WinControl.TextIsNoEmpty(txtID, txtNAME)) { return; }
            Model.BASE_DICTIONARY mod = new Model.BASE_DICTIONARY
            {
                TYPE = treeView1.SelectedNode.Name,
                ID = txtID.Text.Trim(),
                NAME = txtNAME.Text.Trim(),
                DESCRIPTION = txtDESCRIPTION.Text
            };
            bool isdel;
            // Existence is keyed on type plus ID, so the same ID under another type is added as a
            // new entry.
            if (bll.Exists(mod.TYPE, mod.ID, out isdel))
            {
                bll.Update(mod);
            }
            else
            {
                bll.Add(mod);
            }
            LoadData();
            // Reselects the saved row. If FindIndex does not find the ID it returns -1, and
            // Math.Max turns that into 0, the first row.
            bin1.Position = Math.Max(0, ((List<Model.BASE_DICTIONARY>)bin1.DataSource).FindIndex(r => r.ID == mod.ID));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Model.BASE_DICTIONARY mod = bin1.Current as Model.BASE_DICTIONARY;
            if (mod == null) { return; }
            if (!Helper.CheckRight("BASE402")) { return; }
            if (!Helper.ShowDeleteDig()) { return; }
            // Deletes by the current row's own TYPE and ID, not by the selected tree node.
            bll.Delete(mod.TYPE, mod.ID);
            LoadData();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
