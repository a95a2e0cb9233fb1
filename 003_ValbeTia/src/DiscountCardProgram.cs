/*
 * Plain id and name record for a card program within an organization.
 */
namespace ValbeTia
{
    public class DiscountCardProgram
    {
        #region Fields
        public int ID { get; set; }
        public string Name { get; set; }
        public int OrgID { get; set; }
        #endregion
    }
}
