/*
 * Declares plain data holders for a journal entry and a nested detail with a type and a reference.
 * None of them carry logic or serialization.
 */
namespace ValbeTia
{
    public class Accounting
    {
        public class JournalEntry
        {
            public int ID { get; set; }
            public string Descr { get; set; }
            public decimal Amount { get; set; }
            public string DtlType { get; set; }
            public bool Adjustment { get; set; }

            public class JournalEntryDtl
            {
                public string Type { get; set; }
                public string Ref { get; set; }
            }
        }

    }

}
