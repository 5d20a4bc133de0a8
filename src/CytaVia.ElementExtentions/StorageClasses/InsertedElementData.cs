/*
 * Keeps a list of entries pairing an inserted Revit element with its related element, and removes
 * entries by the inserted element's UniqueId.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace CytaVia.ElementExtentions.StorageClasses
{
    /// <summary>
    /// Оболочка для списков данных о вставленных элементах.
    /// </summary>
    public class InsertedElementData
    {
        /// <summary>
        /// This is a public field, so callers can set it to null; the AddItem overload below
        /// recreates the list, and Delete does nothing while it is null.
        /// </summary>
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// Goes through the other overload, so the null check applies here too, and returns the new
        /// entry to the caller.
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement,
            Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;

            this.AddItem(item);
            return item;

        }
        public void AddItem(InsertedElementDataItem item)
        {
            if (Items == null)
            { Items = new List<InsertedElementDataItem>(); }
            Items.Add(item);
        }
        /// <summary>
        /// Removes only the first matching entry, so any later duplicates stay. Returning right
        /// after Remove stops the foreach from running on over the changed list.
        /// </summary>
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        return;
                    }
                }
            }
        }

    }

}
