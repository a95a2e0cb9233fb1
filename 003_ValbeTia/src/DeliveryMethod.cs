namespace ValbeTia
{
    /// <summary>
    /// Way an online order reaches the guest. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class DeliveryMethod
    {
    }
}
