namespace ValbeTia
{
    /// <summary>
    /// Reporting hierarchy. HierarchyDtl is the entry a menu item is placed under; it carries no
    /// fields of its own in the binary form, so a list of them travels as its element count.
    /// </summary>
    public class Hierarchy
    {
        public class HierarchyDtl : IServiceData
        {
            #region serialize
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
            }
            #endregion
        }

        public class hierarchyDef
        {
        }
    }
}
