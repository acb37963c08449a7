using System.Windows.Forms;

namespace Obvevel.Win
{
    public class ChildForm
    {
        /// <summary>
        /// A tab whose text equals the form's title counts as already open. It is selected and frm
        /// is not shown, so forms with the same title share one tab.
        /// </summary>
        public static void ToTabControl(TabControl tc, Form frm)
        {
            var findTag = false;
            foreach (TabPage tp in tc.TabPages)
            {
                if (tp.Text == frm.Text)
                {
                    findTag = true;
                    tc.SelectTab(tp);
                    return;
                }
            }
            if (findTag == false)
            {
                var tp = new TabPage(frm.Text);
                // A form must stop being top-level before it can sit inside a tab page.
                frm.TopLevel = false;
                frm.Parent = tp;
                // Closing the form disposes its tab. The focus leaves the tab first: Mono's TabControl
                // would move it onto the tab being removed and fail.
                frm.FormClosed += (s, e) =>
                {
                    tc.Focus();
                    tp.Dispose();
                };
                frm.Dock = DockStyle.Fill;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Show();
                tc.TabPages.Add(tp);
                tc.SelectTab(tp);
            }
        }
    }
}
