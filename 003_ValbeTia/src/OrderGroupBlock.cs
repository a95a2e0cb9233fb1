namespace ValbeTia
{
    /// <summary>
    /// Block of order groups. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class OrderGroupBlock
    {
    }
}
