using System;
using System.IO;
using System.Net;

namespace SM2.Win
{
    public static class FormWeb
    {
        /// <summary>
        /// 下载网络图片到指定目录,文件名取自地址;失败时抛出异常
        /// </summary>
        public static void GetImageFromWeb(string url, string folder)
        {
            Directory.CreateDirectory(folder);
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 3000;
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
            using (var file = File.Create(Path.Combine(folder, Path.GetFileName(new Uri(url).LocalPath))))
            {
                stream.CopyTo(file);
            }
        }
    }
}
