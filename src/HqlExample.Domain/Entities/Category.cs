/*
 * Holds a named category whose items live in a private list that callers can change only through
 * AddItems and RemoveItems.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using HqlExample.Domain.Base;

namespace HqlExample.Domain.Entities
{
    public class Category : EntityBase<int>
    {
        #region Private Fields
        private readonly IList<Item> items = new List<Item>();
        #endregion Private Fields

        #region Public Properties
        public virtual string Name { get; set; }

        public virtual ReadOnlyCollection<Item> Items
        {
            get
            {
                // Each get wraps the live list in a new read-only view, so later adds and removes
                // show through it.
                return new ReadOnlyCollection<Item>(items);
            }
        }
        #endregion Public Properties
        #region Public Methods
        public virtual void AddItems(Item pItem)
        {
            items.Add(pItem);
        }

        public virtual void RemoveItems(Item pItem)
        {
            items.Remove(pItem);
        }

        #endregion
    }
}
