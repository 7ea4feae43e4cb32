/*
 * Plain data record pairing a ListViewItem with its current and default positions and a check
 * flag.
 */
using System.Windows.Forms;

namespace SolbeVex.Revit.Extentions.Common.Controls;

public class ListViewFieldsOrderListClass
{
    public ListViewItem clone;
    public int          currentIndex;
    /// <summary>
    /// ListViewItemSorterForDefaultIndexes orders entries by this value.
    /// </summary>
    public int          defaultIndex;
    public bool         check;

    public ListViewFieldsOrderListClass ( ListViewItem clone, int currentIndex, int defaultIndex, bool check )
    {
        this.clone        = clone;
        this.currentIndex = currentIndex;
        this.defaultIndex = defaultIndex;
        this.check        = check;
    }
}
