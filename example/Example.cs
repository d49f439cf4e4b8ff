using System;
using System.IO;

namespace Framework2
{
    // Example that converts every demo in a folder to the given protocol.
    public class Example
    {
        // Usage: Example.exe <folder> <protocol>
        public static void Main(string[] args)
        {
            // Both arguments must be given, and a protocol outside 0 to 255 makes byte.Parse
            // throw.
            foreach (FileInfo demo in FilesManager.getFiles(args[0]))
            {
                Console.WriteLine(demo.FullName);
                demoConvertor.Convert(demo.FullName, byte.Parse(args[1]));
            }
        }
    }
}
