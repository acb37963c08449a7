/*
 * A combo box that stores a dictionary type, fills its items from a BLL query for that type, and
 * binds item values to the ID column and display text to the NAME column.
 */
using System.Windows.Forms;

namespace SM2.Win.UControl
{
    public class ComList : ComboBox
    {
        private string _dictionaryType;

        public ComList()
        {
        }

        /// <summary>
        /// 数据字典类型分类ID
        /// </summary>
        public string DictionaryType
        {
            get => _dictionaryType;
            set => _dictionaryType = value;
        }

        public void RValue(string DictionaryType)
        {
            this.DictionaryType = DictionaryType;
            // A null or empty type is still stored but leaves the current DataSource in place.
            if (!string.IsNullOrEmpty(DictionaryType))
            {

                DataSource = new BLL.BASE_DICTIONARY().GetListFrSql(DictionaryType);
            }
            // These are set on every call, even when nothing was loaded.
            ValueMember = "ID";
            DisplayMember = "NAME";
        }
    }
}
