/*
 * Serializable tween animation: a title, a description and an owned collection of tween frames,
 * created in the constructor with this animation as owner. Unlike MMtoolMaterial, it does not
 * derive from ObjectPersistence. In project conversion the frame order is the start frame first,
 * then the remaining frames sorted by ZIndex.
 */
using ObjectPersistenceLib;
using System;

namespace MMtoolEntity
{
    [Serializable]
    public class MMtoolTweenAnimation
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get;
            set;
        }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        private MMtoolTweenFrameCollection tweenFrames;
        /// <summary>
        /// 补帧动画
        /// </summary>
        public MMtoolTweenFrameCollection TweenFrames
        {
            get { return tweenFrames; }
        }
        /// <summary>
        /// 补帧动画集合类型
        /// </summary>
        [Serializable]
        public class MMtoolTweenFrameCollection : ItemCollection<MMtoolTweenAnimation, MMtoolTweenFrame>
        {
            public MMtoolTweenFrameCollection(MMtoolTweenAnimation owner)
                : base(owner)
            { }
        }

        public MMtoolTweenAnimation()
            : base()
        {
            this.tweenFrames = new MMtoolTweenFrameCollection(this);
        }
    }
}
