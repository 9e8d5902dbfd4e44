/*
 * Exposes the cash-conference control records (LjvCtrlConferencia) and a sample of cash entries
 * over Web API, reading and saving through the shared repository context. The search endpoints
 * turn a JSON entity search into an EntitySearch for the entity type and hand both the parsed
 * object and the raw text to the context. The two export endpoints follow the same path: parse the
 * search, run the query, load the entity metadata, and rewrite column visibility, captions and
 * order from the caller's caption list before building the output. SaveChanges disposes the
 * repository context once the save returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Breeze.WebApi2;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.DataService;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaController : ApiController
    {
        /// <summary>
        /// Método responsável por retornar os dados da entidade
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetSampleLjvCaixaLancamento")]
        [HttpGet]
        public IQueryable<ConferenciaCaixa.LjvCaixaLancamento> GetSampleLjvCaixaLancamento(string details)
        {
            // A null search with empty text asks for the unfiltered set; Take(100) comes before
            // ToList, so at most 100 rows are loaded into memory.
            List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento> query = repository.Context.GetLjvCaixaLancamentoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetLjvCtrlConferencia")]
        [HttpGet]
        public IQueryable<ConferenciaCaixa.LjvCtrlConferencia> GetLjvCtrlConferencia()
        {
            return repository.Context.GetLjvCtrlConferencia();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetLjvCtrlConferenciaNoAssociations")]
        [HttpGet]
        public IQueryable<ConferenciaCaixa.LjvCtrlConferencia> GetLjvCtrlConferenciaNoAssociations()
        {
            return repository.Context.GetLjvCtrlConferenciaNoAssociations();
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetLjvCtrlConferenciaByEntitySearch")]
        [HttpGet]
        public IQueryable<ConferenciaCaixa.LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearch(string jEntitySearch)
        {
            // The JSON is parsed against the LjvCtrlConferencia type, and the raw string is passed
            // along with the parsed search.
            return repository.Context.GetLjvCtrlConferenciaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixa.LjvCtrlConferencia), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetLjvCtrlConferenciaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<ConferenciaCaixa.LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvCtrlConferenciaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixa.LjvCtrlConferencia), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvCtrlConferenciaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetLjvCtrlConferenciaToExcel(string[] parameters)
        {
            // The array is positional: [0] the search JSON, [1] the translated expression text,
            // [2] the caption-per-property text. Fewer than three elements throws
            // IndexOutOfRangeException.
            var jQuerySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var entityCaptionPerPropertyName = parameters[2];

            var columnsWithCaptions = entityCaptionPerPropertyName.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixa.LjvCtrlConferencia), jQuerySearch);
            // Sorting by IdCtrlConferencia ascending gives the exported rows a fixed order.
            var entityToExport = repository.Context.GetLjvCtrlConferenciaByEntitySearchNoAssociations(entitySearch, jQuerySearch).OrderBy("IdCtrlConferencia asc");

            var lstMetaDataObjects = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia");
            // Metadata is rewritten only when the caller sent captions; an empty dictionary keeps
            // the default columns, captions and order.
            if (columnsWithCaptions.Count > 0)
            {
                foreach (var prop in lstMetaDataObjects[0].Properties)
                {
                    // A property stays visible only if its name is a key. Its caption is replaced
                    // only when the supplied value is non-empty, so an empty value keeps the
                    // metadata caption.
                    prop.IsBrowsable = columnsWithCaptions.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnsWithCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnsWithCaptions[prop.Name];

                    // Order is the key's position in the dictionary's key array, and hidden
                    // properties get -1. For example, keys {Data, Filial} give Data 0 and Filial
                    // 1.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnsWithCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The size test multiplies the row count (Count() runs the query) by the number of
            // visible columns. For example, 2,000 rows times 10 columns gives 20,000. If that is
            // below maxObjectExcelReturned, the workbook is built in memory and returned as
            // base64. Otherwise the paginated exporter named "LjvCtrlConferencia" builds it and
            // its string is returned.
            return entityToExport.Count() * lstMetaDataObjects[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                {
                    Entities = entityToExport,
                    Metadata = lstMetaDataObjects.First(),
                    JExpressionTranslated = jExpressionTranslated
                }))
                : ExcelExportPagination<ConferenciaCaixa.LjvCtrlConferencia>.CreateExcelDocumentFileMapPath("LjvCtrlConferencia", new ExcelExportPagination<ConferenciaCaixa.LjvCtrlConferencia>.EntitiesToExport
                {
                    Entities = entityToExport,
                    Metadata = lstMetaDataObjects.First(),
                    JExpressionTranslated = jExpressionTranslated
                });
        }

        [Route("GetLjvCtrlConferenciaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        public string GetLjvCtrlConferenciaToReportXml(string[] parameters)
        {
            // Six positional values are expected: report name, search JSON, translated expression,
            // caption text, service bus URL and a media flag.
            var reportName = parameters[0];
            var jQuerySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var entityCaptionPerPropertyName = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "True" or "False", in any case, and a null value
            // gives false. Any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnsWithCaptions = entityCaptionPerPropertyName.ConvertToDictionary();
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConferenciaCaixa.LjvCtrlConferencia), jQuerySearch);
            // Unlike the Excel export, no ordering is applied here.
            var entityToExport = repository.Context.GetLjvCtrlConferenciaByEntitySearchNoAssociations(entitySearch, jQuerySearch);

            var lstMetaDataObjects = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia", true);
            if (columnsWithCaptions.Count > 0)
            {
                foreach (var prop in lstMetaDataObjects[0].Properties)
                {
                    prop.IsBrowsable = columnsWithCaptions.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !columnsWithCaptions[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnsWithCaptions[prop.Name];

                    prop.Order = prop.IsBrowsable ? Array.IndexOf(columnsWithCaptions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The zip carries the .trdx report definition built from the metadata. That definition
            // names the Reports assembly, the ConferenciaCaixaDataSource class and the
            // GetLjvCtrlConferencia method, along with the search and service bus URL.
            var beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = lstMetaDataObjects.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaCaixaDataSource",
                DataSourceObject = "GetLjvCtrlConferencia",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQuerySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // Both assemblies are read from the site's bin folder through HttpContext.Current.
            // This needs a live request context, and the files must be present.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            // The zip bytes are returned as a base64 string, like the in-memory Excel path.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Método responsável por retornar os dados da entidade
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("GetSampleLjvCtrlConferencia")]
        [HttpGet]
        public IQueryable<ConferenciaCaixa.LjvCtrlConferencia> GetSampleLjvCtrlConferencia(string details)
        {
            // Same sampling as the cash-entry sample: no filter, at most 100 rows loaded before
            // being wrapped back as IQueryable.
            List<Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia> query = repository.Context.GetLjvCtrlConferenciaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return query.AsQueryable();
        }

        #region Save

        /// <summary>
        /// Method responsible for saving the data to the data base
        /// </summary>
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle goes to the repository, which applies the changes and builds
            // the SaveResult.
            var saveResult = repository.SaveChanges(saveBundle);

            // The context is disposed right after the save. Nothing later in this request should
            // use repository.Context.
            repository.Context.Dispose();

            return saveResult;
        }

        #endregion

        #region Parameter classes

        /// <summary>
        /// Classe de parametros
        /// </summary>
        public class ParametrosConferencia
        {
            /// <summary>
            /// The date bounds are nullable, so either can be left unset. The filters are integer
            /// arrays.
            /// </summary>
            public DateTime? DataInicial { get; set; }
            public DateTime? DataFinal { get; set; }
            public int[] Filiais { get; set; }
            public int[] FiliaisCaixa { get; set; }
            /// <summary>
            /// Being a non-nullable int, TipoConferenciaCaixa is 0 when not set.
            /// </summary>
            public int TipoConferenciaCaixa { get; set; }
            public int[] TipoPagamento { get; set; }
            public bool IntegracaoFinanceira { get; set; }
            public ParametrosConferencia()
            {
                // The constructor sets IntegracaoFinanceira to true, so a caller that never sets
                // it gets true rather than the bool default of false.
                this.IntegracaoFinanceira = true;
            }
        }

        #endregion
    }
}
