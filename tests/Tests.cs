using System.Collections;
using System.IO;
using Xunit;

namespace Framework2
{
    // Tests of the library's two calls, on files made in a temporary folder.
    public class Tests
    {
        // getFiles returns every '.dem' file in a folder and the folders inside it, and no other file.
        [Fact]
        public void GetFilesFindsDemosInNestedFolders()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "a", "b"));
            string[] demos = { Path.Combine(dir, "1.dem"), Path.Combine(dir, "a", "2.dem"), Path.Combine(dir, "a", "b", "3.dem") };
            foreach (string demo in demos)
                File.WriteAllText(demo, "");
            File.WriteAllText(Path.Combine(dir, "a", "4.txt"), "");
            ArrayList found = new ArrayList();
            foreach (FileInfo file in FilesManager.getFiles(dir))
                found.Add(file.FullName);
            // Sorting removes any reliance on getFiles order; demos is already listed in sorted
            // order.
            found.Sort();
            Assert.Equal(demos, found.ToArray());
            Directory.Delete(dir, true);
        }

        // Convert writes the protocol at 12 and at 1068 when the byte at 1058 is 0x48, else at 1063, and nothing else.
        [Theory]
        [InlineData(0x48, 1068)]
        [InlineData(0x00, 1063)]
        public void ConvertWritesProtocolAtBothOffsets(byte marker, int offset)
        {
            string demo = Path.GetTempFileName();
            byte[] b = new byte[1100];
            for (int i = 0; i < b.Length; i++)
                b[i] = (byte)i;
            b[1058] = marker;
            File.WriteAllBytes(demo, b);
            demoConvertor.Convert(demo, 48);
            // The expected file is the written bytes with 48 at 12 and at offset.
            b[12] = 48;
            b[offset] = 48;
            Assert.Equal(b, File.ReadAllBytes(demo));
            File.Delete(demo);
        }
    }
}
