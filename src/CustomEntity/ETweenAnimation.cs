using System;
using System.Collections.Generic;

namespace CustomEntity
{
    /// <summary>
    /// The tween animation of an editor key frame.
    /// </summary>
    [Serializable]
    public class ETweenAnimation
    {
        /// <summary>
        /// 起始帧
        /// </summary>
        public ETweenFrame StartTweenFrame
        {
            get;
            set;
        }

        private List<ETweenFrame> tweenFrames;
        /// <summary>
        /// 补帧集合
        /// </summary>
        public List<ETweenFrame> TweenFrames
        {
            get { return tweenFrames; }
        }

        public ETweenAnimation()
        {
            this.tweenFrames = new List<ETweenFrame>();
        }
    }
}
