using System;

namespace ObjectPersistenceLib
{
    /// <summary>
    /// Base of the model types that can be stored in a file on their own.
    /// </summary>
    [Serializable]
    public class ObjectPersistence<T>
    {
        public ObjectPersistence()
        {
        }
    }
}
