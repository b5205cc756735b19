using System;
using System.IO;
using System.Collections.Specialized;

namespace ValdaRix.Utilities
{
    public class FileUtils
    {
        /// <summary>
        /// Examines a folder to determine all of the file extensions that are used inside the folder
        /// </summary>
        /// <param name="FolderPath"></param>
        /// <returns>An array of file extensions that are found. File extensions include the dot '.' at the beginning, similar to FileInfo.Extension</returns>
        public static string[] GetUniqueFileExtensionsInFolder(string FolderPath)
        {
            // Extensions are stored lowercased, so ".JPG" and ".jpg" count once. The result keeps
            // the order in which Directory.GetFiles first returned each extension.
            StringCollection MyUniqueFileExtensions = new StringCollection();
            string[] MyResult = null;
            // A missing folder returns null, not an empty array. An existing folder with no files
            // returns an empty array. Only top-level files are read; subfolders are not searched.
            if (Directory.Exists(FolderPath))
            {
                string[] MyExistingFiles = Directory.GetFiles(FolderPath);
                FileInfo MyFile;
                string MyExtension;
                foreach (string MyFileName in MyExistingFiles)
                {
                    MyFile = new FileInfo(MyFileName);
                    MyExtension = MyFile.Extension;
                    // Files with no extension are skipped.
                    if (!String.IsNullOrEmpty(MyExtension) && !MyUniqueFileExtensions.Contains(MyExtension.ToLower()))
                    {
                        MyUniqueFileExtensions.Add(MyExtension.ToLower());
                    }
                }
                MyResult = new string[MyUniqueFileExtensions.Count];
                for (int i = 0; i < MyUniqueFileExtensions.Count; i++)
                {
                    MyResult[i] = MyUniqueFileExtensions[i];
                }
            }
            return MyResult;
        }

    }
}
