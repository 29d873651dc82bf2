using System;

namespace MMtoolEntity
{
    /// <summary>
    /// One frame of a tween animation: position, size and opacity.
    /// </summary>
    [Serializable]
    public class MMtoolTweenFrame
    {
        /// <summary>
        /// 帧索引
        /// </summary>
        public int TweenFrameIndex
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
