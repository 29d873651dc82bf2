using System;

namespace CustomEntity
{
    /// <summary>
    /// A key frame of an editor material.
    /// </summary>
    [Serializable]
    public class EKeyFrame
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
        /// 开始时间
        /// </summary>
        public int StartTime
        {
            get;
            set;
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public int EndTime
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

        /// <summary>
        /// 特效
        /// </summary>
        public ESpecialEffect ESpecialEffect
        {
            get;
            set;
        }

        /// <summary>
        /// 补帧动画
        /// </summary>
        public ETweenAnimation TweenAnimation
        {
            get;
            set;
        }
    }
}
