/*
 * Maps each Chinese character to its pinyin initial using its GB2312 zone-position code. The
 * code's range in Areas gives the index of the letter in Letters, and ASCII and single-byte
 * characters pass through unchanged.
 */
using System.Text;

namespace Obvevel.Plug
{
    /// <summary>
    /// 汉字拼音首字母(GB2312一级汉字按区位码分段)
    /// </summary>
    public static class PinYinHelper
    {
        /// <summary>
        /// Letters[i] covers codes from Areas[i] up to Areas[i+1], so Areas needs one more entry
        /// than Letters.
        /// </summary>
        private static readonly int[] Areas = { 1601, 1637, 1833, 2078, 2274, 2302, 2433, 2594, 2787, 3106, 3212, 3472, 3635, 3722, 3730, 3858, 4027, 4086, 4390, 4558, 4684, 4925, 5249, 5590 };
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 取拼音首字母;separate为真时每个汉字后加空格,upper为真时返回大写
        /// </summary>
        public static string GetPinYin(this string text, bool separate, bool upper)
        {
            if (string.IsNullOrEmpty(text)) return "";
            var gb = Encoding.GetEncoding("gb2312");
            var sb = new StringBuilder();
            foreach (var c in text)
            {
                var bytes = gb.GetBytes(c.ToString());
                if (c < 128 || bytes.Length < 2)
                {
                    sb.Append(c);
                    continue;
                }
                // E.g. bytes 0xB0 0xA1 give 16*100 + 1 = 1601, which falls in the first range, so
                // the letter is 'A'.
                int code = (bytes[0] - 160) * 100 + bytes[1] - 160;
                char letter = '?';
                for (int i = 0; i < Letters.Length; i++)
                {
                    if (code >= Areas[i] && code < Areas[i + 1]) { letter = Letters[i]; break; }
                }
                // Codes outside every range keep the original character and get no space.
                if (letter == '?') { sb.Append(c); continue; }
                sb.Append(letter);
                if (separate) sb.Append(' ');
            }
            return upper ? sb.ToString().ToUpper() : sb.ToString().ToLower();
        }
    }
}
