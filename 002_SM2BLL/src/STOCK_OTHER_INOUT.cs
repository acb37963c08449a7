/*
 * Business logic for miscellaneous stock in/out documents: saving, locking and posting to the
 * stock ledger, with reads and deletes passed to the data layer. Save stamps new documents and
 * renumbers their lines, and Lock toggles the lock flag. Post turns unposted lines into one new
 * verified stock bill and marks them posted. Creator and lock texts come from Login.User, so a
 * user must be logged in.
 */
using System;
using System.Collections.Generic;
using SM2.Model;

namespace SM2.BLL
{
    /// <summary>
    /// 库存其他出入单
    /// </summary>
    public class STOCK_OTHER_INOUT
    {
        private SM2.DAL.STOCK_OTHER_INOUT dal = new DAL.STOCK_OTHER_INOUT();

        /// <summary>
        /// 删除库存其他出入单
        /// </summary>
        /// <param name="ids">单据ID集合</param>
        /// <returns>成功返回真</returns>
        public bool Delete(List<Guid> ids)
        {
            // True when the data layer reports at least one deleted row.
            return dal.Delete(ids) > 0;
        }

        /// <summary>
        /// 删除库存其他出入单
        /// </summary>
        /// <param name="id">单据ID</param>
        /// <returns>成功返回真</returns>
        public bool Delete(Guid id)
        {
            return dal.Delete( new List<Guid>(){id}) > 0;
        }

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="id">单据ID</param>
        /// <returns></returns>
        public SM2.Model.STOCK_OTHER_INOUT GetModel(Guid id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// 读取单据的明细
        /// </summary>
        /// <param name="id">单据ID</param>
        /// <returns></returns>
        public List<SM2.Model.STOCK_OTHER_INOUT_LINE> GetLine(Guid id)
        {
            return dal.GetList(id);
        }

        /// <summary>
        /// 锁单解锁单
        /// </summary>
        /// <param name="pmod">单据对象</param>
        public void Lock(SM2.Model.STOCK_OTHER_INOUT pmod)
        {
            // A locked document can be unlocked only when no downstream bill exists. LOCK_MSG
            // records who changed the lock and when.
            if (pmod.IS_LOCK == Model.YesOrNo.Y.ToString())
            {
                if (dal.ExisteDownstreamBill(pmod.ID))  throw new Exception("--已存在下游单，无法解锁-");
                pmod.IS_LOCK = Model.YesOrNo.N.ToString();
                pmod.LOCK_MSG = string.Format("{0}于{1}解锁",Login.User.UserInformation,DateTime.Now);
            }
            else
            {
                pmod.IS_LOCK = Model.YesOrNo.Y.ToString();
                pmod.LOCK_MSG = string.Format("{0}于{1}锁单",Login.User.UserInformation,DateTime.Now);
            }

            // Null delete and line lists, so only the header's lock fields are saved.
            dal.Save(pmod,null,null);
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        /// <param name="pmod">表头实体</param>
        /// <param name="deletelist">删除列表</param>
        /// <param name="list">明细列表</param>
        public void Save(SM2.Model.STOCK_OTHER_INOUT pmod, List<SM2.Model.STOCK_OTHER_INOUT_LINE> deletelist, List<SM2.Model.STOCK_OTHER_INOUT_LINE> list)
        {
            //从新排序
            if (pmod.IsNew)
            {
                // Only new documents get a creation time, a creator and a STOCK_OTHER_INOUT serial
                // number; existing ones keep theirs.
                pmod.CREATE_TIME = DateTime.Now;
                pmod.CREATED = Login.User.UserInformation;
                pmod.SN = Helper.GetSn("STOCK_OTHER_INOUT");
            }

            for (int i = 0; i < list.Count; i++)
            {
                list[i].SORTID = i + 1;
            }

            dal.Save(pmod, deletelist , list);
        }

        /// <summary>
        /// 过账
        /// </summary>
        /// <param name="mod">库存其他出入单实体</param>
        /// <param name="list"> 明细列表(此时为 未过账 的明细)</param>
        public void Post(SM2.Model.STOCK_OTHER_INOUT mod, List<SM2.Model.STOCK_OTHER_INOUT_LINE> list)
        {
            // The stock bill draws its serial number from the STOCK_OTHER_INOUT sequence, not from
            // STOCK_BILL.
            SM2.Model.STOCK_BILL billMod = new SM2.Model.STOCK_BILL()
            {
                IsNew = true,
                CREATE_TIME = DateTime.Now,
                CREATED = Login.User.UserInformation,
                ID = Guid.NewGuid(),
                IS_VERIFY = true,
                SN = Helper.GetSn("STOCK_OTHER_INOUT"),
                STORAGE_ID = mod.STORAGE_ID,
                TYPE = mod.TYPE
            };
            
            List<SM2.Model.STOCK_BILL_LINE> listn = new List<SM2.Model.STOCK_BILL_LINE>();
            
            SM2.Model.STOCK_BILL_LINE lineMod;
            
            foreach (SM2.Model.STOCK_OTHER_INOUT_LINE of in list)
            {
                // Already posted lines are skipped, so posting the same document twice does not
                // book stock twice.
                if (of.IS_POSTED) continue;

                // Quantities go to the in columns for type + and to the out columns for type -;
                // any other type leaves both at zero. OID links back to the source line's ROWID.
                lineMod = new SM2.Model.STOCK_BILL_LINE()
                {
                    IsNew = true,
                    ID = Guid.NewGuid(),
                    DENSITY = of.DENSITY,
                    FLOW_NAME = mod.FLOW_NAME,
                    O_BILL_TYPE = mod.GetType().Name,
                    OID = of.ROWID,
                    MATERIAL_ID = of.MATERIAL_ID,
                    BASE_IN_QTY = mod.TYPE == Helper.STOCK_BILL_INOUT_TYPE_I ? of.BASE_QTY : 0,
                    BASE_OUT_QTY = mod.TYPE == Helper.STOCK_BILL_INOUT_TYPE_O ? of.BASE_QTY : 0,
                    IN_QTY = mod.TYPE == Helper.STOCK_BILL_INOUT_TYPE_I ? of.QTY : 0,
                    OUT_QTY = mod.TYPE == Helper.STOCK_BILL_INOUT_TYPE_O ? of.QTY : 0,
                    LENGTH = of.LENGTH,
                    PID = billMod.ID,
                    THICKNESS = of.THICKNESS,
                    BASE_UNIT_ID = of.BASE_UNIT_ID,
                    OSN = mod.SN,
                    SIZE =  of.SIZE,
                    STORAGE_ID = mod.STORAGE_ID,
                    UNIT_ID = of.UNIT_ID,
                    WIDTH = of.WIDTH
                };

                listn.Add(lineMod);
                // Flagging the line as modified makes the later document save write its posted
                // state.
                of.IS_POSTED = true;
                of.IsModify = true;
            }

            // Nothing is saved when every line was already posted. Otherwise the stock bill is
            // written first, then the document with the whole list, including lines posted
            // earlier.
            if (listn.Count > 0)
            {
                new STOCK_BILL().Save(billMod, null, listn);
                dal.Save(mod, null, list);
            }
        }
    }
}
