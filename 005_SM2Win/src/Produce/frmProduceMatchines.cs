/*
 * Builds a cutting record for one sales order. Loading an order fills the grid with one "+" line
 * per order line, all set to the storage named by the ProduceMatchinesTStorage setting. Picking
 * stock for the current row appends "-" lines that copy that row's order fields, so they stay tied
 * to the same order line. Saving hands the whole list, the same storage setting and InputID to
 * PRODUCE_MACHINES, then clears the grid. An order must be loaded before stock can be picked or a
 * save goes through.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SM2.BLL;

namespace SM2.Win.Produce
{
    /// <summary>
    /// 自动切割:销售订单的每一行为一条"+"成品记录,从库存选"-"原料记录,保存时生成切割单与库存单
    /// </summary>
    public partial class frmProduceMatchines : Form
    {
        SM2.BLL.PRODUCE_MACHINES bll = new SM2.BLL.PRODUCE_MACHINES();

        /// <summary>
        /// 销售订单ID
        /// </summary>
        public Guid InputID { get; set; }

        public frmProduceMatchines()
        {
            InitializeComponent();
            // Binding errors are shown as a plain message box instead of the grid's own error
            // dialog.
            dgv1.DataError += (obj, ev) => { MessageBox.Show(ev.Exception.Message); };
        }

        private void frmProduceMatchines_Load(object sender, EventArgs e)
        {
            dgvStorageID.DataSource = new SM2.BLL.BASE_DICTIONARY().GetList("STORAGE");
            dgvStorageID.ValueMember = "ID";
            dgvStorageID.DisplayMember = "NAME";
            // Starting with an empty typed list lets binline.Add and the cast in btnSave_Click
            // work before any order is loaded.
            binline.DataSource = new List<MatchinesInventoryUploadLog>();
            if (InputID != Guid.Empty)
            {
                LoadOrder();
            }
        }

        /// <summary>
        /// 订单每一行生成一条入切割仓的"+"记录
        /// </summary>
        private void LoadOrder()
        {
            string tStorage = Login.SysConfig["ProduceMatchinesTStorage"].VALUE;
            // Sorting by SORTID makes OrderLineIndex follow the order's own sequence: lines with
            // SORTID 3, 1, 2 get indexes 2, 0, 1.
            List<SM2.Model.SALE_ORDER_LIST_VIEW> lines = new SM2.BLL.SALE_ORDER().GetListByIds2(new List<Guid> { InputID }).OrderBy(o => o.SORTID).ToList();
            List<MatchinesInventoryUploadLog> list = new List<MatchinesInventoryUploadLog>();
            for (int i = 0; i < lines.Count; i++)
            {
                SM2.Model.SALE_ORDER_LIST_VIEW r = lines[i];
                list.Add(new MatchinesInventoryUploadLog
                {
                    Direction = "+",
                    MaterialID = r.MATERIAL_ID,
                    T = r.THICKNESS,
                    W = r.WIDTH,
                    L = r.LENGTH,
                    Qty = r.QTY,
                    BaseQty = r.BASE_QTY ?? 0,
                    Density = r.DENSITY,
                    StorageID = tStorage,
                    OrderLineID = r.ROWID,
                    OrderLineIndex = i,
                    OrderSN = r.SN
                });
            }
            // With no lines found, the order number is blanked and the grid becomes empty.
            txtORDER_SN.Text = lines.Count > 0 ? lines[0].SN : "";
            binline.DataSource = list;
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            Sale.frmSaleOrderListView win = new Sale.frmSaleOrderListView();
            win.InputWhereStr = "IS_READY='N' AND IS_LOCK='Y'";
            // Only the first chosen order is used, and reloading replaces every row in the grid,
            // including "-" rows already picked.
            win.ReturnValue += (list) =>
            {
                if (list.Count > 0)
                {
                    InputID = list[0].ID;
                    LoadOrder();
                }
            };
            win.ShowDialog();
        }

        /// <summary>
        /// 为当前订单行选择库存原料,生成"-"记录
        /// </summary>
        private void btnStock_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1) return;
            // If a "-" row is selected, new rows copy its order fields, so they join the same
            // order line as that row.
            MatchinesInventoryUploadLog cur = (MatchinesInventoryUploadLog)binline.CurrencyManager.Current;
            SM2.Win.Inventory.frmStockInventory win = new Inventory.frmStockInventory();
            // Limits the picker to stock of the current row's material with a positive base
            // balance, passed as a parameter rather than spliced into the text.
            win.InputWhereStr = "MATERIAL_ID=@MATERIAL_ID AND BASE_BALANCE>0";
            win.InputWhereParameter = new List<SqlParameter> { new SqlParameter("@MATERIAL_ID", cur.MaterialID) };
            win.ReturnValue += (list) =>
            {
                foreach (SM2.Model.STOCK_INVENTORY sm in list)
                {
                    // Each chosen stock record is taken with its whole balance and base balance as
                    // the quantities.
                    binline.Add(new MatchinesInventoryUploadLog
                    {
                        Direction = "-",
                        MaterialID = sm.MATERIAL_ID,
                        T = sm.THICKNESS,
                        W = sm.WIDTH,
                        L = sm.LENGTH,
                        Qty = sm.BALANCE ?? 0,
                        BaseQty = sm.BASE_BALANCE ?? 0,
                        Density = sm.DENSITY,
                        StorageID = sm.STORAGE_ID,
                        OrderLineID = cur.OrderLineID,
                        OrderLineIndex = cur.OrderLineIndex,
                        OrderSN = cur.OrderSN
                    });
                }
            };
            win.ShowDialog();
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.CurrencyManager.Count < 1) return;
            // Only the selected row goes; removing a "+" row leaves its "-" rows in the list.
            binline.RemoveCurrent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("MP302")) return;
            if (InputID == Guid.Empty || binline.CurrencyManager.Count < 1) return;
            // Ending edits first commits a half-typed cell into the list before it is saved.
            dgv1.EndEdit();
            binline.EndEdit();
            try
            {
                // The cast holds because this form only ever sets DataSource to this list type.
                bll.SaveMatchinesListAll((List<MatchinesInventoryUploadLog>)binline.DataSource, Login.SysConfig["ProduceMatchinesTStorage"].VALUE, InputID);
                // The list is cleared only on success; after an error the rows stay so the user
                // can retry. InputID is kept, so another save needs new rows.
                binline.DataSource = new List<MatchinesInventoryUploadLog>();
                MessageBox.Show("--保存成功--");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
