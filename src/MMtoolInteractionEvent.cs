/*
 * Serializable interaction event holding a title, a description and a list of string arguments,
 * shaped like MMtoolInteractionAction.
 */
using System;
using System.Collections.Generic;

namespace MMtoolEntity
{
    [Serializable]
    public class MMtoolInteractionEvent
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

        /// <summary>
        /// Starts as an empty list, so Args is non-null on a new event unless the setter assigns
        /// something else.
        /// </summary>
        private List<string> args=new List<string>();
        /// <summary>
        /// 参数
        /// </summary>
        public List<string> Args
        {
            get { return args; }
            set { args = value; }
        }
    }
}
