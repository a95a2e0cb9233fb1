/*
 * Describes one device attached to a node port, joining node, port and device IDs with their
 * names, and derives a label and a visibility flag from them.
 */
namespace ValbeTia
{
    public class POSDetail
    {
        public int Id { get; set; }
        public int NodeId { get; set; }
        public string NodeName { get; set; }
        public int PortId { get; set; }
        public string PortName { get; set; }
        public int DeviceId { get; set; }
        public string DeviceName { get; set; }
        public string Description { get; set; }
        public string DeviceType { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Builds Node: Device (Port); with NodeName Front, DeviceName Drawer and PortName COM1 it
        /// returns Front: Drawer (COM1), and a null name adds an empty string.
        /// </summary>
        public string FullDescription
        {
            get
            {
                return NodeName + ": " + DeviceName + " (" + PortName + ")";
            }
        }
        public bool visible
      {
        get
        {
        // True only for the device types CSH, PRT, PAY or DIS, compared case-sensitively, so a
        // null or any other type gives false; the single | evaluates all four tests, which gives
        // the same result as || here.
        if (this.DeviceType == "CSH" | this.DeviceType == "PRT" | this.DeviceType == "PAY" | this.DeviceType == "DIS")
        {
         return true;
        }
        else
        {
          return false;
        }
      }
  }
    public bool Changed { get; set; }

    public POSDetail()
        {

        }

    }
}
