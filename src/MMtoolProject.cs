/*
 * Serializable root of an exported project: title, description, frame rate, resolution, current
 * scene index, optional background music and an owned collection of scenes. LoadFormEProject
 * converts an EProject model into this tree, walking scenes, then each scene's materials, then
 * each material's key frames with their tween frames, then its audios. Every level is sorted by
 * ZIndex and appended in that order. Each image and audio path is read into a ResourceData during
 * conversion, so the result carries file bytes rather than paths.
 */
using System;
using System.Linq;
using CustomEntity;
using ObjectPersistenceLib;
using GlobalPublic;

namespace MMtoolEntity
{
    [Serializable]
    public class MMtoolProject : ObjectPersistence<MMtoolProject>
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
        /// 当前场景索引
        /// </summary>
        public int CurrentSenceIndex
        {
            get;
            set;
        }

        /// <summary>
        /// 背景音乐
        /// </summary>
        public MMtoolAudio BackgroundMusic
        {
            get;
            set;
        }

        private MMtoolSenceCollection sences;
        /// <summary>
        /// 场景集合
        /// </summary>
        public MMtoolSenceCollection Sences
        {
            get { return sences; }
        }
        /// <summary>
        /// 场景集合类型
        /// </summary>
        [Serializable]
        public class MMtoolSenceCollection : ItemCollection<MMtoolProject, MMtoolSence>
        {
            public MMtoolSenceCollection(MMtoolProject owner)
                : base(owner)
            { }
        }

        public MMtoolProject()
            : base()
        {
            this.sences = new MMtoolSenceCollection(this);
        }

        /// <summary>
        /// 从工程加载
        /// </summary>
        /// <param name="eProject">工程对象</param>
        /// <returns></returns>
        public static MMtoolProject LoadFormEProject(EProject eProject)
        {
            MMtoolProject result = new MMtoolProject();
            // BackgroundMusic is created only when the source has an audio path and otherwise
            // stays null. Looping music maps to LoopCount 0 and non-looping music to 1.
            if (!string.IsNullOrEmpty(eProject.BackgroundMusic.AudioPath))
            {
                result.BackgroundMusic = new MMtoolAudio()
                {
                    LoopCount = (eProject.BackgroundMusic.IsLoop) ? 0 : 1,
                    StartTime = 0,
                    AudioData = ResourceData.LoadFormPath(eProject.BackgroundMusic.AudioPath),
                };
            }
            result.Title = eProject.ProjectName;
            result.FPS = eProject.FPS;
            result.Resolution = eProject.Resolution;
            // This copies the current scene's ZIndex. It equals a position in Sences only when
            // scene ZIndex values run 0, 1, 2 and so on, because scenes are appended in ZIndex
            // order.
            result.CurrentSenceIndex = eProject.CurrentSence.ZIndex;
            // OfType skips entries that are not ESence, and OrderBy is stable, so equal ZIndex
            // values keep their source order. Example: scenes with ZIndex 2, 0, 1 end up in Sences
            // in the order 0, 1, 2.
            eProject.Sences.OfType<ESence>().OrderBy(s => s.ZIndex).ToList().ForEach(s =>
            {
                // A missing transition effect is stored as an empty string, not null. Scene Title
                // and Description are not copied.
                var tempSence = new MMtoolSence()
                {
                    BackgroundColor = s.BackgroundColor,
                    Background = ResourceData.LoadFormPath(s.ImagePath),
                    CutScenes = s.EChangeSenceEffect == null ? "" : s.EChangeSenceEffect.Text
                };
                // Materials are converted in ZIndex order and each ImagePath is read at once. A
                // missing or unreadable file makes File.ReadAllBytes throw, which ends the whole
                // conversion.
                s.Materials.OfType<EMaterial>().OrderBy(m => m.ZIndex).ToList().ForEach(m =>
                {
                    var tempMaterial = new MMtoolMaterial()
                    {
                        ImageData = ResourceData.LoadFormPath(m.ImagePath),
                        Locked = m.Locked,
                        Visible = m.Visible
                    };
                    m.KeyFrames.OfType<EKeyFrame>().OrderBy(k => k.ZIndex).ToList().ForEach(k =>
                    {
                        // Key frame LoopCount is always 1, and a missing special effect becomes an
                        // empty string.
                        var tempKeyFrame = new MMtoolKeyFrame()
                        {
                            EndTime = k.EndTime,
                            Height = k.Height,
                            KeyFremeEffect = k.ESpecialEffect == null ? "" : k.ESpecialEffect.Text,
                            LoopCount = 1,
                            Opacity = k.Opacity,
                            StartTime = k.StartTime
                        };
                        // A tween animation is created only when the source key frame has one. Its
                        // StartTweenFrame is added first, then the other frames follow in ZIndex
                        // order. Example: a start frame plus two frames gives three
                        // MMtoolTweenFrame entries.
                        tempKeyFrame.TweenAnimation = k.TweenAnimation == null ? null : new MMtoolTweenAnimation();
                        if (tempKeyFrame.TweenAnimation != null)
                        {
                            tempKeyFrame.TweenAnimation.TweenFrames.Add(new MMtoolTweenFrame()
                            {
                                Height = k.TweenAnimation.StartTweenFrame.Height,
                                Opacity = k.TweenAnimation.StartTweenFrame.Opacity,
                                TweenFrameIndex = k.TweenAnimation.StartTweenFrame.ZIndex,
                                Width = k.TweenAnimation.StartTweenFrame.Width,
                                X = k.TweenAnimation.StartTweenFrame.X,
                                Y = k.TweenAnimation.StartTweenFrame.Y
                            });
                            k.TweenAnimation.TweenFrames.OfType<ETweenFrame>().OrderBy(tt => tt.ZIndex).ToList().ForEach(tt =>
                                {
                                    tempKeyFrame.TweenAnimation.TweenFrames.Add(new MMtoolTweenFrame()
                                    {
                                        Height = tt.Height,
                                        Opacity = tt.Opacity,
                                        TweenFrameIndex = tt.ZIndex,
                                        Width = tt.Width,
                                        X = tt.X,
                                        Y = tt.Y
                                    });
                                });
                        }
                        tempMaterial.KeyFrames.Add(tempKeyFrame);
                    });
                    // Material audios keep their own StartTime, always get LoopCount 1, and are
                    // appended in ZIndex order after all key frames.
                    m.Audios.OfType<EAudio>().OrderBy(a => a.ZIndex).ToList().ForEach(a =>
                    {
                        tempMaterial.Audios.Add(new MMtoolAudio()
                        {
                            AudioData = ResourceData.LoadFormPath(a.AudioPath),
                            LoopCount = 1,
                            StartTime = a.StartTime
                        });
                    });
                    // A material is added to its scene only after its key frames and audios are
                    // filled, and a scene is added only after all its materials.
                    tempSence.Materials.Add(tempMaterial);
                });
                result.Sences.Add(tempSence);
            });
            return result;
        }
    }
}
