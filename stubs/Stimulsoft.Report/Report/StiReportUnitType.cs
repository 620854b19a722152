// Stand-in for Stimulsoft.Report.StiReportUnitType (Stimulsoft Reports, not served).
namespace Stimulsoft.Report
{
    public enum StiReportUnitType
    {
        Centimeters,
        HundredthsOfInch,
        Inches,
        Millimeters
    }
}
