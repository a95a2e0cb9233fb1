/*
 * Holds a cash drawer's ID, site, name, node detail link and description, plus a Changed flag.
 */
namespace ValbeTia
{
  public class POSCashDrawer
  {
    public int ID { get; set; }
    public int SiteID { get; set; }
    public string Name { get; set; }
    public int NodeDtlID { get; set; }
    public string Description { get; set; }
    public bool Changed { get; set; }

    public POSCashDrawer()
    {
        
    }
  }
}
