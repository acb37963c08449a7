using System;
using System.Data;
using System.Windows.Forms;

namespace SM2.Win
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 计划任务查询结果
        /// </summary>
        public DataTable InputDb { get; set; }

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            dgv1.DataSource = InputDb;
        }
    }
}
