/*
 * Plain data holders for a package: a named record with ordered Steps and attached PFiles, plus a
 * Commands catalog whose entries a Steps record points to through CommandID. Each level has its
 * own Changed flag, so a package, a single step or a single file can be marked separately.
 */
using System.Collections.Generic;

namespace ValbeTia
{
    public class TCPackage
    {
        public int PackageID { get; set; }
        public string Name { get; set; }
        public int CreatedBy { get; set; }
        public int ModifiedBy { get; set; }
        public bool Active { get; set; }
        public List<Steps> PackageSteps { get; set; }
        public List<PFiles> PackageFiles { get; set; }
        public bool Changed { get; set; }


        /// <summary>
        /// Catalog entry for a command; a Steps record refers to it by CommandID and also keeps the
        /// command text in its own Command property.
        /// </summary>
        public class Commands
        {
            public int ID { get; set; }
            public string Command { get; set; }
            public string Description { get; set; }
            public int DataOpt { get; set; }
        }
        public class Steps
        {
            public int StepNo { get; set; }
            public int CommandID { get; set; }
            public bool Required { get; set; }
            public string Data1 { get; set; }
            public string Data2 { get; set; }
            public string Description { get; set; }
            public string Command { get; set; }

            public bool Changed { get; set; }
        }
        public class PFiles
        {
            public int PackageID { get; set; }
            public string Source { get; set; }
            public string Destination { get; set; }
            public string GUID { get; set; }
            public char Direction { get; set; }
            public byte[] Bytes { get; set; }
            public bool Changed { get; set; }
        }
    }
}
