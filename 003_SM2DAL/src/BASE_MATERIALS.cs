/*
 * Reads and writes material master data and its unit conversions through one short-lived
 * SM2Entities context per call, so no entity or connection is shared between calls. Writes go
 * through Save, which replaces a material header and its unit rows together, and Delete, which
 * only sets a flag. Reads mix LINQ queries on the entity sets with raw SQL against
 * BASE_MATERIALS_VIEW and BASE_MATERIALS_SIZE_VIEW. Several read methods take a caller-built WHERE
 * fragment plus matching SqlParameter values, so the parameter names in the fragment must match
 * the names of the parameters passed with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SM2.Model;
using System.Data.SqlClient;

namespace SM2.DAL
{
    /// <summary>
    /// 材料信息
    /// </summary>
    public class BASE_MATERIALS
    {
        /// <summary>
        /// 添加或更新
        /// </summary>
        /// <param name="mod"></param>
        /// <param name="listUnit"></param>
        /// <returns></returns>
        public int Save(SM2.Model.BASE_MATERIALS mod, List<BASE_MATERIALS_UNIT> listUnit)
        {
            // Everything is committed by the single SaveChanges at the end, so the header and unit
            // changes succeed or fail together, and the return value is the number of entries
            // written.
            using (SM2Entities db = new SM2Entities())
            {
                // When a row with mod.ID exists, it and all of its unit rows are marked for
                // removal, and mod plus listUnit are added. One existing header with 2 old units
                // and 3 new ones gives 1+2 deletes and 1+3 inserts, so SaveChanges returns 7. When
                // no row exists, old units with that MATERIALS_ID are not removed.
                var m = db.BASE_MATERIALS.FirstOrDefault(r => r.ID == mod.ID);
                //修改表头
                if (m != null)
                {
                    db.BASE_MATERIALS.Remove(m);
                    m.FR = mod.FR;
                    m.MIN_QTY = mod.MIN_QTY;
                    m.NAME = mod.NAME;
                    m.SIZE = mod.SIZE;
                    m.TYPE = mod.TYPE;
                    m.UNIT = mod.UNIT;
                    m.DENSITY = mod.DENSITY;
                    var p = db.BASE_MATERIALS_UNIT.Where(r => r.MATERIALS_ID == m.ID).ToList();
                    if (p.Count > 0)
                    {
                        for (int i = 0; i < p.Count; i++)
                        {
                            db.BASE_MATERIALS_UNIT.Remove(p[i]);
                        }
                    }
                }
                //修改单位
                for (int i = 0; i < listUnit.Count; i++)
                {
                    // Each element of listUnit is inserted as given, so the caller must set its
                    // MATERIALS_ID to mod.ID.
                    db.BASE_MATERIALS_UNIT.Add(listUnit[i]);
                }
                db.BASE_MATERIALS.Add(mod);
                return db.SaveChanges();
            }
        }
        /// <summary>
        /// 获取材料列表
        /// </summary>
        /// <param name="whereSql">过滤条件，如：ID='10010001'</param>
        /// <param name="parameters">参数</param>
        /// <returns></returns>
        public List<BASE_MATERIALS_VIEW> GetList(string whereSql, params SqlParameter[] parameters)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // whereSql must not be null because Trim is called on it.
                StringBuilder strSql = new StringBuilder("SELECT * FROM BASE_MATERIALS_VIEW  ");
                var right = new SYS_RIGHT().GetTableRight("BASE_MATERIALS_VIEW");
                if (!string.IsNullOrEmpty(whereSql.Trim()))
                {
                    strSql.Append(" WHERE ").Append(whereSql);
                }
                if (!string.IsNullOrEmpty(right.Trim()))
                {
                    // The permission filter is joined with AND when a caller filter exists and
                    // with WHERE otherwise. For example, whereSql "ID=@ID" and a non-blank right
                    // give "... WHERE ID=@ID AND " followed by that filter.
                    strSql.Append(string.IsNullOrEmpty(whereSql.Trim()) ? " WHERE " : " AND ").Append(right);
                }
                return db.Database.SqlQuery<BASE_MATERIALS_VIEW>(strSql.ToString(), parameters).ToList();
            }
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<SM2.Model.BASE_MATERIALS> GetList(List<string> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // The Contains call is sent to the database as an IN list, so an empty ids list
                // returns an empty list.
                return db.BASE_MATERIALS.Where(r => ids.Contains(r.ID)).ToList();
            }
        }       
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public int Delete(List<string> ids)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Ids with no matching row are skipped without error. Rows are only flagged with
                // IS_DELETE and never removed, so Exists and GetList(ids) still find them.
                foreach (var id in ids)
                {
                    var p = db.BASE_MATERIALS.FirstOrDefault(r => r.ID == id);
                    if (p != null)
                    {
                        p.IS_DELETE = true;
                    }
                }
                return db.SaveChanges();
            }
        }
        /// <summary>
        /// 获取材料单位
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public List<BASE_MATERIALS_UNIT> GetUnitList(string ID)
        {
            using (SM2Entities db = new SM2Entities())
            {
                return db.BASE_MATERIALS_UNIT.Where(r => r.MATERIALS_ID == ID).ToList();
            }
        }
        /// <summary>
        /// 根据材料名称或材料ID查找材料
        /// </summary>
        /// <param name="nameOrId"></param>
        /// <returns></returns>
        public BASE_MATERIALS_VIEW GetModelByNameOrID(string nameOrId)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // This is a substring match on either column, and no order is applied, so when
                // several materials match, which one is returned is not fixed. It returns null
                // when none match.
                return db.BASE_MATERIALS_VIEW.FirstOrDefault(w => (w.ID.Contains(nameOrId) || w.NAME.Contains(nameOrId)));
            }
        }
         /// <summary>
        /// 是否存在材料了
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isdel">材料是否被删除</param>
        /// <returns></returns>
        public bool Exists(string id, out bool isdel)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // A soft-deleted material still counts as existing. The caller must read isdel to
                // tell it apart from an active one.
                var model = db.BASE_MATERIALS.FirstOrDefault(r => r.ID == id);
                if (model == null)
                {
                    isdel = false;
                    return false;
                }
                else
                {
                    isdel = model.IS_DELETE;
                    return true;
                }
            }
        }
        /// <summary>
        /// 获取材料库存
        /// </summary>
        /// <param name="InputMaterialsId"></param>
        /// <returns></returns>
        public List<BASE_MATERIALS_SIZE_VIEW> GetSizeInventory(string InputMaterialsId)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // Only size rows with a positive BASE_BALANCE are returned, so sizes that are out
                // of stock are left out.
                var list=db.Database.SqlQuery<BASE_MATERIALS_SIZE_VIEW>("SELECT * FROM BASE_MATERIALS_SIZE_VIEW WHERE MATERIAL_ID=@MATERIAL_ID AND BASE_BALANCE>0 "
                    ,new SqlParameter("@MATERIAL_ID",InputMaterialsId)).ToList();
                return list;
            }
        }
         /// <summary>
        /// 获取材料库存
        /// </summary>
        /// <param name="wheresql">过滤条件</param>
        /// <param name="sqlparameter">sql参数</param>
        /// <returns></returns>
        public List<BASE_MATERIALS_SIZE_VIEW> GetSizeInventory(string wheresql, params SqlParameter[] sqlparameter)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // A null or empty filter becomes (1=1) so that the WHERE clause stays valid and
                // every row is returned. Unlike the single-argument overload, this one adds no
                // BASE_BALANCE condition.
                if (string.IsNullOrEmpty(wheresql))
                {
                    wheresql = "(1=1)";
                }
                var list = db.Database.SqlQuery<BASE_MATERIALS_SIZE_VIEW>(string.Format("SELECT * FROM BASE_MATERIALS_SIZE_VIEW WHERE {0} ",wheresql),sqlparameter).ToList();
                return list;
            }
        }
        /// <summary>
        /// 获取材料单位换算公式
        /// </summary>
        /// <param name="MaterialsId"></param>
        /// <param name="unitId1"></param>
        /// <param name="unitId2">计算计量单位用，可为空</param>
        /// <returns></returns>
        public string GetFORMULA(string MaterialsId,string unitId1, string unitId2)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder strSql = new StringBuilder();
                // The trailing space lets the optional UNIT2_ID condition be appended directly.
                // TOP 1 has no ORDER BY, so if several rows match, which formula is returned is
                // not fixed.
                strSql.Append("SELECT TOP 1 FORMULA FROM BASE_MATERIALS_UNIT WHERE MATERIALS_ID =@MATERIALS_ID AND UNIT_ID=@UNIT_ID ");
                List<SqlParameter> list = new List<SqlParameter>();
                list.Add(new SqlParameter("@MATERIALS_ID", MaterialsId));
                list.Add(new SqlParameter("@UNIT_ID", unitId1));
                if(!string.IsNullOrEmpty(unitId2))
                {
                    strSql.Append("AND  UNIT2_ID=@UNIT2_ID ");
                    list.Add(new SqlParameter("@UNIT2_ID", unitId2));
                }
                var formula = db.Database.SqlQuery<string>(strSql.ToString(),list.ToArray()).ToList();
                // An empty string, not null, signals that no formula was found.
                if (formula.Count>0)
                {
                    return formula[0];
                }
                return "";
            }
        }
        /// <summary>
        /// 获取库存
        /// </summary>
        /// <param name="MaterialsId"></param>
        /// <param name="storageId"></param>
        /// <param name="THICKNESS"></param>
        /// <param name="width"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public BASE_MATERIALS_SIZE_VIEW GetListSize(string MaterialsId, string storageId, double THICKNESS, double width, double length)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // The three sizes are compared with exact double equality, so they must match the
                // stored values exactly. Null is returned when no row matches.
                return db.BASE_MATERIALS_SIZE_VIEW.FirstOrDefault(r => r.MATERIAL_ID == MaterialsId
                   && r.STORAGE_ID == storageId && r.LENGTH == length && r.WIDTH == width && r.THICKNESS == THICKNESS);
            }
        }
        /// <summary>
        /// 获取客户料号的信息
        /// </summary>
        /// <param name="CustomerID"></param>
        /// <param name="Customer_M_Code"></param>
        public BASE_MATERIALS_VIEW GetMode4CustomerNumber(string CustomerID, string Customer_M_Code)
        {
            using (SM2Entities db = new SM2Entities())
            {
                //根据客户料号得到料表信息
                string sqlstring = @"SELECT TOP 1 * FROM BASE_MATERIALS_VIEW WHERE ID IN (SELECT MATERIALS_ID FROM BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID=@CUSTOMERS_ID AND  CUSTOMERS_M_CODE=@CUSTOMERS_M_CODE)";
                // The subquery maps the customer's own part code to material IDs through
                // BASE_CUSTOMERS_PRICE, and only the first matching view row is returned, or null
                // if there is none.
                return db.BASE_MATERIALS_VIEW.SqlQuery(sqlstring, new SqlParameter("@CUSTOMERS_ID", CustomerID), new SqlParameter("@CUSTOMERS_M_CODE", Customer_M_Code)).FirstOrDefault();
            }
        }
        public string GetCalcTypeByID(string id)
        {
            using (SM2Entities db = new SM2Entities())
            {
                // SingleOrDefault throws if more than one row has this ID. When none has it, Model
                // is null and reading CALC_TYPE throws NullReferenceException.
                var Model = db.BASE_MATERIALS.SingleOrDefault(w => w.ID == id);
                return Model.CALC_TYPE;
            }
        }
    }
}
