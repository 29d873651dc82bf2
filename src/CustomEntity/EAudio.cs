using System;

namespace CustomEntity
{
    /// <summary>
    /// A sound of the editor: the project's background music or a material's sound.
    /// </summary>
    [Serializable]
    public class EAudio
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
        /// 音频路径
        /// </summary>
        public string AudioPath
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
        /// 循环播放
        /// </summary>
        public bool IsLoop
        {
            get;
            set;
        }
    }
}
