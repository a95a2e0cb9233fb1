namespace ValbeTia
{
    /// <summary>
    /// Modifier assigned to a menu item. It carries no fields of its own in the binary form, so a
    /// list of them travels as its element count.
    /// </summary>
    public class Modifier : IServiceData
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
}
