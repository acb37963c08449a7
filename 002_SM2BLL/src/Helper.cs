/*
 * Holds the business layer's shared constants (dictionary type codes, contact type letters, file
 * names, user messages and the stock in/out signs) and its static database helpers. The helpers
 * pass SQL and parameters to one data-layer helper kept in a static field. Lookups built on them
 * resolve display names, draw serial numbers, compute the next customer delivery number, sum
 * stock, and work out payment dates. Every member is static, so callers need no instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using SM2.Model;
namespace SM2.BLL
{
    public class Helper
    {
        /// <summary>
        /// Single data-layer helper shared by the static methods below; GetFlowNameById and
        /// GetInventory create their own instead.
        /// </summary>
        static SM2.DAL.Helper dal = new DAL.Helper();

        /// <summary>
        /// 系统版本
        /// </summary>
        public const int SYS_VERSION = 30;
        /// <summary>
        /// 系统xml文件名
        /// </summary>
        public const string SYS_XML_FILE = "SM2Seetl_KSDTL.xml";
        /// <summary>
        /// 常数 计量单位
        /// </summary>
        public const string CONST_UNIT = "UNIT";
        /// <summary>
        /// 常数 品名规格分类
        /// </summary>
        public const string CONST_M_TYPE = "M_TYPE";
        /// <summary>
        /// 常数 交付条件
        /// </summary>
        public const string CONST_M_FR = "M_FR";
        /// <summary>
        /// 常数 部门信息
        /// </summary>
        public const string CONST_DEPARTMENT = "DEPARTMENT";
        /// <summary>
        /// 常数 付款周期
        /// </summary>
        public const string CONST_PAYMENT_PERIOD = "PAYMENT_PERIOD";
        /// <summary>
        /// 常数 结算方式
        /// </summary>
        public const string CONST_PAYMENT_METHOD = "PAYMENT_METHOD";
        /// <summary>
        /// 常数 付款方式
        /// </summary>
        public const string CONST_PAYMENT_TYPE = "PAYMENT_TYPE";
        /// <summary>
        /// 常数 发票类型
        /// </summary>
        public const string CONST_INVOICE_TYPE = "INVOICE_TYPE";
        /// <summary>
        /// 默认语言
        /// </summary>
        public const string CONST_DEFAULT_DIALECT = "CHS";
        /// <summary>
        /// 常数 币别
        /// </summary>
        public const string CONST_CURRENCY = "CURRENCY";
        /// <summary>
        /// 常数 仓库信息
        /// </summary>
        public const string CONST_STORAGE = "STORAGE";
        /// <summary>
        ///调校采购折旧 
        /// </summary>
        public const string CONST_ADJUST = "ADJUST";

        /// <summary>
        /// 客户信息
        /// </summary>
        public const string CONST_CONTACT_TYPE_C = "C";

        /// <summary>
        /// 组织信息
        /// </summary>
        public const string CONST_ORG = "ORG";

        /// <summary>
        /// 供应商信息
        /// </summary>
        public const string CONST_CONTACT_TYPE_V = "V";

        /// <summary>
        /// 表格格式存储文件
        /// </summary>
        public const string CONST_DGV_SET_INI = "FormdgvSet.ini";

        /// <summary>
        /// 变更类型
        /// </summary>
        public const string CONST_FLOW_TYPE = "FLOW_TYPE";

        /// <summary>
        /// 配置文件名称
        /// </summary>
        public const string CONST_SYSCONFIG_FILE = "system.ini";

        /// <summary>
        /// 保存成功提示消息
        /// </summary>
        public const string CONST_SAVE_SUCCESS = "保存成功";

        /// <summary>
        /// 单据未保存提示消息
        /// </summary>
        public const string CONST_NOT_SAVE = "单据没有保存，请先保存单据";

        /// <summary>
        /// 未设置计量单位转换公式提示消息
        /// </summary>
        public const string CONST_NOT_FORMULA = "未设置对应的计量单位转换公式";

        /// <summary>
        /// 库存单据 出库类型
        /// </summary>
        public const string STOCK_BILL_INOUT_TYPE_O = "-";

        /// <summary>
        /// 库存单据 入库类型
        /// </summary>
        public const string STOCK_BILL_INOUT_TYPE_I = "+";

        public const string SYSTEM_ISVSERVER = "SYSTEM_ISVSERVER";

        public const string SYSTEM_USER = "SYSTEM_USER";

        public const string SYSTEM_PWD = "SYSTEM_PWD";

        /// <summary>
        /// 读取数据库服务器时间
        /// </summary>
        public static DateTime GetTime()
        {
            // Asks SQL Server for getdate(), so timestamps follow the database server's clock
            // rather than the client machine's.
            return (DateTime)dal.ExecuteScalar("SELECT getdate()");
        }

        public static DataTable GetDataTable(string sql, params SqlParameter[] parameters)
        {
            // Returns only the first result table; any further result sets produced by the same
            // SQL are dropped.
            return dal.GetDataSet(sql, parameters).Tables[0];
        }

        public static DataSet GetDataSet(string sql, params SqlParameter[] parameters)
        {
            return dal.GetDataSet(sql, parameters);
        }

        public static int ExecuteNonQuery(string sql, params SqlParameter[] parameters)
        {
            return dal.ExecuteNonQuery(sql, parameters);
        }

        public static SqlDataReader GetDataRead(string sql, params SqlParameter[] parameters)
        {
            return dal.GetDataRead(sql, parameters);
        }


        /// <summary>
        /// Resolves a display name. Type C reads the customer short name and V the vendor short
        /// name; any other type is treated as a dictionary category, so one ID can map to different
        /// names under different types. No matching row gives an empty string.
        /// </summary>
        public static string GetFlowNameById(string type, string Id)
        {
            string sql = "";
            List<SqlParameter> parameters = new List<SqlParameter>();
           switch (type)
            {
                case Helper.CONST_CONTACT_TYPE_C:
                    sql = "SELECT TOP 1 SNAME  FROM BASE_CUSTOMERS WHERE ID =@ID";
                    break;
                case Helper.CONST_CONTACT_TYPE_V:
                    sql = "SELECT TOP 1 SNAME  FROM BASE_VENDOR WHERE ID =@ID";
                    break;

                default:
                    sql = "SELECT TOP 1 NAME  FROM  BASE_DICTIONARY WHERE [TYPE]=@TYPE AND ID =@ID";
                    // Only the dictionary query has a @TYPE placeholder, so it is added in this
                    // branch alone; @ID is added for all three cases after the switch.
                    parameters.Add(new SqlParameter("@TYPE", (object)type ?? DBNull.Value));
                    break;
            }

           parameters.Add(new SqlParameter("@ID", Id));
           object o= new SM2.DAL.Helper().ExecuteScalar(sql, parameters.ToArray());
           return o == null ? "" : o.ToString();
        }


        public static string GetSn(string tableName) 
        {
            // PSYS.GETSYSCODE receives the table name twice and the literal 'SN', then writes the
            // next number into the VARCHAR(20) output variable. The final SELECT returns that
            // number as the scalar.
            return (string)dal.ExecuteScalar(" DECLARE @NewSN VARCHAR(20)  EXEC PSYS.GETSYSCODE @TableName,@TableName,'SN',@NewSN output  SELECT @NewSN  ",
                new SqlParameter("@TableName", (object)tableName ?? DBNull.Value));
        }


        /// <summary>
        /// Builds the customer ID, an underscore and a six-digit counter; [_] makes LIKE match a
        /// literal underscore. Example: for C01 with highest C01_000012, the last six characters
        /// give 12, plus 1 is 13, padded to 000013. With no rows, ISNULL gives 0 and the result is
        /// C01_000001.
        /// </summary>
        public static string GetCustomerSN(string CustomerID)
        {

            object o = dal.ExecuteScalar( string.Format(
                                    "SELECT  right( '0000000'+convert(VARCHAR(6), isnull(convert(INT, right(max(CUSTOMER_NO),6)) ,0)+1),6) FROM SALE_OUT WHERE CUSTOMER_NO LIKE @CUSTOMER_NO "),
                                    new SqlParameter("@CUSTOMER_NO", CustomerID + "[_]%"));

          return CustomerID +"_"+ o.ToString();
        }


        /// <summary>
        /// Current stock for one material at an exact length and width: total base in-quantity
        /// minus total base out-quantity, summed over all storages. No matching lines means no row,
        /// so 0 is returned.
        /// </summary>
        public static double GetInventory( string materialId,  double length, double width)
        {
            object o = new SM2.DAL.Helper().ExecuteScalar(@"SELECT TOP 1 ISNULL(sum(BASE_IN_QTY),0)-ISNULL(sum(BASE_OUT_QTY),0)
 FROM STOCK_BILL_LINE 
   GROUP BY MATERIAL_ID,[LENGTH],[WIDTH]
   HAVING MATERIAL_ID=@MATERIAL_ID AND [LENGTH]=@LENGTH AND [WIDTH]=@WIDTH",
 new SqlParameter("@MATERIAL_ID", materialId),
 new SqlParameter("@LENGTH", length),
 new SqlParameter("@WIDTH", width)
                                             );
            if (o != null)
            {
                return (double)o;
            }
            else
            {
                return 0.00;
            }
        }
 

        /// <summary>
        /// 返回付款日期
        /// </summary>
        /// <param name="id">付款方式，如1，3，7，0，-3</param>
        /// <returns></returns>
        public static DateTime GetPaymentDateByPaymentID(string id)
        {
            // A code of zero or less, or text that fails to parse (day stays 0), gives today plus
            // its absolute value, so -3 gives three days from today. A positive code counts from
            // the first of next month, so 7 gives the 8th of next month.
            int day = 0;
            // Default result; if date building throws, the catch leaves today in place.
            DateTime d=DateTime.Today ;
            //首先转换为日期数，
            try
            {
                int.TryParse(id, out day);
                //如果小于等于0 则当前计算时间
                if (day <= 0)
                  d = DateTime.Today.AddDays( Math.Abs(day) ); 
              else  //如当前月加一月加上 取得月初 如果大于 0 则账期时间
                  d = DateTime.Parse(string.Format("{0}-{1}-{2}",
                          DateTime.Today.AddMonths(1).Year,
                              DateTime.Today.AddMonths(1).Month, 1)).AddDays(Math.Abs(day));
            }
            catch
            {
                  
            }

            return d;
 
        }

        public static object GetScalar(string sql, params SqlParameter[] SqlParameter)
        {
            // Returns the data layer's scalar uncast, leaving conversion to the caller.
            return dal.ExecuteScalar(sql, SqlParameter);
        }

    }
}
