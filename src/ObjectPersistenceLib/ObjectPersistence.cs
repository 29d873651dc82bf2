using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ObjectPersistenceLib
{
    /// <summary>
    /// Base of the model types that can be stored in a file on their own, with their whole graph.
    /// </summary>
    [Serializable]
    public class ObjectPersistence<T>
    {
#pragma warning disable SYSLIB0011
        /// <summary>
        /// 保存到文件
        /// </summary>
        /// <param name="path">文件路径</param>
        public void SaveToFile(string path)
        {
            using (FileStream stream = File.Create(path))
            {
                new BinaryFormatter().Serialize(stream, this);
            }
        }

        /// <summary>
        /// 从文件加载
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns></returns>
        public static T LoadFromFile(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return (T)new BinaryFormatter().Deserialize(stream);
            }
        }
#pragma warning restore SYSLIB0011
    }
}
