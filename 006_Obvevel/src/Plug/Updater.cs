/*
 * Fetches an update manifest, turns it into an Obvevel.Model.Updater, and decides whether to
 * update or launches the external updater. Check and UpdaterApp both go through GetUpdaterInfo,
 * which loads the XML via Obvevel.Plug.Xml.ProcessItem. Check compares the manifest Id with the
 * caller's AppId. UpdaterApp starts Updater.exe with the current process id and the manifest's URL
 * and file name. Every public method resolves relative URLs against the same base address on its
 * own, and the class keeps no shared state.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using Obvevel.Model;

namespace Obvevel.Plug
{
    public class Updater
    {
        /// <summary>
        /// 检查更新
        /// </summary>
        /// <param name="updaterUrl">更新包程序版本url地址</param>
        /// <param name="AppId">当前程序的版本ID</param>
        /// <returns></returns>
        public static bool Check(string updaterUrl,int AppId) {
            if (!updaterUrl.Contains("://"))
            {
                updaterUrl = string.Format("https://updates.example/webpublic/" + updaterUrl);
            }
            Obvevel.Model.Updater updater = GetUpdaterInfo(updaterUrl);
            if (updater != null) {
                // An optional newer version asks the user, and only Yes returns true. A mandatory
                // newer version returns true without asking. An equal or lower Id, or a failed
                // manifest read, falls through to false.
                if (updater.Id > AppId && !updater.IsMust) {
                    return MessageBox.Show("There is a newer version of the software, whether to update?\r\n软件有较新版本，是否更新？\r\nSoftware updates[软件更新内容]:\r\n"+
                        updater.Description, "Prompt[提示]", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes;
                } else if (updater.Id > AppId && updater.IsMust) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取更新包信息
        /// </summary>
        /// <param name="updaterUrl"></param>
        /// <returns></returns>
        public static Obvevel.Model.Updater GetUpdaterInfo(string updaterUrl) {
            if (!updaterUrl.Contains("://"))
            {
                updaterUrl = string.Format("https://updates.example/webpublic/" + updaterUrl);
            }
            Obvevel.Model.Updater model = null;
            try
            {
                model = new Obvevel.Model.Updater();

                // Only the first child of Updates is read. Any failure here or below, such as a
                // missing attribute, a bad int or date, or a failed load, is caught, and null is
                // returned.
                XmlNode Updates = Obvevel.Plug.Xml.ProcessItem(updaterUrl).SelectSingleNode("Updates").ChildNodes[0];

                XmlElement Node = (XmlElement)Updates;
                model.Id = int.Parse(Node.Attributes["Id"].Value);
                model.Name = Node.Attributes["Name"].Value;
                model.ProductVersion = Node.Attributes["ProductVersion"].Value;
                model.ServerFileName = Node.Attributes["ServerFileName"].Value;
                // Only these six exact spellings mean mandatory, so "TRUE" or "0" gives false.
                model.IsMust = Node.Attributes["IsMust"].Value == "True" || Node.Attributes["IsMust"].Value == "true" || Node.Attributes["IsMust"].Value == "1" || Node.Attributes["IsMust"].Value == "Y" || Node.Attributes["IsMust"].Value == "Yes" || Node.Attributes["IsMust"].Value == "yes";
                model.ReleaseDate = DateTime.Parse(Node.Attributes["ReleaseDate"].Value);
                model.Size = Node.Attributes["Size"].Value;
                model.URL = Node.Attributes["URL"].Value;

                // Each Description element becomes one line, so the text ends with a line break.
                XmlNodeList Descriptions = Node.SelectNodes("Description");
                StringBuilder sb = new StringBuilder();
                foreach (XmlNode des in Descriptions)
                {
                    sb.AppendLine(des.InnerText);
                }
                model.Description = sb.ToString();
            }
            catch
            {
                model = null;
            }
            return model;
        }

        /// <summary>
        /// 更新程序
        /// </summary>
        /// <param name="updaterUrl"></param>
        public static void UpdaterApp(string updaterUrl)
        {
            if (!updaterUrl.Contains("://"))
            {
                updaterUrl = string.Format("https://updates.example/webpublic/" + updaterUrl);
            }
            Obvevel.Model.Updater updater = Updater.GetUpdaterInfo(updaterUrl);
            if (updater != null)
            {
                ProcessStartInfo processInfo = new ProcessStartInfo
                {
                    FileName = "Updater.exe",
                    Arguments = String.Format("@{0}@ @{1}@ @{2}@", Process.GetCurrentProcess().Id.ToString(), updater.URL, updater.ServerFileName).Replace('@', '"'),
                };
                Process updateProcess;
                try
                {
                    // The updater is started and not waited on. If Updater.exe cannot be started,
                    // Win32Exception is caught, a message is shown, and the method returns.
                    updateProcess = Process.Start(processInfo);
                }
                catch (Win32Exception ex)
                {
                    MessageBox.Show("系统找不到指定的程序文件." + ex.Message);
                    return;
                }
            }
        }

    }
}
