/*
 * Holds the logged-in session in static fields: the user, their rights, the system configuration
 * keyed by ID, and their active timing tasks. LoginVerify checks credentials and sets User.
 * GetUserRight must run after that, because it loads rights, configuration and tasks for User.ID.
 * IsRight, the price-right checks and any reader of SysConfig depend on that loaded data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Obvevel.Plug;
using SM2.Model;

namespace SM2.BLL
{
    /// <summary>
    /// 登录系统
    /// </summary>
    public class Login
    {
        /// <summary>
        /// 系统当前登录用户
        /// </summary>
        static SM2.Model.SYS_USER _mod = null;
        static List<SM2.Model.SYS_RIGHT> _userRight = null;
        static Dictionary<string, SM2.Model.SYS_CONFIG> _sysConfig = null;
        static List<SM2.Model.USER_TIMING_TASKS> _userTimingTasks = null;

        /// <summary>
        /// 用户对象
        /// </summary>
        public static SM2.Model.SYS_USER User
        {
            get { return _mod; }
            set { _mod = value; }
        }

        /// <summary>
        /// 用户权限集
        /// </summary>
        static List<SM2.Model.SYS_RIGHT> userRight
        {
            get
            {
                return _userRight;
            }
            set
            {
                _userRight = value;
            }
        }

        public static Dictionary<string, SM2.Model.SYS_CONFIG> SysConfig
        {
            get
            {
                return _sysConfig;
            }
            set
            {
                _sysConfig = value;
            }
        }

        public static List<SM2.Model.USER_TIMING_TASKS> userTimingTasks
        {
            get
            {
                return _userTimingTasks;
            }
            set
            {
                _userTimingTasks = value;
            }
        }


        public static void GetUserRight()
        {
            userRight = new SM2.DAL.SYS_RIGHT().GetRightByUser(User.ID);

            // ToDictionary throws if two configuration rows share an ID; callers index settings
            // directly by ID, such as ProductInOutSaveUpdateStock.
            SysConfig  = new SM2.DAL.SYS_CONFIG().GetList().ToDictionary(r=>r.ID);

            // Loads only the tasks owned by this user that are not marked deleted.
            userTimingTasks = new USER_TIMING_TASKS().GetList("USER_ID=@USER_ID  AND IS_DELETE=0 ",  new SqlParameter("USER_ID",User.ID));

        }


        /// <summary>
        /// True when any loaded right has exactly this ID.
        /// </summary>
        public static bool IsRight(string rightId)
        
        {
            SM2.Model.SYS_RIGHT r=  userRight.Where(p=>p.ID == rightId).FirstOrDefault();
            return !(r == null);



        }
      

        /// <summary>
        /// 检验登录是否正确
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="password">密码</param>
        /// <returns></returns>
        public bool LoginVerify(string userId, string password)
        {
            // The password is hashed with DESEncrypt.GetMD5 before the comparison, so the PWD
            // column holds hashes. Users whose IS_USE is not 1 never match.
            SM2.Model.SYS_USER mod = new SYS_USER().GetList("ID=@ID AND PWD=@PWD AND IS_USE=1",
               new SqlParameter("@ID", userId),
               new SqlParameter("@PWD", DESEncrypt.GetMD5(password))
               ).FirstOrDefault();
            if (mod != null)
            {
                // This display string, in the form ORG_ID_NAME[ID], is later used as creator and
                // lock text.
                mod.UserInformation = string.Format("{0}_{1}[{2}]", mod.ORG_ID, mod.NAME, mod.ID);
                //保存登录用户信息
                User = mod;
                new SYS_USER().UpdataLastLogin(userId);
                return true;
            }
            else { return false; }
        }


        /// <summary>
        /// 判断用户是否有客户的 销售价权限
        /// </summary>
        /// <param name="listCustomer"></param>
        /// <returns></returns>
        public static bool GetSalePriceRightByCustomer(List<string> listCustomer)
        {

            if (

                IsRight("SALEA01")   //系统管理员 具备所有权限
                )
            {
                return true;
            }

            // Without SALEA01, the data layer's count of SalePrice row rights for these customers
            // must reach the number of distinct customers. Duplicates therefore count once, and a
            // single missing customer fails the check.
            return new SM2.DAL.SYS_USER_TABLE_ROW_RIGHT().GetRightByUser(User.ID, listCustomer, "SalePrice") >= listCustomer.Distinct().Count();

        }

        /// <summary>
        /// 判断用户是否有供应商的  采购价权限
        /// </summary>
        /// <param name="listVendor"></param>
        /// <returns></returns>
        public static bool  GetPurchasePriceRightByVendor(List<string> listVendor)
        {
             
             if (
                
                IsRight("PURCA01")   //系统管理员 具备所有权限
                 )
            {
                return true;
            }

             return new SM2.DAL.SYS_USER_TABLE_ROW_RIGHT().GetRightByUser(User.ID, listVendor, "PurchasePrice") >= listVendor.Distinct().Count();

        }


    }
}
