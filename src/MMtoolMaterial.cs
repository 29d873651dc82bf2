/*
 * Serializable material entity: an image with display flags plus three owned child lists for
 * interactions, audio clips and key frames. It derives from ObjectPersistence<MMtoolMaterial>, and
 * each child list is a nested ItemCollection subclass built with this material as its owner. The
 * lists are created only in the constructor and exposed through getter-only properties, so callers
 * add or remove items but cannot swap a list. MMtoolProject.LoadFormEProject sets ImageData,
 * Locked and Visible and fills KeyFrames and Audios, and leaves Title, Description and
 * Interactions untouched.
 */
using System;
using ObjectPersistenceLib;
using System.ComponentModel;
using System.Xml.Serialization;
using CustomEntity;
using GlobalPublic;

namespace MMtoolEntity
{
    [Serializable]
    public class MMtoolMaterial : ObjectPersistence<MMtoolMaterial>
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
        /// 简介
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// 可见
        /// </summary>
        public bool Visible
        {
            get;
            set;
        }

        /// <summary>
        /// 锁定
        /// </summary>
        public bool Locked
        {
            get;
            set;
        }

        /// <summary>
        /// 图像
        /// </summary>
        public ResourceData ImageData
        {
            get;
            set;
        }

        private MMtoolInteractionCollection interactions;
        /// <summary>
        /// 交互集合
        /// </summary>
        public MMtoolInteractionCollection Interactions
        {
            get { return interactions; }
        }
        /// <summary>
        /// 交互集合类型
        /// </summary>
        [Serializable]
        public class MMtoolInteractionCollection : ItemCollection<MMtoolMaterial, MMtoolInteraction>
        {
            public MMtoolInteractionCollection(MMtoolMaterial owner)
                : base(owner)
            { }
        }

        private MMtoolAudioCollection audios;
        /// <summary>
        /// 音频集合
        /// </summary>
        public MMtoolAudioCollection Audios
        {
            get { return audios; }
        }
        /// <summary>
        /// 音频集合类型
        /// </summary>
        [Serializable]
        public class MMtoolAudioCollection : ItemCollection<MMtoolMaterial, MMtoolAudio>
        {
            public MMtoolAudioCollection(MMtoolMaterial owner)
                : base(owner)
            { }
        }

        private MMtoolKeyFrameCollection keyFrames;
        /// <summary>
        /// 关键帧集合
        /// </summary> 
        public MMtoolKeyFrameCollection KeyFrames
        {
            get { return keyFrames; }
        }
        /// <summary>
        /// 关键帧集合类型
        /// </summary>
        [Serializable]
        public class MMtoolKeyFrameCollection : ItemCollection<MMtoolMaterial, MMtoolKeyFrame>
        {
            public MMtoolKeyFrameCollection(MMtoolMaterial owner)
                : base(owner)
            { }
        }

        /// <summary>
        /// All three collections are created here with this instance as owner, so Interactions,
        /// Audios and KeyFrames are non-null on any material built through this constructor. The
        /// nested collection types add nothing beyond passing the owner to the ItemCollection base.
        /// </summary>
        public MMtoolMaterial() : base()
        {
            this.interactions = new MMtoolInteractionCollection(this);
            this.audios = new MMtoolAudioCollection(this);
            this.keyFrames = new MMtoolKeyFrameCollection(this);
        }
    }
}
