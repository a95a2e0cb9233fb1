namespace ValbeTia
{
    /// <summary>
    /// Template for online orders. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class OTemplate
    {
    }
}
