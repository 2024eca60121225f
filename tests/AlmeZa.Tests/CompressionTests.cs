/*
 * Round-trips a small XML file through the compression helper and checks where the compressed file
 * is written, using folders under the temp path.
 */
using System.IO;
using Xunit;

namespace AlmeZa.Tests
{
    public class CompressionTests
    {
        [Fact]
        public void CompressThenDecompressGivesBackTheFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "almeza-compress");
            Directory.CreateDirectory(folder);
            string source = Path.Combine(folder, "data.xml");
            File.WriteAllText(source, "<NewDataSet><Team>A1</Team></NewDataSet>");

            // Deleting the source after compressing means the text read back can only come from
            // data.emn, which Decompress turns back into data.xml.
            clsCompression.Compress(new FileInfo(source), ".emn");
            File.Delete(source);
            clsCompression.Decompress(new FileInfo(Path.Combine(folder, "data.emn")));

            Assert.Equal("<NewDataSet><Team>A1</Team></NewDataSet>", File.ReadAllText(source));
        }

        [Fact]
        public void CompressWritesBesideTheFileWhenItsFolderNameHoldsTheExtension()
        {
            // The folder name itself ends in .xml, yet only the file's extension may change, so
            // the compressed file must appear as data.emn inside this folder.
            string folder = Path.Combine(Path.GetTempPath(), "almeza-backups.xml");
            Directory.CreateDirectory(folder);
            string source = Path.Combine(folder, "data.xml");
            File.WriteAllText(source, "<NewDataSet />");

            clsCompression.Compress(new FileInfo(source), ".emn");

            Assert.True(File.Exists(Path.Combine(folder, "data.emn")));
        }
    }
}
