using System;
using System.IO;
using System.Xml.Serialization;

namespace GlobalPublic
{
    /// <summary>
    /// Settings read from MMtoolsConfig.xml in the running program's folder.
    /// </summary>
    [Serializable]
    public class MMtoolsConfig
    {
        /// <summary>
        /// 临时目录
        /// </summary>
        public string TempPath
        {
            get;
            set;
        }

        /// <summary>
        /// 从XML加载配置
        /// </summary>
        /// <returns>配置对象</returns>
        public static MMtoolsConfig LoadFromXML()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MMtoolsConfig.xml");
            using (FileStream stream = File.OpenRead(path))
            {
                return (MMtoolsConfig)new XmlSerializer(typeof(MMtoolsConfig)).Deserialize(stream);
            }
        }
    }
}
