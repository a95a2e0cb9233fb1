namespace DaldaLia
{
    public class Product
    {
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Host name of the product's service for this account.
        /// </summary>
        public string URL { get; set; }

        /// <summary>
        /// Links this descriptive record to its Products enum value.
        /// </summary>
        public Products Products { get; set; }

        public Product()
        {

        }
    }
}
