using System;

namespace CustomEntity
{
    /// <summary>
    /// The special effect of an editor key frame.
    /// </summary>
    [Serializable]
    public class ESpecialEffect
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
