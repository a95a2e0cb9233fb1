using System.Collections.Generic;

namespace DaldaLia
{
    /// <summary>
    /// An organisation the user can reach, with the products it has. Products starts empty rather
    /// than null, so callers can iterate without a null check.
    /// </summary>
    public class Account
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public List<Product> Products { get; set; }

        public Account()
        {
            Products = new List<Product>();
        }
    }
}
