using System.IO;
using MedCommonLib;

namespace ElnoNor
{
    public static class ZipUtil
    {
        /// <summary>
        /// Extracts the zip into the folder (MedCommonLib, SharpZipLib); the zip is deleted after
        /// when asked. A failed extraction is logged by MedCommonLib and keeps the zip.
        /// </summary>
        public static void UnZipFiles(string zipPathAndFile, string outputFolder, string password, bool deleteZipFile)
        {
            if (FileOperations.UnZipFile(zipPathAndFile, outputFolder, password) && deleteZipFile)
            {
                File.Delete(zipPathAndFile);
            }
        }
    }
}
