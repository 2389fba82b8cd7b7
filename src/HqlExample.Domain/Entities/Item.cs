/*
 * Defines a named entity with an integer ID.
 */
using HqlExample.Domain.Base;

namespace HqlExample.Domain.Entities
{
    public class Item : EntityBase<int>
    {
        public virtual string Name { get; set; }
    }
}
