/*
 * Small shared model types: an ID and name pair that raw queries such as the customer list map
 * into, a Y/N flag enum, and a bundle that carries a cutting order and its stock bill with their
 * lines so they can be saved together.
 */
namespace SM2.Model
{
    /// <summary>
    /// 通用的编号与名称
    /// </summary>
    public class General
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 是否标识,按名称存为Y/N
    /// </summary>
    public enum YesOrNo
    {
        Y,
        N
    }

    /// <summary>
    /// 切割单与其库存单据,一并保存
    /// </summary>
    public class PRODUCE_MACHINES_LIST
    {
        public PRODUCE_MACHINES mod { get; set; }
        public System.Collections.Generic.List<PRODUCE_MACHINES_LINE> list { get; set; }
        public STOCK_BILL stocmod { get; set; }
        public System.Collections.Generic.List<STOCK_BILL_LINE> stocline { get; set; }
    }
}
