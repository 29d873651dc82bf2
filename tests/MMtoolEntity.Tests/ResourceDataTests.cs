/*
 * Checks that LoadFormPath throws FileNotFoundException for a missing file. It also checks that
 * each ReleaseToTemp call writes the loaded bytes, with their extension, to a new file in the
 * TempPath of MMtoolsConfig.xml, which must sit beside the test binaries.
 */
using System.IO;
using GlobalPublic;
using MMtoolEntity;
using Xunit;

namespace MMtoolEntity.Tests
{
    public class ResourceDataTests
    {
        [Fact]
        public void ReleaseToTempWritesANewCopyIntoTempPath()
        {
            string path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "image.png");
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            ResourceData resource = ResourceData.LoadFormPath(path);

            string first = resource.ReleaseToTemp();
            string second = resource.ReleaseToTemp();

            Assert.NotEqual(first, second);
            foreach (string released in new[] { first, second })
            {
                // Compared with Path.GetDirectoryName, so TempPath must be written without a
                // trailing separator.
                Assert.Equal(MMtoolsConfig.LoadFromXML().TempPath, Path.GetDirectoryName(released));
                Assert.Equal(".png", Path.GetExtension(released));
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(released));
            }
        }

        [Fact]
        public void LoadFormPathThrowsForMissingFile()
        {
            Assert.Throws<FileNotFoundException>(() => ResourceData.LoadFormPath(Path.Combine(Directory.CreateTempSubdirectory().FullName, "none.png")));
        }
    }
}
