using System;
using System.Collections.Generic;
using System.Drawing;

namespace CustomEntity
{
    /// <summary>
    /// A scene of the editor's project.
    /// </summary>
    [Serializable]
    public class ESence
    {
        /// <summary>
        /// 层级
        /// </summary>
        public int ZIndex
        {
            get;
            set;
        }

        /// <summary>
        /// 背景颜色
        /// </summary>
        public Color BackgroundColor
        {
            get;
            set;
        }

        /// <summary>
        /// 背景图片路径
        /// </summary>
        public string ImagePath
        {
            get;
            set;
        }

        /// <summary>
        /// 转场效果
        /// </summary>
        public EChangeSenceEffect EChangeSenceEffect
        {
            get;
            set;
        }

        private List<EMaterial> materials;
        /// <summary>
        /// 素材集合
        /// </summary>
        public List<EMaterial> Materials
        {
            get { return materials; }
        }

        public ESence()
        {
            this.materials = new List<EMaterial>();
        }
    }
}
