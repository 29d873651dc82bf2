using System;
using System.Collections.Generic;

namespace CustomEntity
{
    /// <summary>
    /// A material of an editor scene.
    /// </summary>
    [Serializable]
    public class EMaterial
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
        /// 图片路径
        /// </summary>
        public string ImagePath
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
        /// 可见
        /// </summary>
        public bool Visible
        {
            get;
            set;
        }

        private List<EKeyFrame> keyFrames;
        /// <summary>
        /// 关键帧集合
        /// </summary>
        public List<EKeyFrame> KeyFrames
        {
            get { return keyFrames; }
        }

        private List<EAudio> audios;
        /// <summary>
        /// 音频集合
        /// </summary>
        public List<EAudio> Audios
        {
            get { return audios; }
        }

        public EMaterial()
        {
            this.keyFrames = new List<EKeyFrame>();
            this.audios = new List<EAudio>();
        }
    }
}
