/*
 * Manages materials and their units through one data-layer instance: save, list, delete, unit and
 * size-inventory queries, and formula and calc-type lookups. Two methods compute values here.
 * GetBaseQty derives a quantity from dimensions and density. GetListSizeQty normalises the order
 * of three dimensions before asking for the stored balance. List queries always carry the current
 * user's id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SM2.Model;
using Obvevel.Model;
using SM2.DAL;
using System.Data.SqlClient;
namespace SM2.BLL
{
    public class BASE_MATERIALS
    {
        SM2.DAL.BASE_MATERIALS dal = new SM2.DAL.BASE_MATERIALS();

        public bool Exists(string id, out bool isdel)
        {
            return dal.Exists(id, out isdel);
        }

        /// <summary>
        /// The material and its unit list go to one data-layer call, which returns its own integer
        /// result unchanged.
        /// </summary>
        public int Save(SM2.Model.BASE_MATERIALS mod, List<SM2.Model.BASE_MATERIALS_UNIT> listUnit)
        {
            return dal.Save(mod, listUnit);
        }

        public List<SM2.Model.BASE_MATERIALS_VIEW> GetList(string whereSql, params SqlParameter[] parameters)
        {
            // A copy of the caller's parameters gets @LOG_USER_ID from Login.User only when it is
            // not already present, so a caller-supplied value wins.
            var ps = parameters.ToList();
            if (ps.FirstOrDefault(r => r.ParameterName == "@LOG_USER_ID") == null)
                ps.Add(new SqlParameter("@LOG_USER_ID", Login.User.ID));
            return dal.GetList(whereSql, ps.ToArray());

        }



        public int Delete(List<string> ids, params SqlParameter[] sqlParameter)
        {
            return dal.Delete(ids);
        }

        public List<SM2.Model.BASE_MATERIALS_UNIT> GetUnitList(string ID)
        {

            return dal.GetUnitList(ID);
        }
        /// <summary>
        /// 得到物料规格尺寸
        /// </summary>
        /// <param name="MaterialsId"></param>
        /// <returns></returns>
        public List<SM2.Model.BASE_MATERIALS_SIZE_VIEW> GetSizeInventory(string MaterialsId)
        {
            return dal.GetSizeInventory(MaterialsId);
        }

        public List<SM2.Model.BASE_MATERIALS_SIZE_VIEW> GetSizeInventory2(string wheresql, params SqlParameter[] sqlparameter)
        {
            return dal.GetSizeInventory(wheresql, sqlparameter);
        }

        /// <summary>
        /// Each dimension is divided by 1000, multiplied by Qty, 1000 and Density, and rounded to
        /// two decimals. A thickness of zero selects the round formula, which uses W as the
        /// diameter.
        /// </summary>
        public static double GetBaseQty(double T, double W, double L, double Qty, double Density)
        {
            double result = 0;
            if (T == 0)
            {
                // Round case: half of W is squared and multiplied by the length and pi. With
                // W=100, L=1000, Qty=1 and Density=7.85, that is 0.05² × 1 × 3.1415926 × 1000 ×
                // 7.85 ≈ 61.65.
                result = Math.Round(W / 1000 / 2 * (W / 1000 / 2) * (L / 1000) * 3.1415926 * Qty * 1000 * Density, 2);
            }
            else
            {
                // Rectangular case, thickness × width × length: with T=10, W=1000, L=2000, Qty=1
                // and Density=7.85, that is 0.01 × 1 × 2 × 1000 × 7.85 = 157.
                result = Math.Round(T / 1000 * (W / 1000) * (L / 1000) * Qty * 1000 * Density, 2);
            }
            return result;
        }

        public double GetListSizeQty(string MaterialsId, string storageId, double length, double width, double THICKNESS)
        {
            double[] sizes = new double[3];
            // With a positive thickness the three sizes are sorted ascending, so length 2000,
            // width 1000 and thickness 10 are looked up as (10, 1000, 2000) whatever order the
            // caller gave.
            if (THICKNESS > 0)
            {
                var li = new double[] { length, width, THICKNESS };
                sizes = li.OrderBy(o => o).ToArray();
            }
            else
            {
                // A thickness of zero or less is not sorted: the lookup gets (thickness, width,
                // length) in that fixed order.
                sizes[0] = THICKNESS;
                sizes[1] = width;
                sizes[2] = length;
            }
            SM2.Model.BASE_MATERIALS_SIZE_VIEW view = dal.GetListSize(MaterialsId, storageId, sizes[0], sizes[1], sizes[2]);
            if (view != null)
            {
                return (double)view.BASE_BALANCE.Value;
            }
            // Returns 0 when the data layer finds no matching size row for that material and
            // storage.
            return 0;
        }



        /// <summary>
        /// 获得物料的计算公式
        /// </summary>
        /// <param name="MaterialsId"></param>
        /// <param name="unitId1"></param>
        /// <param name="unitId2"></param>
        /// <returns></returns>
        public string GetFORMULA(string MaterialsId, string unitId1, string unitId2 = "")
        {
            return dal.GetFORMULA(MaterialsId, unitId1, unitId2);
        }


        /// <summary>
        /// 根据编码或名称取得物料
        /// </summary>
        /// <param name="nameOrId"></param>
        /// <returns></returns>
        public SM2.Model.BASE_MATERIALS_VIEW GetModelByNameOrID(string nameOrId)
        {

            return dal.GetModelByNameOrID(nameOrId);
        }


        /// <summary>
        /// 根据ID取得计算类型
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetCalcTypeByID(string id)
        {

            return dal.GetCalcTypeByID(id);
        }

        /// <summary>
        /// 根据客户号查物料
        /// </summary>
        /// <param name="CustomerID"></param>
        /// <param name="Customer_M_Code"></param>
        /// <returns></returns>
        public SM2.Model.BASE_MATERIALS_VIEW GetMode4CustomerNumber(string CustomerID, string Customer_M_Code)
        {
            return dal.GetMode4CustomerNumber(CustomerID, Customer_M_Code);
        }

    }
}
