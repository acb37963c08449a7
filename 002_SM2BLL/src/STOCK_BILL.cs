/*
 * Business layer for stock bills. Most methods pass queries, deletes and verification to the data
 * layer, while Save normalizes each line's dimensions before writing the bill. When a system
 * setting is on, Save also records new material size combinations. SALE_OUT.Post and
 * StockAdjust.Post save their generated stock bills through Save, so its dimension rules apply to
 * them too.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SM2.DAL;
using SM2.Model;

namespace SM2.BLL
{
    public partial class STOCK_BILL
    {
        private DAL.STOCK_BILL dal = new DAL.STOCK_BILL();

        public List<STOCK_BILL_VIEW> GetPList(string whereSql, params SqlParameter[] parameters)
        {
            return dal.GetPList(whereSql, parameters);
        }

        public List<STOCK_BILL_VIEW> GetList(string whereSql, params SqlParameter[] parameters)
        {
            return dal.GetPList(whereSql, parameters);
        }

        public Model.STOCK_BILL GetModel(Guid id)
        {
            return dal.GetModel(id);
        }

        public List<STOCK_BILL_LINE> GetLine(Guid id)
        {
            return dal.GetLine(id);
        }

        public bool Delete(List<Guid> ids)
        {
            return dal.Delete(ids) > 0;
        }
        public bool Delete(Guid id)
        {

            return dal.Delete(new List<Guid>() { id }) > 0;
        }

        public bool Verify(Guid id)
        {
            return dal.Verify(id);
        }


        /// <summary>
        /// 保存–明细单据
        /// </summary>
        public bool Save(Model.STOCK_BILL mod, List<STOCK_BILL_LINE> deletelist, List<STOCK_BILL_LINE> list)
        {
            // list must not be null; a null list throws here before anything is saved.
            var materialss = list.Select(r => r.MATERIAL_ID).Distinct().ToList();
            var blm = new SM2.DAL.BASE_MATERIALS();
            var materials = blm.GetList(materialss);
            foreach (var line in list)
            {

                // Only lines with a positive thickness are reordered; lines with zero or negative
                // thickness keep their dimensions as given.
                if (line.THICKNESS > 0)
                {
                    // The three sizes are sorted ascending, so the smallest becomes thickness and
                    // the largest becomes length; e.g. 2, 100, 50 becomes thickness 2, width 50,
                    // length 100.
                    double[] sizes = new double[] { line.THICKNESS, line.WIDTH, line.LENGTH };
                    var sizesr = sizes.OrderBy(o => o).ToArray();
                    line.THICKNESS = sizesr[0];
                    line.WIDTH = sizesr[1];
                    line.LENGTH = sizesr[2];
                    // When two sizes are zero, the one real size is kept as thickness; e.g. 5, 0,
                    // 0 sorts to 0, 0, 5 and ends as thickness 5, width 0, length 0.
                    if (sizesr[0] == 0 && sizesr[1] == 0)
                    {
                        line.THICKNESS = sizesr[2];
                        line.WIDTH = 0;
                        line.LENGTH = 0;
                    }
                }
            }
            var tmpMatrial = list.GroupBy(m => m.MATERIAL_ID).ToList();
            List<STOCK_BILL_LINE> newList = new List<STOCK_BILL_LINE>();
            foreach (var mt in tmpMatrial)
            {
                string res = new BASE_MATERIALS().GetCalcTypeByID(mt.Key);

                var m = mt.OrderByDescending(w => w.IsModify).FirstOrDefault();
                if (m == null)
                {
                    break;
                }
            }
            // The lines are written with their sorted dimensions, together with the header and the
            // delete list.
            dal.Save(mod, deletelist, list);
            // When the StockBillSaveUpdateMaterialSize setting is exactly "Y", distinct material
            // and size combinations from any stock bill line, not only this bill's, are added to
            // the material size table. A combination is added only if no row there matches on all
            // four columns.
            if (Login.SysConfig["StockBillSaveUpdateMaterialSize"].VALUE == "Y")
            {
                new DAL.Helper().ExecuteNonQuery(@"INSERT INTO BASE_MATERIALS_SIZE(  MATERIAL_ID,THICKNESS,WIDTH,LENGTH ) 
SELECT DISTINCT S.MATERIAL_ID,S.THICKNESS, S.WIDTH,S.LENGTH
 FROM STOCK_BILL_LINE S 
LEFT JOIN BASE_MATERIALS_SIZE M ON S.MATERIAL_ID=M.MATERIAL_ID
AND S.LENGTH=M.LENGTH AND S.WIDTH=M.WIDTH AND S.THICKNESS=M.THICKNESS
WHERE M.MATERIAL_ID IS NULL 
");
            }

            // Always returns true; failures surface as exceptions.
            return true;
        }

        public List<STOCK_INVENTORY> GetInventoryByWhere(string wheresql, params SqlParameter[] sqlParameter)
        {
            return dal.GetInventoryByWhere(wheresql, sqlParameter);
        }

        public List<STOCK_SUBLEDAGER> GetSubledagerByWhere(string wheresql, params SqlParameter[] sqlParameter)
        {
            return dal.GetSubledagerByWhere(wheresql, sqlParameter);
        }
    }
}
