namespace ValbeTia
{
    /// <summary>
    /// Zone of tables on a POS floor layout. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class POSTableZone
    {
    }
}
