/*
 * Exposes HTTP endpoints that read three entity projections (LjvAtendimentoPgtoAlteracao,
 * LjvAtendimentoPgtoLojaAlteracao and its ParentComposition) and one endpoint that saves changes.
 * The query endpoints parse a JSON entity-search string with EntitySearch.ParseFromJEntitySearch
 * and pass both the parsed request and the raw string to a repository.Context query method. The
 * export endpoints take a positional string array and reshape the entity metadata from a
 * comma-separated column dictionary. They then return, as a string, either an Excel document or a
 * base64 zip holding a report definition and two assemblies. Every action shares the controller's
 * repository field, and SaveChanges disposes its context once the save returns.
 */
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;
using Beltaro.Operacional.Loja.Caixa.BV.Processos;
using Beltaro.Tools;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using System;
using System.Linq;

using System.Net.Http;
using System.Web.Http;


using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using Newtonsoft.Json.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController
    {
        #region Atributos
        
        #endregion

        #region Methods

        #region Get       

        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoAlteracaoToReportXml")]
        [HttpPost]
        public string GetLjvAtendimentoPgtoAlteracaoToReportXml(string[] parameters)
        {
            // Positional contract for report export: 0 report name, 1 entity-search JSON, 2
            // translated expression text, 3 comma-separated column dictionary, 4 service bus URL,
            // 5 boolean text. An array with fewer than six elements throws
            // IndexOutOfRangeException. Convert.ToBoolean returns false for null and throws
            // FormatException for text other than "true" or "false" in any case.
            var thisReportName = parameters[0];
            var jeqExpression = parameters[1];
            var jexExpression = parameters[2];
            var dictionaryParameter = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            // The key order of this dictionary later decides column order, and its values, when
            // not empty, become column captions.
            var parameterDictionary = dictionaryParameter.ConvertToDictionary(",");

            var entityQueryRequest = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoAlteracao), jeqExpression, false);

            var query = repository.Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(entityQueryRequest, jeqExpression);
            // The true flag is passed for report metadata, while the Excel endpoints pass false.
            // Only the first element, properties[0], is reshaped below and handed to the exporter.
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao", true);

            // With an empty dictionary the metadata is left exactly as returned. Otherwise every
            // property is rewritten, so a column missing from the dictionary is hidden even if it
            // was visible before.
            if (parameterDictionary.Count > 0)
            {
                foreach (var p in properties[0].Properties)
                {
                    // Membership alone makes a column visible, and the caption changes only when
                    // the dictionary gives non-empty text for it.
                    p.IsBrowsable = parameterDictionary.ContainsKey(p.Name);
                    if (p.IsBrowsable && !(parameterDictionary[p.Name].IsNullOrEmpty()))
                        p.Caption = parameterDictionary[p.Name];
                    // Order is the key's position in the dictionary's enumeration, for example
                    // keys "Valor,Data" give Valor 0 and Data 1. Hidden columns get -1. The key
                    // array is rebuilt for each property.
                    p.Order = p.IsBrowsable ? Array.IndexOf(parameterDictionary.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The zip is filled in three steps: the report definition first, then the reports
            // assembly, then the domain assembly.
            var zip = new BeltaroZip();

            // The entry is named after the caller's report name with a .trdx extension. The
            // definition records the data-source assembly, the ConferenciaCaixaLojaDataSource type
            // and the method name GetLjvAtendimentoPgtoAlteracao, together with both expressions,
            // so the report can query the data itself.
            zip.AddStringContent($"{thisReportName}.trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = thisReportName,
                    Metadata = properties.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                    DataSourceObject = "GetLjvAtendimentoPgtoAlteracao",
                    JExpressionTranslated = jexExpression,
                    JQueryExpression = jeqExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

            // MapPath resolves against the running site's bin folder through HttpContext.Current,
            // which exists only while an ASP.NET request is being served.
            zip.AddFile(
                System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(
                System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            // The zip bytes travel as a base64 string in the response body, not as a binary
            // download.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleLjvAtendimentoPgtoAlteracao")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetSampleLjvAtendimentoPgtoAlteracao(string details)
        {
            // A null request with an empty expression selects the unfiltered set. ToList runs the
            // query at once, so any further query options from the client act in memory on at most
            // 100 rows.
            var query = repository.Context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(null, "")
                .Take(100).ToList().AsQueryable();
            return query;
        }

		
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoLojaAlteracao")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLojaAlteracao()
        {
            // Returns the full projection, with associations, as an IQueryable, so filtering and
            // paging sent by the client are composed onto it before it runs.
            return repository.Context.GetLjvAtendimentoPgtoLojaAlteracao();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoLojaAlteracaoNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLojaAlteracaoNoAssociations()
        {
            // Same set as the previous action, but through the repository method whose name marks
            // it as the variant without associations.
            return repository.Context.GetLjvAtendimentoPgtoLojaAlteracaoNoAssociations();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearch(string jEntitySearch)
        {
            // The type argument tells the parser which entity the JSON search describes. The raw
            // string is passed along with the parsed request.
            var request = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLojaAlteracao), jEntitySearch, false);
            return repository.Context.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearch(request, jEntitySearch);
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing as the previous action, then routed to the repository's NoAssociations
            // search.
            var rEquest = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLojaAlteracao), jEntitySearch, false);
            return repository.Context.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(rEquest, jEntitySearch);
        }
        [Route("GetLjvAtendimentoPgtoLojaAlteracaoToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public string GetLjvAtendimentoPgtoLojaAlteracaoToExcel(string[] parameters)
        {
			// Positional contract for Excel export: 0 entity-search JSON, 1 translated expression
			// text, 2 comma-separated column dictionary. There is no report name, URL or media
			// flag here.
			var jeqExpression = parameters[0];
			var jexExpression = parameters[1];
			var dictionaryParameter = parameters[2];
			var parameterDictionary = dictionaryParameter.ConvertToDictionary(",");


			var rEquest = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLojaAlteracao), jeqExpression, false);
			// Sorting by IdAtendimentoPgtoAlteracao through a dynamic LINQ string gives the
			// exported rows a fixed order.
			var query = repository.Context.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(rEquest, jeqExpression).OrderBy("IdAtendimentoPgtoAlteracao asc");
			// False is passed here, while the report endpoint passes true for the same entity
			// name.
			var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracao", false);

            if (parameterDictionary.Count > 0)
            {
                foreach (var p in properties[0].Properties)
                {
                    p.IsBrowsable = parameterDictionary.ContainsKey(p.Name);
                    if (p.IsBrowsable && !(parameterDictionary[p.Name].IsNullOrEmpty()))
                        p.Caption = parameterDictionary[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(parameterDictionary.Keys.ToArray(), p.Name) : -1;
                }
            }

			// The export path is chosen by cell count: matching rows times visible columns,
			// compared with maxObjectExcelReturned. For example, 2,000 rows with 10 visible
			// columns gives 20,000. Below the limit the in-memory exporter's bytes are
			// base64-encoded. At or above it, the paginated exporter's string result is returned
			// unchanged. Count() runs the query once before the export reads it.
			var unsignedFileContent = query.Count() * properties[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
				? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
					{
						new ExcelExport.EntitiesToExport
						{
							Entities = query,
							Metadata = properties.First(),
							JExpressionTranslated = jexExpression
						}
					}))
				: ExcelExportPagination<LjvAtendimentoPgtoLojaAlteracao>.CreateExcelDocumentFileMapPath("LjvAtendimentoPgtoLojaAlteracao",
					new[]
					{
						new ExcelExportPagination<LjvAtendimentoPgtoLojaAlteracao>.EntitiesToExport
						{
							Entities = query,
							Metadata = properties.First(),
							JExpressionTranslated = jexExpression
						}
					});

			// The caller gets one of two string forms, depending on which side of the limit the
			// export fell.
			return unsignedFileContent;
        }
		[Route("GetLjvAtendimentoPgtoLojaAlteracaoToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public string GetLjvAtendimentoPgtoLojaAlteracaoToReportXml(string[] parameters)
        {
			// Same six-element contract as the first report action, applied to
			// LjvAtendimentoPgtoLojaAlteracao.
			var thisReportName = parameters[0];
			var jeqExpression = parameters[1];
			var jexExpression = parameters[2];
			var dictionaryParameter = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var parameterDictionary = dictionaryParameter.ConvertToDictionary(",");


			var rEquest = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLojaAlteracao), jeqExpression, false);
			var query = repository.Context.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(rEquest, jeqExpression);


			// The metadata is reshaped in the same way as in the Excel action, but here it is
			// fetched with the true flag.
			var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracao", true);

			if (parameterDictionary.Count > 0)
			{
				foreach (var p in properties[0].Properties)
				{
					p.IsBrowsable = parameterDictionary.ContainsKey(p.Name);
					if (p.IsBrowsable && !(parameterDictionary[p.Name].IsNullOrEmpty()))
						p.Caption = parameterDictionary[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(parameterDictionary.Keys.ToArray(), p.Name) : -1;
				}
			}

			var zip = new BeltaroZip();

            // DataSourceObject names GetLjvAtendimentoPgtoLojaAlteracao, the data-source method
            // the report calls when it runs.
            zip.AddStringContent($"{thisReportName}.trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = thisReportName,
                    Metadata = properties.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                    DataSourceObject = "GetLjvAtendimentoPgtoLojaAlteracao",
                    JExpressionTranslated = jexExpression,
                    JQueryExpression = jeqExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

                // The same two assemblies are packed, so the zip is complete in itself apart from
                // the service bus URL.
                zip.AddFile(
                    System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
                zip.AddFile(
                    System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

                // The zip is returned as base64 text, the same format as the first report action.
                return Convert.ToBase64String(zip.GetZipBytes());
            }


		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleLjvAtendimentoPgtoLojaAlteracao")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoLojaAlteracao> GetSampleLjvAtendimentoPgtoLojaAlteracao(string details)
        {
            // At most 100 unfiltered rows are loaded into memory before being returned as an
            // IQueryable.
            var query = repository.Context.GetLjvAtendimentoPgtoLojaAlteracaoByEntitySearchNoAssociations(null, "")
                .Take(100).ToList().AsQueryable();
            return query;
        }

        
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoLojaAlteracaoParentComposition> GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The search JSON must name LjvAtendimentoPgtoLojaAlteracaoParentComposition as its
            // entity, because this action does not rewrite it.
            var rEquest = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLojaAlteracaoParentComposition), jEntitySearch, false);
            return repository.Context.GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionByEntitySearchNoAssociations(rEquest, jEntitySearch);
        }
        [Route("GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionToExcel")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public string GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionToExcel(string[] parameters)
        {
			var jeqExpression = parameters[0];
			var jexExpression = parameters[1];
			var dictionaryParameter = parameters[2];
			var parameterDictionary = dictionaryParameter.ConvertToDictionary(",");

			// The entity names in the incoming search are rewritten, so a search built for
			// LjvAtendimentoPgtoLojaAlteracao or LjvAtendimentoPgtoLoja parses against the
			// composition type. The two replacements do not overlap: "LjvAtendimentoPgtoLoja{"
			// cannot match inside "LjvAtendimentoPgtoLojaAlteracao{", because "A" follows "Loja"
			// there.
			jeqExpression = jeqExpression.Replace("LjvAtendimentoPgtoLojaAlteracao{", "LjvAtendimentoPgtoLojaAlteracaoParentComposition{");
			jeqExpression = jeqExpression.Replace("LjvAtendimentoPgtoLoja{", "LjvAtendimentoPgtoLojaAlteracaoParentComposition{");

			var rEquest = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLojaAlteracaoParentComposition), jeqExpression, false);
			// The rows are sorted by IdAtendimentoPgtoAlteracao, the same key the non-composition
			// Excel export uses.
			var query = repository.Context.GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionByEntitySearchNoAssociations(rEquest, jeqExpression).OrderBy("IdAtendimentoPgtoAlteracao asc");
			// Columns are described by the LjvAtendimentoPgtoLojaAlteracao metadata, not by the
			// composition type, so the dictionary keys must match that entity's property names.
			var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracao", false);

            if (parameterDictionary.Count > 0)
            {
                foreach (var p in properties[0].Properties)
                {
                    p.IsBrowsable = parameterDictionary.ContainsKey(p.Name);
                    if (p.IsBrowsable && !(parameterDictionary[p.Name].IsNullOrEmpty()))
                        p.Caption = parameterDictionary[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(parameterDictionary.Keys.ToArray(), p.Name) : -1;
                }
            }

			// The same cell-count switch as the other Excel action applies. The paginated branch
			// is typed to the composition but reuses the LjvAtendimentoPgtoLojaAlteracao name for
			// its output.
			var unsignedFileContent = query.Count() * properties[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
				? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[]
					{
						new ExcelExport.EntitiesToExport
						{
							Entities = query,
							Metadata = properties.First(),
							JExpressionTranslated = jexExpression
						}
					}))
				: ExcelExportPagination<LjvAtendimentoPgtoLojaAlteracaoParentComposition>.CreateExcelDocumentFileMapPath("LjvAtendimentoPgtoLojaAlteracao",
					new[]
					{
						new ExcelExportPagination<LjvAtendimentoPgtoLojaAlteracaoParentComposition>.EntitiesToExport
						{
							Entities = query,
							Metadata = properties.First(),
							JExpressionTranslated = jexExpression
						}
					});

			// As with the other Excel action, the result is either base64 Excel bytes or the
			// paginated exporter's string.
			return unsignedFileContent;
        }
		[Route("GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionToReportXml")]
		[HttpPost]
		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		public string GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionToReportXml(string[] parameters)
        {
			// Six-element report contract again. Unlike the Excel action, the search expression is
			// not rewritten here, so it must already name the composition type.
			var thisReportName = parameters[0];
			var jeqExpression = parameters[1];
			var jexExpression = parameters[2];
			var dictionaryParameter = parameters[3];
			var serviceBusUrl = parameters[4];
			var hasMedia = Convert.ToBoolean(parameters[5]);
			var parameterDictionary = dictionaryParameter.ConvertToDictionary(",");


			var rEquest = EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgtoLojaAlteracaoParentComposition), jeqExpression, false);
			var query = repository.Context.GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionByEntitySearchNoAssociations(rEquest, jeqExpression);


			// The true-flag metadata of LjvAtendimentoPgtoLojaAlteracao serves as the column
			// layout for the composition report.
			var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLojaAlteracao", true);

			if (parameterDictionary.Count > 0)
			{
				foreach (var p in properties[0].Properties)
				{
					p.IsBrowsable = parameterDictionary.ContainsKey(p.Name);
					if (p.IsBrowsable && !(parameterDictionary[p.Name].IsNullOrEmpty()))
						p.Caption = parameterDictionary[p.Name];
					p.Order = p.IsBrowsable ? Array.IndexOf(parameterDictionary.Keys.ToArray(), p.Name) : -1;
				}
			}

			var zip = new BeltaroZip();

            // DataSourceObject names GetLjvAtendimentoPgtoLojaAlteracaoParentComposition, while
            // the columns come from the LjvAtendimentoPgtoLojaAlteracao metadata above.
            zip.AddStringContent($"{thisReportName}.trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
                {
                    ReportName = thisReportName,
                    Metadata = properties.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaLojaDataSource",
                    DataSourceObject = "GetLjvAtendimentoPgtoLojaAlteracaoParentComposition",
                    JExpressionTranslated = jexExpression,
                    JQueryExpression = jeqExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));

                // The bundled assemblies are the same two as in the other report actions.
                zip.AddFile(
                    System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
                zip.AddFile(
                    System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

                // The composition report zip is returned as base64 text, matching the other report
                // actions.
                return Convert.ToBase64String(zip.GetZipBytes());
            }


		[BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        [Route("GetSampleLjvAtendimentoPgtoLojaAlteracaoParentComposition")]
        [HttpGet]
        public IQueryable<LjvAtendimentoPgtoLojaAlteracaoParentComposition> GetSampleLjvAtendimentoPgtoLojaAlteracaoParentComposition(string details)
        {
            // Loads at most 100 composition rows into memory, with no filter.
            var query = repository.Context.GetLjvAtendimentoPgtoLojaAlteracaoParentCompositionByEntitySearchNoAssociations(null, "")
                .Take(100).ToList().AsQueryable();
            return query;
        }
            
                #endregion Get

                #region SaveChanges

                /// <summary>
                /// Receives a save bundle as JSON and hands it whole to the repository, which
                /// applies the changes and builds the returned SaveResult.
                /// </summary>
                [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
		[Route("SaveChanges")]
		[HttpPost]
		public SaveResult SaveChanges(JObject saveBundle)
		{
            SaveResult result = repository.SaveChanges(saveBundle);
            // The repository's context is disposed right after the save and before the result is
            // returned, so that context cannot be used again through this controller instance.
            repository.Context.Dispose();
			return result;
		}

		#endregion

		#endregion
	}
}
