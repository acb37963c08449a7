/*
 * Plain holder of code, name and description strings, with no logic or defaults.
 */
namespace Obvevel.Model
{
    /// <summary>
    /// 代码、名称、描述
    /// </summary>
    public class BasicAttribute
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
