/*
 * Serves read-only Web API endpoints for LnfNotaFiscalRelacionada, LnfNotaFiscalRelacionadaItens,
 * LnfNotaFiscalItemEntradaImposto and LnfNotaFiscalItemEntradaImpostoOrig, each passing straight
 * through to query methods on repository.Context. Filtered variants turn a JSON search string into
 * an EntitySearch for the entity type and hand both the parsed object and the raw string to the
 * context. For the Itens and Imposto entities, POST endpoints reuse the same filtered query to
 * build either a Base64 Excel file or a Base64 zip holding a report definition and the assemblies
 * it loads. In the export and report endpoints, the caller's caption dictionary rewrites the
 * entity metadata to choose columns, captions and column order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Breeze.WebApi2;
using Newtonsoft.Json;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers {
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController{

        /// <summary>
        /// Returns up to 100 unfiltered rows as a preview; every endpoint here carries the same
        /// authorization attribute.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalRelacionada")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionada> GetSampleLnfNotaFiscalRelacionada(string details){
            // A null search with an empty JSON string asks for the unfiltered set, and ToList runs
            // the query at once, so the result is an in-memory list of at most 100 rows.
            var lnfnotafiscalrelacionada = repository.Context.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Navigation details are filled only when the caller names some; a null or empty value
            // leaves the rows without them.
            if(!details.IsNullOrEmpty()) {
                foreach(LnfNotaFiscalRelacionada lnfnotafiscalrelacionadaItem in lnfnotafiscalrelacionada) {
                    // The details string is split on '-' with empty pieces dropped, so "A-B--C"
                    // becomes ["A","B","C"]; each row fills those named details from the same
                    // context.
                    lnfnotafiscalrelacionadaItem.FillDetails(repository.Context, null, null, details.Split(new char[] {'-'}, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            // AsQueryable wraps the in-memory list, so any query composed on the result runs over
            // these rows, not against the database.
            return lnfnotafiscalrelacionada.AsQueryable();
        }

		#region LnfNotaFiscalRelacionadaItens
        /// <summary>
        /// Returns the full queryable with associations and leaves filtering, paging and execution
        /// to whatever composes over it.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalRelacionadaItens")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItens(){
            return repository.Context.GetLnfNotaFiscalRelacionadaItens();
        }
        
        /// <summary>
        /// Same entity set as the endpoint above, taken from the context's NoAssociations query.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalRelacionadaItensNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensNoAssociations(){
            return repository.Context.GetLnfNotaFiscalRelacionadaItensNoAssociations();
        }

        /// <summary>
        /// The JSON search is parsed against the LnfNotaFiscalRelacionadaItens type, and the raw
        /// string is passed along too so the context receives both forms.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalRelacionadaItensByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearch(string jEntitySearch){
			return repository.Context.GetLnfNotaFiscalRelacionadaItensByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof (LnfNotaFiscalRelacionadaItens), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same parsing as the previous endpoint, routed to the NoAssociations query.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(string jEntitySearch){
			return repository.Context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (LnfNotaFiscalRelacionadaItens), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Expects parameters in fixed positions: 0 the JSON search, 1 the translated expression
        /// text, 2 the caption string; a shorter array throws IndexOutOfRangeException before any
        /// query runs.
        /// </summary>
        [Route("GetLnfNotaFiscalRelacionadaItensToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalRelacionadaItensToExcel(string[] parameters)
        {
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string strDictionaryConverted = parameters[2];
			// The caption string is split into name-to-caption pairs using the ",", "[", ":" and
			// "]" separators passed here; an empty result leaves the metadata columns as loaded.
			Dictionary<string, string> propertiesCaption = strDictionaryConverted.ConvertToDictionary(",", "[", ":", "]");

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof (LnfNotaFiscalRelacionadaItens), jEntitySearch, false, false, false);
		    // Sorting by IdNotaFiscalItemRelacionada gives the export a fixed row order, which
		    // keeps output repeatable when the paged exporter walks the set.
		    var lnfnotafiscalrelacionadaitens = repository.Context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdNotaFiscalItemRelacionada asc");

            var lnfnotafiscalrelacionadaitensMetadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRelacionadaItens", false, false); 
            // With captions present, the dictionary decides the columns: a property stays
            // browsable only if its name is a key, takes the caption when the value is non-empty,
            // and gets the key's position as its Order.
            if (propertiesCaption.Count > 0)
            {
                foreach (var propertyDefinition in lnfnotafiscalrelacionadaitensMetadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = propertiesCaption.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !propertiesCaption[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = propertiesCaption[propertyDefinition.Name];
                    // Order is the property's index among the dictionary keys, or -1 when hidden;
                    // with keys [Valor, Id], Valor gets 0, Id gets 1 and every other property gets
                    // -1.
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), propertyDefinition.Name): -1;
                }
            }

			// Count() runs the query, and rows times browsable columns is checked against
			// maxObjectExcelReturned; 500 rows with 8 columns gives 4000 cells, and if that is
			// below the limit the file is built in memory and returned as Base64, otherwise the
			// paged exporter builds it under the given name and its returned string is sent back.
			return lnfnotafiscalrelacionadaitens.Count() * lnfnotafiscalrelacionadaitensMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
				new ExcelExport.EntitiesToExport() { Entities = lnfnotafiscalrelacionadaitens, Metadata = lnfnotafiscalrelacionadaitensMetadata.First(), JExpressionTranslated = jExpressionTranslated }
			})) :
			ExcelExportPagination<LnfNotaFiscalRelacionadaItens>.CreateExcelDocumentFileMapPath("LnfNotaFiscalRelacionadaItens", new ExcelExportPagination<LnfNotaFiscalRelacionadaItens>.EntitiesToExport[] {
				new ExcelExportPagination<LnfNotaFiscalRelacionadaItens>.EntitiesToExport() { Entities = lnfnotafiscalrelacionadaitens, Metadata = lnfnotafiscalrelacionadaitensMetadata.First(), JExpressionTranslated = jExpressionTranslated }
			});
        }

        /// <summary>
        /// Expects six parameters: report name, JSON search, translated expression, caption string,
        /// service bus URL and the media flag as text.
        /// </summary>
        [Route("GetLnfNotaFiscalRelacionadaItensToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalRelacionadaItensToReportXml(string[] parameters)
        {
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string strDictionaryConverted = parameters[3];	
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "True" or "False" in any case, treats null as false,
            // and throws FormatException on anything else.
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> propertiesCaption = strDictionaryConverted.ConvertToDictionary(",", "[", ":", "]");

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof (LnfNotaFiscalRelacionadaItens), jEntitySearch, false, false, false);
		    var lnfnotafiscalrelacionadaitens = repository.Context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(entitySearch, jEntitySearch);

		    // Metadata is loaded with true as its second argument here and false in the Excel
		    // path, then trimmed by the same caption rules.
		    var lnfnotafiscalrelacionadaitensMetadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalRelacionadaItens", true, false);  
            if (propertiesCaption.Count > 0)
            {
                foreach (var propertyDefinition in lnfnotafiscalrelacionadaitensMetadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = propertiesCaption.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !propertiesCaption[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = propertiesCaption[propertyDefinition.Name];
                    // Same rule as the Excel path: position among the caption keys for shown
                    // columns, -1 for hidden ones.
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), propertyDefinition.Name): -1; 
                }
            }
			
            // The report is shipped as a zip rather than a bare XML string so the definition
            // travels with the assemblies it refers to.
            BeltaroZip lnfnotafiscalrelacionadaitensZip = new BeltaroZip();
            // The .trdx entry names the report after reportName and records the data source
            // assembly, type and method plus both expression strings, so the report fetches its
            // own rows later instead of carrying them.
            lnfnotafiscalrelacionadaitensZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                ReportName = reportName,
                Metadata = lnfnotafiscalrelacionadaitensMetadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalRelacionadaItens",
                JExpressionTranslated = jExpressionTranslated, 
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));


            // MapPath depends on System.Web.HttpContext.Current, so this works only on a thread
            // serving an HTTP request; both DLLs are read from the site's bin folder.
            lnfnotafiscalrelacionadaitensZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            lnfnotafiscalrelacionadaitensZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            // The zip bytes are Base64-encoded so they can travel as the plain string return
            // value.
            return Convert.ToBase64String(lnfnotafiscalrelacionadaitensZip.GetZipBytes());
        }

        /// <summary>
        /// Preview of up to 100 unfiltered item rows, materialized before being wrapped as a
        /// queryable.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalRelacionadaItens")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRelacionadaItens> GetSampleLnfNotaFiscalRelacionadaItens(string details){
            var lnfnotafiscalrelacionadaitens = repository.Context.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lnfnotafiscalrelacionadaitens.AsQueryable();
        }
		#endregion

		#region LnfNotaFiscalItemEntradaImposto
        /// <summary>
        /// Full LnfNotaFiscalItemEntradaImposto queryable with associations, returned without
        /// execution.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaImposto")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImposto(){
            return repository.Context.GetLnfNotaFiscalItemEntradaImposto();
        }
        
        /// <summary>
        /// Same entity set, taken from the context's NoAssociations query.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaImpostoNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImpostoNoAssociations(){
            return repository.Context.GetLnfNotaFiscalItemEntradaImpostoNoAssociations();
        }

        /// <summary>
        /// Parses the JSON search against the LnfNotaFiscalItemEntradaImposto type and passes both
        /// parsed and raw forms on.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaImpostoByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImpostoByEntitySearch(string jEntitySearch){
			return repository.Context.GetLnfNotaFiscalItemEntradaImpostoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof (LnfNotaFiscalItemEntradaImposto), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same parsing, routed to the NoAssociations query.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(string jEntitySearch){
			return repository.Context.GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (LnfNotaFiscalItemEntradaImposto), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same three-position parameter layout and export flow as the Itens Excel endpoint,
        /// applied to this entity.
        /// </summary>
        [Route("GetLnfNotaFiscalItemEntradaImpostoToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaImpostoToExcel(string[] parameters)
        {
			string jEntitySearch = parameters[0];
			string jExpressionTranslated = parameters[1];
			string strDictionaryConverted = parameters[2];
			Dictionary<string, string> propertiesCaption = strDictionaryConverted.ConvertToDictionary(",", "[", ":", "]");

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof (LnfNotaFiscalItemEntradaImposto), jEntitySearch, false, false, false);
		    // Ordering by IdNotaFiscalItemEntradaImposto fixes the row order for both the
		    // in-memory and the paged export.
		    var lnfnotafiscalitementradaimposto = repository.Context.GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdNotaFiscalItemEntradaImposto asc");

            var lnfnotafiscalitementradaimpostoMetadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImposto", false, false); 
            // Without captions every property keeps its loaded browsable flag, caption and order.
            if (propertiesCaption.Count > 0)
            {
                foreach (var propertyDefinition in lnfnotafiscalitementradaimpostoMetadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = propertiesCaption.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !propertiesCaption[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = propertiesCaption[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), propertyDefinition.Name): -1;
                }
            }

			// Rows times browsable columns below maxObjectExcelReturned gives an inline Base64
			// file; at or above it, the paged exporter's string is returned instead.
			return lnfnotafiscalitementradaimposto.Count() * lnfnotafiscalitementradaimpostoMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
				new ExcelExport.EntitiesToExport() { Entities = lnfnotafiscalitementradaimposto, Metadata = lnfnotafiscalitementradaimpostoMetadata.First(), JExpressionTranslated = jExpressionTranslated }
			})) :
			ExcelExportPagination<LnfNotaFiscalItemEntradaImposto>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemEntradaImposto", new ExcelExportPagination<LnfNotaFiscalItemEntradaImposto>.EntitiesToExport[] {
				new ExcelExportPagination<LnfNotaFiscalItemEntradaImposto>.EntitiesToExport() { Entities = lnfnotafiscalitementradaimposto, Metadata = lnfnotafiscalitementradaimpostoMetadata.First(), JExpressionTranslated = jExpressionTranslated }
			});
        }

        /// <summary>
        /// Same six-position parameter layout as the Itens report endpoint.
        /// </summary>
        [Route("GetLnfNotaFiscalItemEntradaImpostoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalItemEntradaImpostoToReportXml(string[] parameters)
        {
			string reportName = parameters[0];
			string jEntitySearch = parameters[1];
			string jExpressionTranslated = parameters[2];
			string strDictionaryConverted = parameters[3];	
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> propertiesCaption = strDictionaryConverted.ConvertToDictionary(",", "[", ":", "]");

			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof (LnfNotaFiscalItemEntradaImposto), jEntitySearch, false, false, false);
		    var lnfnotafiscalitementradaimposto = repository.Context.GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(entitySearch, jEntitySearch);

		    // Loaded with true as its second argument and reshaped by the caption rules before
		    // going into the report definition.
		    var lnfnotafiscalitementradaimpostoMetadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImposto", true, false);  
            if (propertiesCaption.Count > 0)
            {
                foreach (var propertyDefinition in lnfnotafiscalitementradaimpostoMetadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = propertiesCaption.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !propertiesCaption[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = propertiesCaption[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(propertiesCaption.Keys.ToArray(), propertyDefinition.Name): -1; 
                }
            }
			
            BeltaroZip lnfnotafiscalitementradaimpostoZip = new BeltaroZip();
            // DataSourceObject names GetLnfNotaFiscalItemEntradaImposto, the method the report's
            // data source calls to load rows.
            lnfnotafiscalitementradaimpostoZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                ReportName = reportName,
                Metadata = lnfnotafiscalitementradaimpostoMetadata.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItemEntradaImposto",
                JExpressionTranslated = jExpressionTranslated, 
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));


            // Needs a live HttpContext to resolve the bin paths of the two assemblies added to the
            // zip.
            lnfnotafiscalitementradaimpostoZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            lnfnotafiscalitementradaimpostoZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(lnfnotafiscalitementradaimpostoZip.GetZipBytes());
        }

        /// <summary>
        /// Preview of up to 100 unfiltered tax rows, loaded into memory by ToList.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemEntradaImposto")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImposto> GetSampleLnfNotaFiscalItemEntradaImposto(string details){
            var lnfnotafiscalitementradaimposto = repository.Context.GetLnfNotaFiscalItemEntradaImpostoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lnfnotafiscalitementradaimposto.AsQueryable();
        }
		#endregion

		#region LnfNotaFiscalItemEntradaImpostoOrig
        /// <summary>
        /// Full LnfNotaFiscalItemEntradaImpostoOrig queryable with associations; this entity has
        /// query endpoints here but no export or report endpoint.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaImpostoOrig")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrig(){
            return repository.Context.GetLnfNotaFiscalItemEntradaImpostoOrig();
        }
        
        /// <summary>
        /// Same entity set, taken from the context's NoAssociations query.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaImpostoOrigNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrigNoAssociations(){
            return repository.Context.GetLnfNotaFiscalItemEntradaImpostoOrigNoAssociations();
        }

        /// <summary>
        /// Parses the JSON search against the LnfNotaFiscalItemEntradaImpostoOrig type and passes
        /// both forms to the context.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearch(string jEntitySearch){
			return repository.Context.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof (LnfNotaFiscalItemEntradaImpostoOrig), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same parsing as above, routed to the NoAssociations query.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemEntradaImpostoOrig> GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(string jEntitySearch){
			return repository.Context.GetLnfNotaFiscalItemEntradaImpostoOrigByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof (LnfNotaFiscalItemEntradaImpostoOrig), jEntitySearch, false, false, false), jEntitySearch);
        }
		#endregion

    }
}
