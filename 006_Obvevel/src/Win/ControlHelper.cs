/*
 * Finds where a control sits: its offset from its outermost ancestor via the parent chain, then a
 * screen point under its bottom edge.
 */
using System.Windows.Forms;
using System.Drawing;
namespace Obvevel.Win {
    public class ControlHelper {
        /// <summary>
        /// The top control adds nothing: a button at (5,10) in a panel at (20,30) gives (25,40).
        /// </summary>
        public static Point GetFromLocation(Control control) {
            //取得一個新的Location對象
            Point location = new Point(0, 0);

            //根據傳遞的控箋迭代取得當前控件以父輩控件的左上角位置，迭代至窗體Form後終止
            while (control.Parent != null) {
                //疊加XY坐標
                location.Offset(control.Location);
                control = control.Parent;
            }

            return location;
        }
        public static Point GetScreenLocation(Control control, bool IncludeHeight = true) {
            //取得一個新的Location對象
            Point location = GetFromLocation(control);
            location.X += control.FindForm().Left;
            location.Y += control.FindForm().Top + control.Height;
            return location;
        }
    }
}
