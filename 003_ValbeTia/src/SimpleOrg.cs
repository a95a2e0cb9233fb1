/*
 * Carries just an organization's ID, Name and HierarchyID, without Organization's settings or
 * serialization methods.
 */
using DaldaLia;

namespace ValbeTia
{
    public class SimpleOrg
    {
        #region "Attributes"
        /// <summary>
        /// The organization ID
        /// </summary>
        public int ID { get; set; }
        public string Name { get; set; }
        public int HierarchyID { get; set; }
        #endregion
    }
}
