/*
 * Sits between the sales-order screens and the data layer. Reads pass straight through to the
 * data-access object in dal. Saving, locking and row closing first change the order in memory and
 * then hand it back to that object. Saving numbers a new order, renumbers its lines and recomputes
 * each line's outstanding quantity. When the SaleOrderSaveUpdatePrice setting is Y, it also
 * records line prices as customer prices before the order is written. Orders can be turned into a
 * sales-out document, saved through the sales-out business class, or into a produce in/out draft
 * that is only returned to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using SM2.Model;

namespace SM2.BLL
{
    /// <summary>
    ///  销售订单
    /// </summary>
    public class SALE_ORDER
    {
        /// <summary>
        /// One data-access object per instance, shared by every method below for reads, saves,
        /// deletes and lock checks.
        /// </summary>
        SM2.DAL.SALE_ORDER dal = new DAL.SALE_ORDER();

        #region Base
        /// <summary>
        /// Returns order header models, whereas GetList returns list-view rows; both hand the
        /// filter text and its parameters to the data layer unchanged.
        /// </summary>
        public List<SM2.Model.SALE_ORDER> GetPList(string whereSql, params SqlParameter[] sqlParameter)
        {
            return dal.GetPList(whereSql, sqlParameter);
        }

        /// <summary>
        /// 获取销售订单列表
        /// </summary>
        /// <param name="whereSql"></param>
        /// <param name="sqlParameter"></param>
        /// <returns></returns>
        public List<SM2.Model.SALE_ORDER_LIST_VIEW> GetList(string whereSql, params SqlParameter[] sqlParameter)
        {
            return dal.GetList(whereSql, sqlParameter);
        }

        /// <summary>
        /// 获取销售订单行信息
        /// </summary>
        /// <param name="whereSql"></param>
        /// <param name="sqlParameter"></param>
        /// <returns></returns>
        public List<SM2.Model.SALE_ORDER_LINE> GetLine(string whereSql, params SqlParameter[] sqlParameter)
        {
            // The filter text selects order lines; the overload taking a Guid further down fetches
            // the lines of one order by its header ID.
            return dal.GetLine(whereSql, sqlParameter);
        }

        #region CUD

        /// <summary>
        /// 保存销售订单和销售订单行信息
        /// </summary>
        /// <param name="mod"></param>
        /// <param name="deletelist"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public void Save(SM2.Model.SALE_ORDER mod, List<SALE_ORDER_LINE> deletelist, List<SALE_ORDER_LINE> list)
        {
            #region 自动编号
            // Only a new order gets a serial number from the SALE_ORDER sequence, a creation time
            // and its creator; an existing order keeps the ones it was saved with.
            if (mod.IsNew)
            {
                mod.SN = Helper.GetSn("SALE_ORDER");
                mod.CREATE_TIME = DateTime.Now;
                mod.CREATED = Login.User.UserInformation;
            }
            #endregion

            #region 设置行号
            //设置行号
            for (int rowIndex = 0; rowIndex < list.Count; rowIndex++)
            {
                // Lines are renumbered from 1 in list order on every save, so removed lines leave
                // no gap: three remaining lines get 1, 2 and 3.
                list[rowIndex].SORTID = rowIndex + 1;
            }
            #endregion

            #region 更新待发数量，和已发数量
            // New lines start with zero delivered; lines that already existed keep their delivered
            // quantity, and the outstanding quantity is the rest of the quantity.
            list.ForEach(m =>
            {
                m.DELIVERY_QTY = m.IsNew ? 0 : m.DELIVERY_QTY;
                // For a saved line with QTY 10 and DELIVERY_QTY 4, OWE_QTY becomes 6; the same
                // line added as new gives DELIVERY_QTY 0 and OWE_QTY 10.
                m.OWE_QTY = m.QTY - m.DELIVERY_QTY;
            });
            #endregion

            #region  自动更新产品价格
            // Runs before dal.Save, so the customer price records are written ahead of the order
            // itself.
            if (Login.SysConfig["SaleOrderSaveUpdatePrice"].VALUE == "Y")
            {
                List<SM2.Model.BASE_CUSTOMERS_PRICE> updatePriceList = new List<SM2.Model.BASE_CUSTOMERS_PRICE>();
                foreach (var item in list)
                {
                    // A line with a zero or negative price is skipped.
                    if (item.PRICE <= 0)
                    {
                        continue;
                    }
                    // Each priced line becomes a verified price for this order's customer,
                    // currency and tax rate, tied to the material, the customer material code and
                    // the line's base unit, with a fresh ID.
                    SM2.Model.BASE_CUSTOMERS_PRICE tem = new SM2.Model.BASE_CUSTOMERS_PRICE();
                    tem.CREATE_TIME = Helper.GetTime();
                    tem.CREATED = Login.User.UserInformation;
                    tem.CURRENCY_ID = mod.CURRENCY_ID;
                    tem.CUSTOMERS_ID = mod.CUSTOMER_ID;
                    tem.CUSTOMERS_M_CODE = item.CUSTOMER_M_CODE;
                    tem.ID = Guid.NewGuid();
                    tem.IS_VERIFY = true;
                    tem.MATERIALS_ID = item.MATERIAL_ID;
                    tem.PRICE = item.PRICE;
                    tem.TAX_RATE = mod.TAX_RATE;
                    tem.UNIT_ID = item.BASE_UNIT_ID;
                    updatePriceList.Add(tem);
                }
                // This runs even when the list is empty, for example when no line has a price.
                new SM2.DAL.BASE_CUSTOMERS_PRICE().UpdatePrice(updatePriceList);
            }
            #endregion

            // Header, removed lines and the prepared lines go to the data layer together.
            dal.Save(mod, deletelist, list);
        }

        /// <summary>
        /// 根据IDS删除销售订单信息
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool Delete(List<Guid> ids)
        {
            // True only when the data layer reports more than zero; a result of zero, for example
            // from an empty ID list, gives false.
            return dal.Delete(ids) > 0;
        }

        /// <summary>
        /// 根据单据ID删除销售订单信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(Guid id)
        {
            // Wraps the single ID in a list so both overloads share one delete path.
            return dal.Delete(new List<Guid>() { id }) > 0;
        }

        #endregion

        #endregion

        /// <summary>
        /// 根据逐渐ids获取销售订单
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<SM2.Model.SALE_ORDER_LIST_VIEW> GetListByIds(List<Guid> ids)
        {
            return dal.GetListByIds(ids);
        }

        /// <summary>
        /// 根据逐渐ids获取销售订单
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<SM2.Model.SALE_ORDER_LIST_VIEW> GetListByIds2(List<Guid> ids)
        {
            // Same input and result type as GetListByIds, but served by the data layer's separate
            // GetListByIds2 query.
            return dal.GetListByIds2(ids);
        }

        /// <summary>
        /// 销售订单转销售出库
        /// </summary>
        /// <param name="orderList"></param>
        /// <param name="outMod"></param>
        /// <param name="outList"></param>
        /// <returns></returns>
        public bool OrderToOut(List<SM2.Model.SALE_ORDER_LIST_VIEW> orderList, out SM2.Model.SALE_OUT outMod, out List<SM2.Model.SALE_OUT_LINE> outList)
        {
            #region 行数判断
            // With no rows nothing is built or saved, both outputs are null and the result is
            // false.
            if (orderList.Count < 1)
            {
                outMod = null;
                outList = null;
                return false;
            }
            #endregion

            #region 生成主表数据
            // Customer, payment period, currency and tax rate come from the first row only, so
            // rows of other customers still land under that first customer. The warehouse comes
            // from the SaleOrderToOutDefaultStorage setting, and the exchange rate is looked up
            // for the currency at the creation time.
            SM2.Model.SALE_OUT mod = new SM2.Model.SALE_OUT();
            mod.IsNew = true;
            //标记新
            mod.CREATE_TIME = DateTime.Now;
            //制单时间
            mod.CREATED = Login.User.UserInformation;
            //创建者
            mod.CUSTOMER_ID = orderList[0].CUSTOMER_ID;
            //客户编号
            mod.CUSTOMER_NAME = orderList[0].CUSTOMER_NAME;
            //客户名称
            mod.ID = Guid.NewGuid();
            //单据ID
            mod.IS_LOCK = "N";
            //锁单标志
            mod.STORAGE_ID = Login.SysConfig["SaleOrderToOutDefaultStorage"].VALUE;
            //仓库ID
            mod.SN = Helper.GetSn("SALE_OUT");
            //单据编号
            mod.CUSTOMER_NO = Helper.GetCustomerSN(mod.CUSTOMER_ID);
            //客户单据号
            mod.TYPE = "-";
            //类别
            mod.PAYMENT_PERIOD = orderList[0].PAYMENT_PERIOD;
            //付款条件
            mod.CURRENCY_ID = orderList[0].CURRENCY_ID;
            //币种
            mod.TAX_RATE = orderList[0].TAX_RATE;
            //税率
            mod.RATE = BASE_CURRENCY_RATE.GetRateByDate(mod.CURRENCY_ID, mod.CREATE_TIME);
            //汇率
            #endregion

            #region 生成行数据
            //行列表
            List<SM2.Model.SALE_OUT_LINE> tem_modList = new List<SM2.Model.SALE_OUT_LINE>();
            // Counts only rows that are kept, so SORTID stays 1, 2, 3 even when closed rows are
            // skipped in between.
            int rowindex = 0;
            //遍历销售订单
            foreach (var order_Row in orderList)
            {
                //剔除关闭行
                if (order_Row.IS_CLOSED || order_Row.OWE_QTY <= 0)
                {
                    // Closed rows and rows with an outstanding quantity of zero or less produce no
                    // out line.
                    continue;
                }
                // Each out line ships the whole outstanding quantity. QTY is OWE_QTY, BASE_QTY is
                // computed from thickness, width, length, that quantity and density, and WEIGHED
                // starts equal to BASE_QTY. AMOUNT is BASE_QTY times PRICE rounded to 2 places,
                // and BASE_CURRENCY_AMOUNT is the header rate times AMOUNT, rounded again:
                // BASE_QTY 12.5, PRICE 3.456 and rate 7.1 give 43.2 and 306.72. The last ID
                // assignment sets it to the header ID, while OID and OSN point back to the order
                // row and order number.
                SM2.Model.SALE_OUT_LINE tem_Row = new SM2.Model.SALE_OUT_LINE();
                tem_Row.IsNew = true;
                //标记行新
                tem_Row.ID = mod.ID;
                //销售出库单ID
                tem_Row.SORTID = rowindex + 1;
                //行号
                tem_Row.ROWID = Guid.NewGuid();
                //行ID
                tem_Row.BASE_UNIT_ID = order_Row.BASE_UNIT_ID;
                //基本单位
                tem_Row.CSN = order_Row.CUSTOMER_SN;
                //客户订单号
                tem_Row.CUSTOMER_M_CODE = order_Row.CUSTOMER_M_CODE;
                //客户物料编码
                tem_Row.FORMULA = new BASE_MATERIALS().GetFORMULA(order_Row.MATERIAL_ID, order_Row.UNIT_ID, "");
                //计算公式
                tem_Row.ID = Guid.NewGuid();
                //ID
                tem_Row.IS_POSTED = false;
                //过账标志
                tem_Row.IS_REC = false;
                //核销标志
                tem_Row.LENGTH = order_Row.LENGTH;
                //长度
                tem_Row.DENSITY = order_Row.DENSITY;
                //密度
                tem_Row.WIDTH = order_Row.WIDTH;
                //宽度
                tem_Row.THICKNESS = order_Row.THICKNESS;
                //厚度
                tem_Row.MATERIAL_ID = order_Row.MATERIAL_ID;
                //物料ID
                tem_Row.MATERIAL_NAME = order_Row.MATERIAL_NAME;
                //物料名称

                tem_Row.SIZE = order_Row.SIZE;
                //规格型号
                tem_Row.THICKNESS = order_Row.THICKNESS;
                //厚度
                tem_Row.OID = order_Row.ROWID;
                //原始销售订单行ID
                tem_Row.OSN = order_Row.SN;
                //原始销售订单单据表编号
                tem_Row.ID = mod.ID;
                //销售出库单ID
                tem_Row.PRICE = order_Row.PRICE;
                //单价
                tem_Row.O_OWE_QTY = order_Row.OWE_QTY;
                //原始未发数量
                tem_Row.QTY = order_Row.OWE_QTY.Value;
                //数量
                tem_Row.BASE_QTY = BASE_MATERIALS.GetBaseQty(order_Row.THICKNESS, order_Row.WIDTH, order_Row.LENGTH, order_Row.OWE_QTY.Value, order_Row.DENSITY);
                //基本数量,通过公式和一般数量求
                tem_Row.UNIT_ID = order_Row.UNIT_ID;
                //计量单位
                tem_Row.UNIT_NAME = order_Row.UNIT_NAME;
                //计量单位
                tem_Row.BASE_UNIT_NAME = order_Row.BASE_UNIT_NAME;
                //基本计量单位
                tem_Row.WEIGHED = tem_Row.BASE_QTY;
                //过磅重量
                tem_Row.AMOUNT = Math.Round(tem_Row.BASE_QTY * tem_Row.PRICE, 2);
                //金额
                tem_Row.BASE_CURRENCY_AMOUNT = Math.Round(mod.RATE * tem_Row.AMOUNT, 2);
                //RMB金额
                tem_Row.REMAKE = order_Row.REMAKE;
                //备注
                tem_Row.PR_AMOUNT = order_Row.PR_AMOUNT;
                //加工费金额
                tem_Row.PR_CODE = order_Row.PR_CODE;
                //加工类型代码
                tem_Row.PR_NAME = order_Row.PR_NAME;
                //加工类型名称
                tem_Row.PR_PRICE = order_Row.PR_PRICE;
                //加工费单价
                tem_Row.PR_WEIGHTS = order_Row.PR_WEIGHTS;
                //加工重量
                tem_Row.MARGIN = order_Row.MARGIN;
                //坯料+--
                tem_Row.QUOTED_PRICE = order_Row.QUOTED_PRICE;
                //报价
                tem_Row.INVERTED_ANGLE = order_Row.INVERTED_ANGLE;

                tem_modList.Add(tem_Row);
                rowindex++;
            }
            //输出
            outMod = mod;
            // The outputs are the same header and list objects that are passed to the save below.
            outList = tem_modList;

            #endregion

            #region 销售订单转销售出库保存数据
            SALE_OUT outBll = new SALE_OUT();

            // Saves through the sales-out business class with no removed lines. If every row was
            // skipped, the empty list is still handed to that save and true is returned.
            outBll.Save(mod, null, tem_modList);

            #endregion
            return true;
        }

        /// <summary>
        /// 销售订单组批成产品出入库
        /// </summary>
        /// <param name="orderList">销售订单</param>
        /// <param name="inOrOut">出入库类型</param>
        /// <param name="outMod">输出 生产出入库</param>
        /// <param name="outList">输出 生产出入库行</param>
        /// <returns></returns>
        public bool OrderToProductInOut(List<SM2.Model.SALE_ORDER_LIST_VIEW> orderList,string inOrOut, out SM2.Model.PRODUCE_INOUT outMod, out List<SM2.Model.PRODUCE_INOUT_LINE> outList)
        {
            #region 生成主表头
            // Builds an unverified in/out header whose department and warehouse come from system
            // settings and whose TYPE is the caller's inOrOut; nothing in this method is saved.
            var mod = new SM2.Model.PRODUCE_INOUT
            {
                CREATE_TIME = Helper.GetTime(),
                CREATED = Login.User.UserInformation,
                PART_ID = Login.SysConfig["SaleOrderToProduceInOutDefaultPart"].VALUE,
                ID = Guid.NewGuid(),
                IS_VERIFY = false,
                STORAGE_ID = Login.SysConfig["SaleOrderToProduceInOutDefaultStorage"].VALUE,
                SN = Helper.GetSn("PRODUCE_INOUT"),
                TYPE = inOrOut
            };
            #endregion

            #region 生成行
            var list = new List<SM2.Model.PRODUCE_INOUT_LINE>();
            // Every order row becomes one line, closed rows included. Each line links to the
            // header through PID and back to the order row through OID and OSN, with QTY and
            // BASE_QTY starting at zero.
            orderList.ForEach(r =>
            {
                var line = new SM2.Model.PRODUCE_INOUT_LINE
                {
                    BASE_UNIT_ID = r.BASE_UNIT_ID,
                    FORMULA = new BASE_MATERIALS().GetFORMULA(r.MATERIAL_ID, r.UNIT_ID, ""),
                    ID = Guid.NewGuid(),
                    IS_POSTED = false,
                    LENGTH = r.LENGTH,
                    MATERIAL_ID = r.MATERIAL_ID,
                    OID = r.ROWID,
                    OSN = r.SN,
                    PID = mod.ID,
                    QTY = 0,
                    UNIT_ID = r.UNIT_ID,
                    WIDTH = r.WIDTH,
                    BASE_QTY= 0
                };

                list.Add(line);
            });
            #endregion

            #region 输出
            // Always returns true; an empty order list yields a header with no lines.
            outMod = mod;
            outList = list;
            return true;
            #endregion
        }

        /// <summary>
        /// 商务员查看报价权限
        /// </summary>
        /// <param name="customersId">客户列表</param>
        /// <returns></returns>
        public bool IsViewPrice(string customersId)
        {
            // Counts rows granting the current user the SalePrice right for this customer; one or
            // more matches allow viewing prices.
            var count = (int)new DAL.Helper().ExecuteScalar("SELECT count(*) FROM SYS_USER_TABLE_ROW_RIGHT WHERE USER_ID=@USER_ID AND IDS=@CUSTOMERS_ID AND CONTROL_ID='SalePrice'"
                , new SqlParameter("@USER_ID", Login.User.ID), new SqlParameter("@CUSTOMERS_ID", customersId));
            return count > 0;
        }

        /// <summary>
        /// 获取销售订单实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SM2.Model.SALE_ORDER GetModel(Guid id)
        {
            return dal.GetModel(id);
        }

        /// <summary>
        /// 根据主表ID获取销售订单从表
        /// </summary>
        /// <param name="id">销售订单主表ID</param>
        /// <returns></returns>
        public List<SALE_ORDER_LINE> GetLine(Guid id)
        {
            return dal.GetLine(id);
        }


        /// <summary>
        /// Toggles the lock. A locked order is unlocked only if the data layer finds no downstream
        /// document; otherwise InvalidOperationException is thrown before anything changes.
        /// LOCK_MSG records the user and time, and only the header is saved because both line lists
        /// are null.
        /// </summary>
        public bool Lock(SM2.Model.SALE_ORDER pmod)
        {
            if (pmod.IS_LOCK == "Y")
            {
                if (dal.ExisteDownstreamBill(pmod.ID))
                {
                    throw new InvalidOperationException("以存在下游单据，解锁失败！");
                }
                pmod.IS_LOCK = "N";
                pmod.LOCK_MSG = string.Format("{0}于{1}解锁", Login.User.UserInformation, DateTime.Now);
            }
            else
            {
                pmod.IS_LOCK = "Y";
                pmod.LOCK_MSG = string.Format("{0}于{1}锁单", Login.User.UserInformation, DateTime.Now);
            }
            dal.Save(pmod, null, null);
            return true;
        }

        /// <summary>
        /// 行关闭打开
        /// </summary>
        public void ClosedRow(SM2.Model.SALE_ORDER_LINE row)
        {
            //订单关闭
            if (row.IS_CLOSED)
            {
                row.IS_CLOSED = false;
            }
            //订单打开
            else
            {
                row.IS_CLOSED = true;
            }
            // IS_CLOSED is flipped in memory first and the row is then written with its new state;
            // a closed row is skipped by OrderToOut.
            dal.ClosedRow(row);
        }

    }
}
