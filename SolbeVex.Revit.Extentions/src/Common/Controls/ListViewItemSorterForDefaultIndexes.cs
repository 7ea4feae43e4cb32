/*
 * Comparer that orders ListViewFieldsOrderListClass entries ascending by defaultIndex.
 */
using System.Collections.Generic;

namespace SolbeVex.Revit.Extentions.Common.Controls;

public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
{
    public int Compare ( ListViewFieldsOrderListClass entry1, ListViewFieldsOrderListClass entry2 )
    {
        // Equal indexes return 0, and a null entry throws NullReferenceException.
        return entry1.defaultIndex.CompareTo ( entry2.defaultIndex );
    }
}
