/*
 * A context menu that closes tabs of PublicTabControl relative to its selected tab: the current
 * tab, those to its right, those to its left, or all others. Each item closes pages by disposing
 * them, which removes them from the TabControl.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Obvevel.Win
{
    public class TabClosdToolMenu : ContextMenuStrip {

        /// <summary>
        /// Must be assigned before any menu item is clicked, because every handler dereferences it.
        /// </summary>
        public TabControl PublicTabControl = null;
        ToolStripMenuItem closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        ToolStripMenuItem closeRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        ToolStripMenuItem closeLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        ToolStripMenuItem closeOtherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();

        public TabClosdToolMenu() {
            // 
            // closeToolStripMenuItem
            // 
            closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            closeToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            closeToolStripMenuItem.Text = "&C关闭";
            closeToolStripMenuItem.Click += (s,e) =>
            {
                // Needs a selected tab. With no tabs, SelectedIndex is -1 and the indexer throws.
                PublicTabControl.TabPages[PublicTabControl.SelectedIndex].Dispose();
            };
            // 
            // closeRightToolStripMenuItem
            // 
            closeRightToolStripMenuItem.Name = "closeRightToolStripMenuItem";
            closeRightToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            closeRightToolStripMenuItem.Text = "&R关闭右侧标签";
            closeRightToolStripMenuItem.Click += (s, e) =>
            {
                int selectedIndex = PublicTabControl.SelectedIndex;
                // Counting down from the end keeps the lower indices valid while pages are
                // removed. With 5 tabs and index 2 selected, pages 4 and then 3 are closed.
                for (int i = PublicTabControl.TabPages.Count - 1; i > selectedIndex; i--)
                    PublicTabControl.TabPages[i].Dispose();
            };
            // 
            // closeLeftToolStripMenuItem
            // 
            closeLeftToolStripMenuItem.Name = "closeLeftToolStripMenuItem";
            closeLeftToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            closeLeftToolStripMenuItem.Text = "&L关闭左侧标签";
            closeLeftToolStripMenuItem.Click += (s, e) =>
            {
                // Removing page i does not shift any index below i, so a downward loop reaches
                // every page left of the selection.
                for (int i = PublicTabControl.SelectedIndex - 1; i >= 0; i--)
                    PublicTabControl.TabPages[i].Dispose();
            };
            // 
            // closeOtherToolStripMenuItem
            // 
            closeOtherToolStripMenuItem.Name = "closeOtherToolStripMenuItem";
            closeOtherToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            closeOtherToolStripMenuItem.Text = "&O关闭其它标签";
            closeOtherToolStripMenuItem.Click += (s, e) =>
                {
                    TabPage currentPage = PublicTabControl.SelectedTab;
                    // ToList takes a snapshot first, because disposing a page changes TabPages
                    // while it is being enumerated.
                    foreach (TabPage t in PublicTabControl.TabPages.Cast<TabPage>().ToList()) {
                        if (t != currentPage)
                            t.Dispose();
                    }
                };
            // 
            // Items
            // 
            this.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem,
            this.closeRightToolStripMenuItem,
            this.closeLeftToolStripMenuItem,
            this.closeOtherToolStripMenuItem});
        }
    }
}
