/*
 * Holds one customer display's site, name and node detail link, plus its display type, set and
 * number IDs and a Changed flag; the empty constructor leaves every value at its default.
 */
namespace ValbeTia
{
  public class POSCustomerDisplay
  {
    public int ID { get; set; }
    public int SiteID { get; set; }
    public string Name { get; set; }
    public int NodeDtlID { get; set; }

    public int DisplayTypeID { get; set; }
    public int DisplaySetID { get; set; }
    public int DisplayNo { get; set; }
    public bool Changed { get; set; }

    public POSCustomerDisplay()
    {
        
    }
  }
}
