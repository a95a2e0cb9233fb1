namespace ValbeTia
{
    /// <summary>
    /// Use history of a guest offer. Only named as a reply type in CrudAction.ReturnType.
    /// </summary>
    public class OfferHistory
    {
    }
}
