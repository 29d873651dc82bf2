using System;
using System.Collections.Generic;
using GlobalPublic;

namespace CustomEntity
{
    /// <summary>
    /// The editor's project, read by MMtoolProject.LoadFormEProject.
    /// </summary>
    [Serializable]
    public class EProject
    {
        /// <summary>
        /// 工程名称
        /// </summary>
        public string ProjectName
        {
            get;
            set;
        }

        /// <summary>
        /// FPS
        /// </summary>
        public int FPS
        {
            get;
            set;
        }

        /// <summary>
        /// 分辨率
        /// </summary>
        public Resolution Resolution
        {
            get;
            set;
        }

        /// <summary>
        /// 当前场景
        /// </summary>
        public ESence CurrentSence
        {
            get;
            set;
        }

        /// <summary>
        /// 背景音乐
        /// </summary>
        public EAudio BackgroundMusic
        {
            get;
            set;
        }

        private List<ESence> sences;
        /// <summary>
        /// 场景集合
        /// </summary>
        public List<ESence> Sences
        {
            get { return sences; }
        }

        public EProject()
        {
            this.BackgroundMusic = new EAudio();
            this.sences = new List<ESence>();
        }
    }
}
