/*
 * Serializable audio clip: title, description, the audio bytes with their file extension in a
 * ResourceData, a play count and a start time, all plain get/set properties with no checks.
 */
using System;

namespace MMtoolEntity
{
    [Serializable]
    public class MMtoolAudio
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
        /// 音频数据
        /// </summary>
        public ResourceData AudioData
        {
            get;
            set;
        }

        /// <summary>
        /// 播放次数
        /// </summary>
        public int LoopCount
        {
            // Project conversion stores looping background music as 0 and non-looping as 1, and
            // always stores 1 for material audios.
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
    }
}
