namespace ValbeTia
{
    /// <summary>
    /// Change history of a guest group. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class GuestGroupHistory
    {
    }
}
