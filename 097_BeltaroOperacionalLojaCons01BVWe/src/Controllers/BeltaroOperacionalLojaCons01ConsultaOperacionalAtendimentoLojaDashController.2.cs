/*
 * Exposes HTTP endpoints that read three entity sets (LojaData, Loja, TipoPagamento) from the
 * repository context and either return them as queryables or package them for download. Each
 * entity has the same family of actions: plain and "NoAssociations" listings, versions filtered by
 * a JSON entity-search string, a 100-row sample, an Excel export and a zipped report definition.
 * The export actions share one pipeline: read the positional parameters, turn the field list into
 * a name-to-caption dictionary, append it to the search expression, build the query, adjust the
 * metadata's visible columns, captions and order, then serialize. Excel output is base64 workbook
 * bytes or a paginated file result chosen by size, and report output is a base64 zip.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashController : ApiController
    {
		/// <summary>
		/// Returns the filtered LojaData rows as an Excel export string; the column set, captions
		/// and order come from the third parameter, and the first two shape the query and the
		/// translated filter text shown in the workbook.
		/// </summary>
		[Route("GetLojaDataToExcel"), HttpPost, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public string GetLojaDataToExcel(string[] parameters)
		{
		    // Positional contract: index 0 is the search expression, 1 its translated text, 2 the
		    // field list; an array shorter than three elements throws IndexOutOfRangeException
		    // here or below.
		    string jQueryExpression = parameters[0];
		    string jTranslationExpression = parameters[1];
		    string invisibleFields = parameters[2];
		    
		    // Keys are the property names the client wants shown and values are optional
		    // replacement captions; an empty value keeps the metadata's own caption.
		    var newCaptions = invisibleFields.ConvertToDictionary();
			// For keys Nome and Cidade this appends
			// "LinqValidProperties{LinqValidProperties#==#SNome,Cidade}"; with no keys it appends
			// the clause with nothing after the S. The extended expression is then passed both to
			// the parser and to the repository call.
			jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", newCaptions.Keys) + "}";
			
			// Parses the extended expression against the LojaData type into the selection string
			// the repository method takes alongside the raw expression.
			var sel = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LojaData), jQueryExpression);
			// The query stays deferred; nothing runs against the data source until Count() or the
			// exporter enumerates it.
			var query = repository.Context.GetLojaDataByEntitySearchNoAssociations(sel, jQueryExpression).OrderBy("Cidade asc");
			
			// The false flag here differs from the true passed in the report actions; both paths
			// then read only the first metadata object.
			var metaData =  repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LojaData", false);
			
			// With no requested fields the metadata keeps the visibility, captions and order it
			// was returned with, and those drive both the size check and the export.
			if (newCaptions.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    // Any property not named in the dictionary is hidden, so the request fully
                    // decides the visible columns.
                    prop.IsBrowsable = newCaptions.ContainsKey(prop.Name);

                    // The visibility test must come first: indexing the dictionary with a hidden
                    // property's name would throw KeyNotFoundException.
                    if (prop.IsBrowsable && !newCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = newCaptions[prop.Name];
                    
					// Order is the property's position among the keys as enumerated: for keys
					// Nome, Cidade, Nome gets 0, Cidade gets 1 and every hidden property gets -1.
					prop.Order = prop.IsBrowsable ? Array.IndexOf(newCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }
			
			string result;

			// The size estimate is rows times visible columns, e.g. 500 rows with 8 visible
			// columns gives 4000; below maxObjectExcelReturned the workbook is built in memory and
			// base64-encoded, otherwise the paginated exporter produces the result string. Count()
			// runs the query once before the exporter enumerates it again.
			if (query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			    result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new []
			                        {
			                            new ExcelExport.EntitiesToExport
			                            {
			                                // The same ordered query object goes to either
			                                // exporter, so both see the Cidade ordering and the
			                                // applied filter.
			                                Entities = query,
			                                Metadata = metaData.First(),
											JExpressionTranslated = jTranslationExpression
			                            }
			                        }));
			else
			    result = ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LojaData>.CreateExcelDocumentFileMapPath("LojaData", new[]
			                        {
			                            new ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LojaData>.EntitiesToExport
			                            {
			                                Entities = query,
			                                Metadata = metaData.First(),
											JExpressionTranslated = jTranslationExpression
			                            }
			                        });

			// Both branches yield a string: base64 workbook bytes in the small case, the paginated
			// exporter's return value otherwise.
			return result;
		}
		
		/// <summary>
		/// Builds a report definition for LojaData and ships it in a zip together with the
		/// assemblies the report's data source lives in, returned as base64 text.
		/// </summary>
		[Route("GetLojaDataToReportXml"), HttpPost, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public string GetLojaDataToReportXml(string[] parameters)
		{
		    // Positional contract: 0 report name, 1 search expression, 2 translated text, 3 field
		    // list, 4 service bus URL, 5 media flag; six elements are required.
		    string reportName = parameters[0];
		    string jQueryExpression = parameters[1];
		    string jTranslationExpression = parameters[2];
		    string invisibleFields = parameters[3];
		    string serviceBusUrl = parameters[4];
			// Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
			// null; any other text throws FormatException.
			bool hasMedia = Convert.ToBoolean(parameters[5]);
		    
		    var newCaptions = invisibleFields.ConvertToDictionary();
		    
			// The extended expression, not the original, is embedded in the report below, so the
			// report's own data fetch carries the same column list.
			jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", newCaptions.Keys) + "}";
			
			var sel = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LojaData), jQueryExpression);
			// Unlike the Excel path, no ordering is applied to this query.
			var query = repository.Context.GetLojaDataByEntitySearchNoAssociations(sel, jQueryExpression);
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LojaData", true);
			
			// Same visibility, caption and order rewrite as the Excel export; the report generator
			// reads these settings from the first metadata object.
			if (newCaptions.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = newCaptions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !newCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = newCaptions[prop.Name];
                    
					prop.Order = prop.IsBrowsable ? Array.IndexOf(newCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }
			
			// The zip is assembled in memory and only read once, by GetZipBytes at the end.
			var zip = new BeltaroZip();
			
			// The entry is named after the report with a .trdx extension; DataSourceObject names
			// the repository method the report's data source class calls.
			zip.AddStringContent(reportName + ".trdx", 
										 ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
										 {
										 	ReportName = reportName,
											Metadata = metaData.First(),
											DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
											DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource",
											DataSourceObject = "GetLojaData",
											JExpressionTranslated = jTranslationExpression,
											JQueryExpression = jQueryExpression,
											ServiceBusUrl = serviceBusUrl,
											HasMedia = hasMedia
										 }));
            // MapPath relies on HttpContext.Current, which is null outside a request thread, so
            // this action only works while serving an HTTP request.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			
			// The client receives the whole archive as one base64 string rather than a binary
			// stream.
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		
		/// <summary>
		/// Returns up to 100 unfiltered LojaData rows, e.g. for previewing columns.
		/// </summary>
		[Route("GetSampleLojaData"), HttpGet, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LojaData> GetSampleLojaData(string details)
		{
		    // A null selection and empty expression request the unfiltered set; ToList
		    // materializes at most 100 rows here, so the returned queryable is in memory and any
		    // further composition applies only to those rows.
		    var dbSetDetails = repository.Context.GetLojaDataByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
			
			return dbSetDetails.AsQueryable();
		}
        /// <summary>
        /// Pass-through: the repository context's queryable is returned unexecuted, so the caller's
        /// composition and enumeration decide what is queried.
        /// </summary>
        [Route("GetLoja"), HttpGet, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja> GetLoja()
		{
			return repository.Context.GetLoja();
		}
		
		/// <summary>
		/// Returns the repository's NoAssociations variant of the Loja set as a deferred queryable,
		/// without parsing any search.
		/// </summary>
		[Route("GetLojaNoAssociations"), HttpGet, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja> GetLojaNoAssociations()
		{
			return repository.Context.GetLojaNoAssociations();
		}
		
		/// <summary>
		/// The JSON search is parsed against the Loja type, and both the parsed selection and the
		/// raw string reach the repository method.
		/// </summary>
		[Route("GetLojaByEntitySearch"), HttpGet, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja> GetLojaByEntitySearch(string jEntitySearch)
		{
			string _sel = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja), jEntitySearch);
			return repository.Context.GetLojaByEntitySearch(_sel, jEntitySearch);
		}
		
		/// <summary>
		/// Same parsing as the associated variant, routed to the repository's NoAssociations Loja
		/// search.
		/// </summary>
		[Route("GetLojaByEntitySearchNoAssociations"), HttpGet, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja> GetLojaByEntitySearchNoAssociations(string jEntitySearch)
		{
			string _sel = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja), jEntitySearch);
			return repository.Context.GetLojaByEntitySearchNoAssociations(_sel, jEntitySearch);
		}

		/// <summary>
		/// Same Excel pipeline as GetLojaDataToExcel, applied to Loja entities and naming the
		/// paginated export "Loja".
		/// </summary>
		[Route("GetLojaToExcel"), HttpPost, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public string GetLojaToExcel(string[] parameters)
		{
		    string jQueryExpression = parameters[0];
		    string jTranslationExpression = parameters[1];
		    string invisibleFields = parameters[2];
		    
		    var newCaptions = invisibleFields.ConvertToDictionary();
			jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", newCaptions.Keys) + "}";
			
			var sel = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja), jQueryExpression);
			// Ordering by Cidade asc is applied here as well before the size check and export.
			var query = repository.Context.GetLojaByEntitySearchNoAssociations(sel, jQueryExpression).OrderBy("Cidade asc");
			
			var metaData =  repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja", false);
			
			if (newCaptions.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = newCaptions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !newCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = newCaptions[prop.Name];
                    
					prop.Order = prop.IsBrowsable ? Array.IndexOf(newCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }
			
			string result;

			// Rows times visible columns compared with maxObjectExcelReturned: 40 rows with 5
			// visible columns gives 200, which is in-memory only if the limit exceeds 200.
			if (query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			    result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new []
			                        {
			                            new ExcelExport.EntitiesToExport
			                            {
			                                Entities = query,
			                                Metadata = metaData.First(),
											JExpressionTranslated = jTranslationExpression
			                            }
			                        }));
			else
			    result = ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja>.CreateExcelDocumentFileMapPath("Loja", new[]
			                        {
			                            new ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja>.EntitiesToExport
			                            {
			                                Entities = query,
			                                Metadata = metaData.First(),
											JExpressionTranslated = jTranslationExpression
			                            }
			                        });

			return result;
		}
		
		/// <summary>
		/// Same report packaging as GetLojaDataToReportXml, for Loja entities, pointing the report
		/// at the GetLoja data source object.
		/// </summary>
		[Route("GetLojaToReportXml"), HttpPost, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public string GetLojaToReportXml(string[] parameters)
		{
		    string reportName = parameters[0];
		    string jQueryExpression = parameters[1];
		    string jTranslationExpression = parameters[2];
		    string invisibleFields = parameters[3];
		    string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
		    
		    var newCaptions = invisibleFields.ConvertToDictionary();
		    
			jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", newCaptions.Keys) + "}";
			
			var sel = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja), jQueryExpression);
			var query = repository.Context.GetLojaByEntitySearchNoAssociations(sel, jQueryExpression);
			// The true flag matches the other report action; the Excel path for Loja passes false.
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja", true);
			
			if (newCaptions.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = newCaptions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !newCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = newCaptions[prop.Name];
                    
					prop.Order = prop.IsBrowsable ? Array.IndexOf(newCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }
			
			var zip = new BeltaroZip();
			
			// Only the entry content and DataSourceObject change from the LojaData report; the
			// data source assembly and class names are the same.
			zip.AddStringContent(reportName + ".trdx", 
										 ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
										 {
										 	ReportName = reportName,
											Metadata = metaData.First(),
											DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
											DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource",
											DataSourceObject = "GetLoja",
											JExpressionTranslated = jTranslationExpression,
											JQueryExpression = jQueryExpression,
											ServiceBusUrl = serviceBusUrl,
											HasMedia = hasMedia
										 }));
            // Both assemblies are added from the application's bin folder, resolved through the
            // current request like the LojaData report.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			
			return Convert.ToBase64String(zip.GetZipBytes());
		}
		
		/// <summary>
		/// Same 100-row in-memory sample as GetSampleLojaData, taken from the Loja search with no
		/// filter.
		/// </summary>
		[Route("GetSampleLoja"), HttpGet, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Loja> GetSampleLoja(string details)
		{
		    var dbSetDetails = repository.Context.GetLojaByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
			
			return dbSetDetails.AsQueryable();
		}
        /// <summary>
        /// Deferred pass-through of the repository's TipoPagamento queryable.
        /// </summary>
        [Route("GetTipoPagamento"), HttpGet, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento> GetTipoPagamento()
		{
			return repository.Context.GetTipoPagamento();
		}
		
		[Route("GetTipoPagamentoNoAssociations"), HttpGet, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento> GetTipoPagamentoNoAssociations()
		{
			return repository.Context.GetTipoPagamentoNoAssociations();
		}
		
		/// <summary>
		/// Parses the search against the TipoPagamento type and hands both forms to the repository
		/// search.
		/// </summary>
		[Route("GetTipoPagamentoByEntitySearch"), HttpGet, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento> GetTipoPagamentoByEntitySearch(string jEntitySearch)
		{
			string _sel = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento), jEntitySearch);
			return repository.Context.GetTipoPagamentoByEntitySearch(_sel, jEntitySearch);
		}
		
		/// <summary>
		/// NoAssociations variant of the TipoPagamento search, with the same two-argument call.
		/// </summary>
		[Route("GetTipoPagamentoByEntitySearchNoAssociations"), HttpGet, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public IQueryable<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento> GetTipoPagamentoByEntitySearchNoAssociations(string jEntitySearch)
		{
			string _sel = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento), jEntitySearch);
			return repository.Context.GetTipoPagamentoByEntitySearchNoAssociations(_sel, jEntitySearch);
		}

		/// <summary>
		/// TipoPagamento version of the Excel export; parameter layout, column rewrite and size
		/// threshold match the other export actions.
		/// </summary>
		[Route("GetTipoPagamentoToExcel"), HttpPost, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public string GetTipoPagamentoToExcel(string[] parameters)
		{
		    string jQueryExpression = parameters[0];
		    string jTranslationExpression = parameters[1];
		    string invisibleFields = parameters[2];
		    
		    var newCaptions = invisibleFields.ConvertToDictionary();
			jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", newCaptions.Keys) + "}";
			
			var sel = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento), jQueryExpression);
			// The Cidade asc ordering string is passed to the dynamic OrderBy here as in the other
			// Excel actions.
			var query = repository.Context.GetTipoPagamentoByEntitySearchNoAssociations(sel, jQueryExpression).OrderBy("Cidade asc");
			
			var metaData =  repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento", false);
			
			if (newCaptions.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = newCaptions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !newCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = newCaptions[prop.Name];
                    
					prop.Order = prop.IsBrowsable ? Array.IndexOf(newCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }
			
			string result;

			// The limit decides the exporter the same way as above, counting only properties left
			// browsable after the rewrite.
			if (query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
			    result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new []
			                        {
			                            new ExcelExport.EntitiesToExport
			                            {
			                                Entities = query,
			                                Metadata = metaData.First(),
											JExpressionTranslated = jTranslationExpression
			                            }
			                        }));
			else
			    result = ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento>.CreateExcelDocumentFileMapPath("TipoPagamento", new[]
			                        {
			                            new ExcelExportPagination<Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento>.EntitiesToExport
			                            {
			                                Entities = query,
			                                Metadata = metaData.First(),
											JExpressionTranslated = jTranslationExpression
			                            }
			                        });

			return result;
		}
		
		/// <summary>
		/// TipoPagamento version of the report packaging; it needs the same six positional
		/// parameters.
		/// </summary>
		[Route("GetTipoPagamentoToReportXml"), HttpPost, BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
		public string GetTipoPagamentoToReportXml(string[] parameters)
		{
		    string reportName = parameters[0];
		    string jQueryExpression = parameters[1];
		    string jTranslationExpression = parameters[2];
		    string invisibleFields = parameters[3];
		    string serviceBusUrl = parameters[4];
			bool hasMedia = Convert.ToBoolean(parameters[5]);
		    
		    var newCaptions = invisibleFields.ConvertToDictionary();
		    
			// The clause is appended before parsing so the parser, the repository query and the
			// embedded report expression all see the same text.
			jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", newCaptions.Keys) + "}";
			
			var sel = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento), jQueryExpression);
			var query = repository.Context.GetTipoPagamentoByEntitySearchNoAssociations(sel, jQueryExpression);
			var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.TipoPagamento", true);
			
			if (newCaptions.Count > 0)
            {
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = newCaptions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !newCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = newCaptions[prop.Name];
                    
					prop.Order = prop.IsBrowsable ? Array.IndexOf(newCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }
			
			var zip = new BeltaroZip();
			
			// DataSourceObject is set to GetTipoPagamento here, matching this entity's repository
			// method name.
			zip.AddStringContent(reportName + ".trdx", 
										 ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
										 {
										 	ReportName = reportName,
											Metadata = metaData.First(),
											DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
											DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource",
											DataSourceObject = "GetTipoPagamento",
											JExpressionTranslated = jTranslationExpression,
											JQueryExpression = jQueryExpression,
											ServiceBusUrl = serviceBusUrl,
											HasMedia = hasMedia
										 }));
            // These files are read from disk on every call and placed in the archive next to the
            // .trdx entry.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
			
			// Encoded like the other report actions, so clients decode every report response the
			// same way.
			return Convert.ToBase64String(zip.GetZipBytes());
		}
    }
}
