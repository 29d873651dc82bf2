/*
 * Checks MMtoolProject.LoadFormEProject against an editor project whose media are tiny byte files
 * in a fresh temporary folder. The sample adds scenes, materials, key frames and tween frames out
 * of ZIndex order. The expected lists show that conversion sorts them by ZIndex and embeds each
 * file as its bytes plus extension. They also show that missing effects become empty strings and a
 * missing tween becomes null.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using CustomEntity;
using GlobalPublic;
using MMtoolEntity;
using Xunit;

namespace MMtoolEntity.Tests
{
    public class ConversionTests
    {
        /// <summary>
        /// Returns the written path so it can be assigned straight to an ImagePath or AudioPath;
        /// each file gets different bytes so an assertion can tell which one was embedded where.
        /// </summary>
        private static string Write(string dir, string name, params byte[] data)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// Two scenes and two materials added out of ZIndex order, each with media files written to dir.
        /// </summary>
        public static EProject Sample(string dir)
        {
            var eProject = new EProject() { ProjectName = "Demo", FPS = 25, Resolution = new Resolution() { Width = 640, Height = 480 } };
            eProject.BackgroundMusic.AudioPath = Write(dir, "music.mp3", 6);
            eProject.BackgroundMusic.IsLoop = true;
            var second = new ESence() { ZIndex = 1, BackgroundColor = Color.Red, ImagePath = Write(dir, "second.jpg", 4, 5) };
            var first = new ESence() { ZIndex = 0, BackgroundColor = Color.Blue, ImagePath = Write(dir, "first.png", 1, 2, 3), EChangeSenceEffect = new EChangeSenceEffect() { Text = "Fade" } };
            // second goes in before first, yet the converted scenes are expected as .png then
            // .jpg, that is ZIndex 0 then 1.
            eProject.Sences.Add(second);
            eProject.Sences.Add(first);
            // second is at list index 0 but sorted index 1, and the test expects CurrentSenceIndex
            // 1, so the index counts in ZIndex order.
            eProject.CurrentSence = second;
            // The start frame's ZIndex 9 is expected as the first TweenFrameIndex, ahead of 1 and
            // 2, so the start frame leads whatever its ZIndex and the rest follow sorted: X comes
            // out 1, 10, 20.
            var tween = new ETweenAnimation() { StartTweenFrame = new ETweenFrame() { ZIndex = 9, X = 1, Y = 2, Width = 3, Height = 4, Opacity = 0.5 } };
            tween.TweenFrames.Add(new ETweenFrame() { ZIndex = 2, X = 20 });
            tween.TweenFrames.Add(new ETweenFrame() { ZIndex = 1, X = 10 });
            var material = new EMaterial() { ZIndex = 1, ImagePath = Write(dir, "material.gif", 7, 8), Visible = true };
            material.KeyFrames.Add(new EKeyFrame() { ZIndex = 1, StartTime = 100, EndTime = 200, Height = 60, Opacity = 0.25 });
            material.KeyFrames.Add(new EKeyFrame() { ZIndex = 0, StartTime = 0, EndTime = 100, ESpecialEffect = new ESpecialEffect() { Text = "Zoom" }, TweenAnimation = tween });
            material.Audios.Add(new EAudio() { AudioPath = Write(dir, "sound.wav", 9), StartTime = 50, IsLoop = true });
            first.Materials.Add(material);
            // Visible stays false, and ZIndex 0 puts this material first, giving suffixes .bmp
            // then .gif.
            first.Materials.Add(new EMaterial() { ZIndex = 0, ImagePath = Write(dir, "locked.bmp", 10), Locked = true });
            return eProject;
        }

        [Fact]
        public void LoadFormEProjectEmbedsMediaInZIndexOrder()
        {
            MMtoolProject project = MMtoolProject.LoadFormEProject(Sample(Directory.CreateTempSubdirectory().FullName));

            Assert.Equal("Demo", project.Title);
            Assert.Equal(25, project.FPS);
            Assert.Equal(480, project.Resolution.Height);
            Assert.Equal(1, project.CurrentSenceIndex);
            Assert.Equal(new byte[] { 6 }, project.BackgroundMusic.AudioData.Data);
            Assert.Equal(".mp3", project.BackgroundMusic.AudioData.Suffix);
            // Looping background music is expected with LoopCount 0, while the looping material
            // sound below expects 1.
            Assert.Equal(0, project.BackgroundMusic.LoopCount);

            Assert.Equal(new[] { ".png", ".jpg" }, project.Sences.Select(s => s.Background.Suffix));
            MMtoolSence first = project.Sences[0];
            Assert.Equal(new byte[] { 1, 2, 3 }, first.Background.Data);
            Assert.Equal(Color.Blue, first.BackgroundColor);
            Assert.Equal("Fade", first.CutScenes);
            // The second scene has no transition effect, which yields an empty string, not null.
            Assert.Equal("", project.Sences[1].CutScenes);
            Assert.Empty(project.Sences[1].Materials);

            Assert.Equal(new[] { ".bmp", ".gif" }, first.Materials.Select(m => m.ImageData.Suffix));
            Assert.True(first.Materials[0].Locked);
            Assert.False(first.Materials[0].Visible);
            MMtoolMaterial material = first.Materials[1];
            Assert.False(material.Locked);
            Assert.True(material.Visible);
            Assert.Equal(new byte[] { 7, 8 }, material.ImageData.Data);

            Assert.Equal(new[] { 0, 100 }, material.KeyFrames.Select(k => k.StartTime));
            MMtoolKeyFrame tweened = material.KeyFrames[0];
            Assert.Equal("Zoom", tweened.KeyFremeEffect);
            Assert.Equal(1, tweened.LoopCount);
            Assert.Equal(new[] { 9, 1, 2 }, tweened.TweenAnimation.TweenFrames.Select(f => f.TweenFrameIndex));
            Assert.Equal(new[] { 1, 10, 20 }, tweened.TweenAnimation.TweenFrames.Select(f => f.X));
            MMtoolTweenFrame start = tweened.TweenAnimation.TweenFrames[0];
            Assert.Equal((2, 3, 4, 0.5), (start.Y, start.Width, start.Height, start.Opacity));
            MMtoolKeyFrame plain = material.KeyFrames[1];
            Assert.Equal("", plain.KeyFremeEffect);
            // Without an ESpecialEffect the effect name is empty, and without a TweenAnimation the
            // tween stays null.
            Assert.Null(plain.TweenAnimation);
            Assert.Equal((200, 60, 0.25, 1), (plain.EndTime, plain.Height, plain.Opacity, plain.LoopCount));

            MMtoolAudio sound = Assert.Single(material.Audios);
            Assert.Equal(new byte[] { 9 }, sound.AudioData.Data);
            Assert.Equal(".wav", sound.AudioData.Suffix);
            Assert.Equal((50, 1), (sound.StartTime, sound.LoopCount));
        }

        [Fact]
        public void LoadFormEProjectLeavesMusicNullWithoutPath()
        {
            // The current scene is not in Sences and the list is empty; the test still expects
            // conversion to succeed and an empty AudioPath to give no background music object.
            var eProject = new EProject() { CurrentSence = new ESence() };
            eProject.BackgroundMusic.AudioPath = "";

            Assert.Null(MMtoolProject.LoadFormEProject(eProject).BackgroundMusic);
        }
    }
}
