/*
 * ShowResend is true exactly when ExportedOn has a value; assignments to it are discarded.
 */
using System;

public class ExportHistory
{
    public int SiteID { get; set; }
    public string Site { get; set; }
    public DateTime BusinessDate { get; set; }
    public string ExportType { get; set; }
    public DateTime? ExportedOn { get; set; }
    public bool ShowResend { get { return ExportedOn.HasValue; } set { } }
}
