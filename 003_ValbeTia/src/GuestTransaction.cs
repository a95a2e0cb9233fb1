namespace ValbeTia
{
    /// <summary>
    /// Purchase made by a guest. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class GuestTransaction
    {
    }
}
