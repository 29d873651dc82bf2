using System;

namespace CustomEntity
{
    /// <summary>
    /// The transition effect of an editor scene.
    /// </summary>
    [Serializable]
    public class EChangeSenceEffect
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Text
        {
            get;
            set;
        }
    }
}
