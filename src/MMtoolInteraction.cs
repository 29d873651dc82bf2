using System;

namespace MMtoolEntity
{
    /// <summary>
    /// Event and Action are plain strings, not references to event or action objects.
    /// </summary>
    [Serializable]
    public class MMtoolInteraction
    {
        /// <summary>
        /// 时间点
        /// </summary>
        public int TimePoint { get; set; }
        /// <summary>
        /// 事件
        /// </summary>
        public string Event { get; set; }
        /// <summary>
        /// 动作
        /// </summary>
        public string Action { get; set; }
    }
}
