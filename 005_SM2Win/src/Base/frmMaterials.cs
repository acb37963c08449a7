/*
 * Edits one material record and its list of unit rows, held in two binding sources: binmod carries
 * a single BASE_MATERIALS model for the header controls, and binline carries the unit rows. Load
 * fills the four drop-downs first, then either starts a blank record or loads the one named by
 * InputID. Save validates, rejects a duplicate number on new records, stamps each unit row with
 * the material number, saves header and rows together, then reloads from storage. Delete and Add
 * both return the form to a blank record.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Obvevel.Win;

namespace SM2.Win.Base
{
    /// <summary>
    /// 物料资料
    /// </summary>
    public partial class frmMaterials : Form
    {
        BLL.BASE_MATERIALS bll = new BLL.BASE_MATERIALS();
        /// <summary> 料号,为空时新增 </summary>
        public string InputID;

        public frmMaterials()
        {
            InitializeComponent();
            // An empty drop-down stores null; Mono would try DBNull and cancel the validation that pulls the others.
            foreach (var c in new[] { cboxUNIT, cboxCOMMON_UNIT, cboxTYPE, cboxFR }) { c.DataBindings["SelectedValue"].DataSourceNullValue = null; }
            dgv1.AutoGenerateColumns = false;
            // Binding or format errors raised by the grid are reported in a message box.
            dgv1.DataError += (obj, e) => { MessageBox.Show(e.Exception.Message); };
        }

        private void frmMaterials_Load(object sender, EventArgs e)
        {
            cboxUNIT.RValue("UNIT");
            cboxCOMMON_UNIT.RValue("UNIT");
            cboxTYPE.RValue("M_TYPE");
            cboxFR.RValue("M_FR");
            // A null or empty InputID opens a blank record; any other value is looked up.
            if (string.IsNullOrEmpty(InputID))
            {
                Initialize();
            }
            else
            {
                IDToControl(InputID);
            }
        }

        private void Initialize()
        {
            // IsNew marks the record as unsaved, which makes Save run the duplicate check and
            // makes Delete do nothing.
            binmod.DataSource = new Model.BASE_MATERIALS { IsNew = true, CREATED = BLL.Login.User.ID, CREATE_TIME = DateTime.Now };
            binline.Position = 0;
            binline.DataSource = new BindingCollection<Model.BASE_MATERIALS_UNIT>(new List<Model.BASE_MATERIALS_UNIT>());
            // The number can only be typed for a new record; IDToControl locks it, since it is the
            // lookup key.
            txtID.ReadOnly = false;
        }

        private void IDToControl(string id)
        {
            var v = bll.GetList("ID=@ID", new SqlParameter("@ID", id)).FirstOrDefault();
            // An unknown number falls back to a blank record rather than leaving the old data
            // shown.
            if (v == null) { Initialize(); return; }
            binmod.DataSource = new Model.BASE_MATERIALS
            {
                ID = v.ID,
                NAME = v.NAME,
                SIZE = v.SIZE,
                UNIT = v.UNIT,
                COMMON_UNIT = v.COMMON_UNIT,
                TYPE = v.TYPE,
                FR = v.FR,
                DENSITY = v.DENSITY,
                MIN_QTY = v.MIN_QTY,
                CALC_TYPE = v.CALC_TYPE,
                IS_DELETE = v.IS_DELETE,
                CREATED = v.CREATED,
                CREATE_TIME = v.CREATE_TIME
            };
            // Mono throws on rebinding while the current row lies beyond the new rows.
            binline.Position = 0;
            binline.DataSource = new BindingCollection<Model.BASE_MATERIALS_UNIT>(bll.GetUnitList(id));
            txtID.ReadOnly = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Initialize();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE102")) { return; }
            // With nothing bound there is no record to save.
            if (binmod.CurrencyManager.Count < 1) { return; }
            // Validation pushes pending control edits into the model before the required-field
            // check reads the text boxes.
            this.ValidateChildren();
            if (!WinControl.TextIsNoEmpty(txtID, txtNAME)) { return; }
            // Header and grid edits are committed before Current is read, so the saved model holds
            // the latest values.
            binmod.EndEdit();
            dgv1.EndEdit();
            binline.EndEdit();
            Model.BASE_MATERIALS mod = (Model.BASE_MATERIALS)binmod.CurrencyManager.Current;
            // Trimming makes "A01 " and "A01" the same key for both Exists and Save.
            mod.ID = mod.ID.Trim();
            if (mod.IsNew)
            {
                bool isdel;
                if (bll.Exists(mod.ID, out isdel))
                {
                    // A deleted number can be recovered: it is loaded again and saved by the next click.
                    if (!isdel)
                    {
                        MessageBox.Show(string.Format("料号 [{0}] 已经存在", mod.ID));
                    }
                    else if (Helper.ShowRecoverData())
                    {
                        // The stored record replaces the typed one; IS_DELETE is cleared only in
                        // memory, and ResetBindings shows it.
                        IDToControl(mod.ID);
                        ((Model.BASE_MATERIALS)binmod.CurrencyManager.Current).IS_DELETE = false;
                        binmod.ResetBindings(false);
                    }
                    // Nothing is saved on this click in any of the three branches.
                    return;
                }
            }
            List<Model.BASE_MATERIALS_UNIT> listUnit = ((BindingCollection<Model.BASE_MATERIALS_UNIT>)binline.DataSource).ToList();
            // Rows added on this form carry no material number until this point.
            listUnit.ForEach(r => r.MATERIALS_ID = mod.ID);
            try
            {
                bll.Save(mod, listUnit);
                MessageBox.Show("----保存成功！---------");
                // Reloading shows the stored state and locks the number field.
                IDToControl(mod.ID);
            }
            catch (Exception ex)
            {
                // On failure the edits stay on screen, so the user can correct them and save
                // again.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!Helper.CheckRight("BASE102")) { return; }
            if (binmod.CurrencyManager.Count < 1) { return; }
            Model.BASE_MATERIALS mod = (Model.BASE_MATERIALS)binmod.CurrencyManager.Current;
            // An unsaved record has nothing stored to delete.
            if (mod.IsNew) { return; }
            if (!Helper.ShowDeleteDigSoft()) { return; }
            bll.Delete(new List<string> { mod.ID });
            Initialize();
        }

        private void btnLineAdd_Click(object sender, EventArgs e)
        {
            // The new row gets its material number only when the record is saved.
            binline.Add(new Model.BASE_MATERIALS_UNIT { IsNew = true });
        }

        private void btnLineDelete_Click(object sender, EventArgs e)
        {
            if (binline.Current == null) { return; }
            binline.RemoveCurrent();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
