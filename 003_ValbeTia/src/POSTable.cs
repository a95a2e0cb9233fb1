/*
 * Holds one table's record as plain auto-properties with no logic: IDs, seat counts, name, image,
 * display type and two separate sets of position and size values.
 */
namespace ValbeTia
{
    public class POSTable
    {
        public int attachID {get;set;}
        public int empID {get;set;}
        public int height {get;set;}
        public string image {get;set;}
        /// <summary>
        /// A second position and size set; nothing here ties it to top, left, width and height.
        /// </summary>
        public int kdsHeight {get;set;}
        public int kdsLeft {get;set;}
        public int kdsTop {get;set;}
        public int kdsWidth {get;set;}
        public int layoutSeq {get;set;}
        public int left {get;set;}
        public int maxSeats {get;set;}
        public string name {get;set;}
        public int normSeats {get;set;}
        public int seatCount {get;set;}
        public int tableCheckRec {get;set;}
        public int tableID {get;set;}
        public string tableUpdate {get;set;}
        public int tmode {get;set;}
        public int top {get;set;}
        public int width {get;set;}
        public POSDisplayType displayType {get;set;}
    }
}
