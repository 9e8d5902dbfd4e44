/*
 * Serves read, search, Excel-export and report-export HTTP endpoints for three invoice-related
 * entity sets, and hands all querying to repository.Context. The plain GET actions return
 * IQueryable results straight from the context. These are either whole sets or sets filtered by a
 * JSON entity search, which is parsed against the entity type and passed along with its raw text.
 * The Excel and report actions read a positional string array from the POST body, apply a
 * caller-supplied column list to the entity metadata, and return the produced file as a string.
 * The Excel path chooses between an in-memory export and a paginated export by comparing rows
 * times visible columns with maxObjectExcelReturned. The report path zips a generated .trdx
 * definition together with two assemblies from the site's bin folder.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.Models;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.SessionState;
using Beltaro.LinqExtensions.Dynamic;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using Beltaro.Business.Common;
using Beltaro.Adm.Proxy.Entidades;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using Beltaro.Adm.Configuracao.BM;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfNotaFiscalSaidaController : ApiController
    {
        #region LnfNotaFiscalItemSaidaVeiculo

        #region Methods

        /// <summary>
        /// Returns the set from the context's matching method with no filtering applied here; the
        /// result is an IQueryable handed back as is.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaVeiculo")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculo()
        {
            return repository.Context.GetLnfNotaFiscalItemSaidaVeiculo();
        }

        /// <summary>
        /// Same shape as the action above, but it calls the context's NoAssociations variant; any
        /// difference in what is loaded comes entirely from that context method.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaVeiculoNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalItemSaidaVeiculoNoAssociations();
        }

        /// <summary>
        /// jEntitySearch is a JSON search description. It is parsed against the entity type into an
        /// EntitySearch, and the context receives both the parsed object and the original string.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaVeiculoByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaVeiculo), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Combines the search parsing of the previous action with the NoAssociations variant of
        /// the context query.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaVeiculo), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Expects the body as [search JSON, translated expression text, column list]. A shorter
        /// array throws IndexOutOfRangeException and a null body throws NullReferenceException
        /// before any query is built.
        /// </summary>
        [Route("GetLnfNotaFiscalItemSaidaVeiculoToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaVeiculoToExcel([FromBody]string[] parameters)
        {
            var jEntitySearch = parameters[0];
            var jTranslate = parameters[1];
            var metadata = parameters[2];
            // Gives a dictionary keyed by property name. Its values become captions and the order
            // of its keys becomes the column order further down.
            var jMetadataProperties = metadata.ConvertToDictionary(",", "[", ":", "]");

            var ef = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaVeiculo), jEntitySearch);

            // Sorts by the key property ascending so rows reach the exporter in a fixed order. The
            // sort is given as a string to the dynamic LINQ extension, so the name must match a
            // real property.
            var query = repository.Context.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(ef, jEntitySearch).OrderBy("IdNotaFiscalItemSaida asc");

            // Looks up metadata by the entity's full type name. Only the first returned object is
            // edited and exported, and this call passes false where the report action passes true.
            var metadataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculo", false);

            // With an empty column list the metadata stays as returned, so its default visibility,
            // captions and order apply.
            if (jMetadataProperties.Count > 0)
            {
                foreach (var property in metadataObject[0].Properties)
                {
                    // Any property not named in the list is hidden, so the list works as a
                    // whitelist of exported columns.
                    property.IsBrowsable = jMetadataProperties.ContainsKey(property.Name);
                    // A null or empty caption in the list keeps the metadata's own caption instead
                    // of blanking it.
                    if (property.IsBrowsable && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jMetadataProperties[property.Name]))
                        property.Caption = jMetadataProperties[property.Name];
                    // Order is the property's position among the list's keys, and hidden
                    // properties get -1. Example: keys Valor, IdNotaFiscalItemSaida give Valor
                    // order 0 and IdNotaFiscalItemSaida order 1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(jMetadataProperties.Keys.ToArray(), property.Name) : -1;
                }
            }

            string documentFile;
            // The size measure is row count times visible columns. With 2,000 rows and 10 visible
            // columns it is 20,000: below maxObjectExcelReturned the workbook is built in memory
            // and Base64-encoded, otherwise the paginated exporter produces the returned string.
            // Count() runs its own query, and the export enumerates the query again.
            if (query.Count() * metadataObject[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                documentFile = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] {
               new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = query, Metadata = metadataObject.First(), JExpressionTranslated = jTranslate }
            }));
            else
                documentFile = ExcelExportPagination<LnfNotaFiscalItemSaidaVeiculo>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemSaidaVeiculo", new ExcelExportPagination<LnfNotaFiscalItemSaidaVeiculo>.EntitiesToExport[] {
               new ExcelExportPagination<LnfNotaFiscalItemSaidaVeiculo>.EntitiesToExport() { Entities = query, Metadata = metadataObject.First(), JExpressionTranslated = jTranslate }
            });
            // The two branches return different kinds of string, so the caller has to handle both:
            // Base64 workbook bytes or the paginated exporter's result.
            return documentFile;
        }

        /// <summary>
        /// Expects the body as [report name, search JSON, translated expression, column list,
        /// service bus URL, media flag]. All six positions must be present or the indexing throws.
        /// </summary>
        [Route("GetLnfNotaFiscalItemSaidaVeiculoToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemSaidaVeiculoToReportXml([FromBody]string[] parameters)
        {
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var expression = parameters[2];
            var metadata = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null; any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var jMetadataProperties = metadata.ConvertToDictionary(",", "[", ":", "]");

            var ef = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemSaidaVeiculo), jEntitySearch);

            var query = repository.Context.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(ef, jEntitySearch);

            // Passes true to the metadata lookup where the Excel export passes false; the same
            // column whitelist and ordering are then applied.
            var metadataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculo", true);

            if (jMetadataProperties.Count > 0)
            {
                foreach (var property in metadataObject[0].Properties)
                {
                    property.IsBrowsable = jMetadataProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jMetadataProperties[property.Name]))
                        property.Caption = jMetadataProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(jMetadataProperties.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The archive holds the generated report definition plus two assemblies copied from
            // the site's bin folder.
            var zip = new BeltaroZip();

            // The entry is named after the report with a .trdx extension. The definition is given
            // the data-source assembly, class and method name for this entity, the raw search
            // JSON, the translated expression, the service bus URL and the media flag.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadataObject.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                DataSourceObject = "GetLnfNotaFiscalItemSaidaVeiculo",
                JExpressionTranslated = expression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // MapPath goes through HttpContext.Current, so this works only while a request context
            // is present; it is null on threads outside the request.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            // The zip bytes are Base64-encoded so the archive can travel as a plain string in the
            // response.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalItemSaidaVeiculo")] // virtual
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemSaidaVeiculo> GetSampleLnfNotaFiscalItemSaidaVeiculo(string details)
        {
            // A null search with an empty string asks the context for the unfiltered set.
            // Take(100) caps it and ToList runs the query at once, so the returned queryable works
            // over at most 100 in-memory rows.
            List<LnfNotaFiscalItemSaidaVeiculo> list = repository.Context.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return list.AsQueryable();
        }


        /// <summary>
        /// Repeats the vehicle-item pattern for LnfNotaFiscalRateio: read, search, Excel, report
        /// and sample actions, each calling the context method named after this entity.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRateio")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateio()
        {
            return repository.Context.GetLnfNotaFiscalRateio();
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRateioNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalRateioNoAssociations();
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRateioByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearch(string jEntitySearch)
        {
            // The search JSON is parsed against LnfNotaFiscalRateio, so property names in it must
            // belong to that type.
            return repository.Context.GetLnfNotaFiscalRateioByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalRateioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), jEntitySearch), jEntitySearch);
        }

        [Route("GetLnfNotaFiscalRateioToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalRateioToExcel([FromBody]string[] parameters)
        {
            // Same three-position body as the other Excel actions; fewer entries throw before any
            // query runs.
            var jEntitySearch = parameters[0];
            var jTranslate = parameters[1];
            var metadata = parameters[2];
            var jMetadataProperties = metadata.ConvertToDictionary(",", "[", ":", "]");

            var ef = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), jEntitySearch);

            // The export order here is IdNotaFiscalRateio ascending.
            var query = repository.Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(ef, jEntitySearch).OrderBy("IdNotaFiscalRateio asc");

            var metadataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateio", false);

            if (jMetadataProperties.Count > 0)
            {
                foreach (var property in metadataObject[0].Properties)
                {
                    // Properties left out of the column list are hidden from the exported sheet.
                    property.IsBrowsable = jMetadataProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jMetadataProperties[property.Name]))
                        property.Caption = jMetadataProperties[property.Name];
                    // Example: a list with keys Valor, IdNotaFiscalRateio gives Valor order 0,
                    // IdNotaFiscalRateio order 1 and -1 to every hidden property.
                    property.Order = property.IsBrowsable ? Array.IndexOf(jMetadataProperties.Keys.ToArray(), property.Name) : -1;
                }
            }

            string documentFile;
            // Same threshold as before. For example, 300 rows with 5 visible columns gives 1,500,
            // which is compared against maxObjectExcelReturned to choose the in-memory or
            // paginated export.
            if (query.Count() * metadataObject[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                documentFile = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] {
               new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = query, Metadata = metadataObject.First(), JExpressionTranslated = jTranslate }
            }));
            else
                documentFile = ExcelExportPagination<LnfNotaFiscalRateio>.CreateExcelDocumentFileMapPath("LnfNotaFiscalRateio", new ExcelExportPagination<LnfNotaFiscalRateio>.EntitiesToExport[] {
               new ExcelExportPagination<LnfNotaFiscalRateio>.EntitiesToExport() { Entities = query, Metadata = metadataObject.First(), JExpressionTranslated = jTranslate }
            });
            return documentFile;
        }

        [Route("GetLnfNotaFiscalRateioToReportXml")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalRateioToReportXml([FromBody]string[] parameters)
        {
            // Same six-position body as the vehicle-item report action.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var expression = parameters[2];
            var metadata = parameters[3];
            var serviceBusUrl = parameters[4];
            // Only "true" or "false" in any case, or null (which gives false), is accepted here
            // without an exception.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var jMetadataProperties = metadata.ConvertToDictionary(",", "[", ":", "]");

            var ef = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalRateio), jEntitySearch);

            var query = repository.Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(ef, jEntitySearch);

            var metadataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateio", true);

            if (jMetadataProperties.Count > 0)
            {
                foreach (var property in metadataObject[0].Properties)
                {
                    property.IsBrowsable = jMetadataProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jMetadataProperties[property.Name]))
                        property.Caption = jMetadataProperties[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(jMetadataProperties.Keys.ToArray(), property.Name) : -1;
                }
            }

            var zip = new BeltaroZip();

            // DataSourceObject names GetLnfNotaFiscalRateio here, so the definition points at this
            // entity's method on NotaFiscalSaidaDataSource.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadataObject.First(),
                DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.NotaFiscalSaidaDataSource",
                DataSourceObject = "GetLnfNotaFiscalRateio",
                JExpressionTranslated = expression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Both assemblies are read from the bin folder through the current request context, as
            // in the vehicle-item report.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetSampleLnfNotaFiscalRateio")] // virtual
        [HttpGet]
        public IQueryable<LnfNotaFiscalRateio> GetSampleLnfNotaFiscalRateio(string details)
        {
            // Unfiltered set capped at 100 rows and loaded into memory before it is wrapped as a
            // queryable.
            List<LnfNotaFiscalRateio> list = repository.Context.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return list.AsQueryable();
        }


        #endregion
        #endregion
        #region LnfNotaFiscalItemRateio

        #region Methods

        /// <summary>
        /// This group gives LnfNotaFiscalItemRateio the read, search and Excel actions, following
        /// the same delegation to repository.Context.
        /// </summary>
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemRateio")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateio()
        {
            return repository.Context.GetLnfNotaFiscalItemRateio();
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemRateioNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioNoAssociations()
        {
            return repository.Context.GetLnfNotaFiscalItemRateioNoAssociations();
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemRateioByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearch(string jEntitySearch)
        {
            // Passes both the EntitySearch parsed for LnfNotaFiscalItemRateio and its source JSON
            // to the context.
            return repository.Context.GetLnfNotaFiscalItemRateioByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        [Route("GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), jEntitySearch), jEntitySearch);
        }

        [Route("GetLnfNotaFiscalItemRateioToExcel")]
        [HttpPost]
        [BeltaroAdmNfNotaFiscalSaidaControllerAuthorize]
        public string GetLnfNotaFiscalItemRateioToExcel([FromBody]string[] parameters)
        {
            // Body positions are search JSON, translated expression and column list, in that
            // order.
            var jEntitySearch = parameters[0];
            var jTranslate = parameters[1];
            var metadata = parameters[2];
            var jMetadataProperties = metadata.ConvertToDictionary(",", "[", ":", "]");

            var ef = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfNotaFiscalItemRateio), jEntitySearch);

            // The export order here is IdNotaFiscalItemRateio ascending, resolved by name through
            // dynamic LINQ.
            var query = repository.Context.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(ef, jEntitySearch).OrderBy("IdNotaFiscalItemRateio asc");

            var metadataObject = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateio", false);

            if (jMetadataProperties.Count > 0)
            {
                foreach (var property in metadataObject[0].Properties)
                {
                    // A name missing from the column list turns that property's IsBrowsable off,
                    // which also keeps it out of the size count below.
                    property.IsBrowsable = jMetadataProperties.ContainsKey(property.Name);
                    if (property.IsBrowsable && !Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jMetadataProperties[property.Name]))
                        property.Caption = jMetadataProperties[property.Name];
                    // A key's index in the list becomes the column position, so the caller
                    // controls the order by the sequence of entries.
                    property.Order = property.IsBrowsable ? Array.IndexOf(jMetadataProperties.Keys.ToArray(), property.Name) : -1;
                }
            }

            string documentFile;
            // The row count times the visible-column count decides the path. For example, 1,000
            // rows with 4 columns gives 4,000, and the in-memory workbook is used only when this
            // is below maxObjectExcelReturned.
            if (query.Count() * metadataObject[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                documentFile = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] {
               new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = query, Metadata = metadataObject.First(), JExpressionTranslated = jTranslate }
            }));
            else
                documentFile = ExcelExportPagination<LnfNotaFiscalItemRateio>.CreateExcelDocumentFileMapPath("LnfNotaFiscalItemRateio", new ExcelExportPagination<LnfNotaFiscalItemRateio>.EntitiesToExport[] {
               new ExcelExportPagination<LnfNotaFiscalItemRateio>.EntitiesToExport() { Entities = query, Metadata = metadataObject.First(), JExpressionTranslated = jTranslate }
            });
            // Returns either the Base64 workbook or the paginated exporter's string, depending on
            // the branch taken above.
            return documentFile;
        }

        #endregion
        #endregion
    }
}
