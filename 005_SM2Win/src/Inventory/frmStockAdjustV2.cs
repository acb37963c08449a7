/*
 * Runs one stock adjustment document on a form. The header (StockAdjust) is bound through binmod,
 * and its lines (StockAdjust_Line) are bound through binline to the grid. Initialize binds a fresh
 * unsaved document, and IDToControl rebinds a stored one from the BLL; both finish with Lock(), so
 * the buttons always match the header's IsLock. Lines are added either by loading every material's
 * stock balance or by picking materials. In both cases the book quantity is summed from
 * STOCK_BILL_LINE before the header's CreateTime. Save hands the header, the removed lines and the
 * current line list to the BLL and then reloads, which is the state that Lock and Post act on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SM2.Model;
using SM2.Win.Base;
namespace SM2.Win.Inventory
{
    /// <summary>
    /// 库存调整
    /// </summary>
    public partial class frmStockAdjustV2 : Form
    {
        public frmStockAdjustV2()
        {
            // The data bindings adjusted below are created here, so this call has to come first.
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { storageIDComList, adjustTypeComList }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }
        }

        /// <summary>
        /// Every load, save, lock, post and delete of the document goes through this one BLL
        /// instance.
        /// </summary>
        BLL.StockAdjust bll = new BLL.StockAdjust();

        /// <summary>
        /// Collects lines removed from the grid that were already stored (IsNew false), so Save can
        /// pass them on. Initialize empties it when a new document starts.
        /// </summary>
        private List<StockAdjust_Line> deletelist = new List<StockAdjust_Line>();

        private void frmStockAdjustV2_Load(object sender, EventArgs e)
        {
            // Both drop-downs are set up before Initialize binds the first document to their
            // SelectedValue bindings.
            storageIDComList.RValue("STORAGE");
            adjustTypeComList.RValue("ADJUST");
            Initialize();
        }

 

        private void btnSetPrintFormat_Click(object sender, EventArgs e)
        {
            // TOP 0 returns the columns of the header and line tables with no rows. This gives the
            // report editor the field layout without any data.
            string sql =
@"SELECT TOP 0 * FROM StockAdjust 
    SELECT TOP 0 * FROM StockAdjust_Line ";
            System.Data.DataSet ds = SM2.BLL.Helper.GetDataSet(sql);
            SM2.Win.Helper.EditReport(ds, this.Text);
        }

        private void btnLoadInventory_Click(object sender, EventArgs e)
        {
            StockAdjust modd = (StockAdjust)this.binmod.Current;

            // Current is null when binmod holds no item; the cast then yields null and nothing is
            // loaded.
            if (modd == null) return;

            // Any answer other than Yes stops here, so no query runs.
            if (MessageBox.Show(
                string.Format("是否要加载{0:yyyy-MM-dd HH:mm}库存", modd.CreateTime),
                "提示", 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Hand) != DialogResult.Yes) return;

            // Groups stock lines of the document's storage created before its CreateTime by
            // material and takes in minus out, rounded to two decimals. For example, in 100 and
            // out 30 gives 70. The inner join leaves out materials missing from BASE_MATERIALS,
            // and materials with no stock lines produce no row.
            string sql = @"SELECT _t.*,m.UNIT,m.NAME MATERIAL_NAME FROM (
SELECT   L.MATERIAL_ID, CONVERT(NUMERIC(18,2), SUM( ISNULL( L.BASE_IN_QTY,0) -ISNULL(L.BASE_OUT_QTY,0))) INVENTORY_QTY 
FROM  dbo.STOCK_BILL_LINE L   WHERE L.STORAGE_ID=@STORAGE_ID AND  L.CREATE_TIME<@CREATE_TIME
GROUP BY L.MATERIAL_ID ) _t INNER JOIN dbo.BASE_MATERIALS m ON _t.MATERIAL_ID=m.ID";

            System.Data.DataTable dt = SM2.BLL.Helper.GetDataTable(sql, new System.Data.SqlClient.SqlParameter("@STORAGE_ID", modd.StorageID),
                new System.Data.SqlClient.SqlParameter("@CREATE_TIME", modd.CreateTime));

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                StockAdjust_Line item = new StockAdjust_Line();
                item.IsNew = true;
                item.ID = modd.ID;
                item.ROWID = Guid.NewGuid();
                // Book and actual quantity start equal, so an untouched line shows no difference
                // until the actual count is edited.
                item.A_BASE_QTY = Convert.ToDouble(dr["INVENTORY_QTY"]);
                item.B_BASE_QTY = Convert.ToDouble(dr["INVENTORY_QTY"]);
                item.UNIT_ID = string.Format("{0}", dr["UNIT"]);
                item.IS_POSTED = false;
                item.DCType = "+";
                item.MATERIAL_ID = string.Format("{0}",dr["MATERIAL_ID"]);
                item.MATERIAL_NAME = string.Format("{0}", dr["MATERIAL_NAME"]);
              
                item.B_BASE_QTY=item.A_BASE_QTY;
                this.binline.Add(item);
 
              
            }
         

        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            // With no lines there is no Current to cast, so the handler returns first.
            if (binline.CurrencyManager.Count < 1) return;
            StockAdjust_Line item = (StockAdjust_Line)this.binline.CurrencyManager.Current;
            // Lines that were never saved are dropped outright; only stored lines need a delete at
            // save time.
            if (!item.IsNew) deletelist.Add(item);
            binline.RemoveCurrent();
        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) return;
            StockAdjust modd = (StockAdjust)this.binmod.CurrencyManager.Current;
            StockAdjust_Line item = new StockAdjust_Line()
            {
                ID = modd.ID,
                IsNew = true,
                ROWID = System.Guid.NewGuid()
            };
            binline.Add(item);
        }

        /// <summary>
        /// Replaces both bindings with the stored header and lines for Id and then reapplies the
        /// button states. Lock, Post and Save all call this afterwards so the form shows what the
        /// BLL holds.
        /// </summary>
        private void IDToControl(Guid Id)
        {
            StockAdjust mod = bll.GetModel(Id);
            List<StockAdjust_Line> list = bll.GetList(Id);
            binmod.DataSource = mod;

            binline.DataSource = list;
            Lock();
        }

        /// <summary>
        /// A document counts as closed only when IsLock is exactly "Y". Closing disables every
        /// editing button and enables Post, so posting is reachable only after locking. For
        /// example, IsLock "N" leaves Save on and Post off.
        /// </summary>
        private void Lock()
        {
            bool isclosed = false;
            if (binmod.CurrencyManager.Count > 0)
            {
                StockAdjust mod = (StockAdjust)this.binmod.CurrencyManager.Current;
                isclosed = mod.IsLock == "Y"; 
            }
            this.btnDelete.Enabled = !isclosed;
            this.btnLineDelete.Enabled = !isclosed;
            this.btnSelectM.Enabled = !isclosed;
            this.btnLoadInventory.Enabled = !isclosed;
            this.btnPost.Enabled = isclosed;
            this.btnSave.Enabled = !isclosed;
          
        }

        private void btnSelectM_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) return;
            StockAdjust pmod = (StockAdjust)this.binmod.CurrencyManager.Current;
            frmMaterialsList frmML = new frmMaterialsList();
            // Every selected material is appended as a new line whose book quantity is taken as
            // 加载当前库存 takes it. Materials already on the document are not checked for.
            frmML.ReturnValue += delegate(List<BASE_MATERIALS_VIEW> list)
            {
                // Each row chosen in the picker becomes one line. The book quantity comes from a
                // per-material query whose outer ISNULL turns "no stock lines" into 0.
                for (int i = 0; i < list.Count; i++)
                {
                    BASE_MATERIALS_VIEW element = list[i];
                    StockAdjust_Line item = new StockAdjust_Line()
                   {
                       IsNew = true,
                       ID = pmod.ID,
                       ROWID = System.Guid.NewGuid(),
                       MATERIAL_ID = element.ID,
                       MATERIAL_NAME = element.NAME,
                       IS_POSTED = false,
                       DENSITY=element.DENSITY,
                       UNIT_ID = element.COMMON_UNIT,
                       UNIT_ID_NAME = element.COMMON_UNIT_NAME,

                       BASE_UNIT_ID = element.UNIT,
                       BASE_UNIT_NAME = element.UNIT_NAME,
                       DCType = "+",
                       A_BASE_QTY = Convert.ToDouble(SM2.BLL.Helper.GetScalar(@"SELECT CONVERT(NUMERIC(18,2), ISNULL(SUM( ISNULL( L.BASE_IN_QTY,0) -ISNULL(L.BASE_OUT_QTY,0)),0))
FROM  dbo.STOCK_BILL_LINE L   WHERE L.STORAGE_ID=@STORAGE_ID AND  L.CREATE_TIME<@CREATE_TIME AND L.MATERIAL_ID=@MATERIAL_ID",
                           new System.Data.SqlClient.SqlParameter("@STORAGE_ID", pmod.StorageID), new System.Data.SqlClient.SqlParameter("@CREATE_TIME", pmod.CreateTime),
                           new System.Data.SqlClient.SqlParameter("@MATERIAL_ID", element.ID)))
                   };
                    binline.Add(item);
                }
            };
            // Lines are added inside ReturnValue while this modal dialog is open.
            frmML.ShowDialog();
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Initialize();
        }

        /// <summary>
        /// Builds a blank header with a new Guid ID and IsLock "N", binds an empty line list, and
        /// clears the pending deletions. New and Delete both use it, as does the form's first load.
        /// </summary>
        private void Initialize()
        {
            StockAdjust mod = new StockAdjust()
            {
                IsNew = true,

                Created = SM2.BLL.Login.User.UserInformation,
                CreateTime = DateTime.Now,
                ID = Guid.NewGuid(),
                IsLock="N"
            };
            binmod.DataSource = mod;

            List<StockAdjust_Line> list = new List<StockAdjust_Line>();

            binline.DataSource = list;
            deletelist.Clear();
            Lock();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (binmod.CurrencyManager.Count < 1) return;
            StockAdjust mod = (StockAdjust)this.binmod.CurrencyManager.Current;

            // The user is asked to confirm first, then the right is checked; either refusal ends
            // the handler before anything is deleted.
            if (!SM2.Win.Helper.ShowDeleteDig()) return;

            // The same right code, "STOCK402", guards delete, output, lock, post and save.
            if (!Helper.CheckRight("STOCK402")) return;

            bll.Detet(mod.ID);
            // After deleting, the form starts over with a blank document instead of keeping the
            // removed one bound.
            Initialize();
        }
         

        private void frmOut_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK402")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            StockAdjust mod = (StockAdjust)this.binmod.CurrencyManager.Current;
            // An unsaved document has no stored rows for the report queries below, so output is
            // skipped.
            if (mod.IsNew) return;

            List<SM2.Model.General> list = new List<General>();
            // Only drop-downs placed directly in groupBox1 are visited. Each one contributes its
            // DictionaryType and its shown text, passed to the report as extra values.
            foreach (Control item in this.groupBox1.Controls)
            {
                if (item.GetType() == typeof(SM2.Win.UControl.ComList))
                {
                    Win.UControl.ComList item1 = (SM2.Win.UControl.ComList)item;
                    list.Add(new General()
                    {
                        ID = item1.DictionaryType,
                        Name = item1.Text
                    });
                }
            }

            string sql = @"SELECT * FROM StockAdjust WHERE ID=@ID
    SELECT * FROM StockAdjust_Line WHERE ID=@ID";
            System.Data.DataSet ds = SM2.BLL.Helper.GetDataSet(sql, new System.Data.SqlClient.SqlParameter("@ID", mod.ID));
            SM2.Win.Helper.OutReport(ds, this.Text, list.ToArray());

        }
 
        private void btnLock_Click(object sender, EventArgs e)
        {

            if (!Helper.CheckRight("STOCK402")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            StockAdjust mod = (StockAdjust)this.binmod.CurrencyManager.Current;
            if (mod.IsNew) return;
            try
            {
                bll.Lock(mod);
                // Reloads from storage so that Lock() reads the IsLock value the BLL just stored.
                // An exception from the lock is shown as a message box, and the form is not
                // reloaded.
                IDToControl(mod.ID);
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK402")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            StockAdjust mod = (StockAdjust)this.binmod.CurrencyManager.Current;
            if (mod.IsNew) return;
            // Post is reachable only when Lock() has enabled btnPost, which is the case only for a
            // locked document.
            bll.Post(mod.ID);
            this.IDToControl(mod.ID);
            MessageBox.Show("--过帐完成--");
          

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("STOCK402")) return;
            if (binmod.CurrencyManager.Count < 1) return;
            StockAdjust mod = (StockAdjust)this.binmod.CurrencyManager.Current;


            // The cast holds because binline.DataSource is only ever assigned a
            // List<StockAdjust_Line>, by Initialize or IDToControl.
            List<StockAdjust_Line> list1 = (List<StockAdjust_Line>)this.binline.DataSource;

         
                bll.Save(mod, deletelist, list1);

                MessageBox.Show("--保存成功--");
                // Reloading rebinds the saved header and lines from the BLL.
                IDToControl(mod.ID);
           
           
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            StockAdjust_Line mod = (StockAdjust_Line)this.binline.Current;
            if (mod == null) return;
            // Only stored lines are flagged as modified; new lines are already inserted as a whole
            // on save.
            if (!mod.IsNew) mod.IsModify = true;

            if (e.ColumnIndex == dgv1.Columns[dgvB_BASE_QTY.Name].Index
                || e.ColumnIndex == dgv1.Columns[dgvREDUCE1.Name].Index
                || e.ColumnIndex == dgv1.Columns[dgvREDUCE2.Name].Index)
            {
                // The adjustment is actual minus book: B 95 and A 100 give C −5. Edits to REDUCE1
                // or REDUCE2 also reach this line, but those two values are not part of the
                // result.
                mod.C_BASE_QTY = Convert.ToDouble(mod.B_BASE_QTY - mod.A_BASE_QTY);
                // Refreshes the grid row so the computed adjustment appears, since C_BASE_QTY was
                // set on the object directly.
                this.binline.ResetCurrentItem();
            }
        }
    }
}
