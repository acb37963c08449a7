namespace SM2.BLL {
    /// <summary>
    /// Default is the first member, so an unset value of this type means Default.
    /// </summary>
    public enum MaterialsPartnerQueryType
    {
        /// <summary>
        /// 默认
        /// </summary>
        Default,

        /// <summary>
        /// 供应商
        /// </summary>
        Partner,

        /// <summary>
        /// 物料
        /// </summary>
        Materials
    }
}
