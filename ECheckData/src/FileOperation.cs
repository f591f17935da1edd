/*
 * File-system helpers built on the System.IO static APIs: paths under the executable's folder, a
 * Temp subfolder created on demand, timestamp-based file names, and extraction of matching entries
 * from a zip archive. ExeTempPath builds and creates the Temp folder, and CreateText(string[])
 * writes into it. ZipToFiles extracts only entries that match the extension filter and that
 * resolve inside the target folder, checked by IsInsideFolder. Folder-creation errors go to
 * Data.AllMetods.DosyayaYaz instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace ECheckData
{
    public static class FileOperation
    {
        public static string ExeTempPath()
        {
            // The Temp path always ends with a backslash, so callers can add a file name by plain
            // concatenation, as CreateText does.
            var tempPath = PathCombine(GetExePath("Temp")) + "\\";
            if (!DirectoryExists(tempPath))
                CreateFolder(tempPath);
            return tempPath;
        }

        public static bool FileShow(string path)
        {
            try
            {
                // Opens the path with its associated program; any failure to start it is reported
                // as false rather than thrown.
                System.Diagnostics.Process.Start(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string GetExePath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string GetExePath(string combinePath)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, combinePath);
        }
        public static string GetUserProfilePath()
        {
            try
            {
                // Takes the parent of the ApplicationData folder, and on Windows major version 6
                // or later goes up one more level. For example, C:\Users\x\AppData\Roaming becomes
                // C:\Users\x\AppData and then C:\Users\x.
                var userProfilePath = Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)).FullName;
                if (Environment.OSVersion.Version.Major >= 6)
                    userProfilePath = Directory.GetParent(userProfilePath).ToString();
                return userProfilePath;
            }
            catch (Exception)
            {
                // Any failure while resolving the path gives an empty string, so callers must
                // check for it.
                return string.Empty;
            }
        }

        public static string GetUserProfilePath(string combinePath)
        {
            try
            {
                var userProfilePath = Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)).FullName;
                if (Environment.OSVersion.Version.Major >= 6)
                    userProfilePath = Directory.GetParent(userProfilePath).ToString();
                // Does the same lookup as the overload above, then appends combinePath; on failure
                // it returns an empty string, not the appended path.
                return Path.Combine(userProfilePath, combinePath);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static string[] GetFiles(string filePath)
        {
            try
            {
                return Directory.GetFiles(filePath);
            }
            catch (Exception ex)
            {
                // Throws a new Exception that carries the original message and the original's
                // inner exception.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public static void DeleteFile(string filePath)
        {
            File.Delete(filePath);
        }

        public static bool FileExists(string filePath)
        {
            return File.Exists(filePath);
        }

        public static StreamWriter CreateText(string filePath)
        {
            return File.CreateText(filePath);
        }

        public static string CreateText(string[] deger, string fileNamePrefix = "")
        {
            // The name is the prefix followed by DateTime.Now in the current culture, with spaces,
            // dots, colons and slashes removed. For example, a time part 13:05:09 becomes 130509.
            // Two calls within the same second produce the same name, and WriteAllLines overwrites
            // the file.
            var newFile = ExeTempPath() + fileNamePrefix + DateTime.Now.ToString().Replace(" ", "").Replace(".", "").Replace(":", "").Replace("/", "") + ".txt";
            File.WriteAllLines(newFile, deger);
            return newFile;
        }

        public static bool DirectoryExists(string directoryPath)
        {
            return Directory.Exists(directoryPath);
        }

        public static string GenerateDateTimeFilePath()
        {
            // Removes the same characters as CreateText plus commas; the result depends on the
            // current culture's date format.
            return DateTime.Now.ToString().Replace(".", "").Replace(",", "").Replace(":", "").Replace(" ", "").Replace("/", "");
        }

        public static string PathCombine(params string[] prm)
        {
            return Path.Combine(prm);
        }

        public static string ExePathCombine(params string[] prm)
        {
            // Joined by plain concatenation, so no separator is inserted between the base
            // directory and the combined part.
            return (GetExePath() + Path.Combine(prm));
        }

        public static void CreateFolder(string filePath)
        {
            try
            {
                // Skips creation only when a file with that path exists; Directory.CreateDirectory
                // does nothing for a folder that already exists.
                if (!File.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
            }
            catch (Exception ex)
            {
                Data.AllMetods.DosyayaYaz("HATANIN OLUŞTUĞU METOD : FileOperation --> CreateFolder() \nTARİH : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n" + ex);
            }
        }

        /// <summary>
        /// Extracts each entry whose name ends with the filter, using a case-sensitive comparison,
        /// to tempDirectoryPath, keeping the entry's inner folder structure. Existing files with
        /// the same path are overwritten, and the returned list holds the paths of the files
        /// written.
        /// </summary>
        public static List<string> ZipToFiles(string zipFilePath, string tempDirectoryPath, string dosyaUzantisiFiltresi = ".pdf")
        {
            var dosyaYollari = new List<string>();
            using (var fileStream = new FileStream(zipFilePath, FileMode.Open))
            {

                using (var archive = new ZipArchive(fileStream, ZipArchiveMode.Read))
                {
                    foreach (var entry in archive.Entries)
                    {
                        if (entry.Name.EndsWith(dosyaUzantisiFiltresi))
                        {
                            string filePath = FileOperation.PathCombine(tempDirectoryPath, entry.FullName);
                            // Entries whose combined path resolves outside tempDirectoryPath, for
                            // example through .. segments, are skipped without error.
                            if (!IsInsideFolder(tempDirectoryPath, filePath))
                                continue;
                            // Creates any subfolders named in the entry's inner path before the
                            // file is written.
                            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                            using (Stream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                            using (Stream entryStream = entry.Open())
                            {
                                entryStream.CopyTo(fs);
                            }
                            if (FileOperation.FileExists(filePath))
                            {
                                dosyaYollari.Add(filePath);
                            }
                        }
                    }
                }
            }
            return dosyaYollari;
        }

        private static bool IsInsideFolder(string folderPath, string filePath)
        {
            // An empty folder path means the current directory. The trailing separator keeps
            // C:\Temp from matching C:\Temp2\a.pdf, and the comparison ignores case.
            var folderFullPath = Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath);
            if (!folderFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                folderFullPath += Path.DirectorySeparatorChar;
            var fileFullPath = Path.GetFullPath(filePath);
            return fileFullPath.StartsWith(folderFullPath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
