/*
 * Carries one device's settings: serial line values such as baud, data bits, parity, stop bits,
 * handshake, DTR and RTS, plus name, driver, connection type, timeout, type and an active flag.
 * StopBits is a decimal, so it can hold a fractional setting.
 */
using System;

namespace ValbeTia
{
    public class POSDevice
    {
        public int Baud { get; set; }
        public int BottomLines { get; set; }
        public string ConnectionType { get; set; }
        public int DataBits { get; set; }
        public string Name { get; set; }
        public string Driver { get; set; }
        public bool DTR { get; set; }
        public string Handshake { get; set; }
        public bool OPos { get; set; }
        public string Parity { get; set; }
        public bool RTS { get; set; }
        public int ID { get; set; }
        public decimal StopBits { get; set; }
        public int Timeout { get; set; }
        public string  Type { get; set; }
        public bool Active { get; set; }

        
        public POSDevice()
        {

        }
    }



}
