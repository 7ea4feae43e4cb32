/*
 * Keeps a list of pairs, each linking a related Revit element to an inserted element; items are
 * added one by one and removed by matching the inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace SolbeVex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// Class used to store multiple-type hosted data.
    /// </summary>
    public class InsertedElementData
    {
        /// <summary>
        /// List of different InsertedElements.
        /// </summary>
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }

        /// <summary>
        /// Items is a public field and may have been set to null from outside, so it is recreated
        /// before adding.
        /// </summary>
        public void AddItem(InsertedElementDataItem item)
        {
            if (Items is null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        /// <summary>
        /// Removes only the first item whose inserted element has the same UniqueId; later
        /// duplicates stay in the list.
        /// </summary>
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning right after Remove ends the foreach, since continuing over a
                        // changed List would throw.
                        return;
                    }
                }
            }
        }
    }
}
