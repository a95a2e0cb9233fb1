namespace ValbeTia
{
    /// <summary>
    /// Named group of guests. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class GuestGroup
    {
    }
}
