/*
 * Holds a payment device's site, name, node detail link and description, with a tip prompt flag,
 * an int print option and a Changed flag.
 */
namespace ValbeTia
{
    public class POSPaymentDevice
    {
        public int ID { get; set; }
        public int SiteID { get; set; }
        public string Name { get; set; }
        public int NodeDtlID { get; set; }
        public string Description { get; set; }
        public bool TipPrompt { get; set; }
        public int PrintOpt { get; set; }
        public bool Changed { get; set; }
        public POSPaymentDevice()
        {

        }
    }
}
