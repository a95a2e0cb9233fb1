/*
 * Declares the shared enumerations for gradient drawing, POS display shapes, table and screen
 * modes, message and communication channels, report date ranges and array consolidation.
 */
namespace ValbeTia {
    /// <summary>
    /// Members carry explicit values that are neither contiguous nor ordered, so stored or compared
    /// numbers depend on them staying unchanged.
    /// </summary>
    public enum LinearGradientMode {
        Horizontal = 0x48,
        BackwardDiagonal = 0x42,
        ForwardDiagonal = 0x46,
        Vertical = 0x56,
        BubbleHorizontal = 0x31,
        BubbleBackwardDiagonal = 0x32,
        BubbleForwardDiagonal = 0x33,
        BubbleVertical = 0x34
    }

    public enum POSDisplayType {
        Square = 1,
        Circle = 2,
        Diamond = 3
    }

    public enum POSTableMode {  // back office table modes
        Open = 1,
        Dirty = 6
    }

    public enum POSScreenTypes {
        POS = 1,
        OnlineOrdering = 2,
        OnlineMenu = 5,
    }

    public enum MessageTypes {
        None = 0,
        POS = 1,
        Email = 2,
        Text = 3,
        TeamApp = 4
    }

    public enum CommunicationTypes
    {
        None,
        Email,
        Text
    }

    public enum ReportDateRange {
        Today = 1,
        CurrentWeek = 2,
        CurrentPeriod = 3,
        CurrentMonth = 4,
        Yesterday = 5,
        LastWeek = 6,
        LastPeriod = 7,
        LastMonth = 8,
        /// <summary>
        /// The value 9 is skipped, so stepping up from LastMonth does not reach CurrentYear.
        /// </summary>
        CurrentYear = 10,
        LastYear = 11,
    }

    public enum Consolidation {  // how to consolidate array elements
        None = 0,
        Seat = 1,
        Item = 2
    }
}
