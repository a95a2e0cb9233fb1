/*
 * Holds one category's budget and actual amounts for a business date and moves them through an
 * IWSerializer buffer in declaration order.
 */
using System;

namespace ValbeTia
{
    public class BudgetVsActual : IServiceData
    {
        public DateTime BusinessDate { get; set; }

        public int CategoryID { get; set; }

        public string Category { get; set; }

        public decimal BudgetAmt { get; set; }

        public decimal ActualAmt { get; set; }

        /// <summary>
        /// Empty-string and zero defaults mean an unfilled record serializes with no null Category
        /// and with DateTime.MinValue as its date.
        /// </summary>
        public BudgetVsActual()
        {
            BusinessDate = DateTime.MinValue;

            CategoryID = 0;
            Category = "";
            BudgetAmt = 0.0m;
            ActualAmt = 0.0m;
        }

        #region Service Methods
        public void Serialize(IWSerializer serializer, Int16 dataVersion)
        {
            serializer.WriteDateTime(BusinessDate);
            serializer.WriteInt32(CategoryID);
            serializer.WriteString(Category);
            serializer.WriteDecimal(BudgetAmt);
            serializer.WriteDecimal(ActualAmt);
        }

        public void Deserialize(IWSerializer serializer, byte[] buffer, Int16 dataVersion)
        {
            // Must match Serialize's order exactly, since each read takes the next value from the
            // buffer; swapping two lines shifts every later field.
            BusinessDate = serializer.ReadDateTime(buffer);
            CategoryID = serializer.ReadInt32(buffer);
            Category = serializer.ReadString(buffer);
            BudgetAmt = serializer.ReadDecimal(buffer);
            ActualAmt = serializer.ReadDecimal(buffer);
        }
        #endregion
    }
}
