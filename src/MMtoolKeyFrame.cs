using System;

namespace MMtoolEntity
{
    /// <summary>
    /// A span of time in which a material is shown, with its effect and optional tween animation.
    /// </summary>
    [Serializable]
    public class MMtoolKeyFrame
    {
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
        /// 关键帧特效
        /// </summary>
        public string KeyFremeEffect
        {
            get;
            set;
        }

        /// <summary>
        /// 播放次数
        /// </summary>
        public int LoopCount
        {
            get;
            set;
        }

        /// <summary>
        /// 补帧动画
        /// </summary>
        public MMtoolTweenAnimation TweenAnimation
        {
            get;
            set;
        }
    }
}
