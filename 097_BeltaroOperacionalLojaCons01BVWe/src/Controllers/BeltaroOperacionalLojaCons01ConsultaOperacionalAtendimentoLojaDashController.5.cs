/*
 * Exposes Web API endpoints that read ItemMercadologico, OperadorCaixa, Cancelamento and Devolucao
 * records from the domain context held in `repository.Context`, each behind the controller's
 * authorize attribute. The plain and search GET endpoints hand back the context's IQueryable, so
 * filtering and execution happen after the method returns. The Excel and report POST endpoints
 * take a positional string array and append a property-list clause to the search expression. They
 * then reshape the entity metadata from an alias dictionary and return a Base64 payload: an Excel
 * document, or a zip holding an XML report definition with two assemblies from the site's bin
 * folder. The sample endpoints load at most 100 rows into memory first.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Resources;
using System.Linq.Expressions;
using System.Web;

using System.Net.Http;
using System.Transactions;
using System.Net.Http.Formatting;
using Newtonsoft.Json;

using Breeze.ContextProvider;
using Breeze.WebApi2;

using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashController : ApiController
    {
        /// <summary>
        /// Metodos para ItemMercadologico
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetSampleItemMercadologico")]
        [HttpGet()]
        public IQueryable<ItemMercadologico> GetSampleItemMercadologico(string details)
        {
            // Passes a null search and an empty expression string to get the unfiltered
            // no-associations query. It keeps only the first 100 rows, and ToList runs the query
            // here so the database work finishes inside this call.
            var query = (from entidade in ((ConsultaOperacionalAtendimentoLojaDashDomainService)repository.Context).GetItemMercadologicoByEntitySearchNoAssociations(null, "").Take(100) select entidade).ToList();
            // Wraps the in-memory list as an IQueryable, so any further operators the caller
            // applies run in memory over those 100 rows, not against the database.
            return (from entidade in query select entidade).AsQueryable();
        }
        
        /// <summary>
        /// Metodos para OperadorCaixa
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetOperadorCaixa")]
        [HttpGet()]
        public IQueryable<OperadorCaixa> GetOperadorCaixa()
        {
            // The query is returned unexecuted; it runs only when the response is serialized or
            // the caller enumerates it.
            var result = repository.Context.GetOperadorCaixa();
            return result;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetOperadorCaixaNoAssociations")]
        [HttpGet()]
        public IQueryable<OperadorCaixa> GetOperadorCaixaNoAssociations()
        {
            // Same deferred query as GetOperadorCaixa, but through the context's no-associations
            // variant.
            var result = repository.Context.GetOperadorCaixaNoAssociations();
            return result;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetOperadorCaixaByEntitySearch")]
        [HttpGet()]
        public IQueryable<OperadorCaixa> GetOperadorCaixaByEntitySearch(string jEntitySearch)
        {
            // jEntitySearch is first parsed against the OperadorCaixa type into an EntitySearch,
            // and both the parsed object and the raw string go to the context. A string that fails
            // to parse fails here, before any query is built.
            var result = repository.Context.GetOperadorCaixaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(OperadorCaixa), jEntitySearch), jEntitySearch);
            return result;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetOperadorCaixaByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<OperadorCaixa> GetOperadorCaixaByEntitySearchNoAssociations(string jEntitySearch)
        {
            var result = repository.Context.GetOperadorCaixaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(OperadorCaixa), jEntitySearch), jEntitySearch);
            return result;
        }
        
        [Route("GetOperadorCaixaToExcel")]
        [HttpPost()]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        public string GetOperadorCaixaToExcel(string[] parameters)
        {
            // The three positions are fixed: search expression, translated expression text, then
            // the alias string. An array with fewer than three entries throws
            // IndexOutOfRangeException.
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jDictionaryPropertiesAlias = parameters[2];
            // The alias string is split with the delimiters ",", "[", ":" and "]" into a map from
            // property name to caption. An empty caption means the property is kept but its
            // default caption stays.
            var propertySortByList = jDictionaryPropertiesAlias.ConvertToDictionary(",", "[", ":", "]");
            // Appends the chosen property names as one extra clause. With keys Nome and Cidade the
            // suffix is "LinqValidProperties{LinqValidProperties#==#SNome,Cidade}". With no keys
            // it is the same clause with nothing after "#S".
            jQueryExpression = jQueryExpression + string.Concat("LinqValidProperties{LinqValidProperties#==#S", string.Join(",", propertySortByList.Keys), "}");
            // Parsing must come after the append so the property-list clause becomes part of the
            // parsed search.
            var dbJQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(OperadorCaixa), jQueryExpression);
            // Results are sorted through a dynamic LINQ string on the property named Cidade,
            // resolved at run time, so a missing property fails only when the query is built or
            // run.
            var targetEntities = repository.Context.GetOperadorCaixaByEntitySearchNoAssociations(dbJQueryExpression, jQueryExpression).OrderBy("Cidade asc");
            // The metadata list is read by index 0 and by First below, so both refer to the same
            // element and the list must not be empty.
            var metadatasList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperadorCaixa");
            // When the alias map is empty this block is skipped and the metadata keeps its default
            // visibility, captions and order.
            if(propertySortByList.Count > 0)
            {
                foreach ( var property in metadatasList[0].Properties )
                {
                    // Only properties named in the alias map stay visible; every other property is
                    // hidden in the export.
                    property.IsBrowsable = propertySortByList.ContainsKey(property.Name);
                    // The caption is replaced only for visible properties whose alias value is
                    // non-empty, so "[Cidade:]" keeps the default caption.
                    if( property.IsBrowsable && !(propertySortByList[property.Name]).IsNullOrEmpty() ) property.Caption = propertySortByList[property.Name];
                    // Column order is the property's position among the dictionary's keys (keys
                    // Nome, Cidade give Nome 0 and Cidade 1); hidden properties get -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertySortByList.Keys.ToArray(), property.Name) : -1;
                }
            }
            string result;
            // Count() runs the query once to size the export as rows times visible columns. For
            // example, 500 rows with 8 visible columns give 4000, which is compared against the
            // controller's maxObjectExcelReturned limit. An empty result gives 0, so the in-memory
            // branch is taken whenever the limit is positive.
            if (targetEntities.Count() * metadatasList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned )
            {
                // Below the limit the whole document is built as bytes and returned
                // Base64-encoded.
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport()
                {
                    Entities = targetEntities,
                    Metadata = metadatasList.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            }
            else{
                // At or above the limit the paginated exporter is used. It receives the entity
                // name "OperadorCaixa" and returns its string result directly, without Base64
                // conversion here.
                result = ExcelExportPagination<OperadorCaixa>.CreateExcelDocumentFileMapPath("OperadorCaixa", new ExcelExportPagination<OperadorCaixa>.EntitiesToExport()
                {
                    Entities = targetEntities,
                    Metadata = metadatasList.First(),
                    JExpressionTranslated = jExpressionTranslated
                });
            }
            return result;
        }
        
        [Route("GetOperadorCaixaToReportXml")]
        [HttpPost()]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        public string GetOperadorCaixaToReportXml(string[] parameters)
        {
            // Six fixed positions: report name, search expression, translated expression, alias
            // string, service bus URL and a media flag.
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jDictionaryPropertiesAlias = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any case and throws FormatException
            // on other text.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertySortByList = jDictionaryPropertiesAlias.ConvertToDictionary(",", "[", ":", "]");
            // Same property-list suffix as the Excel export; it must be appended before parsing so
            // the parsed search and the expression stored in the report agree.
            jQueryExpression = jQueryExpression + string.Concat("LinqValidProperties{LinqValidProperties#==#S", string.Join(",", propertySortByList.Keys), "}");
            var dbJQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(OperadorCaixa), jQueryExpression);
            // Unlike the Excel export, this query is not sorted or counted here. It is parsed and
            // built, but the report definition receives the expression string rather than these
            // entities.
            var targetEntities = repository.Context.GetOperadorCaixaByEntitySearchNoAssociations(dbJQueryExpression, jQueryExpression);
            // The metadata is requested with an extra true argument, unlike the Excel export. It
            // is then reshaped with the same visibility, caption and order rules.
            var metadatasList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.OperadorCaixa",true);
            if(propertySortByList.Count > 0)
            {
                foreach ( var property in metadatasList[0].Properties )
                {
                    property.IsBrowsable = propertySortByList.ContainsKey(property.Name);
                    if( property.IsBrowsable && !(propertySortByList[property.Name]).IsNullOrEmpty() ) property.Caption = propertySortByList[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertySortByList.Keys.ToArray(), property.Name) : -1;
                }
            }
            // The zip is assembled in memory: one generated report file followed by two
            // assemblies.
            var beltaroZip = new BeltaroZip();
            // The XML report definition is stored as "<reportName>.trdx". It names the data source
            // assembly, type and the GetOperadorCaixa member, and it carries the search
            // expression, service bus URL and media flag, so the report can fetch its data later.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadatasList.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource",
                DataSourceObject = "GetOperadorCaixa",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // MapPath relies on HttpContext.Current, so this works only while a web request is in
            // progress, and each assembly must exist in the site's bin folder.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // The zip bytes are returned Base64-encoded as one string.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetSampleOperadorCaixa")]
        [HttpGet()]
        public IQueryable<OperadorCaixa> GetSampleOperadorCaixa(string details)
        {
            // Same 100-row in-memory sample as GetSampleItemMercadologico, taken from the
            // OperadorCaixa no-associations search with no filter.
            var query = (from entidade in ((ConsultaOperacionalAtendimentoLojaDashDomainService)repository.Context).GetOperadorCaixaByEntitySearchNoAssociations(null, "").Take(100) select entidade).ToList();
            return (from entidade in query select entidade).AsQueryable();
        }
        
        /// <summary>
        /// Metodos para Cancelamento
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetCancelamento")]
        [HttpGet()]
        public IQueryable<Cancelamento> GetCancelamento()
        {
            // Deferred query over Cancelamento, returned without executing.
            var result = repository.Context.GetCancelamento();
            return result;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetCancelamentoNoAssociations")]
        [HttpGet()]
        public IQueryable<Cancelamento> GetCancelamentoNoAssociations()
        {
            var result = repository.Context.GetCancelamentoNoAssociations();
            return result;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetCancelamentoByEntitySearch")]
        [HttpGet()]
        public IQueryable<Cancelamento> GetCancelamentoByEntitySearch(string jEntitySearch)
        {
            // Parses jEntitySearch against the Cancelamento type, then passes both forms to the
            // context.
            var result = repository.Context.GetCancelamentoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Cancelamento), jEntitySearch), jEntitySearch);
            return result;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetCancelamentoByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<Cancelamento> GetCancelamentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var result = repository.Context.GetCancelamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Cancelamento), jEntitySearch), jEntitySearch);
            return result;
        }
        
        [Route("GetCancelamentoToExcel")]
        [HttpPost()]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        public string GetCancelamentoToExcel(string[] parameters)
        {
            // Same three-position layout and processing as the OperadorCaixa Excel export, applied
            // to Cancelamento.
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jDictionaryPropertiesAlias = parameters[2];
            var propertySortByList = jDictionaryPropertiesAlias.ConvertToDictionary(",", "[", ":", "]");
            jQueryExpression = jQueryExpression + string.Concat("LinqValidProperties{LinqValidProperties#==#S", string.Join(",", propertySortByList.Keys), "}");
            var dbJQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Cancelamento), jQueryExpression);
            // As in the OperadorCaixa export, the dynamic sort uses the property name Cidade,
            // resolved against Cancelamento at run time.
            var targetEntities = repository.Context.GetCancelamentoByEntitySearchNoAssociations(dbJQueryExpression, jQueryExpression).OrderBy("Cidade asc");
            var metadatasList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Cancelamento");
            if(propertySortByList.Count > 0)
            {
                foreach ( var property in metadatasList[0].Properties )
                {
                    property.IsBrowsable = propertySortByList.ContainsKey(property.Name);
                    if( property.IsBrowsable && !(propertySortByList[property.Name]).IsNullOrEmpty() ) property.Caption = propertySortByList[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertySortByList.Keys.ToArray(), property.Name) : -1;
                }
            }
            string result;
            // Rows times visible columns is compared with maxObjectExcelReturned to pick the
            // in-memory or paginated exporter; Count() executes the query here.
            if (targetEntities.Count() * metadatasList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned )
            {
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport()
                {
                    Entities = targetEntities,
                    Metadata = metadatasList.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            }
            else{
                // The paginated path is labelled "Cancelamento" and returns its string result
                // unchanged.
                result = ExcelExportPagination<Cancelamento>.CreateExcelDocumentFileMapPath("Cancelamento", new ExcelExportPagination<Cancelamento>.EntitiesToExport()
                {
                    Entities = targetEntities,
                    Metadata = metadatasList.First(),
                    JExpressionTranslated = jExpressionTranslated
                });
            }
            return result;
        }
        
        [Route("GetCancelamentoToReportXml")]
        [HttpPost()]
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
        public string GetCancelamentoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jDictionaryPropertiesAlias = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertySortByList = jDictionaryPropertiesAlias.ConvertToDictionary(",", "[", ":", "]");
            jQueryExpression = jQueryExpression + string.Concat("LinqValidProperties{LinqValidProperties#==#S", string.Join(",", propertySortByList.Keys), "}");
            var dbJQueryExpression = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Cancelamento), jQueryExpression);
            // Built without sorting; the report carries the expression string, not these entities.
            var targetEntities = repository.Context.GetCancelamentoByEntitySearchNoAssociations(dbJQueryExpression, jQueryExpression);
            var metadatasList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Cancelamento",true);
            if(propertySortByList.Count > 0)
            {
                foreach ( var property in metadatasList[0].Properties )
                {
                    property.IsBrowsable = propertySortByList.ContainsKey(property.Name);
                    if( property.IsBrowsable && !(propertySortByList[property.Name]).IsNullOrEmpty() ) property.Caption = propertySortByList[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(propertySortByList.Keys.ToArray(), property.Name) : -1;
                }
            }
            var beltaroZip = new BeltaroZip();
            // Report definition for Cancelamento; DataSourceObject names GetCancelamento as the
            // member the report's data source uses.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadatasList.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource",
                DataSourceObject = "GetCancelamento",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The same two assemblies are packed as in the OperadorCaixa report, so this also
            // needs a live HttpContext.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetSampleCancelamento")]
        [HttpGet()]
        public IQueryable<Cancelamento> GetSampleCancelamento(string details)
        {
            // First 100 Cancelamento rows with no filter, materialized and then exposed as an
            // in-memory IQueryable.
            var query = (from entidade in ((ConsultaOperacionalAtendimentoLojaDashDomainService)repository.Context).GetCancelamentoByEntitySearchNoAssociations(null, "").Take(100) select entidade).ToList();
            return (from entidade in query select entidade).AsQueryable();
        }
        
        /// <summary>
        /// Metodos para Devolucao
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetDevolucao")]
        [HttpGet()]
        public IQueryable<Devolucao> GetDevolucao()
        {
            // Deferred query over Devolucao, executed only when enumerated.
            var result = repository.Context.GetDevolucao();
            return result;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetDevolucaoNoAssociations")]
        [HttpGet()]
        public IQueryable<Devolucao> GetDevolucaoNoAssociations()
        {
            var result = repository.Context.GetDevolucaoNoAssociations();
            return result;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetDevolucaoByEntitySearch")]
        [HttpGet()]
        public IQueryable<Devolucao> GetDevolucaoByEntitySearch(string jEntitySearch)
        {
            // jEntitySearch is parsed for the Devolucao type before the query is built, so a
            // malformed string fails here.
            var result = repository.Context.GetDevolucaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Devolucao), jEntitySearch), jEntitySearch);
            return result;
        }
        
        [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize()]
        [Route("GetDevolucaoByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<Devolucao> GetDevolucaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // No-associations variant of the Devolucao search, with the same parse-then-query
            // order.
            var result = repository.Context.GetDevolucaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Devolucao), jEntitySearch), jEntitySearch);
            return result;
        }
    }
}
