/*
 * Records one site's export status for a business date, and names two file formats,
 * comma-separated and tab-separated.
 */
using System;

namespace ValbeTia
{
    public class Export
    {
        public enum FileType
        {
            CSV = 1,
            Tab = 2
        }

        public string Site { get; set; }
        public DateTime BusinessDate { get; set; }
        public string Status { get; set; }
        public Export()
        {

        }
    }

}
