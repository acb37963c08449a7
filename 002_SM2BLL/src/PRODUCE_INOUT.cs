/*
 * Business wrapper for production in/out documents. Reads, deletes and verification pass straight
 * to the data layer, while Save can also post the document to stock. When the
 * ProductInOutSaveUpdateStock setting is Y, each save first removes the stock bill generated
 * earlier for this document, then writes a fresh one from the current lines. Repeated saves
 * therefore replace stock movements rather than add to them.
 */
using System;
using System.Collections.Generic;
using SM2.Model;
using System.Data.SqlClient;

namespace SM2.BLL
{
    public class PRODUCE_INOUT
    {
        private SM2.DAL.PRODUCE_INOUT dal = new DAL.PRODUCE_INOUT();

  
        /// <summary>
        /// 读取详细
        /// </summary>
        /// <param name="whereSql">条件语句</param>
        /// <param name="parameters">参数</param>
        /// <returns></returns>
        public List<PRODUCE_INOUT_VIEW> GetPList(string whereSql, params SqlParameter[] parameters)
        {
            return dal.GetPList(whereSql, parameters);
        }


        /// <summary>
        /// 读取表头
        /// </summary>
        public SM2.Model.PRODUCE_INOUT GetModel(Guid id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// 读取明细
        /// </summary>
        public List<SM2.Model.PRODUCE_INOUT_LINE> GetLine(Guid id)
        {
            return dal.GetLine(id);
        }

        /// <summary>
        /// 保存生产出入单
        /// </summary>
        /// <param name="mod">实体</param>
        /// <param name="list">明细</param>
        /// <param name="tempId">返回单据的主键 当单据为新单时</param>
        /// <returns></returns>
        public bool Save(SM2.Model.PRODUCE_INOUT mod, List<SM2.Model.PRODUCE_INOUT_LINE> list, out Guid tempId)
        {
            // A document with an empty ID gets a new key, returned through tempId. The
            // ProductInOutSaveUpdateStock key must exist in Login.SysConfig, or the indexer
            // throws.
            Guid BID = Guid.NewGuid();
            if (mod.ID == Guid.Empty)
                mod.ID = BID;
            //如果配置为材料出入保存时即更改库存则 
            if (Login.SysConfig["ProductInOutSaveUpdateStock"].VALUE == YesOrNo.Y.ToString())
            {
                //再次保存时先删除本单上次生成的库存单
                Helper.ExecuteNonQuery(@"DELETE STOCK_BILL WHERE ID IN (SELECT PID FROM STOCK_BILL_LINE WHERE O_BILL_TYPE=@TYPE AND OSN=@SN)
DELETE STOCK_BILL_LINE WHERE O_BILL_TYPE=@TYPE AND OSN=@SN", new SqlParameter("@TYPE", mod.GetType().Name), new SqlParameter("@SN", (object)mod.SN ?? DBNull.Value));
                // The new stock bill is marked verified and takes its own STOCK_BILL serial
                // number, separate from this document's SN.
                Model.STOCK_BILL Bmod = new Model.STOCK_BILL();
                Bmod.CREATE_TIME = mod.CREATE_TIME;
                Bmod.CREATED = mod.CREATED;
                Bmod.TYPE = mod.TYPE;
                Bmod.ID = Guid.NewGuid();
                Bmod.IsNew = true;
                Bmod.IS_VERIFY = true;
                Bmod.REMAKE = "本单由采购入库保存时生成";
                Bmod.SN = Helper.GetSn("STOCK_BILL");
                Bmod.STORAGE_ID = mod.STORAGE_ID;

                List<Model.STOCK_BILL_LINE> ls = new List<Model.STOCK_BILL_LINE>();
                Model.STOCK_BILL_LINE ld;
                foreach (PRODUCE_INOUT_LINE ln in list)
                {
                    ld = new SM2.Model.STOCK_BILL_LINE();
                    // A document of type - books quantities as outgoing; any other type, including
                    // +, books them as incoming.
                    if (mod.TYPE == Helper.STOCK_BILL_INOUT_TYPE_O)
                    {
                        ld.BASE_OUT_QTY = ln.BASE_QTY;
                        ld.OUT_QTY = ln.QTY;
                    }
                    else
                    {
                        ld.BASE_IN_QTY = ln.BASE_QTY;
                        ld.IN_QTY = ln.QTY;
                    }
                    ld.BASE_UNIT_ID = ln.BASE_UNIT_ID;
                    ld.ID = Guid.NewGuid();
                    ld.IsNew = true;
                    
                    // Looks up the department name for the document's PART_ID on every line; all
                    // lines get the same value.
                    ld.FLOW_NAME = Helper.GetFlowNameById(Helper.CONST_DEPARTMENT, mod.PART_ID);
                    ld.LENGTH = ln.LENGTH;
                    ld.MATERIAL_ID = ln.MATERIAL_ID;
                    // The class name and SN written into each line are what the delete at the
                    // start of the next save matches on, so changing either would leave old stock
                    // bills behind.
                    ld.O_BILL_TYPE = mod.GetType().Name;
                    ld.OID = ln.ID;
                    ld.OSN = mod.SN;
                    ld.PID = Bmod.ID;
                    ld.STORAGE_ID = mod.STORAGE_ID;
                    ld.UNIT_ID = ln.UNIT_ID;
                    ld.WIDTH = ln.WIDTH;
                    ld.THICKNESS = ln.THICKNESS;
                    ld.DENSITY = ln.DENSITY;
                    ld.SIZE = ln.SIZE;
                    ls.Add(ld);
                }

                // The stock bill is written through the stock bill business class, with no lines
                // to delete, before the document itself is saved.
                new SM2.BLL.STOCK_BILL().Save(Bmod, null, ls); 


            }

            tempId = mod.ID;
            // True when the data layer reports more than zero affected rows.
            return dal.Save(mod, list) > 0;
        }

        /// <summary>
        /// 删除生产出入单
        /// </summary>
        /// <param name="ids">ID集合</param>
        /// <returns></returns>
        public bool Delete(List<System.Guid> ids)
        {
            return dal.Delete(ids) > 0;
        }

        /// <summary>
        /// 删除生产出入单
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns></returns>
        public bool Delete(System.Guid id)
        {
            return dal.Delete( new List<Guid>() {id}) > 0;
        }

        /// <summary>
        /// 审核生产出入单
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns></returns>
        public bool Verify(System.Guid id)
        {
            return dal.Verify(id);
        }
    }
}
