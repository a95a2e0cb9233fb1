using System;

namespace ValbeTia
{
    /// <summary>
    /// A guest's loyalty standing. Offer is one reward the guest can redeem.
    /// </summary>
    public class LoyaltyStat
    {
        public class Offer
        {
            public int ID { get; set; }
            public string Description { get; set; }
            public decimal Amount { get; set; }
            public DateTime? Expiration { get; set; }
        }
    }
}
