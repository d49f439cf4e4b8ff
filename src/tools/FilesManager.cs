using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Framework2
{
    /// <summary>
    /// Class that provides file management functions (like getting the list of all files in a directory).
    /// </summary>
    public class FilesManager
    {
        /// <summary>
        /// Gets all files with '.dem' extension in a direcotry (and directories inside it).
        /// </summary>
        /// <param name="directory">The base directory from which to look for files.</param>
        /// <returns>ArrayList with found files.</returns>
        public static ArrayList getFiles(string directory)
        {
           DirectoryInfo dir = new DirectoryInfo(directory);
           ArrayList al = new ArrayList();
           // The private overload fills this list in place with matches from the whole tree.
           getFiles(dir,al);
           return al;
        }
        /// <summary>
        /// Searches for files in diretory and inside directories until all files are found.
        /// </summary>
        /// <param name="directory">The base directory from which to look for files.</param>
        /// <param name="files">List of files to be added at.</param>
        private static void getFiles(DirectoryInfo directory, ArrayList files)
        {
            foreach (FileInfo file in directory.GetFiles("*.dem"))
            {
                // Entries are FileInfo objects, not path strings.
                files.Add(file);
            }
            // A directory's own files are added before those of its subdirectories, giving
            // depth-first order.
            foreach (DirectoryInfo direc in directory.GetDirectories())
            {
                getFiles(direc, files);
            }
        }
    }
}
