/*
 * Holds one record that ties a node ID to a destination ID, with a name and creation audit fields.
 */
using System;

namespace ValbeTia
{
    public class KDSExpoDestDtl
    {
        public int NodeID { get; set; }
        public int DestinationID { get; set; }
        public string Name { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
