namespace ValbeTia
{
    /// <summary>
    /// Message shown to staff before a shift. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class PreShiftCommunication
    {
        public class ComCategory
        {
        }
    }
}
