/*
 * Serves the sales-summary views VResumoVendas_Loja, VResumoVendas_Data and
 * VResumoVendas_FaixaHoraria over Web API. Every endpoint carries the controller's authorize
 * attribute and reads through the shared repository.Context. Query endpoints return IQueryable
 * results in one of three forms: unfiltered, filtered by a client search string that
 * EntitySearch.ParseFromJEntitySearch turns into an expression, or capped at 100 sample rows.
 * Export endpoints take a positional string array and append a LinqValidProperties clause listing
 * the projected columns to the search. They then rewrite the entity metadata to show only those
 * columns, with their captions and order. Excel exports choose between an in-memory workbook and a
 * paginated exporter by estimated cell count, while report exports zip a .trdx definition with two
 * assemblies from the site's bin folder and return it as base64.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Web.Http;
    using Breeze.WebApi2;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
    using Beltaro.DataService;
    using System.Data;

    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasController : ApiController {

       /// <summary>
       /// Excel export for VResumoVendas_Loja. parameters must hold at least three entries: the
       /// search string, the translated expression text that is passed through to the workbook as
       /// JExpressionTranslated, and the projection list. Fewer entries throw
       /// IndexOutOfRangeException.
       /// </summary>
       [RouteAttribute("GetVResumoVendas_LojaToExcel")]
       [HttpPost()]
       [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
       public string GetVResumoVendas_LojaToExcel(string[] parameters) {

            string entitySearch = parameters[0];
            string jexpr = parameters[1];
            string pjc = parameters[2];
            // The projection is split with "," between entries and "[", ":", "]" as delimiters.
            // The loop below reads each key as a property name and each value as its caption, and
            // an empty value keeps the metadata caption.
            Dictionary<string,string>  projectedProperties = StringExtension.ConvertToDictionary(pjc, ",", "[", ":", "]");
            // The projected names are joined with commas and appended to the search. With an empty
            // projection the clause is still appended, with nothing after "#S".
            entitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",",projectedProperties.Keys) + "}";
            // The expression is parsed after the append, so it includes the projection clause.
            string jexpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Loja), entitySearch);
            // The dynamic OrderBy resolves "CodLoja" by name at runtime against the entity type.
            var entities = repository.Context.GetVResumoVendas_LojaByEntitySearchNoAssociations(jexpression, entitySearch).OrderBy("CodLoja asc");

            // Only the first element of the returned list is used, both in the loop and as export
            // metadata.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja");

            // With no projected columns, the metadata keeps its own IsBrowsable, Caption and Order
            // values.
            if (projectedProperties.Count > 0) {
                foreach (var prop in metadata[0].Properties) {

                    prop.IsBrowsable = (projectedProperties.ContainsKey(prop.Name) ? true : false);
                    // The && short-circuit skips the dictionary lookup for hidden properties,
                    // whose names are not keys and would otherwise throw KeyNotFoundException.
                    prop.Caption = (prop.IsBrowsable && !String.IsNullOrEmpty(projectedProperties[prop.Name]) ? projectedProperties[prop.Name] : prop.Caption);
                    // Order is the property's position among the dictionary keys. With keys
                    // CodLoja,Valor, CodLoja gets 0, Valor gets 1 and every other property gets
                    // -1. The key array is rebuilt on each iteration.
                    prop.Order = (prop.IsBrowsable ? Array.IndexOf(projectedProperties.Keys.ToArray(), prop.Name) : -1);
                }
            }
            
            string base64 = "";

            // The cell estimate is rows times visible columns. For example, 2,000 rows × 6 visible
            // columns gives 12,000 cells: below maxObjectExcelReturned, the workbook is built in
            // memory and its bytes are encoded here; otherwise the paginated exporter is used.
            // Count() evaluates the query separately from the export that later reads the rows.
            if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport {
                        Entities = (System.Collections.IEnumerable) entities, Metadata = metadata.First(),JExpressionTranslated = jexpr
                }));
            else
                base64 = ExcelExportPagination<VResumoVendas_Loja>.CreateExcelDocumentFileMapPath("VResumoVendas_Loja", new ExcelExportPagination<VResumoVendas_Loja>.EntitiesToExport {
                        Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpr
                });

            // The value is either bytes encoded in this method or the string the paginated
            // exporter returned, passed back unchanged.
            return base64;
        }

       /// <summary>
       /// Report export for VResumoVendas_Loja with six positional entries: report file name,
       /// search string, translated expression, projection list, a URL forwarded as ServiceBusUrl,
       /// and a media flag. Convert.ToBoolean gives false for null and throws FormatException for
       /// text other than true or false.
       /// </summary>
       [RouteAttribute("GetVResumoVendas_LojaToReportXml")]
       [HttpPost()]
       [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
       public string GetVResumoVendas_LojaToReportXml(string[] parameters) {

            string reportFileName = parameters[0];
            string entitySearch = parameters[1];
            string jexpr = parameters[2];
            string pjc = parameters[3];
            string url = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string,string>  projectedProperties = StringExtension.ConvertToDictionary(pjc, ",", "[", ":", "]");
            // This builds the same projection clause as the Excel export. The extended string
            // later goes into the report as JQueryExpression.
            entitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",",projectedProperties.Keys) + "}";
            string jexpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Loja), entitySearch);

          var entities = repository.Context.GetVResumoVendas_LojaByEntitySearchNoAssociations(jexpression, entitySearch);

          // Unlike the Excel export, this passes an extra true argument to GetMetaDataObject.
          List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Loja", true);

         // The column rewrite matches the Excel export, and the modified metadata is what the
         // report definition is built from.
         if (projectedProperties.Count > 0) {
            foreach (var prop in metadata[0].Properties) {
               prop.IsBrowsable = (projectedProperties.ContainsKey(prop.Name) ? true : false);
               prop.Caption = (prop.IsBrowsable && !String.IsNullOrEmpty(projectedProperties[prop.Name]) ? projectedProperties[prop.Name] : prop.Caption);
               prop.Order = (prop.IsBrowsable ? Array.IndexOf(projectedProperties.Keys.ToArray(), prop.Name) : -1);
            }
         }

            string base64;

            // The archive is assembled in memory and only leaves this method as a base64 string.
            BeltaroZip zip = new BeltaroZip();

            // The entry is named reportFileName plus ".trdx". Its XML names the data source
            // assembly, type and member GetVResumoVendas_Loja, and carries the search, translated
            // expression, URL and media flag.
            zip.AddStringContent(reportFileName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                    ReportName = reportFileName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
                    DataSourceObject = "GetVResumoVendas_Loja",
                    JExpressionTranslated = jexpr,
                    JQueryExpression = entitySearch,
                    ServiceBusUrl = url,
                    HasMedia = hasMedia,
            }));

            // Both assemblies are resolved under ~/bin through HttpContext.Current, which is only
            // set while a request is being handled.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            // The complete zip, definition plus both assemblies, is encoded as the response
            // string.
            base64 = Convert.ToBase64String(zip.GetZipBytes());

            return base64;
        }

        /// <summary>
        /// The query runs with a null expression and an empty search, and only the first 100 rows
        /// are taken. ToList executes it here, so the returned IQueryable wraps an in-memory list
        /// and further operators run in memory.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetSampleVResumoVendas_Loja")]
        [HttpGet()]
        public IQueryable<VResumoVendas_Loja> GetSampleVResumoVendas_Loja(string details) {

            List<VResumoVendas_Loja> entities;

			entities = repository.Context.GetVResumoVendas_LojaByEntitySearchNoAssociations(null,"").Take(100).ToList();
            

            return entities.AsQueryable();
        }

		
        /// <summary>
        /// Returns the context's VResumoVendas_Data query without filtering and without enumerating
        /// it here.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendas_Data")]
        [HttpGet()]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_Data() {
            return repository.Context.GetVResumoVendas_Data();
        }
        
        /// <summary>
        /// Same as above, but calls the context's NoAssociations variant.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendas_DataNoAssociations")]
        [HttpGet()]

        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataNoAssociations() {
            return repository.Context.GetVResumoVendas_DataNoAssociations();
        }

        
        /// <summary>
        /// The raw jEntitySearch is passed along with the expression derived from it for
        /// VResumoVendas_Data.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendas_DataByEntitySearch")]
        [HttpGet()]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByEntitySearch(string jEntitySearch) {
            string jexpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Data), jEntitySearch);
            return repository.Context.GetVResumoVendas_DataByEntitySearch(jexpression, jEntitySearch);
        }
        
        /// <summary>
        /// Parsing is the same as above; only the context method called differs.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendas_DataByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByEntitySearchNoAssociations(string jEntitySearch) {
             string jexpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Data), jEntitySearch);
            return repository.Context.GetVResumoVendas_DataByEntitySearchNoAssociations(jexpression, jEntitySearch);
        }

       /// <summary>
       /// The Excel export for VResumoVendas_Data follows the Loja export step for step. It uses
       /// this type for parsing, metadata lookup and the paginated exporter's name and type
       /// argument.
       /// </summary>
       [RouteAttribute("GetVResumoVendas_DataToExcel")]
       [HttpPost()]
       [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
       public string GetVResumoVendas_DataToExcel(string[] parameters) {

            string entitySearch = parameters[0];
            string jexpr = parameters[1];
            string pjc = parameters[2];
            Dictionary<string,string>  projectedProperties = StringExtension.ConvertToDictionary(pjc, ",", "[", ":", "]");
            entitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",",projectedProperties.Keys) + "}";
            string jexpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Data), entitySearch);
            // CodLoja must exist on VResumoVendas_Data for the dynamic ordering to resolve.
            var entities = repository.Context.GetVResumoVendas_DataByEntitySearchNoAssociations(jexpression, entitySearch).OrderBy("CodLoja asc");

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data");

            if (projectedProperties.Count > 0) {
                foreach (var prop in metadata[0].Properties) {

                    prop.IsBrowsable = (projectedProperties.ContainsKey(prop.Name) ? true : false);
                    prop.Caption = (prop.IsBrowsable && !String.IsNullOrEmpty(projectedProperties[prop.Name]) ? projectedProperties[prop.Name] : prop.Caption);
                    prop.Order = (prop.IsBrowsable ? Array.IndexOf(projectedProperties.Keys.ToArray(), prop.Name) : -1);
                }
            }
            
            string base64 = "";

            // An empty result gives 0 × columns = 0, which is below any positive limit, so it
            // takes the in-memory workbook path.
            if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport {
                        Entities = (System.Collections.IEnumerable) entities, Metadata = metadata.First(),JExpressionTranslated = jexpr
                }));
            else
                base64 = ExcelExportPagination<VResumoVendas_Data>.CreateExcelDocumentFileMapPath("VResumoVendas_Data", new ExcelExportPagination<VResumoVendas_Data>.EntitiesToExport {
                        Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpr
                });

            return base64;
        }

       /// <summary>
       /// The report export for VResumoVendas_Data uses the same six positional parameters. Its
       /// definition points at member GetVResumoVendas_Data on the same data source type.
       /// </summary>
       [RouteAttribute("GetVResumoVendas_DataToReportXml")]
       [HttpPost()]
       [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
       public string GetVResumoVendas_DataToReportXml(string[] parameters) {

            string reportFileName = parameters[0];
            string entitySearch = parameters[1];
            string jexpr = parameters[2];
            string pjc = parameters[3];
            string url = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string,string>  projectedProperties = StringExtension.ConvertToDictionary(pjc, ",", "[", ":", "]");
            entitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",",projectedProperties.Keys) + "}";
            string jexpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Data), entitySearch);

          var entities = repository.Context.GetVResumoVendas_DataByEntitySearchNoAssociations(jexpression, entitySearch);

          // The extra true argument matches the Loja report export.
          List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_Data", true);

         if (projectedProperties.Count > 0) {
            foreach (var prop in metadata[0].Properties) {
               prop.IsBrowsable = (projectedProperties.ContainsKey(prop.Name) ? true : false);
               prop.Caption = (prop.IsBrowsable && !String.IsNullOrEmpty(projectedProperties[prop.Name]) ? projectedProperties[prop.Name] : prop.Caption);
               prop.Order = (prop.IsBrowsable ? Array.IndexOf(projectedProperties.Keys.ToArray(), prop.Name) : -1);
            }
         }

            string base64;

            BeltaroZip zip = new BeltaroZip();

            zip.AddStringContent(reportFileName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                    ReportName = reportFileName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
                    DataSourceObject = "GetVResumoVendas_Data",
                    JExpressionTranslated = jexpr,
                    JQueryExpression = entitySearch,
                    ServiceBusUrl = url,
                    HasMedia = hasMedia,
            }));

            // The same two assemblies are packed regardless of which entity type the report
            // covers.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            base64 = Convert.ToBase64String(zip.GetZipBytes());

            return base64;
        }

        /// <summary>
        /// Returns at most 100 VResumoVendas_Data rows, materialized before being wrapped as
        /// IQueryable.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetSampleVResumoVendas_Data")]
        [HttpGet()]
        public IQueryable<VResumoVendas_Data> GetSampleVResumoVendas_Data(string details) {

            List<VResumoVendas_Data> entities;

			entities = repository.Context.GetVResumoVendas_DataByEntitySearchNoAssociations(null,"").Take(100).ToList();
            

            return entities.AsQueryable();
        }

		
        /// <summary>
        /// Returns the context's VResumoVendas_FaixaHoraria query as is.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendas_FaixaHoraria")]
        [HttpGet()]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHoraria() {
            return repository.Context.GetVResumoVendas_FaixaHoraria();
        }
        
        /// <summary>
        /// This calls the NoAssociations variant for VResumoVendas_FaixaHoraria.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendas_FaixaHorariaNoAssociations")]
        [HttpGet()]

        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaNoAssociations() {
            return repository.Context.GetVResumoVendas_FaixaHorariaNoAssociations();
        }

        
        /// <summary>
        /// The search is parsed against VResumoVendas_FaixaHoraria before both strings go to the
        /// context.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendas_FaixaHorariaByEntitySearch")]
        [HttpGet()]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearch(string jEntitySearch) {
            string jexpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_FaixaHoraria), jEntitySearch);
            return repository.Context.GetVResumoVendas_FaixaHorariaByEntitySearch(jexpression, jEntitySearch);
        }
        
        /// <summary>
        /// The parse is the same; the context method called is the NoAssociations one.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        [Route("GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations")]
        [HttpGet()]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(string jEntitySearch) {
             string jexpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_FaixaHoraria), jEntitySearch);
            return repository.Context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(jexpression, jEntitySearch);
        }

       /// <summary>
       /// The Excel export for VResumoVendas_FaixaHoraria uses the same three positional entries
       /// and projection handling as the other Excel exports.
       /// </summary>
       [RouteAttribute("GetVResumoVendas_FaixaHorariaToExcel")]
       [HttpPost()]
       [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
       public string GetVResumoVendas_FaixaHorariaToExcel(string[] parameters) {

            string entitySearch = parameters[0];
            string jexpr = parameters[1];
            string pjc = parameters[2];
            Dictionary<string,string>  projectedProperties = StringExtension.ConvertToDictionary(pjc, ",", "[", ":", "]");
            entitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",",projectedProperties.Keys) + "}";
            string jexpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_FaixaHoraria), entitySearch);
            // Ordering is again by CodLoja, so the property must exist on
            // VResumoVendas_FaixaHoraria.
            var entities = repository.Context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(jexpression, entitySearch).OrderBy("CodLoja asc");

            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria");

            if (projectedProperties.Count > 0) {
                foreach (var prop in metadata[0].Properties) {

                    prop.IsBrowsable = (projectedProperties.ContainsKey(prop.Name) ? true : false);
                    prop.Caption = (prop.IsBrowsable && !String.IsNullOrEmpty(projectedProperties[prop.Name]) ? projectedProperties[prop.Name] : prop.Caption);
                    prop.Order = (prop.IsBrowsable ? Array.IndexOf(projectedProperties.Keys.ToArray(), prop.Name) : -1);
                }
            }
            
            string base64 = "";

            // For example, 300 rows with 4 visible columns gives 1,200 cells, which is compared
            // against the same maxObjectExcelReturned field as the other exports.
            if ((entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport {
                        Entities = (System.Collections.IEnumerable) entities, Metadata = metadata.First(),JExpressionTranslated = jexpr
                }));
            else
                base64 = ExcelExportPagination<VResumoVendas_FaixaHoraria>.CreateExcelDocumentFileMapPath("VResumoVendas_FaixaHoraria", new ExcelExportPagination<VResumoVendas_FaixaHoraria>.EntitiesToExport {
                        Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jexpr
                });

            return base64;
        }

       /// <summary>
       /// The report export for VResumoVendas_FaixaHoraria takes the six positional entries
       /// described for the Loja report export.
       /// </summary>
       [RouteAttribute("GetVResumoVendas_FaixaHorariaToReportXml")]
       [HttpPost()]
       [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
       public string GetVResumoVendas_FaixaHorariaToReportXml(string[] parameters) {

            string reportFileName = parameters[0];
            string entitySearch = parameters[1];
            string jexpr = parameters[2];
            string pjc = parameters[3];
            string url = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string,string>  projectedProperties = StringExtension.ConvertToDictionary(pjc, ",", "[", ":", "]");
            entitySearch += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",",projectedProperties.Keys) + "}";
            string jexpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_FaixaHoraria), entitySearch);

          var entities = repository.Context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(jexpression, entitySearch);

          List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_FaixaHoraria", true);

         if (projectedProperties.Count > 0) {
            foreach (var prop in metadata[0].Properties) {
               prop.IsBrowsable = (projectedProperties.ContainsKey(prop.Name) ? true : false);
               prop.Caption = (prop.IsBrowsable && !String.IsNullOrEmpty(projectedProperties[prop.Name]) ? projectedProperties[prop.Name] : prop.Caption);
               prop.Order = (prop.IsBrowsable ? Array.IndexOf(projectedProperties.Keys.ToArray(), prop.Name) : -1);
            }
         }

            string base64;

            BeltaroZip zip = new BeltaroZip();

            // The definition names member GetVResumoVendas_FaixaHoraria on
            // ConsResumoVendasDataSource.
            zip.AddStringContent(reportFileName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                    ReportName = reportFileName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource",
                    DataSourceObject = "GetVResumoVendas_FaixaHoraria",
                    JExpressionTranslated = jexpr,
                    JQueryExpression = entitySearch,
                    ServiceBusUrl = url,
                    HasMedia = hasMedia,
            }));

            // Both paths require a live request context, because MapPath goes through
            // HttpContext.Current.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            // The base64 zip is this endpoint's only output.
            base64 = Convert.ToBase64String(zip.GetZipBytes());

            return base64;
        }

    }
}
