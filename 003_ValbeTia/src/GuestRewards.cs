namespace ValbeTia
{
    /// <summary>
    /// Rewards a guest has earned. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class GuestRewards
    {
    }
}
