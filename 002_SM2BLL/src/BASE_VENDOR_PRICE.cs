/*
 * Lists, verifies, saves and deletes vendor price rows through one data-layer instance. List
 * queries always carry the current user's id. Delete and save report true when at least one row is
 * affected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SM2.DAL;
using System.Data.SqlClient;
using SM2.Model;
namespace SM2.BLL
{
   public class BASE_VENDOR_PRICE
    {
       SM2.DAL.BASE_VENDOR_PRICE dal=new SM2.DAL.BASE_VENDOR_PRICE();

       public List<SM2.Model.BASE_VENDOR_PRICE_VIEW> GetList(string whereSql, params SqlParameter[] parameters)
       {
           // The caller's parameters are copied and gain @LOG_USER_ID from Login.User only if
           // missing, so a caller-supplied value takes precedence.
           var ps=parameters.ToList();
           if (ps.FirstOrDefault(r => r.ParameterName == "@LOG_USER_ID") == null)
               ps.Add(new SqlParameter("@LOG_USER_ID", Login.User.ID));
           return dal.GetList(whereSql, ps.ToArray());

       }


       public bool Delete(List<Guid> ids)
       {
           return dal.Delete(ids) > 0;
       }

       public bool Verify(Guid Id)
       {
           return dal.Verify(Id);
       }

       public bool Save(SM2.Model.BASE_VENDOR_PRICE mod)
       {
           return dal.Save(mod) > 0;
       }
    }
}
