/*
 * Lists, saves, verifies and deletes customer price rows through a data-layer instance. GetPrice
 * picks a single price by asking SQL Server for the best match in a fixed order of fallbacks. List
 * queries always carry the current user's id as a parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SM2.DAL;
using System.Data.SqlClient;
using SM2.Model;
namespace SM2.BLL
{
   public class BASE_CUSTOMERS_PRICE
    {
       SM2.DAL.BASE_CUSTOMERS_PRICE dal=new SM2.DAL.BASE_CUSTOMERS_PRICE();

       public List<SM2.Model.BASE_CUSTOMERS_PRICE_VIEW> GetList(string whereSql, params SqlParameter[] parameters)
       {
           // The caller's array is copied into a list so that a parameter can be added without
           // changing that array.
           var ps=parameters.ToList();
           // @LOG_USER_ID is added from Login.User only when the caller has not supplied one, so
           // the where clause can always refer to it; a caller-supplied value wins.
           if (ps.FirstOrDefault(r => r.ParameterName == "@LOG_USER_ID") == null)
               ps.Add(new SqlParameter("@LOG_USER_ID", Login.User.ID));
           return dal.GetList(whereSql, ps.ToArray());

       }

       /// <summary>
       /// 获取客户报价
       /// </summary>
       /// <param name="CustomerID"></param>
       /// <param name="MaterialID"></param>
       /// <param name="TaxRate"></param>
       /// <param name="thickness"></param>
       /// <param name="diameter"></param>
       /// <returns></returns>
       public double GetPrice(string CustomerID, string MaterialID, double TaxRate, double thickness, double diameter)
       {
           // Nine branches are each tagged with a Sort number, and the outer TOP 1 ordered by Sort
           // returns the first branch that finds a row. Branches 1 to 4 look at this customer and
           // 5 to 8 repeat the same tests for rows whose customer id is '__STANDARD'. Within each
           // group the tests run in this order: thickness range, diameter range (only when
           // thickness is 0), rows with no thickness range, then rows with no diameter range.
           // Every branch ignores rows dated in the future and takes the highest ROWID. The
           // minimum is exclusive: thickness 5 matches a range of 3 to 6 but not 5 to 8. Branch 9
           // returns 0 when nothing matches.
           var objPrice = Helper.GetScalar(@"
SELECT TOP 1 PRICE FROM (
SELECT TOP 1 1 Sort,   PRICE FROM dbo.BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID=@CUSTOMERS_ID AND MATERIALS_ID=@MATERIALS_ID AND TAX_RATE=@TAX_RATE
AND THICKNESS_MIN<@THICKNESS AND THICKNESS_MAX >=@THICKNESS  AND @THICKNESS>0 AND EFFECTIVE_DATE<=GETDATE() ORDER BY ROWID DESC
UNION ALL
SELECT TOP 1 2 Sort,   PRICE FROM dbo.BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID=@CUSTOMERS_ID AND MATERIALS_ID=@MATERIALS_ID AND TAX_RATE=@TAX_RATE
AND DIAMETER_MIN<@DIAMETER AND DIAMETER_MAX >=@DIAMETER  AND @THICKNESS=0 AND @DIAMETER>0  AND EFFECTIVE_DATE<=GETDATE() ORDER BY ROWID DESC
UNION ALL
SELECT TOP 1 3 Sort,   PRICE FROM dbo.BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID=@CUSTOMERS_ID AND MATERIALS_ID=@MATERIALS_ID AND TAX_RATE=@TAX_RATE
AND EFFECTIVE_DATE<=GETDATE() AND ISNULL( THICKNESS_MIN,0)=0 AND ISNULL(THICKNESS_MAX,0)=0  AND @THICKNESS>0 ORDER BY ROWID DESC
UNION ALL
SELECT TOP 1 4 Sort,   PRICE FROM dbo.BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID=@CUSTOMERS_ID AND MATERIALS_ID=@MATERIALS_ID AND TAX_RATE=@TAX_RATE
AND EFFECTIVE_DATE<=GETDATE() AND ISNULL(DIAMETER_MIN,0)=0 AND ISNULL(DIAMETER_MAX,0)=0  AND @THICKNESS=0 ORDER BY ROWID DESC
UNION ALL
SELECT TOP 1 5, PRICE FROM dbo.BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID='__STANDARD' AND MATERIALS_ID=@MATERIALS_ID AND TAX_RATE=@TAX_RATE
AND THICKNESS_MIN<@THICKNESS AND THICKNESS_MAX >=@THICKNESS   AND @THICKNESS>0 AND EFFECTIVE_DATE<=GETDATE()  ORDER BY ROWID DESC
UNION ALL 
SELECT TOP 1 6, PRICE FROM dbo.BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID='__STANDARD' AND MATERIALS_ID=@MATERIALS_ID AND TAX_RATE=@TAX_RATE
AND DIAMETER_MIN<@DIAMETER AND DIAMETER_MAX >=@DIAMETER AND   @THICKNESS=0  AND @DIAMETER>0 AND EFFECTIVE_DATE<=GETDATE()  ORDER BY ROWID DESC
UNION ALL
SELECT TOP 1 7, PRICE FROM dbo.BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID='__STANDARD' AND MATERIALS_ID=@MATERIALS_ID AND TAX_RATE=@TAX_RATE
AND EFFECTIVE_DATE<=GETDATE() AND ISNULL(THICKNESS_MIN,0)=0 AND ISNULL(THICKNESS_MAX,0)=0 AND @THICKNESS>0  ORDER BY ROWID DESC
UNION ALL
SELECT TOP 1 8, PRICE FROM dbo.BASE_CUSTOMERS_PRICE WHERE CUSTOMERS_ID='__STANDARD' AND MATERIALS_ID=@MATERIALS_ID AND TAX_RATE=@TAX_RATE
AND EFFECTIVE_DATE<=GETDATE() AND ISNULL(DIAMETER_MIN,0)=0 AND ISNULL(DIAMETER_MAX,0)=0  AND @THICKNESS=0 ORDER BY ROWID DESC
UNION ALL 
SELECT 9 Sort, 0 PRICE
) t1 ORDER BY Sort
",
 new SqlParameter("@CUSTOMERS_ID", CustomerID),
 new SqlParameter("@MATERIALS_ID", MaterialID),
 new SqlParameter("@TAX_RATE", TaxRate),
 new SqlParameter("@THICKNESS", thickness),
 new SqlParameter("@DIAMETER", diameter)
 );
           // A null scalar also yields 0, so callers get 0 rather than an exception when no price
           // applies.
           return objPrice == null ? 0 : (double) objPrice;
       }

       public bool Delete(List<Guid> ids)
       {
           return dal.Delete(ids) > 0;
       }

       public bool Verify(Guid Id)
       {
           return dal.Verify(Id);
       }

       public bool Save(SM2.Model.BASE_CUSTOMERS_PRICE mod)
       {
           return dal.Save(mod) > 0;
       }
    }
}
