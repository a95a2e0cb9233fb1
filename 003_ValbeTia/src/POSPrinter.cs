namespace ValbeTia
{
    /// <summary>
    /// Printer attached to the POS. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class POSPrinter
    {
    }
}
