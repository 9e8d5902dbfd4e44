/*
 * Serves read-only Web API endpoints over the payment-type, payment-type-detail, payment-terminal
 * and sales-operation data, every one guarded by the controller's authorize attribute. The plain
 * and search endpoints pass straight through to repository.Context; search variants first turn the
 * jEntitySearch string into a where clause with EntitySearch.ParseFromJEntitySearch and pass both
 * the clause and the raw string. The export endpoints share one pipeline: read a column map, add a
 * property filter to the search, query, load metadata, rewrite its visibility, captions and order,
 * then build an Excel file or a zipped report definition returned as a string. They rely on the
 * class members repository and maxObjectExcelReturned.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;
using Beltaro.DataService;
using Breeze.WebApi2;
using Beltaro.Tools;
using System.Web;
using System.Linq;
using ODataBasicAuthenticationFilter = Beltaro.Business.Tools.ODataBasicAuthenticationFilter;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashController : ApiController
    {

/// <summary>
/// Returns at most 100 payment types, with a null where clause and an empty search, so no filter is
/// applied. ToList runs the query here, so the returned queryable is in memory and any further
/// query composition runs over those 100 rows only.
/// </summary>
[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetSampleTipoPagamento")]
[HttpGet]
public IQueryable<TipoPagamento> GetSampleTipoPagamento(string details)
{
    var entities = repository.Context.GetTipoPagamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();

    return entities.AsQueryable();
}

/// <summary>
/// Returns the context's queryable without running it, so execution is deferred until the result is
/// enumerated.
/// </summary>
[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetTipoPagamentoDetalhado")]
[HttpGet]
public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhado()
{
    return repository.Context.GetTipoPagamentoDetalhado();
}

[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetTipoPagamentoDetalhadoNoAssociations")]
[HttpGet]
public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhadoNoAssociations()
{
    return repository.Context.GetTipoPagamentoDetalhadoNoAssociations();
}

/// <summary>
/// The same search string is parsed against the TipoPagamentoDetalhado type and also passed raw, so
/// the context receives both the built where clause and the original expression.
/// </summary>
[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetTipoPagamentoDetalhadoByEntitySearch")]
[HttpGet]
public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhadoByEntitySearch(string jEntitySearch)
{
    return repository.Context.GetTipoPagamentoDetalhadoByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoDetalhado), jEntitySearch, false, false, false), jEntitySearch);
}

[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetTipoPagamentoDetalhadoByEntitySearchNoAssociations")]
[HttpGet]
public IQueryable<TipoPagamentoDetalhado> GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(string jEntitySearch)
{
    return repository.Context.GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoDetalhado), jEntitySearch, false, false, false), jEntitySearch);
}

/// <summary>
/// Expects exactly three entries in parameters: the search string, the translated expression list
/// and the column spec. Fewer entries throw IndexOutOfRangeException. The column spec becomes a
/// dictionary whose keys are matched against property names and whose values are used as captions.
/// </summary>
[Route("GetTipoPagamentoDetalhadoToExcel")]
[HttpPost]
[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
public string GetTipoPagamentoDetalhadoToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string lstExpressionTranslated = parameters[1];
			string jColumns = parameters[2];
Dictionary<string, string> columns = jColumns.ConvertToDictionary(",", "[", ":", "]");
		 
    // The visible column names are appended to the search before it is parsed, so both the where
    // clause and the raw string passed on carry them. For keys Cidade and Loja the suffix is
    // LinqValidProperties{LinqValidProperties#==#SCidade,Loja}.
    jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columns.Keys) + "}";
    string whereClause = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoDetalhado), jEntitySearch, false, false, false);
    // The sort is a string resolved against the entity type at runtime, so renaming or removing
    // Cidade would not be caught at compile time.
    IQueryable<TipoPagamentoDetalhado> entities = repository.Context
		.GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(whereClause, jEntitySearch).OrderBy("Cidade asc", new object[] { });
    
    // Only the first entry of the returned list is read below, so the list must not be empty.
    List<BeltaroEntityReferenceInfo> metadata = repository.Context
		.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoDetalhado", false, false);

    // With an empty column map the metadata keeps its own visibility and captions. Otherwise each
    // property is shown only if it is named in the map, takes the map's caption when that is not
    // empty, and is ordered by its position among the keys. With keys Cidade then Loja, Cidade
    // gets order 0, Loja gets 1, and every other property is hidden with order -1.
    if(columns.Count > 0)
    {
        foreach(PropertyDefinitions pItem in metadata[0].Properties)
        {
            pItem.IsBrowsable = columns.ContainsKey(pItem.Name);
            if(pItem.IsBrowsable && !columns[pItem.Name].IsNullOrEmpty())
                 pItem.Caption = columns[pItem.Name]; 
            pItem.Order = pItem.IsBrowsable ? System.Array.IndexOf(columns.Keys.ToArray(), pItem.Name) : -1;
        }
    }

    string file = string.Empty;
     
    // Count() runs the filtered query against the data source. The row count times the number of
    // visible columns estimates the cell count, so 500 rows and 10 visible columns give 5000
    // cells. Below maxObjectExcelReturned the workbook is built in memory and base64-encoded.
    // Otherwise the paginated exporter is used.
    if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
    {
        file = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
        {
            new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = lstExpressionTranslated },
        }));
    }
    else
    {
        // This branch returns the exporter's string unchanged, with no base64 step, so callers get
        // a different kind of value than on the in-memory branch.
        file = ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoDetalhado>.CreateExcelDocumentFileMapPath("TipoPagamentoDetalhado", 
        new ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoDetalhado>.EntitiesToExport[]
        {
            new ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoDetalhado>.EntitiesToExport 
            { 
                Entities = entities, 
                Metadata = metadata.First(), 
                JExpressionTranslated = lstExpressionTranslated 
            }
        });
    }
    
	return file;
}

/// <summary>
/// Expects six entries in parameters: report name, search string, translated expressions, column
/// spec, service bus URL and a media flag. The last entry goes through Convert.ToBoolean, which
/// throws FormatException for any text other than true or false, ignoring case.
/// </summary>
[Route("GetTipoPagamentoDetalhadoToReportXml")]
[HttpPost]
[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
public string GetTipoPagamentoDetalhadoToReportXml(string[] parameters)
{
    string nameReport = parameters[0];
    string sEntitySearch = parameters[1];
    string lstExpressionTranslated = parameters[2];
    string jColumns = parameters[3];
    string serviceBusUrl = parameters[4];
    bool hasMedia = Convert.ToBoolean(parameters[5]);

    Dictionary<string, string> columns = jColumns.ConvertToDictionary(",", "[", ":", "]");

    // Like the Excel export, the column names are added to the search. The augmented string is
    // also stored in the report as JQueryExpression, so the report carries the same filter.
    sEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columns.Keys) + "}";
    string whereClause = Beltaro.Tools.EntitySearch
        .ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoDetalhado), sEntitySearch, false, false, false);
    IQueryable<TipoPagamentoDetalhado> entities = repository.Context.GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(whereClause, sEntitySearch);
    // The metadata request passes true as its first flag, where the Excel export passes false. The
    // column rewrite below then works the same way as in the export.
    List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoDetalhado", true, false);

    if(columns.Count > 0)
    {
        foreach(PropertyDefinitions pItem in metaData[0].Properties)
        {
            pItem.IsBrowsable = columns.ContainsKey(pItem.Name);
            if(pItem.IsBrowsable && !columns[pItem.Name].IsNullOrEmpty())
                 pItem.Caption = columns[pItem.Name]; 
            pItem.Order = pItem.IsBrowsable ? System.Array.IndexOf(columns.Keys.ToArray(), pItem.Name) : -1;
        }
    }

    // The zip holds the report definition as a .trdx text entry named after the report, plus the
    // two assemblies the report's data source needs.
    BeltaroZip zip = new BeltaroZip();

    zip.AddStringContent(nameReport + ".trdx",
        Beltaro.Tools.ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
    {
        ReportName = nameReport,
        Metadata = metaData.First(),
		DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource",
        DataSourceObject = "GetTipoPagamentoDetalhado", //Indication the method to GetData in the module configured
        JExpressionTranslated = lstExpressionTranslated,
        JQueryExpression = sEntitySearch,
        ServiceBusUrl = serviceBusUrl,
        HasMedia = hasMedia
    }));

    // HttpContext.Current must be available, which holds on an ASP.NET request thread. MapPath
    // turns the application-relative bin path into a physical path.
    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

    // The archive bytes are base64-encoded so the zip can travel as a plain string response.
    return Convert.ToBase64String(zip.GetZipBytes());
}


/// <summary>
/// Same 100-row sample as the payment-type sample, for the detailed type. The query runs in this
/// method, not in the caller.
/// </summary>
[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetSampleTipoPagamentoDetalhado")]
[HttpGet]
public IQueryable<TipoPagamentoDetalhado> GetSampleTipoPagamentoDetalhado(string details)
{
    var entities = repository.Context.GetTipoPagamentoDetalhadoByEntitySearchNoAssociations(null, "").Take(100).ToList();

    return entities.AsQueryable();
}

/// <summary>
/// The terminal endpoints repeat the detailed-type set. Only the entity type, the metadata name,
/// the paginated export name and the report's DataSourceObject differ.
/// </summary>
[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetTipoPagamentoTerminal")]
[HttpGet]
public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminal()
{
    return repository.Context.GetTipoPagamentoTerminal();
}

[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetTipoPagamentoTerminalNoAssociations")]
[HttpGet]
public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminalNoAssociations()
{
    return repository.Context.GetTipoPagamentoTerminalNoAssociations();
}

[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetTipoPagamentoTerminalByEntitySearch")]
[HttpGet]
public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminalByEntitySearch(string jEntitySearch)
{
    return repository.Context.GetTipoPagamentoTerminalByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoTerminal), jEntitySearch, false, false, false), jEntitySearch);
}

[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetTipoPagamentoTerminalByEntitySearchNoAssociations")]
[HttpGet]
public IQueryable<TipoPagamentoTerminal> GetTipoPagamentoTerminalByEntitySearchNoAssociations(string jEntitySearch)
{
    return repository.Context.GetTipoPagamentoTerminalByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoTerminal), jEntitySearch, false, false, false), jEntitySearch);
}

[Route("GetTipoPagamentoTerminalToExcel")]
[HttpPost]
[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
public string GetTipoPagamentoTerminalToExcel(string[] parameters)
		{
			string jEntitySearch = parameters[0];
			string lstExpressionTranslated = parameters[1];
			string jColumns = parameters[2];
Dictionary<string, string> columns = jColumns.ConvertToDictionary(",", "[", ":", "]");
		 
    // The same LinqValidProperties suffix is appended, and the where clause is parsed against
    // TipoPagamentoTerminal.
    jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columns.Keys) + "}";
    string whereClause = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoTerminal), jEntitySearch, false, false, false);
    // The sort on Cidade is resolved at runtime against TipoPagamentoTerminal, so that type also
    // needs a Cidade property.
    IQueryable<TipoPagamentoTerminal> entities = repository.Context
		.GetTipoPagamentoTerminalByEntitySearchNoAssociations(whereClause, jEntitySearch).OrderBy("Cidade asc", new object[] { });
    
    List<BeltaroEntityReferenceInfo> metadata = repository.Context
		.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoTerminal", false, false);

    if(columns.Count > 0)
    {
        foreach(PropertyDefinitions pItem in metadata[0].Properties)
        {
            pItem.IsBrowsable = columns.ContainsKey(pItem.Name);
            if(pItem.IsBrowsable && !columns[pItem.Name].IsNullOrEmpty())
                 pItem.Caption = columns[pItem.Name]; 
            pItem.Order = pItem.IsBrowsable ? System.Array.IndexOf(columns.Keys.ToArray(), pItem.Name) : -1;
        }
    }

    string file = string.Empty;
     
    // Same cell-count threshold as the detailed export. The paginated branch again returns the
    // exporter's string without base64 encoding.
    if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
    {
        file = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
        {
            new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metadata.First(), JExpressionTranslated = lstExpressionTranslated },
        }));
    }
    else
    {
        file = ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoTerminal>.CreateExcelDocumentFileMapPath("TipoPagamentoTerminal", 
        new ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoTerminal>.EntitiesToExport[]
        {
            new ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoTerminal>.EntitiesToExport 
            { 
                Entities = entities, 
                Metadata = metadata.First(), 
                JExpressionTranslated = lstExpressionTranslated 
            }
        });
    }
    
	return file;
}

[Route("GetTipoPagamentoTerminalToReportXml")]
[HttpPost]
[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
public string GetTipoPagamentoTerminalToReportXml(string[] parameters)
{
    string nameReport = parameters[0];
    string sEntitySearch = parameters[1];
    string lstExpressionTranslated = parameters[2];
    string jColumns = parameters[3];
    string serviceBusUrl = parameters[4];
    bool hasMedia = Convert.ToBoolean(parameters[5]);

    Dictionary<string, string> columns = jColumns.ConvertToDictionary(",", "[", ":", "]");

    // The augmented search becomes both the where clause source and the report's JQueryExpression.
    sEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", columns.Keys) + "}";
    string whereClause = Beltaro.Tools.EntitySearch
        .ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoTerminal), sEntitySearch, false, false, false);
    IQueryable<TipoPagamentoTerminal> entities = repository.Context.GetTipoPagamentoTerminalByEntitySearchNoAssociations(whereClause, sEntitySearch);
    List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamentoTerminal", true, false);

    if(columns.Count > 0)
    {
        foreach(PropertyDefinitions pItem in metaData[0].Properties)
        {
            pItem.IsBrowsable = columns.ContainsKey(pItem.Name);
            if(pItem.IsBrowsable && !columns[pItem.Name].IsNullOrEmpty())
                 pItem.Caption = columns[pItem.Name]; 
            pItem.Order = pItem.IsBrowsable ? System.Array.IndexOf(columns.Keys.ToArray(), pItem.Name) : -1;
        }
    }

    BeltaroZip zip = new BeltaroZip();

    // DataSourceObject names GetTipoPagamentoTerminal here, so the generated report reads terminal
    // rows through the same data source class as the detailed report.
    zip.AddStringContent(nameReport + ".trdx",
        Beltaro.Tools.ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
    {
        ReportName = nameReport,
        Metadata = metaData.First(),
		DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
        DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource",
        DataSourceObject = "GetTipoPagamentoTerminal", //Indication the method to GetData in the module configured
        JExpressionTranslated = lstExpressionTranslated,
        JQueryExpression = sEntitySearch,
        ServiceBusUrl = serviceBusUrl,
        HasMedia = hasMedia
    }));

    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
    zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

    return Convert.ToBase64String(zip.GetZipBytes());
}


/// <summary>
/// Returns at most 100 terminal rows with no filter, already loaded into memory.
/// </summary>
[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetSampleTipoPagamentoTerminal")]
[HttpGet]
public IQueryable<TipoPagamentoTerminal> GetSampleTipoPagamentoTerminal(string details)
{
    var entities = repository.Context.GetTipoPagamentoTerminalByEntitySearchNoAssociations(null, "").Take(100).ToList();

    return entities.AsQueryable();
}

/// <summary>
/// Sales operations have only the plain, no-association and search endpoints here, with no export
/// or sample endpoints.
/// </summary>
[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetOperacaoVenda")]
[HttpGet]
public IQueryable<OperacaoVenda> GetOperacaoVenda()
{
    return repository.Context.GetOperacaoVenda();
}

[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetOperacaoVendaNoAssociations")]
[HttpGet]
public IQueryable<OperacaoVenda> GetOperacaoVendaNoAssociations()
{
    return repository.Context.GetOperacaoVendaNoAssociations();
}

/// <summary>
/// The search string is parsed against OperacaoVenda and passed together with the resulting where
/// clause.
/// </summary>
[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetOperacaoVendaByEntitySearch")]
[HttpGet]
public IQueryable<OperacaoVenda> GetOperacaoVendaByEntitySearch(string jEntitySearch)
{
    return repository.Context.GetOperacaoVendaByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperacaoVenda), jEntitySearch, false, false, false), jEntitySearch);
}

[BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
[Route("GetOperacaoVendaByEntitySearchNoAssociations")]
[HttpGet]
public IQueryable<OperacaoVenda> GetOperacaoVendaByEntitySearchNoAssociations(string jEntitySearch)
{
    return repository.Context.GetOperacaoVendaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperacaoVenda), jEntitySearch, false, false, false), jEntitySearch);
}

	}
}
