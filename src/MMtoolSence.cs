using ObjectPersistenceLib;
using System;
using System.Drawing;

namespace MMtoolEntity
{
    /// <summary>
    /// A scene with its background, transition and ordered materials.
    /// </summary>
    [Serializable]
    public class MMtoolSence : ObjectPersistence<MMtoolSence>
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
        /// 背景颜色
        /// </summary>
        public Color BackgroundColor
        {
            get;
            set;
        }

        /// <summary>
        /// 转场
        /// </summary>
        public string CutScenes
        {
            get;
            set;
        }

        /// <summary>
        /// 背景图片
        /// </summary>
        public ResourceData Background
        {
            get;
            set;
        }

        /// <summary>
        /// Created in the constructor, so MaterialGroups is never null on a new scene.
        /// </summary>
        private MMtoolMaterialGroupCollection materialGroups;
        /// <summary>
        /// 素材组集合
        /// </summary>
        public MMtoolMaterialGroupCollection MaterialGroups
        {
            get { return materialGroups; }
        }
        /// <summary>
        /// 素材组集合类型
        /// </summary>
        [Serializable]
        public class MMtoolMaterialGroupCollection : ItemCollection<MMtoolSence, MMtoolMaterialGroup>
        {
            public MMtoolMaterialGroupCollection(MMtoolSence owner)
                : base(owner)
            { }
        }

        private MMtoolMaterialCollection materials;
        /// <summary>
        /// 素材集合
        /// </summary>
        public MMtoolMaterialCollection Materials
        {
            get { return materials; }
        }
        /// <summary>
        /// 素材集合类型
        /// </summary>
        [Serializable]
        public class MMtoolMaterialCollection : ItemCollection<MMtoolSence, MMtoolMaterial>
        {
            public MMtoolMaterialCollection(MMtoolSence owner)
                : base(owner)
            { }
        }

        /// <summary>
        /// Materials and MaterialGroups are both created here.
        /// </summary>
        public MMtoolSence()
            : base()
        {
            this.materials = new MMtoolMaterialCollection(this);
            this.materialGroups = new MMtoolMaterialGroupCollection(this);
        }
    }
}
