/*
 * Holds the description of a driver package and its files: device type, driver name, and for each
 * file its arguments, directory, file and registry conditions, 32-bit and 64-bit support flags and
 * uninstall command, plus where the files are downloaded from.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValbeTia
{
    public class Drivers
    {
        public int Id { get; set; }

        public string? Decription { get; set; }

        public string? DeviceType { get; set; }
        public string? Driver { get; set; }

        public List<DriverFile> DriverFiles { get; set; }

        public string FileLocation { get; set; }

        public class DriverFile
        {
            public int Id { get; set; }
            public string? FileName { get; set; }
            public string? FileGUID { get; set; }

            public string? CommandArgs { get; set; }
            public string? DirectoryExists { get; set; }
            public string? FileExists { get; set; }
            public string? RegistryValueEqualsString { get; set; }
            public string? RegistryValueEqualsInt { get; set; }
            public bool Supports32Bit { get; set; }
            public bool Supports64Bit { get; set; }
            public string? UninstallCommand { get; set; }

        }

        public Drivers()
        {
            // The file list starts empty rather than null, and FileLocation gets a fixed download
            // address.
            DriverFiles = new List<DriverFile>();
            FileLocation = "https://downloads.example/posfiles";
        }
    }
}
