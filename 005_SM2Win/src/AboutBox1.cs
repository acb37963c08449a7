using System;
using System.Reflection;
using System.Windows.Forms;

namespace SM2.Win
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            var assembly = Assembly.GetExecutingAssembly();
            this.Text = String.Format("关于 {0}", AssemblyAttribute<AssemblyTitleAttribute>(assembly, a => a.Title));
            this.labProductName.Text = AssemblyAttribute<AssemblyProductAttribute>(assembly, a => a.Product);
            this.labVersion.Text = String.Format("版本 {0}", assembly.GetName().Version);
            this.labCopyright.Text = AssemblyAttribute<AssemblyCopyrightAttribute>(assembly, a => a.Copyright);
            this.labCompanyName.Text = AssemblyAttribute<AssemblyCompanyAttribute>(assembly, a => a.Company);
        }

        private static string AssemblyAttribute<T>(Assembly assembly, Func<T, string> value) where T : Attribute
        {
            var attribute = (T)Attribute.GetCustomAttribute(assembly, typeof(T));
            // An assembly without the requested attribute yields an empty string, so its label
            // shows blank rather than throwing.
            return attribute == null ? "" : value(attribute);
        }
    }
}
