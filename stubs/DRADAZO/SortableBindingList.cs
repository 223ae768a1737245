// Stand-in for the application framework's data classes (a sibling assembly): the binding list
// that the list converters hand to the caller's grids, sortable by any public property.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DRADAZO.Framework.Base.Data
{
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;

        protected override bool SupportsSortingCore => true;

        protected override bool IsSortedCore => isSorted;

        protected override PropertyDescriptor SortPropertyCore => sortProperty;

        protected override ListSortDirection SortDirectionCore => sortDirection;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> items = (List<T>)Items;
            Comparer<object> comparer = Comparer<object>.Default;
            items.Sort((a, b) =>
            {
                int order = comparer.Compare(prop.GetValue(a), prop.GetValue(b));
                return direction == ListSortDirection.Ascending ? order : -order;
            });
            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
            sortProperty = null;
        }
    }
}
