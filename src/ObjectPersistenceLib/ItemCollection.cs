using System;
using System.Collections.Generic;

namespace ObjectPersistenceLib
{
    /// <summary>
    /// A list of items bound to the object that owns it.
    /// </summary>
    [Serializable]
    public class ItemCollection<TOwner, TItem> : List<TItem>
    {
        private TOwner owner;
        /// <summary>
        /// 所有者
        /// </summary>
        public TOwner Owner
        {
            get { return owner; }
        }

        public ItemCollection(TOwner owner)
            : base()
        {
            this.owner = owner;
        }
    }
}
