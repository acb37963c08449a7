namespace SM2.Model
{
    /// <summary>
    /// 对象实体类
    /// <para>表 USER_DGV_COLUMN_SET_BK 的实体类</para>
    /// </summary>
    public class USER_DGV_COLUMN_SET_BK
    {
        # region 属性
        /// <summary>
        /// 数据状态,true表示新增数据
        /// </summary>
        public bool IsNew { get; set; }
        /// <summary>
        /// 是否已修改
        /// </summary>
        public bool IsModify { get; set; }

        #endregion
    }
}
