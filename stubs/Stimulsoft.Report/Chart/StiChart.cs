// Stand-in for Stimulsoft.Report.Chart.StiChart (Stimulsoft Reports, not served): renders its series as text lines.
using System.Collections.Generic;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Chart
{
    public class StiChart : StiComponent
    {
        public List<StiLineSeries> Series { get; } = new List<StiLineSeries>();
    }
}
