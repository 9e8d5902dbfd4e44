// Beltaro framework (Beltaro.Business.Tools), a member the Adm.NF import declaration report data source
// (DeclaracaoImportacaoDataSource) calls: the extension form filters.ConvertFilterToJExpression(type) of BeltaroReportHelper.
using System;
using System.Collections.Generic;
using Telerik.Reporting;

namespace Beltaro.Business.Tools
{
    public static class BeltaroReportFilterListExtensions
    {
        /// <summary>The report filters as a client search of entityType, as BeltaroReportHelper.ConvertFilterToJExpression.</summary>
        public static string ConvertFilterToJExpression(this List<Filter> filters, Type entityType)
        {
            return BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);
        }
    }
}
