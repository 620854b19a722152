/*
 * Yields a ParamResult for a parameter root, either from SQL or from a list given a DataRow.
 */
using System.Data;

namespace IXDARIA.Core.Reports.ReportWizard
{
    public interface IReportParamInvoker
    {
        ParamResult GetSQLParams(string paramRoot);
        ParamResult GetListParams(string paramRoot, DataRow r);
    }
}
