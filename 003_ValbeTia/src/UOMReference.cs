/*
 * Copies the name, type and factor from the lUOMS entry whose UOMID equals UOMSeq, and stores bUOM
 * as the base unit.
 */
using System.Collections.Generic;

namespace ValbeTia
{
    public class UOMReference
    {
        public int UOMID { get; set; }
        public string UOMName { get; set; }
        public decimal Factor { get; set; }
        public string BaseUOM { get; set; }
        public string UOMType { get; set; }
        public UOMReference(int UOMSeq, string bUOM, List<UnitsofMeasure> lUOMS) 
        {
            BaseUOM = bUOM;
            foreach (UnitsofMeasure u in lUOMS)
            {
                // With no match the copied fields keep their defaults and UOMID stays 0; with
                // several matches, the last one wins.
                if (u.UOMID == UOMSeq)
                {
                    UOMID = UOMSeq;
                    UOMName = u.Name;
                    UOMType = u.UOMType;
                    Factor = u.Factor;
                }
            }
        }
    }
}
