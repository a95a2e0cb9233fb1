/*
 * Holds one site's code and field settings as a flat record and moves it through an IWSerializer.
 * The constructor sets every string to empty, so a fresh instance carries no null strings into
 * Serialize. Serialize writes the thirteen properties in a fixed order. Deserialize reads them
 * back in that same order, each Read call taking the next value from the buffer. The two methods
 * must change together, or every later field is read from the wrong position.
 */
using System;

namespace ValbeTia
{
  public class ADP : IServiceData
  {
    public int SiteID { get; set; }
    public string CompanyCode { get; set; }
    public string BatchID { get; set; }
    public string FileName { get; set; }
    public string DoubleTimeField { get; set; }
    public string DoubleTimeCode { get; set; }
    public string DeclaredTipsField { get; set; }
    public string DeclaredTipsCode { get; set; }
    public string GrossSalesMemoCode { get; set; }
    public string ChargedTipsMemoCode { get; set; }
    public string ChargedReceiptsMemoCode { get; set; }
    public DateTime ModifiedDate { get; set; }
    public int ModifiedBy { get; set; }

    /// <summary>
    /// ModifiedDate and ModifiedBy are not assigned here, so they start at their language defaults,
    /// DateTime.MinValue and 0.
    /// </summary>
    public ADP()
    {
      SiteID = 0;
      CompanyCode = "";
      BatchID = "";
      FileName = "";
      DoubleTimeField = "";
      DoubleTimeCode = "";
      DeclaredTipsField = "";
      DeclaredTipsCode = "";
      GrossSalesMemoCode = "";
      ChargedTipsMemoCode = "";
      ChargedReceiptsMemoCode = "";
    }
    #region Service Implementation
    /// <summary>
    /// Layout is one Int32, ten strings, one DateTime and one Int32; Deserialize depends on this
    /// exact sequence.
    /// </summary>
    public void Serialize(IWSerializer serializer, short dataVersion)
    {
      serializer.WriteInt32(SiteID);
      serializer.WriteString(CompanyCode);
      serializer.WriteString(BatchID);
      serializer.WriteString(FileName);
      serializer.WriteString(DoubleTimeField);
      serializer.WriteString(DoubleTimeCode);
      serializer.WriteString(DeclaredTipsField);
      serializer.WriteString(DeclaredTipsCode);
      serializer.WriteString(GrossSalesMemoCode);
      serializer.WriteString(ChargedTipsMemoCode);
      serializer.WriteString(ChargedReceiptsMemoCode);
      serializer.WriteDateTime(ModifiedDate);
      serializer.WriteInt32(ModifiedBy);
    }

    /// <summary>
    /// Overwrites every property, SiteID included, with values read from buffer, so nothing set
    /// before the call is kept.
    /// </summary>
    public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
    {
      SiteID = serializer.ReadInt32(buffer);
      CompanyCode = serializer.ReadString(buffer);
      BatchID = serializer.ReadString(buffer);
      FileName = serializer.ReadString(buffer);
      DoubleTimeField = serializer.ReadString(buffer);
      DoubleTimeCode = serializer.ReadString(buffer);
      DeclaredTipsField = serializer.ReadString(buffer);
      DeclaredTipsCode = serializer.ReadString(buffer);
      GrossSalesMemoCode = serializer.ReadString(buffer);
      ChargedTipsMemoCode = serializer.ReadString(buffer);
      ChargedReceiptsMemoCode = serializer.ReadString(buffer);
      ModifiedDate = serializer.ReadDateTime(buffer);
      ModifiedBy = serializer.ReadInt32(buffer);
    }
    #endregion
  }
}
