/*
 * Static helpers shared by the WinForms screens: permission checks and confirmation dialogs,
 * lookup of form controls by a field name, and FastReport printing and design from templates under
 * the Report folder next to the executable. The report methods share one path: build the template
 * path from the report name, let the user choose when several templates share that prefix or when
 * the file is missing, load it, register the data, then show the preview or the designer. Nothing
 * is kept between calls except the last folder picked by hand, which is saved in ReportConfig.ini.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Obvevel.Plug;
using FastReport;
using System.Data;
using Obvevel.Win;
using SM2.Model;
namespace SM2.Win
{
    /// <summary>
    /// Holds only static members, so it is used without an instance.
    /// </summary>
    public class Helper
    {
        #region 权限管理

        /// <summary>
        /// 检测是否有权限
        /// </summary>
        /// <param name="rightId"></param>
        /// <returns></returns>
        public static bool CheckRight(string rightId)
        {
            // The decision comes entirely from the business layer; this method only adds the
            // user-facing message.
            bool b = SM2.BLL.Login.IsRight(rightId);
            // On denial the right code is put in the message so the user can quote it; the result
            // is still returned, so the caller must stop its own action when it is false.
            if (!b)
            {
                MessageBox.Show(string.Format("您没有些项操作的权限\n如因工作需要请联系管理员开通权限代码为 [{0}] 的权限", rightId), "权限不足提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return b;
        }

        #region 删除前提示
        public static bool ShowDeleteDigSoft()
        {
            // Returns true only when the user clicks Yes; any other result counts as a refusal.
            return MessageBox.Show("是否删除,删除后仍保留编号", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes;
        }

        public static bool ShowDeleteDig()
        {
            return MessageBox.Show("是否删除,删除后不能恢复", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes;
        }

        public static void ShowErrorDig(string errorMessage)
        {
            MessageBox.Show(errorMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        public static bool ShowRecoverData()
        {
            return MessageBox.Show("此料号是 已经删除 的数据\n是否恢复已删除数据", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes;
        }
        #endregion 

        #endregion 权限管理
        /// <summary>
        /// 根据属性名搜索页面里控件
        /// </summary>
        /// <param name="dbName"></param>
        /// <param name="controlArray"></param>
        /// <returns></returns>
        public static List<Control> FindConByName(string dbName, params Control[] controlArray)
        {
            // Collects matches from the direct children of each passed container only; controls
            // nested deeper, such as inside a panel within the container, are not searched.
            List<Control> connection = new List<Control>();
            foreach (var item in controlArray)
            {
                foreach (var con in item.Controls)
                {
                    // Types are compared with ==, so a subclass of TextBox or of any type below
                    // does not match; only the exact type does.
                    if (con.GetType() == typeof(TextBox))
                    {
                        TextBox textBox = (TextBox)con;
                        // The comparison is case-insensitive through ToUpper; for dbName "Price",
                        // "txtPrice" and "TXTPRICE" both match.
                        if (textBox.Name.ToUpper() == ("txt" + dbName).ToUpper())
                        {
                            connection.Add(textBox);
                        }
                    }
                    // Lists use the "cbox" prefix, labels "lab" and buttons "btn"; text boxes,
                    // NumericUpDown and conNumberText share "txt".
                    if (con.GetType() == typeof(UControl.ComList))
                    {
                        UControl.ComList comboxBox = (UControl.ComList)con;
                        if (comboxBox.Name.ToUpper() == ("cbox" + dbName).ToUpper())
                        {
                            connection.Add(comboxBox);
                        }
                    }
                    if (con.GetType() == typeof(NumericUpDown))
                    {
                        NumericUpDown num = (NumericUpDown)con;
                        if (num.Name.ToUpper() == ("txt" + dbName).ToUpper())
                        {
                            connection.Add(num);
                        }
                    }
                    if (con.GetType() == typeof(conNumberText))
                    {
                        conNumberText num = (conNumberText)con;
                        if (num.Name.ToUpper() == ("txt" + dbName).ToUpper())
                        {
                            connection.Add(num);
                        }
                    }
                    if (con.GetType() == typeof(Label))
                    {
                        Label num = (Label)con;
                        if (num.Name.ToUpper() == ("lab" + dbName).ToUpper())
                        {
                            connection.Add(num);
                        }
                    }
                    if (con.GetType() == typeof(Button))
                    {
                        Button but = (Button)con;
                        if (but.Name.ToUpper() == ("btn" + dbName).ToUpper())
                        {
                            connection.Add(but);
                        }
                    }
                }
            }
            // With no containers or no matching names, an empty list is returned rather than null.
            return connection;
        }

        #region "Report"
        /// <summary>
        ///  输出报表
        /// </summary>
        /// <param name="datas"></param>
        /// <param name="reportName"></param>
        public static void OutReport(string reportName, params System.Collections.IEnumerable[] datas)
        {
            using (Report report = new Report())
            {
                // The template is looked up as Report\<reportName>.frx under the startup folder;
                // only an exact name is tried here, unlike the DataSet overload.
                string file = Application.StartupPath + "\\Report\\" + reportName + ".frx";
                // If SelectReportFile returns "" after a cancel, the check below fails and nothing
                // is shown.
                if (!File.Exists(file)) file = SelectReportFile(reportName);
                if (File.Exists(file))
                {
                    report.Load(file);
                    for (int i = 0; i < datas.Length; i++)
                    {
                        // Each source is registered under its position, so the template must refer
                        // to data0, data1 and so on in argument order.
                        report.RegisterData(datas[i], "data" + i);
                    }


                    report.Show();
                }
            }
        }
        public static void OutReport(DataSet ds, string reportName, params General[] parters)
        {
            using (Report report = new Report())
            {
                // The pattern is a prefix match: "Order" finds both Order.frx and OrderDetail.frx,
                // which triggers the selection form. Directory.GetFiles throws when the Report
                // folder does not exist.
                var filelist = Directory.GetFiles(Application.StartupPath + "\\Report\\", reportName + "*.frx");
                string file = "";
                // With two or more matches the user picks one. If the selection form closes
                // without raising ReturnValue, file stays "" and the template is picked by hand.
                if (filelist.Length > 1)
                {
                    List<string> templist = new List<string>();
                    // The picker receives bare names, with the folder and the .frx extension
                    // removed; the callback rebuilds the full path from the picked name.
                    filelist.ToList().ForEach(m => templist.Add(m.Replace(Application.StartupPath + "\\Report\\", "").Replace(".frx", "")));
                    SM2.Win.Sys.frmReportSelection frm = new Sys.frmReportSelection();
                    frm.InpuptReportNames = templist.ToArray();
                    frm.ReturnValue += new Action<string>(v => file = Application.StartupPath + "\\Report\\" + v + ".frx");
                    frm.ShowDialog();
                }
                else
                {
                    file = Application.StartupPath + "\\Report\\" + reportName + ".frx";
                }
                // A missing file, including the "" left by a closed picker, falls back to a manual
                // file choice.
                if (!File.Exists(file)) file = SelectReportFile(reportName);
                if (File.Exists(file))
                {
                    report.Load(file);
                    // The whole DataSet is registered as one source named "ds", so templates must
                    // refer to its tables under that name.
                    report.RegisterData(ds, "ds");
                    // Printd always receives the logged-in user's ID, so any template can print
                    // who produced it.
                    report.SetParameterValue("Printd", SM2.BLL.Login.User.ID);
                    if (parters != null)
                        for (int i = 0; i < parters.Length; i++)
                        {
                            // Each General becomes one parameter: ID "A1" with Name "Box" sets
                            // parameter dic_A1 to "Box". A null parameter array is allowed and
                            // skipped.
                            report.SetParameterValue("dic_" + parters[i].ID, parters[i].Name);
                        }
                    report.Show();
                }
            }
        }

        /// <summary>
        /// 模板不在 Report 文件夹时由用户选择; 返回所选文件, 取消时返回 ""
        /// </summary>
        private static string SelectReportFile(string reportName)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The ini file is named without a folder, so its location depends on how IniFiles
            // resolves a relative name.
            IniFiles ReportIni = new IniFiles("ReportConfig.ini");
            openFileDialog.InitialDirectory = ReportIni.ReadString("OUT", "PATH", "");
            openFileDialog.Filter = "报表文件|*.frx";
            openFileDialog.FileName = reportName + ".frx";
            // Any result other than OK, such as a cancel, returns "".
            if (openFileDialog.ShowDialog() != DialogResult.OK) return "";
            // The OUT/PATH entry in ReportConfig.ini keeps the chosen file's folder. The
            // ReadString default "" applies when the key is missing.
            ReportIni.WriteString("OUT", "PATH", Path.GetDirectoryName(openFileDialog.FileName));
            return openFileDialog.FileName;
        }

        /// <summary>
        /// Unlike OutReport there is no fallback to a manual file choice here; the designer opens
        /// whether or not a template was loaded.
        /// </summary>
        public static void EditReport(string reportName, params System.Collections.IEnumerable[] datas)
        {
            using (Report report = new Report())
            {
                // Sources are registered as data0, data1 and so on before any template is loaded,
                // using the same naming as OutReport.
                for (int i = 0; i < datas.Length; i++)
                {
                    report.RegisterData(datas[i], "data" + i);
                }
                var filelist = Directory.GetFiles(Application.StartupPath + "\\Report\\", reportName + "*.frx");
                string file = "";
                if (filelist.Length > 1)
                {
                    List<string> templist = new List<string>();
                    filelist.ToList().ForEach(m => templist.Add(m.Replace(Application.StartupPath + "\\Report\\", "").Replace(".frx", "")));
                    SM2.Win.Sys.frmReportSelection frm = new Sys.frmReportSelection();
                    frm.InpuptReportNames = templist.ToArray();
                    frm.ReturnValue += new Action<string>(v => file = Application.StartupPath + "\\Report\\" + v + ".frx");
                    frm.ShowDialog();
                }
                else
                {
                    file = Application.StartupPath + "\\Report\\" + reportName + ".frx";
                }
                // When no template was picked or found, the report stays blank and the user is
                // told where to save a new one.
                if (File.Exists(file))
                {
                    report.Load(file);
                }
                else
                {
                    //如果没找到文件,保存到指定的地址
                    MessageBox.Show("没有找到'" + reportName + ".frx'文件\n请在设计器中新建文件'" + reportName + ".frx'并保存到\n" + file);
                }
                // Design blocks until the designer is closed, and the using block then disposes
                // the report.
                report.Design();
            }
        }


        /// <summary>
        /// Parameters here are registered without Printd, so a template edited through this method
        /// does not get that value unless it declares Printd itself.
        /// </summary>
        public static void EditReport(DataSet ds, string reportName, params SM2.Model.General[] parters)
        {
            using (Report report = new Report())
            {
                // The DataSet is registered under "ds", the same name OutReport uses, so a
                // template designed here binds the same way when printed.
                report.RegisterData(ds, "ds");

                //添加参数数据
                if (parters != null)
                    for (int i = 0; i < parters.Length; i++)
                    {
                        report.SetParameterValue("dic_" + parters[i].ID, parters[i].Name);
                    }

                #region 打开文件
                // Template selection repeats OutReport's prefix search and picker, with the same
                // result of "" when the picker closes without a choice.
                var filelist = Directory.GetFiles(Application.StartupPath + "\\Report\\", reportName + "*.frx");
                string file = "";
                if (filelist.Length > 1)
                {
                    List<string> templist = new List<string>();
                    filelist.ToList().ForEach(m => templist.Add(m.Replace(Application.StartupPath + "\\Report\\", "").Replace(".frx", "")));
                    SM2.Win.Sys.frmReportSelection frm = new Sys.frmReportSelection();
                    frm.InpuptReportNames = templist.ToArray();
                    frm.ReturnValue += new Action<string>(v => file = Application.StartupPath + "\\Report\\" + v + ".frx");
                    frm.ShowDialog();
                }
                else
                {
                    file = Application.StartupPath + "\\Report\\" + reportName + ".frx";
                }
                if (File.Exists(file))
                {
                    report.Load(file);
                }
                else
                {
                    //如果没找到文件,保存到指定的地址
                    frmInputBox box = new frmInputBox("提示", "没有找到'" + reportName + ".frx'文件\n请在设计器中新建文件'" + reportName + ".frx'并保存到\n" + file, file, true);
                    box.ShowDialog();
                }
                #endregion 打开报表文件.


                // The designer opens either on the loaded template or on an empty report that the
                // user can save to the path shown above.
                report.Design();
            }
        }
        #endregion 


    }
}
