/*
 * Holds one supplier item with its product code and three decimal amounts: cost, discount and
 * allowance.
 */
namespace ValbeTia
{
    public class CCEItem
    {
        public int SupplierItemSeq { get; set; }
        public string SupplierItem { get; set; }
        public string ProductCode { get; set; }
        public decimal Cost { get; set; }
        public decimal Discount { get; set; }
        public decimal Allowance { get; set; }

    }
}
