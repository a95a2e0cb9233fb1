namespace ValbeTia
{
    /// <summary>
    /// Guest on record for loyalty and reservations. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class Guest
    {
        public class GuestDetail
        {
        }
    }
}
