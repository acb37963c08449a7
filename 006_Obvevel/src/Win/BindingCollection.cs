/*
 * Gives BindingList the sorting a bound grid asks for when a column header is clicked:
 * ApplySortCore reorders the stored items by the chosen property and raises a Reset so bound
 * controls redraw, and the three fields keep the state the grid reads back through the Core
 * properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Obvevel.Win
{
    /// <summary>
    /// 可按列排序的绑定列表
    /// </summary>
    public class BindingCollection<T> : BindingList<T>
    {
        private bool isSorted;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;

        public BindingCollection() { }

        public BindingCollection(List<T> list) : base(list) { }

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return isSorted; } }
        protected override PropertyDescriptor SortPropertyCore { get { return sortProperty; } }
        protected override ListSortDirection SortDirectionCore { get { return sortDirection; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // The cast holds for both constructors: the parameterless one stores a new List<T>,
            // and the other wraps the caller's list, which is reordered as well.
            var items = (List<T>)Items;
            var sorted = direction == ListSortDirection.Ascending
                ? items.OrderBy(x => prop.GetValue(x)).ToList()
                : items.OrderByDescending(x => prop.GetValue(x)).ToList();
            items.Clear();
            items.AddRange(sorted);
            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Only the flag is cleared; the items keep their sorted order.
        /// </summary>
        protected override void RemoveSortCore()
        {
            isSorted = false;
        }
    }
}
