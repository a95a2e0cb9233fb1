namespace ValbeTia
{
    /// <summary>
    /// Floor layout of the POS tables. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class POSTableLayout
    {
    }
}
