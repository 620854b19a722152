using System.Data.SqlClient;
using Stimulsoft.Report.Events;
using IXDARIA.Core.Collections;
using IXDARIA.Core.Database;
using Stimulsoft.Report;
 
using Stimulsoft.Report.Dictionary;
namespace IXDARIA.Core.Reports
{
}
