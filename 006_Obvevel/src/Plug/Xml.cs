/*
 * Downloads a URL and parses the response body into an XmlDocument. Any network or XML error
 * propagates to the caller.
 */
using System.Xml;
using System.Net;

namespace Obvevel.Plug
{
    public class Xml
    {
        /// <summary>
        /// 用于处理远程文件
        /// </summary>
        /// <param name="URL"></param>
        /// <returns></returns>
        public static XmlDocument ProcessItem(string URL) 
        {
            System.IO.Stream xmlStream = WebRequest.Create(URL).GetResponse().GetResponseStream();
            //获取远程文件
            XmlDocument xmlDoc = new XmlDocument();
            // With a null resolver, external DTDs and entities are not fetched during Load.
            xmlDoc.XmlResolver = null;
            //实例化XML文档
            xmlDoc.Load(xmlStream);
            //加载XML站点
            return xmlDoc;
        }
    }
}
