/*
 * Compares one hour's sales on the current business date with a previous amount and adds derived
 * Difference and Percentage values. It serializes only the five stored fields; the derived ones
 * are not written.
 */
using System;

namespace ValbeTia
{
    public class SalesByHourComp : IServiceData
    {
        public DateTime CurrentBusDate { get; set; }

        public string Hour { get; set; }

        public int Sort { get; set; }

        public decimal CurrentAmt { get; set; }

        public decimal PreviousAmt { get; set; }

        public SalesByHourComp()
        {
            CurrentBusDate = DateTime.MinValue;
            Hour = "";
            Sort = 0;
            CurrentAmt = 0.0m;
            PreviousAmt = 0.0m;
        }

        public decimal Difference
        {
            get
            {
                // Signed: 120 now against 150 before gives -30.
                return this.CurrentAmt - this.PreviousAmt;
            }
        }

        public string Percentage
        {
            get
            {
                // Only computed when both amounts are positive, which also avoids dividing by
                // zero; 150 against 120 gives 125, while zero or a negative on either side gives
                // an empty string. N0 rounds to whole numbers with the culture's group separator.
                if (CurrentAmt > 0m && PreviousAmt > 0m)
                    return ((CurrentAmt/PreviousAmt)*100m).ToString("N0");
                else
                    return "";
            }
        }

        #region Service Methods
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteDateTime(CurrentBusDate);
            serializer.WriteString(Hour);
            serializer.WriteInt32(Sort);
            serializer.WriteDecimal(CurrentAmt);
            serializer.WriteDecimal(PreviousAmt);
        }


        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            CurrentBusDate = serializer.ReadDateTime(buffer);
            Hour = serializer.ReadString(buffer);
            Sort = serializer.ReadInt32(buffer);
            CurrentAmt = serializer.ReadDecimal(buffer);
            PreviousAmt = serializer.ReadDecimal(buffer);
        }

        #endregion
    }
}
