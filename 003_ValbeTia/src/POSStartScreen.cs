/*
 * Holds a start screen entry: page ID and name, start and end times kept as strings, a menu type
 * and a node number. It converts the MenuTypes enum to a display name, to a one-letter flag and
 * back, and to a selectable list. MenuTypeFlag and SetMenuType map M, B, K and D both ways, and
 * SetMenuType reads any other flag as Table. Serialize and Deserialize move the seven stored
 * fields through an IWSerializer in the same order.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
  public class POSStartScreen :  IServiceData
  {
    public int Id { get; set; }
    public int PageId { get; set; }
    public string PageName { get; set; }
    public string StartTime { get; set;  }
    public string EndTime { get; set;  }
    public MenuTypes MenuType { get; set;  }
    public int NodeNo { get; set; }
    
    public string MenuTypeName
    {
        get
        {
            switch (MenuType)
            {
                case POSStartScreen.MenuTypes.Table:
                    return "Table";
                case POSStartScreen.MenuTypes.Counter:
                    return "Counter/Bar";
                case POSStartScreen.MenuTypes.Kiosk:
                    return "Kiosk";
                case POSStartScreen.MenuTypes.DriveThru:
                    return "Drive-Thru";
                default:
                    return "?";

            }
        }
    }
    /// <summary>
    /// Inverse of SetMenuType for the four named types; a MenuType outside them, such as the 0 a
    /// new object holds, yields a question mark.
    /// </summary>
    public string MenuTypeFlag
    {
        get
        {
            switch (MenuType)
            {
                case POSStartScreen.MenuTypes.Table:
                    return "M";
                case POSStartScreen.MenuTypes.Counter:
                    return "B";
                case POSStartScreen.MenuTypes.Kiosk:
                    return "K";
                case POSStartScreen.MenuTypes.DriveThru:
                    return "D";
                default:
                    return "?";

            }
        }
    }
    /// <summary>
    /// Unknown input, including the question mark, lowercase letters or null, falls to Table, so
    /// MenuTypeFlag followed by SetMenuType turns an unnamed type into Table rather than keeping
    /// it.
    /// </summary>
    public void SetMenuType(string menuTypeFlag)
    {
        switch (menuTypeFlag)
        {
            case "M":
                MenuType = POSStartScreen.MenuTypes.Table;
                break;
            case "B":
                MenuType = POSStartScreen.MenuTypes.Counter;
                break;
            case "K":
                MenuType = POSStartScreen.MenuTypes.Kiosk;
                break;
            case "D":
                MenuType = POSStartScreen.MenuTypes.DriveThru;
                break;
            default:
                MenuType = POSStartScreen.MenuTypes.Table;
                break;

       }
    }
    public static List<SelectableItem> GetMenuTypesList()
    {
      //Get the list of menu types enumerator
      List<SelectableItem> items = new List<SelectableItem>();

      // Enum.GetValues returns the members sorted by value, so the list is (1, Table), (2,
      // Counter), (3, Kiosk), (4, DriveThru); the text is the identifier rather than the
      // MenuTypeName label, so DriveThru appears without the hyphen or the Counter/Bar wording.
      foreach (Int32 menuType in System.Enum.GetValues(typeof(POSStartScreen.MenuTypes)))
      {
        items.Add(new SelectableItem(menuType, System.Enum.GetName(typeof(POSStartScreen.MenuTypes), menuType)));
      }

      return items;
    
    }
    public enum MenuTypes : int
    {
        Table = 1,
        Counter = 2,
        Kiosk = 3,
        DriveThru = 4
    }
    public void Serialize(IWSerializer serializer, short dataVersion)
    {
        serializer.WriteInt32(this.Id);
        serializer.WriteInt32(this.PageId);
        serializer.WriteString(this.PageName);
        serializer.WriteString(this.StartTime);
        serializer.WriteString(this.EndTime);
        // MenuType goes out through WriteEnum and comes back from ReadEnum with a cast, so it must
        // stay between EndTime and NodeNo on both sides.
        serializer.WriteEnum(typeof(POSStartScreen.MenuTypes), this.MenuType);
        serializer.WriteInt32(this.NodeNo);
    }

    public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)

    {
        this.Id = serializer.ReadInt32(buffer);
        this.PageId = serializer.ReadInt32(buffer);
        this.PageName = serializer.ReadString(buffer);
        this.StartTime = serializer.ReadString(buffer);
        this.EndTime = serializer.ReadString(buffer);
        this.MenuType = (POSStartScreen.MenuTypes) serializer.ReadEnum(typeof(POSStartScreen.MenuTypes), buffer, dataVersion);
        this.NodeNo = serializer.ReadInt32(buffer);
    }
  }
}
