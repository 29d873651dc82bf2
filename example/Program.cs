/*
 * Builds an editor project in memory from the command line and converts it to an MMtoolProject.
 * The arguments are the output path, then the music file, then one or more images. The project is
 * saved to the output path and loaded back. For each scene it prints the counts, the embedded
 * background's size and suffix, and the path ReleaseToTemp writes to, then the background music.
 */
using System;
using System.Linq;
using CustomEntity;
using GlobalPublic;
using MMtoolEntity;

namespace MMtoolEntity.Example
{
    /// <summary>
    /// Plays the editor's part: builds an editor project from the files named on the command line
    /// (OUT MUSIC IMAGE...), converts it, stores it in OUT, loads it back and releases its media.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Needs at least three arguments: with fewer, args[1] or Sences[0] throws.
            var eProject = new EProject() { ProjectName = "Example", FPS = 25, Resolution = new Resolution() { Width = 800, Height = 600 } };
            eProject.BackgroundMusic.AudioPath = args[1];
            eProject.BackgroundMusic.IsLoop = true;
            for (int i = 2; i < args.Length; i++)
            {
                // Each image becomes one scene with ZIndex in argument order, so OUT M a.png b.png
                // gives scenes 0 and 1; the same image is also that scene's single material.
                var sence = new ESence() { ZIndex = i - 2, ImagePath = args[i] };
                var material = new EMaterial() { ImagePath = args[i], Visible = true };
                // One key frame from time 0 to 1000, whose tween goes from opacity 0 to 1 at full
                // stage size.
                var keyFrame = new EKeyFrame() { EndTime = 1000, Height = 600, Opacity = 1, TweenAnimation = new ETweenAnimation() };
                keyFrame.TweenAnimation.StartTweenFrame = new ETweenFrame() { Width = 800, Height = 600, Opacity = 0 };
                keyFrame.TweenAnimation.TweenFrames.Add(new ETweenFrame() { ZIndex = 1, Width = 800, Height = 600, Opacity = 1 });
                material.KeyFrames.Add(keyFrame);
                sence.Materials.Add(material);
                eProject.Sences.Add(sence);
            }
            eProject.CurrentSence = eProject.Sences[0];

            MMtoolProject.LoadFormEProject(eProject).SaveToFile(args[0]);
            MMtoolProject project = MMtoolProject.LoadFromFile(args[0]);
            for (int i = 0; i < project.Sences.Count; i++)
            {
                MMtoolSence sence = project.Sences[i];
                Console.WriteLine("Sence {0}: {1} material(s), {2} key frame(s), background {3} bytes {4}, released to {5}",
                    i, sence.Materials.Count, sence.Materials.Sum(m => m.KeyFrames.Count),
                    sence.Background.Data.Length, sence.Background.Suffix, sence.Background.ReleaseToTemp());
            }
            if (project.BackgroundMusic == null)
            {
                Console.WriteLine("Background music: none");
            }
            else
            {
                Console.WriteLine("Background music: {0} bytes, loop count {1}",
                    project.BackgroundMusic.AudioData.Data.Length, project.BackgroundMusic.LoopCount);
            }
        }
    }
}
