/*
 * Exposes Web API routes over four entity sets: ConferenciaCaixaLancamentoLoja,
 * ConferenciaVendasLoja, ConferenciaVendaAtendimentoLoja and LojaPeriodoSelecionar. Every route
 * carries the controller's authorize attribute. Read routes hand an entity search string to
 * EntitySearch.ParseFromJEntitySearch and pass both the parsed and the raw form to the repository
 * context. Export routes take a positional string array and turn its column list into a
 * name-to-caption dictionary. They rewrite the visibility, caption and order of the entity's
 * metadata properties and hand that metadata to an Excel or report exporter, returning the output
 * as a base64 string. Sample routes return up to 100 unfiltered rows, and two of them first fill
 * details when asked.
 */
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController
    {
        #region Fields
        #region Constants
        #endregion
        #endregion

        #region Routes and Methods
        #region ConferenciaCaixaLancamentoLoja

        #region GetConferenciaCaixaLancamentoLojaToReportXml
        /// <summary>
        /// Cria um arquivo .xml do report (relatório) a partir dos padrões de campos, formatação e filtros do UseCase.
        /// </summary>
        /// <param name="parameters">Nome do relatório, busca, tradução da busca, colunas, url do service bus e indicador de mídia.</param>
        /// <returns>Um arquivo zip, em base64, com o xml do report e as dlls da fonte de dados.</returns>
        [Route("GetConferenciaCaixaLancamentoLojaToReportXml")]
        [HttpPost]
        
		 [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
        public string GetConferenciaCaixaLancamentoLojaToReportXml(string[] parameters)
        {
            // parameters is positional: 0 is the report name, 1 the raw search, 2 its translated
            // text, 3 the column list, 4 the service bus URL and 5 the media flag. An array
            // shorter than six elements throws IndexOutOfRangeException on one of these reads,
            // before any query runs.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyValues = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any letter case and returns false for
            // a null string. Any other text, such as "1" or "yes", throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Keys are property names and values are optional captions, as the metadata loop below
            // reads them; an empty dictionary leaves the metadata exactly as GetMetaDataObject
            // returned it.
            Dictionary<string, string> columnsFromReport = propertyValues.ConvertToDictionary(",", "[", ":", "]");
            // The raw search text is parsed against ConferenciaCaixaLancamentoLoja's type; every
            // parse call in this controller passes the same three false flags.
            string jqueryExpressionParsed = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixaLancamentoLoja), jQueryExpression, false, false, false);
            var entityCollection = repository.Context.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(jqueryExpressionParsed, jQueryExpression);

            // The report routes request metadata with true as the second flag, where the Excel
            // routes pass false. Only the first entry is edited below, and metadata.First() later
            // hands that same object to the report, so the edits reach it.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(ConferenciaCaixaLancamentoLoja).FullName, true, false);

            //atualiza as propriedades de visualização, caption e ordem
            if (columnsFromReport.Count > 0)
            {
                // Each property is reset from the column list: listed names become visible with
                // their key position as Order, and all others are hidden with Order -1. Example: a
                // dictionary {Data → "", Valor → "Total"} gives Data order 0 with its caption
                // kept, Valor order 1 captioned Total, and every other property hidden.
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    // Membership in the dictionary alone decides visibility, so a property listed
                    // with an empty caption is still shown.
                    property.IsBrowsable = columnsFromReport.ContainsKey(property.Name);
                    // An empty caption in the list keeps the metadata's own caption instead of
                    // blanking it.
                    if (property.IsBrowsable && !columnsFromReport[property.Name].IsNullOrEmpty()) property.Caption = columnsFromReport[property.Name];
                    // Order is the name's index among the dictionary keys as enumerated, not the
                    // property's place in the metadata. IndexOf cannot give -1 on this branch
                    // because the name was just found among the keys.
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsFromReport.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The zip is built in memory and returned whole, so the response size grows with the
            // two assemblies added below.
            BeltaroZip fileZip = new BeltaroZip();
            // The entry is named reportName plus ".trdx". It holds the edited metadata, the data
            // source assembly, type and method names as text, and the raw and translated search
            // with the service bus URL and media flag; no entity rows are placed in the zip.
            fileZip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = @"Beltaro.Operacional.Loja.Caixa.BV.Reports",
                    DataSourceFullName = @"Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                    DataSourceObject = "GetConferenciaCaixaLancamentoLoja",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // MapPath resolves the site-relative bin path through HttpContext.Current, which is
            // set only on a request thread. The reports assembly is added first, then the entity
            // assembly.
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            // Base64 lets the binary archive travel as the string result of the POST.
            return Convert.ToBase64String(fileZip.GetZipBytes());
        }
        #endregion



		#region GetSampleConferenciaCaixaLancamentoLoja
		/// <summary>
		/// Traz uma amostra para preenchimento do grid de sugestão.
		/// </summary>
		/// <returns><see cref="ConferenciaCaixaLancamentoLoja"/> a utilizar no objeto de consolidação de informações.</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
		[Route("GetSampleConferenciaCaixaLancamentoLoja")]
		[HttpGet]
		public IQueryable<ConferenciaCaixaLancamentoLoja> GetSampleConferenciaCaixaLancamentoLoja(string details)
		{
			// A null parsed search and an empty raw one leave the query unfiltered. Take(100) caps
			// the rows, and ToList runs the query, so the returned IQueryable wraps an in-memory
			// list.
			var result = repository.Context.GetConferenciaCaixaLancamentoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();

			return result.AsQueryable();
		}
		#endregion
		#endregion

		#region ConferenciaVendasLoja

		#region GetConferenciaVendasLoja
		/// <summary>
		/// Recupera uma lista de ConferenciaVendasLojaObjectos
		/// </summary>
		/// <returns>Lista de ConferenciaVendasLojaObjectos</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
		[Route("GetConferenciaVendasLoja")]
		[HttpGet]
		public IQueryable<ConferenciaVendasLoja> GetConferenciaVendasLoja()
		{
			// Returns the context's ConferenciaVendasLoja set with no search applied, wrapped by
			// AsQueryable to match the route's return type.
			return repository.Context.GetConferenciaVendasLoja().AsQueryable();
		}
		#endregion

		#region GetConferenciaVendasLojaNoAssociations
		/// <summary>
		/// Recupera uma lista de ConferenciaVendasLojaObjectos
		/// </summary>
		/// <returns>Lista de ConferenciaVendasLojaObjectos</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
		[Route("GetConferenciaVendasLojaNoAssociations")]
		[HttpGet]
		public IQueryable<ConferenciaVendasLoja> GetConferenciaVendasLojaNoAssociations()
		{
			// Same unfiltered read, through the NoAssociations variant of the context method.
			return repository.Context.GetConferenciaVendasLojaNoAssociations().AsQueryable();
		}
		#endregion

		#region GetConferenciaVendasLojaByEntitySearch
		/// <summary>
		/// Recupera uma lista de ConferenciaVendasLojaObjectos
		/// </summary>
		/// <returns>Lista de ConferenciaVendasLojaObjectos</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
		[Route("GetConferenciaVendasLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearch(string jEntitySearch)
		{
			// The search text is parsed against ConferenciaVendasLoja's type, and the context
			// receives both the parsed and the raw form.
			return repository.Context.GetConferenciaVendasLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaVendasLoja), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
		}
		#endregion

		#region GetConferenciaVendasLojaByEntitySearchNoAssociations
		/// <summary>
		/// Recupera uma lista de ConferenciaVendasLojaObjectos
		/// </summary>
		/// <returns>Lista de ConferenciaVendasLojaObjectos</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
		[Route("GetConferenciaVendasLojaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<ConferenciaVendasLoja> GetConferenciaVendasLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same two-form search as the route above, through the NoAssociations context method
			// that the export routes of this type also call.
			return repository.Context.GetConferenciaVendasLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaVendasLoja), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
		}
		#endregion

        #region GetConferenciaVendasLojaToExcel
        /// <summary>
        /// Cria um arquivo .xlsx a partir de uma busca da REST.
        /// </summary>
        /// <param name="parameters">Busca na REST (JQuery), significado de cada coluna da busca em string e colunas a exportar.</param>
        /// <returns>Um arquivo xlsx (pronto) em base64 ou, para grandes volumes, o resultado da exportação paginada.</returns>
        [System.Web.Http.Route("GetConferenciaVendasLojaToExcel")]
        [System.Web.Http.HttpPost]

		 [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
        public string GetConferenciaVendasLojaToExcel(string[] parameters)
        {
        // parameters is positional: 0 is the raw search, 1 its translated text and 2 the column
        // list. Fewer than three elements throws IndexOutOfRangeException.
        string jQueryExpression = parameters[0];
        string jExpressionTranslated = parameters[1];
        // The column list becomes a property-name to caption dictionary, read exactly as in the
        // report routes.
        Dictionary<string, string> columnsFromExcel = parameters[2].ConvertToDictionary(",", "[", ":", "]");
		string jqueryExpressionParsed = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaVendasLoja), jQueryExpression, false, false, false);
        // Dynamic LINQ ordering on the "Id asc" text gives the export a fixed row order, and both
        // export branches below receive this same ordered query.
        var collection = repository.Context.GetConferenciaVendasLojaByEntitySearchNoAssociations(jqueryExpressionParsed, jQueryExpression).AsQueryable().OrderBy("Id asc");
        // Excel metadata is requested with the second flag false. metadata[0] in the loop and
        // metadata.First() in the export are the same object, so visibility, caption and order
        // edits reach the file.
        List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(ConferenciaVendasLoja).FullName, false, false);
        if (columnsFromExcel.Count > 0)
        {
        // Listed properties become visible with their key index as Order, and unlisted ones are
        // hidden with Order -1. A non-empty listed value replaces the caption.
        foreach (PropertyDefinitions property in metadata[0].Properties)
        {
        property.IsBrowsable = columnsFromExcel.ContainsKey(property.Name);
        if (property.IsBrowsable && !columnsFromExcel[property.Name].IsNullOrEmpty()) property.Caption = columnsFromExcel[property.Name];
        property.Order = property.IsBrowsable ? Array.IndexOf(columnsFromExcel.Keys.ToArray(), property.Name) : -1;
        }
        }
        // The size check compares row count times visible column count with
        // maxObjectExcelReturned. Example: 2,000 rows and 6 visible columns give 12,000. Below the
        // limit, the workbook is built here and its bytes returned as base64; at or above it, the
        // paginated exporter takes the query under the type name, and its string result is
        // returned as is. Count() runs the query once before either export enumerates it.
        return collection.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
        Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
        new ExcelExport.EntitiesToExport { Entities = collection, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
        })) :
        ExcelExportPagination<ConferenciaVendasLoja>.CreateExcelDocumentFileMapPath(nameof(ConferenciaVendasLoja), new ExcelExportPagination<ConferenciaVendasLoja>.EntitiesToExport[] {
        new ExcelExportPagination<ConferenciaVendasLoja>.EntitiesToExport { Entities = collection, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
        });
        }
        #endregion

        #region GetConferenciaVendasLojaToReportXml
        /// <summary>
        /// Cria um arquivo .xml do report (relatório) a partir dos padrões de campos, formatação e filtros do UseCase.
        /// </summary>
        /// <param name="parameters">Nome do relatório, busca, tradução da busca, colunas, url do service bus e indicador de mídia.</param>
        /// <returns>Um arquivo zip, em base64, com o xml do report e as dlls da fonte de dados.</returns>
        [Route("GetConferenciaVendasLojaToReportXml")]
        [HttpPost]
        
		 [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
        public string GetConferenciaVendasLojaToReportXml(string[] parameters)
        {
            // The positional layout matches the other report routes: name, raw search, translated
            // search, columns, service bus URL and media flag.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyValues = parameters[3];
            string serviceBusUrl = parameters[4];
            // Text other than a true or false literal throws FormatException here; a null entry
            // yields false.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // An empty column list gives an empty dictionary and skips the metadata rewrite below.
            Dictionary<string, string> columnsFromReport = propertyValues.ConvertToDictionary(",", "[", ":", "]");
            // The raw search text is parsed against ConferenciaVendasLoja's type, with the same
            // three false flags as every other parse call.
            string jqueryExpressionParsed = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaVendasLoja), jQueryExpression, false, false, false);
            var entityCollection = repository.Context.GetConferenciaVendasLojaByEntitySearchNoAssociations(jqueryExpressionParsed, jQueryExpression);

            // Passes true as the second flag, like the other report routes and unlike the Excel
            // export for this same type.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(ConferenciaVendasLoja).FullName, true, false);

            //atualiza as propriedades de visualização, caption e ordem
            if (columnsFromReport.Count > 0)
            {
                // Order, caption and visibility are rewritten on the first metadata entry only,
                // which is the entry the report receives.
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = columnsFromReport.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columnsFromReport[property.Name].IsNullOrEmpty()) property.Caption = columnsFromReport[property.Name];
                    // Example: keys Loja, Data, Valor give Valor Order 2, whatever its place in
                    // the metadata's property list.
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsFromReport.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip fileZip = new BeltaroZip();
            // DataSourceObject names GetConferenciaVendasLoja, while the data source assembly and
            // type text are the same as in the other report routes.
            fileZip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = @"Beltaro.Operacional.Loja.Caixa.BV.Reports",
                    DataSourceFullName = @"Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                    DataSourceObject = "GetConferenciaVendasLoja",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // Both assemblies are read from the site's bin folder and zipped next to the .trdx
            // entry, in the same order as the other report routes.
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            // The zip bytes come back base64-encoded as the POST result.
            return Convert.ToBase64String(fileZip.GetZipBytes());
        }
        #endregion

		#region GetSampleConferenciaVendasLoja
		/// <summary>
		/// Traz uma amostra para preenchimento do grid de sugestão.
		/// </summary>
		/// <returns><see cref="ConferenciaVendasLoja"/> a utilizar no objeto de consolidação de informações.</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
		[Route("GetSampleConferenciaVendasLoja")]
		[HttpGet]
		public IQueryable<ConferenciaVendasLoja> GetSampleConferenciaVendasLoja(string details)
		{
			// An unfiltered sample of up to 100 rows, turned into a list so that details can be
			// filled on each item in place.
			var result = repository.Context.GetConferenciaVendasLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();

			// A null or empty details string skips detail filling and returns the plain rows.
			if (!details.IsNullOrEmpty())
			{
				foreach (var item in result)
				{
					// details is split on '-' with empty pieces dropped, so "A--B-" yields ["A",
					// "B"]. The array is rebuilt for each item and passed with the context, two
					// nulls and 5 as the final argument.
					item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}

			// The items are returned from the in-memory list, with any filled details, rather than
			// read again from the context.
			return result.AsQueryable();
		}
		#endregion
		#endregion

		#region ConferenciaVendaAtendimentoLoja

		#region GetConferenciaVendaAtendimentoLoja
		/// <summary>
		/// Recupera uma lista de ConferenciaVendaAtendimentoLojaObjectos
		/// </summary>
		/// <returns>Lista de ConferenciaVendaAtendimentoLojaObjectos</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
		[Route("GetConferenciaVendaAtendimentoLoja")]
		[HttpGet]
		public IQueryable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLoja()
		{
			// Returns the context's ConferenciaVendaAtendimentoLoja set with no search applied.
			return repository.Context.GetConferenciaVendaAtendimentoLoja().AsQueryable();
		}
		#endregion

		#region GetConferenciaVendaAtendimentoLojaNoAssociations
		/// <summary>
		/// Recupera uma lista de ConferenciaVendaAtendimentoLojaObjectos
		/// </summary>
		/// <returns>Lista de ConferenciaVendaAtendimentoLojaObjectos</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
		[Route("GetConferenciaVendaAtendimentoLojaNoAssociations")]
		[HttpGet]
		public IQueryable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaNoAssociations()
		{
			// Same unfiltered read, through the NoAssociations variant of the context method.
			return repository.Context.GetConferenciaVendaAtendimentoLojaNoAssociations().AsQueryable();
		}
		#endregion

		#region GetConferenciaVendaAtendimentoLojaByEntitySearch
		/// <summary>
		/// Recupera uma lista de ConferenciaVendaAtendimentoLojaObjectos
		/// </summary>
		/// <returns>Lista de ConferenciaVendaAtendimentoLojaObjectos</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
		[Route("GetConferenciaVendaAtendimentoLojaByEntitySearch")]
		[HttpGet]
		public IQueryable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearch(string jEntitySearch)
		{
			// The search text is parsed against ConferenciaVendaAtendimentoLoja's type, and both
			// the parsed and the raw form go to the context.
			return repository.Context.GetConferenciaVendaAtendimentoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaVendaAtendimentoLoja), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
		}
		#endregion

		#region GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations
		/// <summary>
		/// Recupera uma lista de ConferenciaVendaAtendimentoLojaObjectos
		/// </summary>
		/// <returns>Lista de ConferenciaVendaAtendimentoLojaObjectos</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
		[Route("GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations")]
		[HttpGet]
		public IQueryable<ConferenciaVendaAtendimentoLoja> GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			// Same two-form search through the NoAssociations context method, which this type's
			// export routes also call.
			return repository.Context.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaVendaAtendimentoLoja), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
		}
		#endregion

        #region GetConferenciaVendaAtendimentoLojaToExcel
        /// <summary>
        /// Cria um arquivo .xlsx a partir de uma busca da REST.
        /// </summary>
        /// <param name="parameters">Busca na REST (JQuery), significado de cada coluna da busca em string e colunas a exportar.</param>
        /// <returns>Um arquivo xlsx (pronto) em base64 ou, para grandes volumes, o resultado da exportação paginada.</returns>
        [System.Web.Http.Route("GetConferenciaVendaAtendimentoLojaToExcel")]
        [System.Web.Http.HttpPost]

		 [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
        public string GetConferenciaVendaAtendimentoLojaToExcel(string[] parameters)
        {
        // parameters is positional: 0 is the raw search, 1 its translated text and 2 the column
        // list. Fewer than three elements throws IndexOutOfRangeException.
        string jQueryExpression = parameters[0];
        string jExpressionTranslated = parameters[1];
        Dictionary<string, string> columnsFromExcel = parameters[2].ConvertToDictionary(",", "[", ":", "]");
		// The search is parsed against ConferenciaVendaAtendimentoLoja's type so that its property
		// names resolve.
		string jqueryExpressionParsed = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaVendaAtendimentoLoja), jQueryExpression, false, false, false);
        // Rows are ordered by DataAtendimento ascending rather than by Id. Rows with equal dates
        // get no further ordering from this expression.
        var collection = repository.Context.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(jqueryExpressionParsed, jQueryExpression).AsQueryable().OrderBy("DataAtendimento asc");
        // The second flag is false, as in the other Excel route. The first entry is edited below
        // and is the object handed to the exporter.
        List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(ConferenciaVendaAtendimentoLoja).FullName, false, false);
        if (columnsFromExcel.Count > 0)
        {
        // Visibility follows membership in the column list, Order follows key position, and only
        // non-empty listed values replace captions. An empty list keeps the defaults.
        foreach (PropertyDefinitions property in metadata[0].Properties)
        {
        property.IsBrowsable = columnsFromExcel.ContainsKey(property.Name);
        if (property.IsBrowsable && !columnsFromExcel[property.Name].IsNullOrEmpty()) property.Caption = columnsFromExcel[property.Name];
        property.Order = property.IsBrowsable ? Array.IndexOf(columnsFromExcel.Keys.ToArray(), property.Name) : -1;
        }
        }
        // This uses the same threshold as the sales export: rows times visible columns against
        // maxObjectExcelReturned. Zero rows or zero visible columns give 0, so the workbook is
        // built in memory whenever the limit is positive.
        return collection.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
        Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
        new ExcelExport.EntitiesToExport { Entities = collection, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
        })) :
        ExcelExportPagination<ConferenciaVendaAtendimentoLoja>.CreateExcelDocumentFileMapPath(nameof(ConferenciaVendaAtendimentoLoja), new ExcelExportPagination<ConferenciaVendaAtendimentoLoja>.EntitiesToExport[] {
        new ExcelExportPagination<ConferenciaVendaAtendimentoLoja>.EntitiesToExport { Entities = collection, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated }
        });
        }
        #endregion

        #region GetConferenciaVendaAtendimentoLojaToReportXml
        /// <summary>
        /// Cria um arquivo .xml do report (relatório) a partir dos padrões de campos, formatação e filtros do UseCase.
        /// </summary>
        /// <param name="parameters">Nome do relatório, busca, tradução da busca, colunas, url do service bus e indicador de mídia.</param>
        /// <returns>Um arquivo zip, em base64, com o xml do report e as dlls da fonte de dados.</returns>
        [Route("GetConferenciaVendaAtendimentoLojaToReportXml")]
        [HttpPost]
        
		 [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
        public string GetConferenciaVendaAtendimentoLojaToReportXml(string[] parameters)
        {
            // The positional layout is name, raw search, translated search, columns, service bus
            // URL and media flag, and all six must be present.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertyValues = parameters[3];
            string serviceBusUrl = parameters[4];
            // A null entry yields false; text other than a true or false literal throws
            // FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Keys are property names and values optional captions; an empty list skips the
            // rewrite below.
            Dictionary<string, string> columnsFromReport = propertyValues.ConvertToDictionary(",", "[", ":", "]");
            // The search is parsed against ConferenciaVendaAtendimentoLoja's type with the same
            // three false flags.
            string jqueryExpressionParsed = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaVendaAtendimentoLoja), jQueryExpression, false, false, false);
            var entityCollection = repository.Context.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(jqueryExpressionParsed, jQueryExpression);

            // The report form of the metadata, with true as the second flag, unlike this type's
            // Excel route.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject(typeof(ConferenciaVendaAtendimentoLoja).FullName, true, false);

            //atualiza as propriedades de visualização, caption e ordem
            if (columnsFromReport.Count > 0)
            {
                // Rewrites visibility, caption and order on the first metadata entry, which the
                // report receives through metadata.First().
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = columnsFromReport.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columnsFromReport[property.Name].IsNullOrEmpty()) property.Caption = columnsFromReport[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(columnsFromReport.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip fileZip = new BeltaroZip();
            // DataSourceObject names GetConferenciaVendaAtendimentoLoja; the data source assembly
            // and type text match the other report routes.
            fileZip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = @"Beltaro.Operacional.Loja.Caixa.BV.Reports",
                    DataSourceFullName = @"Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                    DataSourceObject = "GetConferenciaVendaAtendimentoLoja",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
            // The paths resolve through HttpContext.Current, so this route works only while
            // serving a request.
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            fileZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            // The zipped .trdx and both assemblies are returned as one base64 string.
            return Convert.ToBase64String(fileZip.GetZipBytes());
        }
        #endregion

		#region GetSampleConferenciaVendaAtendimentoLoja
		/// <summary>
		/// Traz uma amostra para preenchimento do grid de sugestão.
		/// </summary>
		/// <returns><see cref="ConferenciaVendaAtendimentoLoja"/> a utilizar no objeto de consolidação de informações.</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
		[Route("GetSampleConferenciaVendaAtendimentoLoja")]
		[HttpGet]
		public IQueryable<ConferenciaVendaAtendimentoLoja> GetSampleConferenciaVendaAtendimentoLoja(string details)
		{
			// An unfiltered sample of up to 100 rows, materialized so that details can be filled
			// in place.
			var result = repository.Context.GetConferenciaVendaAtendimentoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();

			// A null or empty details string returns the rows without detail filling.
			if (!details.IsNullOrEmpty())
			{
				foreach (var item in result)
				{
					// Splitting on '-' with empty pieces removed turns "X-Y" into ["X", "Y"] and
					// "-" into an empty array. The context, two nulls and 5 go along with it.
					item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
				}
			}

			// The possibly filled items are returned from memory, not queried again.
			return result.AsQueryable();
		}
		#endregion
		#endregion

		#region LojaPeriodoSelecionar

		#region GetLojaPeriodoSelecionar
		/// <summary>
		/// Recupera uma lista de LojaPeriodoSelecionarObjectos
		/// </summary>
		/// <returns>Lista de LojaPeriodoSelecionarObjectos</returns>
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize()]
		[Route("GetLojaPeriodoSelecionar")]
		[HttpGet]
		public IQueryable<LojaPeriodoSelecionar> GetLojaPeriodoSelecionar()
		{
			// Returns the context's LojaPeriodoSelecionar set with no search applied, wrapped by
			// AsQueryable for the route's return type.
			return repository.Context.GetLojaPeriodoSelecionar().AsQueryable();
		}
		#endregion

		#endregion
		#endregion
	}
}
