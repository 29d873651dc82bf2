/*
 * Serializable holder of a file's raw bytes and its extension. Images and audio use it, so a
 * project carries file contents rather than file paths.
 */
using System;
using GlobalPublic;
using ObjectPersistenceLib;
using System.IO;

namespace MMtoolEntity
{
    [Serializable]
    public class ResourceData
    {
        private byte[] data;
        /// <summary>
        /// 数据
        /// </summary>
        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }

        private string suffix = "";
        /// <summary>
        /// 后缀名
        /// </summary>
        public string Suffix
        {
            get { return suffix; }
            set { suffix = value; }
        }

        /// <summary>
        /// 将资源释放到临时目录下
        /// </summary>
        /// <returns>文件路径</returns>
        public string ReleaseToTemp()
        {
            // Each call writes a new file named with a fresh GUID plus Suffix in the configured
            // temp folder. Suffix already holds the dot from Path.GetExtension, so ".png" gives
            // "<guid>.png", and an empty Suffix gives no extension.
            string fileName = Path.Combine(MMtoolsConfig.LoadFromXML().TempPath, Guid.NewGuid().ToString() + this.Suffix);
            File.WriteAllBytes(fileName, this.Data);
            return fileName;
        }

        /// <summary>
        /// 从文件路径加载
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns></returns>
        public static ResourceData LoadFormPath(string path)
        {
            // Reads the whole file into memory, and a missing or unreadable path throws from
            // File.ReadAllBytes.
            return new ResourceData()
            {
                Data = File.ReadAllBytes(path),
                Suffix = Path.GetExtension(path)
            };
        }
    }
}
