/*
 * Serializable group of materials with title, description, visibility and lock flags. It refers to
 * its members by integer index in MaterialIndexs rather than holding the material objects.
 */
using ObjectPersistenceLib;
using System;
using System.Collections.Generic;

namespace MMtoolEntity
{
    [Serializable]
    public class MMtoolMaterialGroup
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
        /// 素材索引
        /// </summary>
        public List<int> MaterialIndexs
        {
            // Has no initializer, so MaterialIndexs is null on a new group until a list is
            // assigned.
            get;
            set;
        }
    }
}
