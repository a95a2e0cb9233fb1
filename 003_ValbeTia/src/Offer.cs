namespace ValbeTia
{
    /// <summary>
    /// Guest offer. ContributionItem is one item that counts toward it.
    /// </summary>
    public class Offer
    {
        public class ContributionItem
        {
        }
    }
}
