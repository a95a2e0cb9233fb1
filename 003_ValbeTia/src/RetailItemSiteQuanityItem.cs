/*
 * Pairs a site's id and name with a quantity, as plain settable values.
 */
namespace ValbeTia
{
    public class RetailItemSiteQuanityItem
    {
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public int Quantity { get; set; }

        public RetailItemSiteQuanityItem() { }
    }
}
