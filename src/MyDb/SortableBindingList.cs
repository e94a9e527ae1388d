/*
 * Sorts the list in place when a bound grid asks for it, by the value a property descriptor reads
 * from each item. ApplySortCore reorders the backing list and records the property and direction
 * for IsSorted, SortProperty and SortDirection. It then raises one Reset so bound controls redraw
 * all rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DanovaEvidenceProNeplatce.MyDb
{
  /// <summary>
  /// A BindingList that a grid sorts on a column click.
  /// </summary>
  public class SortableBindingList<T> : BindingList<T>
  {
    private bool isSorted;
    private ListSortDirection sortDirection;
    private PropertyDescriptor sortProperty;

    public void AddAll(IEnumerable<T> list)
    {
      foreach (T item in list)
      {
        Add(item);
      }
    }

    protected override bool SupportsSortingCore
    {
      get { return true; }
    }

    protected override bool IsSortedCore
    {
      get { return isSorted; }
    }

    protected override ListSortDirection SortDirectionCore
    {
      get { return sortDirection; }
    }

    protected override PropertyDescriptor SortPropertyCore
    {
      get { return sortProperty; }
    }

    protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
    {
      List<T> items = (List<T>)Items;
      // Values compare through IComparable, and a null value sorts before any other.
      Comparison<T> compare = (x, y) => Comparer<object>.Default.Compare(prop.GetValue(x), prop.GetValue(y));
      items.Sort(direction == ListSortDirection.Ascending ? compare : (x, y) => compare(y, x));
      sortProperty = prop;
      sortDirection = direction;
      isSorted = true;
      OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
    }

    protected override void RemoveSortCore()
    {
      // The order stays as sorted; only the reported sort state is cleared.
      isSorted = false;
      sortProperty = null;
    }
  }
}
