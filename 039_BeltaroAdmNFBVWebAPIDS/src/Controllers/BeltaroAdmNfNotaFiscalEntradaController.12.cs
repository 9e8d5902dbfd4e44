/*
 * Exposes search, sample, spreadsheet and report-package endpoints for three entity types:
 * CodigoFiscalOperacao, LnfNotaFiscalPagamento and LnfNotaFiscalItemObsFiscoCont. Each endpoint is
 * a thin wrapper over repository.Context. Search endpoints parse the client's jEntitySearch string
 * against the entity type and pass both the parsed and the raw form to the repository. Export
 * endpoints read a positional string array and reshape the entity metadata from a name-to-caption
 * dictionary. They then return a base64 workbook or a paginated exporter's result, or a base64 zip
 * holding a generated .trdx definition plus two assemblies from the site's bin folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
        /// <summary>
        /// Returns CodigoFiscalOperacao rows matching the client filter. The raw jEntitySearch is
        /// parsed against the CodigoFiscalOperacao type, and both the parsed result and the
        /// original string go to the repository. AsQueryable wraps the result so the action can
        /// return it as IQueryable.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetCodigoFiscalOperacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<CodigoFiscalOperacao> GetCodigoFiscalOperacaoByEntitySearch(String jEntitySearch)
        {
            return repository.Context.GetCodigoFiscalOperacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(CodigoFiscalOperacao), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Uses the same parse-and-forward path as the search above, but calls the repository's
        /// NoAssociations variant of the query.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetCodigoFiscalOperacaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CodigoFiscalOperacao> GetCodigoFiscalOperacaoByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetCodigoFiscalOperacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(CodigoFiscalOperacao), jEntitySearch), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Builds a spreadsheet of CodigoFiscalOperacao rows from three positional strings: the
        /// filter expression, its translated text and the column dictionary. A shorter array throws
        /// IndexOutOfRangeException before any query runs.
        /// </summary>
        [Route("GetCodigoFiscalOperacaoToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public String GetCodigoFiscalOperacaoToExcel(String[] parameters)
        {
            String jExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            String jProperties = parameters[2];
            // jProperties becomes a column-name-to-caption dictionary. An empty dictionary leaves
            // the metadata exactly as the repository returned it, so its own browsable flags
            // decide the columns.
            Dictionary<String,String> properties = jProperties.ConvertToDictionary();
            

            String jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CodigoFiscalOperacao), jExpression);
            // Rows come from the NoAssociations query, sorted by IdCodigoFiscalOperacao ascending
            // through a dynamic OrderBy string, so repeated exports list rows in the same order.
            var entities = repository.Context.GetCodigoFiscalOperacaoByEntitySearchNoAssociations(jEntitySearch, jExpression).AsQueryable().OrderBy<CodigoFiscalOperacao>("IdCodigoFiscalOperacao asc");
            // The Excel path asks for metadata with the second flag false, while the report path
            // passes true. The export later reads metadata.First(), which is the same object as
            // the metadata[0] that the loop below edits.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.CodigoFiscalOperacao",false,false);

            if(properties.Count > 0)
            {
                // A property stays visible only when its name is a dictionary key. A non-empty
                // value replaces its caption, and Order becomes the key's position in the key
                // sequence, or -1 when hidden. Example: keys A (value empty) and B (value "Bee")
                // leave A visible with its old caption and Order 0, and B visible as "Bee" with
                // Order 1. Every other property is hidden with Order -1. Keys that match no
                // property are ignored.
                foreach (var propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = properties.ContainsKey(propertyDefinition.Name);
                    if(propertyDefinition.IsBrowsable && !properties[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = properties[propertyDefinition.Name];

                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            String retorno;
            // Export size is measured as rows times visible columns, and Count() runs the query to
            // count the rows. Example: 2,000 rows with 6 visible columns give 12,000. If that is
            // strictly below maxObjectExcelReturned, the workbook is built in memory and
            // base64-encoded. An equal or larger product goes to ExcelExportPagination.
            if(entities.Count()*metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                retorno = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1]{
                        new ExcelExport.EntitiesToExport{
                            Entities = entities,
                            Metadata=metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    })
                );
            else 
                retorno = ExcelExportPagination<CodigoFiscalOperacao>.CreateExcelDocumentFileMapPath("CodigoFiscalOperacao",new ExcelExportPagination<CodigoFiscalOperacao>.EntitiesToExport[1]{
                        new ExcelExportPagination<CodigoFiscalOperacao>.EntitiesToExport{
                            Entities = entities,
                            Metadata=metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });
            // retorno holds either base64 workbook bytes or the string produced by
            // CreateExcelDocumentFileMapPath, depending on the size check. The client receives it
            // unchanged.
            return retorno;
        }

        /// <summary>
        /// Builds a downloadable report package for CodigoFiscalOperacao. parameters needs six
        /// entries in order: report name, filter expression, translated text, column dictionary,
        /// service bus URL and a media flag.
        /// </summary>
        [Route("GetCodigoFiscalOperacaoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public String GetCodigoFiscalOperacaoToReportXml(String[] parameters)
        {
            String reportName = parameters[0];
            String jExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            String jProperties = parameters[3];
            String serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null. Any other text throws FormatException.
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<String, String> properties = jProperties.ConvertToDictionary();


            String jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CodigoFiscalOperacao), jExpression);
            var entities = repository.Context.GetCodigoFiscalOperacaoByEntitySearchNoAssociations(jEntitySearch, jExpression);
            // Report metadata is requested with the second flag true. The column loop then hides,
            // relabels and orders properties exactly as in the Excel export before the definition
            // is generated.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.CodigoFiscalOperacao",true,false);

            if (properties.Count > 0)
            {
                foreach (var propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = properties.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !properties[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = properties[propertyDefinition.Name];

                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // The archive stores the generated definition under the report name plus ".trdx", so
            // "Lista" becomes "Lista.trdx". The definition names NotaFiscalEntradaDataSource in
            // the Beltaro.Adm.NF.BV.Reports assembly with GetCodigoFiscalOperacao as its data
            // source object, and carries the filter expression and service bus URL.
            var retorno = new BeltaroZip();
            retorno.AddStringContent(
                    reportName+".trdx",
                    ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport
                        {
                            ReportName = reportName,
                            Metadata=metadata.First(),
                            DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                            DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                            DataSourceObject="GetCodigoFiscalOperacao",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression=jExpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia,
                            
                        }
                    )
                );
            // Both assemblies are read from the web application's bin folder through
            // HttpContext.Current, so these lines need a live request context. The files are
            // packed next to the definition in the same archive.
            retorno.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            retorno.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // The finished archive bytes are returned as one base64 string.
            return Convert.ToBase64String(retorno.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 CodigoFiscalOperacao rows with no filter, by passing a null parsed
        /// search and an empty expression. ToList materializes them first, so any further query the
        /// client composes runs in memory over that list.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleCodigoFiscalOperacao")]
	    [HttpGet]
        public IQueryable<CodigoFiscalOperacao> GetSampleCodigoFiscalOperacao(String details)
        {
            List<CodigoFiscalOperacao> sampleList = repository.Context.GetCodigoFiscalOperacaoByEntitySearchNoAssociations(null,"").Take(100).ToList();
            return sampleList.AsQueryable();
        }

        /// <summary>
        /// Returns the repository's whole LnfNotaFiscalPagamento query; no filter is applied here.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalPagamento")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamento()
        {
            return repository.Context.GetLnfNotaFiscalPagamento();
        }

        /// <summary>
        /// Returns the repository's NoAssociations query for LnfNotaFiscalPagamento, again
        /// unfiltered.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalPagamentoNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalPagamentoNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch against LnfNotaFiscalPagamento and forwards both forms. Unlike the
        /// CodigoFiscalOperacao search, the repository result is returned directly without
        /// AsQueryable.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearch(String jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalPagamentoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamento), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// This is the NoAssociations counterpart of the search above, with the same
        /// parse-and-forward steps.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamento), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Runs the same three-parameter spreadsheet flow as the CodigoFiscalOperacao export,
        /// applied to LnfNotaFiscalPagamento rows and metadata.
        /// </summary>
        [Route("GetLnfNotaFiscalPagamentoToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public String GetLnfNotaFiscalPagamentoToExcel(String[] parameters)
        {
            String jExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            String jProperties = parameters[2];
            Dictionary<String,String> properties = jProperties.ConvertToDictionary();
            

            String jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamento), jExpression);
            // Rows are sorted by IdLnfNotaFiscalPagamento ascending, so row order does not change
            // between exports of the same filter.
            var entities = repository.Context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy<LnfNotaFiscalPagamento>("IdLnfNotaFiscalPagamento asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalPagamento",false,false);

            // With a non-empty dictionary, only listed names stay visible, each relabelled when a
            // caption is given and ordered by key position. Unlisted properties get Order -1.
            if(properties.Count > 0)
            {
                foreach (var propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = properties.ContainsKey(propertyDefinition.Name);
                    if(propertyDefinition.IsBrowsable && !properties[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = properties[propertyDefinition.Name];

                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            String retorno;
            // Example: 300 rows with 4 visible columns give 1,200. That goes inline as base64 when
            // below maxObjectExcelReturned. When the product equals or exceeds the limit, the
            // paginated exporter handles it, because the comparison is strict.
            if(entities.Count()*metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                retorno = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1]{
                        new ExcelExport.EntitiesToExport{
                            Entities = entities,
                            Metadata=metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    })
                );
            else 
                retorno = ExcelExportPagination<LnfNotaFiscalPagamento>.CreateExcelDocumentFileMapPath("LnfNotaFiscalPagamento",new ExcelExportPagination<LnfNotaFiscalPagamento>.EntitiesToExport[1]{
                        new ExcelExportPagination<LnfNotaFiscalPagamento>.EntitiesToExport{
                            Entities = entities,
                            Metadata=metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });
            return retorno;
        }

        /// <summary>
        /// Builds the LnfNotaFiscalPagamento report package from the same six positional
        /// parameters. A media flag other than true, false or null throws FormatException.
        /// </summary>
        [Route("GetLnfNotaFiscalPagamentoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public String GetLnfNotaFiscalPagamentoToReportXml(String[] parameters)
        {
            String reportName = parameters[0];
            String jExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            String jProperties = parameters[3];
            String serviceBusUrl = parameters[4];
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<String, String> properties = jProperties.ConvertToDictionary();


            String jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalPagamento), jExpression);
            var entities = repository.Context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(jEntitySearch, jExpression);
            // Requests metadata with the second flag true. The loop below edits that same metadata
            // object before it feeds the report definition.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalPagamento",true,false);

            if (properties.Count > 0)
            {
                foreach (var propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = properties.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !properties[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = properties[propertyDefinition.Name];

                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // The definition is stored as the report name plus ".trdx" and names
            // GetLnfNotaFiscalPagamento as the data source object. The two bin-folder assemblies
            // are added next, and the zip is returned as base64.
            var retorno = new BeltaroZip();
            retorno.AddStringContent(
                    reportName+".trdx",
                    ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport
                        {
                            ReportName = reportName,
                            Metadata=metadata.First(),
                            DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                            DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                            DataSourceObject="GetLnfNotaFiscalPagamento",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression=jExpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia,
                            
                        }
                    )
                );
            retorno.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            retorno.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(retorno.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 unfiltered LnfNotaFiscalPagamento rows, materialized into a list
        /// before being wrapped as a queryable.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalPagamento")]
	    [HttpGet]
        public IQueryable<LnfNotaFiscalPagamento> GetSampleLnfNotaFiscalPagamento(String details)
        {
            List<LnfNotaFiscalPagamento> sampleList = repository.Context.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(null,"").Take(100).ToList();
            return sampleList.AsQueryable();
        }

        /// <summary>
        /// Returns the repository's whole LnfNotaFiscalItemObsFiscoCont query with no filter.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemObsFiscoCont")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoCont()
        {
            return repository.Context.GetLnfNotaFiscalItemObsFiscoCont();
        }

        /// <summary>
        /// Returns the NoAssociations query for LnfNotaFiscalItemObsFiscoCont, unfiltered.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemObsFiscoContNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalItemObsFiscoContNoAssociations();
        }

        /// <summary>
        /// Parses the client filter against LnfNotaFiscalItemObsFiscoCont and passes both the
        /// parsed and raw forms to the repository search.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemObsFiscoContByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearch(String jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoCont), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Applies the same parse-and-forward steps through the NoAssociations search.
        /// </summary>
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(String jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoCont), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Spreadsheet export for LnfNotaFiscalItemObsFiscoCont. It expects the filter, the
        /// translated text and the column dictionary at indexes 0 to 2.
        /// </summary>
        [Route("GetLnfNotaFiscalItemObsFiscoContToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public String GetLnfNotaFiscalItemObsFiscoContToExcel(String[] parameters)
        {
            String jExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            String jProperties = parameters[2];
            Dictionary<String,String> properties = jProperties.ConvertToDictionary();
            

            String jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoCont), jExpression);
            // The sort key is IdNotaFiscalItemObsFiscoCont, which drops the Lnf prefix of the type
            // name. This dynamic sort string therefore does not follow the naming pattern of the
            // other two exports.
            var entities = repository.Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(jEntitySearch, jExpression).OrderBy<LnfNotaFiscalItemObsFiscoCont>("IdNotaFiscalItemObsFiscoCont asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoCont",false,false);

            if(properties.Count > 0)
            {
                // This loop reshapes the metadata in place; the export below reads that same
                // object through metadata.First().
                foreach (var propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = properties.ContainsKey(propertyDefinition.Name);
                    if(propertyDefinition.IsBrowsable && !properties[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = properties[propertyDefinition.Name];

                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            String retorno;
            // Example: 50 rows with 10 visible columns give 500. This is compared strictly against
            // maxObjectExcelReturned to choose between the inline workbook and the paginated
            // exporter.
            if(entities.Count()*metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                retorno = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[1]{
                        new ExcelExport.EntitiesToExport{
                            Entities = entities,
                            Metadata=metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    })
                );
            else 
                retorno = ExcelExportPagination<LnfNotaFiscalItemObsFiscoCont>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemObsFiscoCont",new ExcelExportPagination<LnfNotaFiscalItemObsFiscoCont>.EntitiesToExport[1]{
                        new ExcelExportPagination<LnfNotaFiscalItemObsFiscoCont>.EntitiesToExport{
                            Entities = entities,
                            Metadata=metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    });
            return retorno;
        }

        /// <summary>
        /// Report package for LnfNotaFiscalItemObsFiscoCont, which needs all six positional
        /// parameters; index 5 is parsed as the media flag.
        /// </summary>
        [Route("GetLnfNotaFiscalItemObsFiscoContToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public String GetLnfNotaFiscalItemObsFiscoContToReportXml(String[] parameters)
        {
            String reportName = parameters[0];
            String jExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            String jProperties = parameters[3];
            String serviceBusUrl = parameters[4];
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<String, String> properties = jProperties.ConvertToDictionary();


            String jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemObsFiscoCont), jExpression);
            var entities = repository.Context.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(jEntitySearch, jExpression);
            // Requests metadata with the second flag true, matching the other report endpoints.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoCont",true,false);

            if (properties.Count > 0)
            {
                foreach (var propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = properties.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !properties[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = properties[propertyDefinition.Name];

                    propertyDefinition.Order = propertyDefinition.IsBrowsable ? Array.IndexOf(properties.Keys.ToArray(), propertyDefinition.Name) : -1;
                }
            }

            // The definition names GetLnfNotaFiscalItemObsFiscoCont on NotaFiscalEntradaDataSource
            // and is stored as the report name plus ".trdx".
            var retorno = new BeltaroZip();
            retorno.AddStringContent(
                    reportName+".trdx",
                    ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport
                        {
                            ReportName = reportName,
                            Metadata=metadata.First(),
                            DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                            DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalEntradaDataSource",
                            DataSourceObject="GetLnfNotaFiscalItemObsFiscoCont",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression=jExpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia,
                            
                        }
                    )
                );
            // Adds both assemblies from the site's bin folder, resolved through the current
            // request's server path mapping.
            retorno.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            retorno.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            // Returns the archive bytes encoded as base64.
            return Convert.ToBase64String(retorno.GetZipBytes());
        }
    }
}
