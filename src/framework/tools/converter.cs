using System;
using System.IO;
using System.Windows.Forms;


namespace Framework2
{
    // Class that converts demo versions.
    public class demoConvertor
    {
        // Writes the given protocol number into the demo file.
        public static void Convert(string demoName, byte protocol)
        {
            // FileMode.Open requires the file to exist; the stream is opened for reading and
            // writing.
            FileStream demo = new FileStream(demoName, FileMode.Open);
            byte[] b = new byte[1];
            // Write the protocol at offset 12.
            demo.Seek(12, SeekOrigin.Begin);
            b[0] = protocol;
            demo.Write(b, 0, 1);
            // Pick the second protocol offset from the byte at 1058 and write the protocol there.
            demo.Seek(1058, SeekOrigin.Begin);
            demo.Read(b, 0, 1);
            if (b[0] == 0x48)
                demo.Seek(1068, SeekOrigin.Begin);
            else
                demo.Seek(1063, SeekOrigin.Begin);
            // The buffer now holds the byte read at 1058, so the protocol must be stored again.
            b[0] = protocol;
            demo.Write(b, 0, 1);
            demo.Flush();
            demo.Close();
        }
    }
}
