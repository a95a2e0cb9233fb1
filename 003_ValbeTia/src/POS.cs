/*
 * Defines plain data holders for Pnl layouts, their groups and their calculations, each scoped by
 * OrgID and each carrying a list of detail rows from a nested class. None of them has a
 * constructor or serialization methods. Every List property is therefore null until a caller
 * assigns it, and the caller must create and add the detail rows.
 */
using System.Collections.Generic;

namespace ValbeTia
{
    public class Pnl
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int OrgID { get; set; }
        public int CreatedBy { get; set; }
        public int ModifiedBy { get; set; }
        /// <summary>
        /// Dtls starts as null, so code that adds detail rows must create the list first.
        /// </summary>
        public List<PnlDetail> Dtls { get; set; }

        public class PnlDetail
        {
            public int ID { get; set; }
            public int GrpID { get; set; }
            public string GrpName { get; set; }
            public int SortOrder { get; set; }
            public int CreatedBy { get; set; }
            public int ModifiedBy { get; set; }
        }
    }

    public class PnlGroup
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int OrgID { get; set; }
        /// <summary>
        /// PerctCalcID and PerctCalc pair an ID with its text, and the same pair appears again on
        /// each PnlGroupDetails row.
        /// </summary>
        public int PerctCalcID { get; set; }
        public string PerctCalc { get; set; }
        public bool DisplayTot { get; set; }
        public int CreatedBy { get; set; }
        public int ModifiedBy { get; set; }
        public List<PnlGroupDetails> GrpDtls { get; set; }

        public class PnlGroupDetails
        {
            public int GrpID { get; set; }
            public int CalcID { get; set; }
            public int GLAcctID { get; set; }
            public string Name { get; set; }
            public bool Bold { get; set; }
            public int SortOrder { get; set; }
            public int PerctCalcID { get; set; }
            public string PerctCalc { get; set; }
            public int CreatedBy { get; set; }
            public int ModifiedBy { get; set; }
        }
    }

    public class PnlCalc
    {
        public int ID { get; set; }
        public int PctCalcID { get; set; }
        public int OrgID { get; set; }
        public string Name { get; set; }
        public int CreatedBy { get; set; }
        public int ModifiedBy { get; set; }
        public List<PnlCalcDetails> Dtls { get; set; }

        public class PnlCalcDetails
        {
            public int CalcID { get; set; }
            public int TypeID { get; set; }
            public int ID { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Multiplier is nullable, so a row can have no multiplier at all. Value is a plain
            /// decimal that defaults to zero.
            /// </summary>
            public decimal? Multiplier { get; set; }
            public decimal Value { get; set; }
            public bool Distribute { get; set; }
            public int CreatedBy { get; set; }
            public int ModifiedBy { get; set; }
        }
    }
}
