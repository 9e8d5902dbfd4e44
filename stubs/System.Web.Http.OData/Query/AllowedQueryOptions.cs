// Stand-in for ASP.NET Web API OData v3, not served by any registry: the query options an action accepts. It is
// declared in System.Web.Http.OData because its only caller (part 018, PackagesJava.cs) imports that namespace
// and not System.Web.Http.OData.Query.
namespace System.Web.Http.OData
{
    [Flags]
    public enum AllowedQueryOptions
    {
        None = 0,
        Filter = 1,
        Expand = 2,
        Select = 4,
        OrderBy = 8,
        Top = 16,
        Skip = 32,
        InlineCount = 64,
        Format = 128,
        SkipToken = 256,
        Supported = Filter | Expand | Select | OrderBy | Top | Skip | InlineCount | Format | SkipToken,
        All = Supported
    }
}
