namespace ValbeTia
{
    /// <summary>
    /// Order placed online. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class OnlineOrder
    {
        public class OnlineOrderItem
        {
        }
    }
}
