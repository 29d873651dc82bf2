using System;

namespace GlobalPublic
{
    /// <summary>
    /// Width and height of a project's stage, in pixels.
    /// </summary>
    [Serializable]
    public class Resolution
    {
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
    }
}
