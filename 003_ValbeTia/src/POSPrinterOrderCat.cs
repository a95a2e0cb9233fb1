/*
 * Holds one order category for a site, with its group, sort position and user, plus a list of
 * group entries as OrderCatDetails. The constructor does nothing, so OrderCategoryItems stays null
 * until a caller assigns it.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
  public class POSPrinterOrderCat
  {
    public bool ChangesMade { get; set; }
        
    public Int32 category_seq { get; set; }

    public Int32 order_group_seq { get; set; }

    public string name { get; set; }

    public Int32 site_seq { get; set; }

    public Int32 sort_order { get; set; }

    public Int32 user_seq { get; set; }

    public List<OrderCatDetails> OrderCategoryItems { get; set; }
    public POSPrinterOrderCat()
    {

    }
    public class OrderCatDetails
    {
      public Int32 category_seq { get; set; }
      public string order_group_name { get; set; }
      public Int32 order_group_seq { get; set; }
      public Int32 sort_order { get; set; }
    }

  }
}
