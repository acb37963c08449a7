using System;
using System.Collections.Generic;

namespace Obvevel.Model
{
    /// <summary>
    /// One filter condition. Because the class is marked serializable, whatever object is stored in
    /// Value must also be serializable at runtime, or serializing the enclosing history or scheme
    /// fails.
    /// </summary>
    [Serializable]
    public class Filter
    {
        /// <summary>
        /// 过滤条件id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 过滤条件名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 文本显示方式
        /// </summary>
        public string DisplayText { get; set; }

        /// <summary>
        /// 数据操作方式的文本
        /// </summary>
        public string OperationSymbol { get; set; }

        /// <summary>
        /// 过滤条件值
        /// </summary>
        public object Value { get; set; }
    }
    /// <summary>
    /// 历史过滤条件
    /// </summary>
    [Serializable]
    public class HistoryFiter
    {
        /// <summary>
        ///过滤方案列表id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 所属表
        /// </summary>
        public string FormName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The conditions saved in this entry. The list has no initializer, so it stays null until
        /// assigned; check for null before reading.
        /// </summary>
        public List<Filter> Filter { get; set; }
    }
    /// <summary>
    /// 过滤方案
    /// </summary>
    [Serializable]
    public class FilteScheme
    {
        /// <summary>
        /// 过滤方案名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 过滤参数类
        /// </summary>
        public List<Filter> Fiter { get; set; }

        /// <summary>
        /// 是否为默认方案
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
