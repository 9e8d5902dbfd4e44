/*
 * Exposes Web API endpoints for composition entities of incoming invoices: capped sample reads, a
 * JSON-driven search, an Excel export, a zipped report package, and a Breeze save. The search and
 * export endpoints turn a JSON query expression into a search string with
 * EntitySearch.ParseFromJEntitySearch, then pass both the parsed string and the raw expression to
 * the repository context's query method. The export endpoints then load type metadata, may narrow,
 * rename and reorder its columns from a filter string, and return their output Base64-encoded.
 * Every endpoint works through the shared this.repository, and SaveChanges disposes that
 * repository's Context once it has saved.
 */
using Breeze.ContextProvider;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
        #region "Entity Controllers"
        #region "LnfNotaFiscalItemObsFiscoContParentComposition"

        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemObsFiscoContParentComposition")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemObsFiscoContParentComposition>
             GetSampleLnfNotaFiscalItemObsFiscoContParentComposition(string details)
        {
            // Passing a null parsed expression and empty raw text runs an unfiltered search.
            // Take(100) caps the result, and ToList runs the query here, so the queryable that is
            // returned wraps rows already in memory.
            var lnfNotaFiscalItemObsFiscoContParentComposition = this.repository.Context.GetLnfNotaFiscalItemObsFiscoContParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lnfNotaFiscalItemObsFiscoContParentComposition.AsQueryable();
        }
        #endregion

        #region "LnfNotaFiscalObsFiscoContParentComposition"
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalObsFiscoContParentComposition>
            GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The three false flags go to the parser unchanged. Both the parsed string and the raw
            // jEntitySearch reach the context method.
            return this.repository.Context.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoContParentComposition), jEntitySearch, false, false, false), jEntitySearch);
        }
        #region "GetLnfNotaFiscalObsFiscoContParentCompositionToExcel"

        [Route("GetLnfNotaFiscalObsFiscoContParentCompositionToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalObsFiscoContParentCompositionToExcel(string[] parameters)
        {
            // The caller must send parameters in this fixed order. An array with fewer than three
            // entries throws IndexOutOfRangeException.
            string jQueryExpression = parameters[0];
            string jExpressionTranslated = parameters[1];
            string propertiesMetaDataFilter = parameters[2];
            // Turns the filter string into a map from property name to an optional caption, using
            // the given separator tokens. Its key order later becomes the column order.
            var arrayPropertiesToFilterInMetaData = propertiesMetaDataFilter.ConvertToDictionary(",", "[", ":", "]");

            // Rewrites the entity prefixes in the expression to the composition type's name before
            // parsing, so the expression is parsed against
            // LnfNotaFiscalObsFiscoContParentComposition.
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalObsFiscoCont{", "LnfNotaFiscalObsFiscoContParentComposition{");
            jQueryExpression = jQueryExpression.Replace("LnfNotaFiscalEntrada{", "LnfNotaFiscalObsFiscoContParentComposition{");
            string strJsonObjectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoContParentComposition), jQueryExpression, false, false, false);
            // The string-based OrderBy comes from the dynamic LINQ extensions and sorts by
            // IdNotaFiscalObsFiscoCont ascending, which gives the export a stable row order.
            var lnfNotaFiscalObsFiscoContParentComposition = (this.repository.Context.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(strJsonObjectExpression, jQueryExpression)).OrderBy("IdNotaFiscalObsFiscoCont asc");

            //Metadata
            var metadataLnfNotaFiscalObsFiscoCont = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalObsFiscoCont", false);
            // With an empty filter the metadata is left as loaded, so its own browsable flags,
            // captions and order apply.
            if (arrayPropertiesToFilterInMetaData.Count > 0)
            {
                foreach (PropertyDefinitions pd in metadataLnfNotaFiscalObsFiscoCont[0].Properties)
                {
                    // A property is shown only if the filter names it. Names the filter lists that
                    // no property matches are ignored.
                    pd.IsBrowsable = arrayPropertiesToFilterInMetaData.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && (!arrayPropertiesToFilterInMetaData[pd.Name].IsNullOrEmpty()))
                        pd.Caption = arrayPropertiesToFilterInMetaData[pd.Name];
                    // Order is the property's index among the filter's keys. For keys
                    // [IdNotaFiscalObsFiscoCont, Descricao], those two get 0 and 1 and every
                    // hidden property gets -1.
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(arrayPropertiesToFilterInMetaData.Keys.ToArray(), pd.Name) : -1;
                }
            }
            string resultBuffer;
            // The size test is row count times browsable column count, checked against
            // maxObjectExcelReturned. For example, 500 rows and 10 columns give 5000 cells. Below
            // the limit the workbook is built in memory and Base64-encoded. Otherwise the
            // paginated exporter is used, and its string result is returned as it is.
            if (((lnfNotaFiscalObsFiscoContParentComposition.Count() * metadataLnfNotaFiscalObsFiscoCont[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
        resultBuffer = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = lnfNotaFiscalObsFiscoContParentComposition, Metadata = metadataLnfNotaFiscalObsFiscoCont.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                resultBuffer = ExcelExportPagination<LnfNotaFiscalObsFiscoContParentComposition>.CreateExcelDocumentFileMapPath("LnfNotaFiscalObsFiscoCont", new ExcelExportPagination<LnfNotaFiscalObsFiscoContParentComposition>.EntitiesToExport[] { new ExcelExportPagination<LnfNotaFiscalObsFiscoContParentComposition>.EntitiesToExport() { Entities = lnfNotaFiscalObsFiscoContParentComposition, Metadata = metadataLnfNotaFiscalObsFiscoCont.First(), JExpressionTranslated = jExpressionTranslated } });
            return resultBuffer;

        }
        #endregion

        #region "GetLnfNotaFiscalObsFiscoContParentCompositionToReportXml"        
        [Route("GetLnfNotaFiscalObsFiscoContParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public string GetLnfNotaFiscalObsFiscoContParentCompositionToReportXml(string[] parameters)
        {
            // The parameter order here differs from the Excel endpoint: the report name comes
            // first, so the filter string is at index 3. Fewer than six entries throws.
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string propertiesMetaDataFilter = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case. It returns false for
            // null and throws FormatException for any other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var arrayPropertiesToFilterInMetaData = propertiesMetaDataFilter.ConvertToDictionary(",", "[", ":", "]");
            string strJsonObjectExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalObsFiscoContParentComposition), jQueryExpression, false, false, false);
            var lnfNotaFiscalObsFiscoContParentComposition = this.repository.Context.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(strJsonObjectExpression, jQueryExpression);

            //Metadata
            var metadataLnfNotaFiscalObsFiscoCont = this.repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalObsFiscoCont", true);
            if (arrayPropertiesToFilterInMetaData.Count > 0)
            {                
                foreach (PropertyDefinitions pd in metadataLnfNotaFiscalObsFiscoCont[0].Properties)
                {
                    pd.IsBrowsable = arrayPropertiesToFilterInMetaData.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && (!arrayPropertiesToFilterInMetaData[pd.Name].IsNullOrEmpty()))
                        pd.Caption = arrayPropertiesToFilterInMetaData[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(arrayPropertiesToFilterInMetaData.Keys.ToArray(), pd.Name) : -1;
                }
            }
            // The zip holds the generated .trdx report definition plus the two assemblies from the
            // site's bin folder named below. The whole archive is returned as Base64.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The report definition stores the data-source assembly, type and method names
            // together with the query and service bus URL, so the data can be fetched later, when
            // the report is opened.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadataLnfNotaFiscalObsFiscoCont.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource", DataSourceObject = "GetLnfNotaFiscalObsFiscoContParentComposition", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jQueryExpression, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/"+"Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/"+"Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        #endregion
        #endregion

        /// <summary>
        /// Get sample do Nota Fiscal Entrada Entity
        /// </summary>
        /// <returns>Entidade LnfNotaFiscalObsFiscoContParentComposition</returns>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalObsFiscoContParentComposition")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalObsFiscoContParentComposition> GetSampleLnfNotaFiscalObsFiscoContParentComposition(string details)
        {
            // This is the same capped, materialized and unfiltered read as the item sample above,
            // but for the fiscal observation composition.
            var lnfNotaFiscalObsFiscoContParentComposition = this.repository.Context.GetLnfNotaFiscalObsFiscoContParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return lnfNotaFiscalObsFiscoContParentComposition.AsQueryable();
        }
        #endregion

        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The cast throws InvalidCastException if the repository is not a Breeze
            // ContextProvider. The bundle holds the client's pending entity changes.
            var saveResult = ((ContextProvider)this.repository).SaveChanges(saveBundle);
            // The Context is disposed after every save, so any later use of
            // this.repository.Context on this controller instance touches a disposed context.
            this.repository.Context.Dispose();
            return saveResult;

        }

        /// <summary>
        /// Data holder that pairs an IdNfItem value with an IdOperacaoFinalidade value.
        /// </summary>
        public class ListaItemXOperacaoFinalidade
        {
            public long IdNfItem { get; set; }
            public int IdOperacaoFinalidade { get; set; }
        }

        /// <summary>
        /// Data holder with two string properties and an optional IdNotaFiscalSaidaOrigem.
        /// </summary>
        public class NfOperacoes
        {
            private string _nf;
            public string nf
            {
                get
                {
                    return _nf;
                }
                set
                {
                    _nf = value;
                }
            }

            private string _operacoes;
            public string operacoes
            {
                get
                {
                    return _operacoes;
                }
                set
                {
                    _operacoes = value;
                }
            }
            /// <summary>
            /// It stays null unless it is set.
            /// </summary>
            public long? IdNotaFiscalSaidaOrigem { get; set; }
        }

    }
}
