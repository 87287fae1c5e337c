/*
 * Unpacks a zip archive into the folder that holds it. Every entry's resolved path is checked
 * first, and one stray entry rejects the whole archive before anything is written.
 */
using System;
using System.IO;
using Ionic.Zip;
namespace DownloadClassNew
{
    public static class ZipExtractor
    {
        public static void Extract(string path,string FileName)
        {
            using ZipFile archive = ZipFile.Read(Path.Combine(path, FileName));
            string baseDir = Path.GetFullPath(path);
            // The trailing separator stops a sibling folder such as "out2" from passing the prefix
            // check meant for "out".
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            foreach (ZipEntry entry in archive)
            {
                string target = Path.GetFullPath(Path.Combine(baseDir, entry.FileName));
                if (!target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                    throw new IOException("Archive entry '" + entry.FileName + "' would be extracted outside the target folder.");
            }
            // This runs only if every entry passed the check above.
            archive.ExtractAll(path);
        }
    }
}
