/*
 * A TextBox that drops typed keys other than digits and control keys such as Backspace, plus, in
 * Integer mode, one leading minus sign.
 */
using System.Windows.Forms;

namespace Obvevel.Win
{
    /// <summary>
    /// 只能输入数字的文本框
    /// </summary>
    public class conNumberText : TextBox
    {
        public enum NumEditType
        {
            /// <summary>
            /// 整数,可带负号
            /// </summary>
            Integer,
            IntPositive,
            正整数
        }

        public NumEditType InputType { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The minus is accepted only with the caret at the start and when the text has none
            // yet. IntPositive and 正整数 accept digits only.
            bool ok = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)
                || (InputType == NumEditType.Integer && e.KeyChar == '-' && SelectionStart == 0 && !Text.Contains("-"));
            if (!ok) e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
