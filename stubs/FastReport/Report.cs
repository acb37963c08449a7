// Plain stand-in for the FastReport report renderer, which is not in the repository: it keeps the
// report file, the registered data and the parameters, and Show/Design open a window that lists
// them. No report engine is rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FastReport
{
    public class Report : IDisposable
    {
        public string FileName { get; private set; }

        public Dictionary<string, object> DataSources { get; private set; }

        public Dictionary<string, object> Parameters { get; private set; }

        public Report()
        {
            DataSources = new Dictionary<string, object>();
            Parameters = new Dictionary<string, object>();
        }

        /// <summary>
        /// Only checks that the file exists and keeps its name; unlike FastReport, the report
        /// definition is never read.
        /// </summary>
        public void Load(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException(fileName);
            FileName = fileName;
        }

        public void RegisterData(IEnumerable data, string name)
        {
            DataSources[name] = data;
        }

        public void RegisterData(DataSet data, string name)
        {
            DataSources[name] = data;
        }

        public void SetParameterValue(string name, object value)
        {
            Parameters[name] = value;
        }

        /// <summary>
        /// Renders nothing. Show and Design both open the same modal window of read-only grids,
        /// listing each registered table or list and the parameters, where FastReport previews the
        /// prepared report or opens its designer.
        /// </summary>
        public void Show()
        {
            ShowWindow("报表预览");
        }

        public void Design()
        {
            ShowWindow("报表设计");
        }

        private void ShowWindow(string title)
        {
            using (var form = new Form { Name = "frmReportPreview", Text = title + " - " + (FileName ?? ""), Width = 900, Height = 600, StartPosition = FormStartPosition.CenterScreen })
            {
                var tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (var source in DataSources)
                {
                    var ds = source.Value as DataSet;
                    if (ds != null)
                    {
                        foreach (DataTable table in ds.Tables) AddGrid(tabs, source.Key + "." + table.TableName, table);
                    }
                    else
                    {
                        var items = ((IEnumerable)source.Value).Cast<object>().ToList();
                        var rows = Array.CreateInstance(items.Count > 0 ? items[0].GetType() : typeof(object), items.Count);
                        for (int i = 0; i < items.Count; i++) rows.SetValue(items[i], i);
                        AddGrid(tabs, source.Key, rows);
                    }
                }
                var parameters = new DataTable("Parameters");
                parameters.Columns.Add("Name");
                parameters.Columns.Add("Value");
                foreach (var p in Parameters) parameters.Rows.Add(p.Key, Convert.ToString(p.Value));
                AddGrid(tabs, "Parameters", parameters);
                form.Controls.Add(tabs);
                form.ShowDialog();
            }
        }

        private static void AddGrid(TabControl tabs, string name, object data)
        {
            var page = new TabPage(name) { Name = name };
            page.Controls.Add(new DataGridView { Name = name, Dock = DockStyle.Fill, ReadOnly = true, DataSource = data });
            tabs.TabPages.Add(page);
        }

        public void Dispose()
        {
        }
    }
}
