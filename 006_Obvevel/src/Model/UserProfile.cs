/*
 * A plain data holder pairing a string code with a string value; it has no logic or checks.
 */
namespace Obvevel.Model
{
    /// <summary>
    /// 用户配置项
    /// </summary>
    public class UserProfile
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }
}
