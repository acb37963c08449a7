/*
 * Rebuilds the PRODUCE_LOSS table on each call and returns it, comparing every sale order line
 * with the production issued and received against it. One SQL batch empties the table, inserts a
 * row per order line, fills in the summed quantities and loss figures, and selects the result.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using SM2.Model;

namespace SM2.DAL
{
    public class PRODUCE_LOSS
    {
        /// <summary>
        /// 统计订单产出入和损耗
        /// </summary>
        public List<SM2.Model.PRODUCE_LOSS> GetListByOrderId(string whereSql, params SqlParameter[] SqlParameter)
        {
            using (SM2Entities db = new SM2Entities())
            {
                StringBuilder sbSql = new StringBuilder("");
                // DELETE has no WHERE, so each call discards every earlier row; the caller's
                // filter and parameters act only on the SELECT that feeds the INSERT.
                sbSql.Append(@"DELETE PRODUCE_LOSS
INSERT INTO PRODUCE_LOSS( ORDERY_ID,SN,CUSTOMER_ID,CUSTOMER_NAME,MATERIALS_ID,MATERIALS_NAME,MATERIALS_SIZE ,MATERIALS_BASE_UNIT,
LENGTH,WIDTH,ORDRY_QTY,ORDER_BASE_QTY,ORDERY_UNIT) 
SELECT ROWID, SN,CUSTOMER_ID,SNAME,MATERIAL_ID,NAME,SIZE,BASE_UNIT_ID,LENGTH,WIDTH,QTY,BASE_QTY,UNIT_ID FROM SALE_ORDER_LIST_VIEW ");
                // Rows are limited by the user's right on BASE_CUSTOMERS.
                string userRightWheresql = new SYS_RIGHT().GetTableRight("BASE_CUSTOMERS");
                if (!string.IsNullOrEmpty(whereSql.Trim())) { sbSql.Append(" WHERE ").Append(whereSql); }
                if (!string.IsNullOrEmpty(userRightWheresql.Trim())) { sbSql.Append(string.IsNullOrEmpty(whereSql.Trim()) ? " WHERE " : " AND ").Append(userRightWheresql); }

                // PDO sums TYPE '-' lines and PDI sums TYPE '+' lines per order and unit; orders
                // with neither get 0 through ISNULL. The rate is (out - in) / in, rounded to four
                // places, times 100, and is 0 when either sum is 0: out 105 with in 100 gives a
                // difference of 5 and a rate of 0.05 × 100.
                sbSql.Append(@"
UPDATE LOSS SET  
LOSS.PRODUCE_OUT_QTY= ISNULL(PDO.QTY,0) ,
LOSS.PRODUCE_OUT_BASE_QTY=isnull( PDO.BASE_QTY,0),
LOSS.PRODUCT_OUT_UNIT=PDO.UNIT_ID,
LOSS.PRODUCE_IN_QTY=isnull(PDI.QTY,0) ,
LOSS.PRODUCE_IN_BASE_QTY =isnull(PDI.BASE_QTY,0) ,
LOSS.PRODUCT_IN_UNIT =PDI.UNIT_ID ,
LOSS.DIFFERENCE_QTY=isnull(PDO.BASE_QTY,0)-isnull(PDI.BASE_QTY,0),
LOSS.LOSS_RATE=convert(VARCHAR, CASE WHEN isnull(PDO.BASE_QTY,0)=0 OR isnull(PDI.BASE_QTY,0)=0 THEN 0 ELSE round ( ((isnull(PDO.BASE_QTY,0)-isnull(PDI.BASE_QTY,0))/isnull(PDI.BASE_QTY,0)),4)*100 END) +'%'
 FROM PRODUCE_LOSS AS LOSS
 LEFT JOIN (SELECT OID,UNIT_ID,sum(QTY) AS QTY,sum(BASE_QTY) AS BASE_QTY FROM PRODUCE_INOUT_LIST_VIEW WHERE TYPE='-' GROUP BY OID,UNIT_ID 
) AS PDO ON LOSS.ORDERY_ID=PDO.OID
 LEFT JOIN (SELECT OID,UNIT_ID,sum(QTY) AS QTY,sum(BASE_QTY) AS BASE_QTY FROM PRODUCE_INOUT_LIST_VIEW WHERE TYPE='+' GROUP BY OID,UNIT_ID 
) AS PDI ON LOSS.ORDERY_ID=PDI.OID

SELECT * FROM PRODUCE_LOSS");
                return db.Database.SqlQuery<SM2.Model.PRODUCE_LOSS>(sbSql.ToString(), SqlParameter).ToList<SM2.Model.PRODUCE_LOSS>();

            }
        }
    }
}
