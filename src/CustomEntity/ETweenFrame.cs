using System;

namespace CustomEntity
{
    /// <summary>
    /// A frame of an editor tween animation.
    /// </summary>
    [Serializable]
    public class ETweenFrame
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
        /// X坐标
        /// </summary>
        public int X
        {
            get;
            set;
        }

        /// <summary>
        /// Y坐标
        /// </summary>
        public int Y
        {
            get;
            set;
        }

        /// <summary>
        /// 宽度
        /// </summary>
        public int Width
        {
            get;
            set;
        }

        /// <summary>
        /// 高度
        /// </summary>
        public int Height
        {
            get;
            set;
        }

        /// <summary>
        /// 透明度
        /// </summary>
        public double Opacity
        {
            get;
            set;
        }
    }
}
