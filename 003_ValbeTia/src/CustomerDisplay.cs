namespace ValbeTia
{
    /// <summary>
    /// Customer-facing display set up for a site. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class CustomerDisplay
    {
        public class Types
        {
        }

        public class CustomerDisplayDtl
        {
        }
    }
}
