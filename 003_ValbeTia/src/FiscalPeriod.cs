/*
 * Carries one fiscal week's numbering, its week-end date and display text. It round-trips them
 * through IWSerializer in the fixed order of its six properties.
 */
using System;

namespace ValbeTia
{
  public class FiscalPeriod : IServiceData
  {
    public int WeekSeq { get; set; }
    public int WeekNumber { get; set; }
    public int PeriodNumber { get; set; }
    public int PeriodWKNo { get; set; }
    public DateTime WeekEndDate { get; set; }
    public string Display { get; set; }

    // Internal Use Only
    public override string ToString()
    {
      // Returns Display unchanged; with no constructor, this is null until Display is set or read
      // back.
      return Display;
    }

    #region Client Implementation
    /// <summary>
    /// Signature for a caller-supplied function that builds display text from a period.
    /// </summary>
    public delegate string DisplayFormatDelegate(FiscalPeriod period);
    #endregion

    #region Interface Implementation
    public void Serialize(IWSerializer serializer, short dataVersion)
    {
      serializer.WriteInt32(WeekSeq);
      serializer.WriteInt32(WeekNumber);
      serializer.WriteInt32(PeriodNumber);
      serializer.WriteInt32(PeriodWKNo);
      serializer.WriteDateTime(WeekEndDate);
      serializer.WriteString(Display);
    }

    public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
    {
      WeekSeq = serializer.ReadInt32(buffer);
      WeekNumber = serializer.ReadInt32(buffer);
      PeriodNumber = serializer.ReadInt32(buffer);
      PeriodWKNo = serializer.ReadInt32(buffer);
      WeekEndDate = serializer.ReadDateTime(buffer);
      Display = serializer.ReadString(buffer);
    }
    #endregion
  }
}
