/*
 * Gives entities ID-based equality: instances are equal when they are the same object or share an
 * ID other than default(T).
 */
using System;

namespace HqlExample.Domain.Base
{
    public abstract partial class EntityBase<T>
    {
        private Nullable<int> hashCode;
        public virtual T ID { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as EntityBase<T>;

            return Equals(other);
        }

        public virtual bool Equals(EntityBase<T> other)
        {
            if (ReferenceEquals(this, other))
                return true;

            return other != null && !IsTransient() && Object.Equals(ID, other.ID);
        }

        protected bool IsTransient()
        {
            return Object.Equals(ID,default(T));
        }

        public override int GetHashCode()
        {
            // Cached on first call, so an entity hashed before getting an ID keeps its reference
            // hash afterward.
            if (!hashCode.HasValue)
                hashCode = IsTransient()
                               ? base.GetHashCode()
                               : ID.GetHashCode();

            return hashCode.Value;
        }
    }
}
