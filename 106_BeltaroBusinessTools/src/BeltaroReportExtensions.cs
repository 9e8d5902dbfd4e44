// Beltaro framework (Beltaro.Business.Tools), members the Adm.Regra.Federado module's report data sources call: the
// extension forms of BeltaroReportHelper (report.GetReportFilters(), report.Parameters.GetReportHeaders(),
// report.ConvertFilterToJExpression(filters, type)), which do what the helper's static forms do.
using System;
using System.Collections.Generic;
using Telerik.Reporting;

namespace Beltaro.Business.Tools
{
    public static class BeltaroReportExtensions
    {
        public static Dictionary<string, string> GetReportHeaders(this IDictionary<string, Telerik.Reporting.Processing.Parameter> parameters)
        {
            return BeltaroReportHelper.GetReportHeaders(parameters);
        }

        public static List<Filter> GetReportFilters(this Telerik.Reporting.Processing.Report report)
        {
            return BeltaroReportHelper.GetReportFilters(report);
        }

        public static string ConvertFilterToJExpression(this Telerik.Reporting.Processing.Report report, List<Filter> filters, Type entityType)
        {
            return BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
        }
    }
}
