namespace ValbeTia
{
    /// <summary>
    /// Wall drawn on a POS floor layout. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class POSWall
    {
    }
}
