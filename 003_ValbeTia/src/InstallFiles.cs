/*
 * Lists the files of one install release: a major and minor version, a file location that starts
 * empty, and file entries that each name a GUID, a file name and a kind.
 */
using System.Collections.Generic;

namespace ValbeTia
{
    public class InstallFiles
    {
        public string FileLocation { get; set; }
        public int MajorVersion { get; set; }
        public int MinorVersion { get; set; }

        public List<InstallFile> Files { get; set; }

        public class InstallFile
        {
            public string? GUID { get; set; }
            public string? FileName { get; set; }
            public FileType FileType { get; set; }

        }

        /// <summary>
        /// FileType numbers start at 1, so a default InstallFile with FileType 0 matches no named
        /// kind.
        /// </summary>
        public enum FileType
        {
            Services = 1,
            Client = 2,
            Data = 3,
            POSSync = 4,
            Support = 5,
            Toolbox = 6,
            FPDriver32 = 7,
            FPDriver64 = 8
        }

        public InstallFiles()
        {
            FileLocation = "";
            Files = new List<InstallFile>();

        }
    }
}
