/*
 * Round-trips a converted sample through SaveToFile and LoadFromFile and checks that values,
 * embedded media and hand-added collections survive. It also checks that every list's Owner is the
 * very object holding it after loading. This shows the stored graph keeps shared references rather
 * than producing separate copies.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using MMtoolEntity;
using Xunit;

namespace MMtoolEntity.Tests
{
    public class PersistenceTests
    {
        [Fact]
        public void LoadFromFileRestoresTheSavedProject()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            MMtoolProject saved = MMtoolProject.LoadFormEProject(ConversionTests.Sample(dir));
            // Groups and interactions are added by hand so the round trip covers those collections
            // too; the indexes 0 and 1 name the scene's two materials.
            saved.Sences[0].MaterialGroups.Add(new MMtoolMaterialGroup() { Title = "Group", MaterialIndexs = new List<int>() { 0, 1 } });
            saved.Sences[0].Materials[1].Interactions.Add(new MMtoolInteraction() { TimePoint = 5, Event = "Click", Action = "Next" });
            string path = Path.Combine(dir, "project.bin");

            saved.SaveToFile(path);
            MMtoolProject project = MMtoolProject.LoadFromFile(path);

            Assert.Equal(("Demo", 25, 640, 480), (project.Title, project.FPS, project.Resolution.Width, project.Resolution.Height));
            Assert.Equal(new byte[] { 6 }, project.BackgroundMusic.AudioData.Data);
            Assert.Equal(0, project.BackgroundMusic.LoopCount);
            // Assert.Same compares references, so an Owner pointing at a different copy would
            // fail.
            Assert.Same(project, project.Sences.Owner);
            MMtoolSence sence = project.Sences[0];
            Assert.Equal(Color.Blue, sence.BackgroundColor);
            Assert.Equal(new byte[] { 1, 2, 3 }, sence.Background.Data);
            Assert.Equal(".png", sence.Background.Suffix);
            Assert.Equal(new[] { 0, 1 }, Assert.Single(sence.MaterialGroups).MaterialIndexs);
            Assert.Same(sence, sence.MaterialGroups.Owner);
            Assert.Same(sence, sence.Materials.Owner);
            MMtoolMaterial material = sence.Materials[1];
            MMtoolInteraction interaction = Assert.Single(material.Interactions);
            Assert.Equal((5, "Click", "Next"), (interaction.TimePoint, interaction.Event, interaction.Action));
            Assert.Same(material, material.Interactions.Owner);
            Assert.Same(material, material.KeyFrames.Owner);
            Assert.Same(material, material.Audios.Owner);
            // Key frame 0 is the tweened one because conversion puts its ZIndex 0 first.
            MMtoolTweenAnimation tween = material.KeyFrames[0].TweenAnimation;
            Assert.Equal(new[] { 1, 10, 20 }, tween.TweenFrames.Select(f => f.X));
            Assert.Same(tween, tween.TweenFrames.Owner);
        }
    }
}
