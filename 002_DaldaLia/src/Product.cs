namespace DaldaLia
{
    public class Product
    {
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Links this descriptive record to its Products enum value.
        /// </summary>
        public Products Products { get; set; }

        public Product()
        {

        }
    }
}
