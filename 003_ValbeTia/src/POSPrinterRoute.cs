namespace ValbeTia
{
    /// <summary>
    /// Route that sends order groups to a printer. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class POSPrinterRoute
    {
        public class AppendOrderGroup
        {
        }
    }
}
