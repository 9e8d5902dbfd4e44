// Beltaro framework (Beltaro.Tools), missing from the first commit: the layer the shared entity code runs in. The
// entity classes were shared between the client (presentation) and the server; this program is the server, whose
// code runs below the presentation layer.
namespace Beltaro.Tools
{
    /// <summary>The layers the shared code can run in, from the lowest up.</summary>
    public enum BeltaroEnvironmentContextName
    {
        UFNegocio = 1,
        UFApresentacao = 2
    }

    public static class EnvironmentContext
    {
        /// <summary>The layer this process runs in: the business layer (the server).</summary>
        public static BeltaroEnvironmentContextName CurrentContext
        {
            get { return BeltaroEnvironmentContextName.UFNegocio; }
        }
    }
}

namespace Beltaro.Tools
{
    /// <summary>Positions of the parameters a screen sends to a controller's Excel export (…ToExcel).</summary>
    public enum QueryParamsFilterPosition
    {
        JEntitySearch = 0,
        JExpressionTranslated = 1,
        MetadataOptions = 2
    }

    /// <summary>Positions of the parameters a screen sends to a controller's report export (…ToReportXml).</summary>
    public enum ReportParamsFilterPosition
    {
        ReportName = 0,
        JQueryExpression = 1,
        JExpressionTranslated = 2,
        MetadataOptions = 3,
        ServiceBusUrl = 4,
        HasMedia = 5
    }

    public partial class EntitySearch
    {
        /// <summary>
        /// ParseFromJEntitySearch(jEntitySearch) as the look ups call it with includeCustomFilter: every condition of the
        /// client's search, the screen's own (custom) filter among them, is read.
        /// </summary>
        public static string ParseFromJEntitySearch(string jEntitySearch, bool? includeCustomFilter)
        {
            return ParseFromJEntitySearch(jEntitySearch);
        }
    }
}
