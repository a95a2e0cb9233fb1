/*
 * Plain id and name record for a card design within an organization.
 */
namespace ValbeTia
{
    public class DiscountCardDesign
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int OrgID { get; set; }
    }
}
