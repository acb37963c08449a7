/*
 * Plain record of one update package's fields; Size and ProductVersion are strings, so comparing
 * them numerically needs parsing first.
 */
using System;

namespace Obvevel.Model
{
    /// <summary>
    /// 更新包信息
    /// </summary>
    public class Updater
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ProductVersion { get; set; }
        public string ServerFileName { get; set; }
        public bool IsMust { get; set; }
        public DateTime ReleaseDate { get; set; }
        public string Size { get; set; }
        public string URL { get; set; }
        public string Description { get; set; }
    }
}
