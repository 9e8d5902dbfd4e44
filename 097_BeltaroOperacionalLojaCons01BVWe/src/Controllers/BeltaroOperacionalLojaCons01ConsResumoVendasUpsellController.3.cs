#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Web.Http;
    using Breeze.WebApi2;
    using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;

    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellController : ApiController
    {
        #region VResumoVendas_SkuController

        /// <summary>
        /// Exports the filtered VResumoVendas_Sku rows to Excel. The parameters array is
        /// positional: [0] search expression, [1] translated expression text passed through to the
        /// exporter, [2] column filter string. Fewer than three elements throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Web.Http.Route("GetVResumoVendas_SkuToExcel")]
        [System.Web.Http.HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_SkuToExcel(string[] parameters)
        {
            var entitiesToExportSer = parameters[0];
            var jExpressionTranslated = parameters[1];
            var columnFilters = parameters[2];
            
            // Splits the column filter with the given separators into a map whose keys are
            // property names and whose values are optional captions. The key order later becomes
            // the column order.
            Dictionary<string, string> columnConfig = columnFilters.ConvertToDictionary(",", "[", ":", "]");
            // The chosen column names are appended as a LinqValidProperties clause before parsing,
            // so the parsed search carries the column list. For keys CodLoja and Total the suffix
            // is LinqValidProperties{LinqValidProperties#==#SCodLoja,Total}. With an empty map the
            // list inside the braces is empty.
            entitiesToExportSer = entitiesToExportSer + "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", columnConfig.Keys) + "}";
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Sku), entitiesToExportSer);
            // The dynamic LINQ sort string gives the export a stable row order by CodLoja.
            var entitiesToExport = repository.Context.GetVResumoVendas_SkuByEntitySearchNoAssociations(entitySearch, entitiesToExportSer).OrderBy("CodLoja asc");
            var metaDataObjectList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku", false);

            // When no columns were sent, the metadata's own browsable flags and captions are left
            // as they are, so every column the metadata marks browsable is exported.
            if (columnConfig.Count > 0)
            {
                foreach (var p in metaDataObjectList[0].Properties)
                {
                    // Any property not named in the map is hidden, so the map fully decides which
                    // columns appear.
                    p.IsBrowsable = columnConfig.ContainsKey(p.Name);
                    // An empty caption in the map keeps the metadata's existing caption and only
                    // makes the column visible.
                    if (p.IsBrowsable && !columnConfig[p.Name].IsNullOrEmpty())
                        p.Caption = columnConfig[p.Name];
                    // Order is the property's index among the map's keys as enumerated, and -1 for
                    // hidden columns. For keys Total,CodLoja, Total gets 0 and CodLoja gets 1.
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnConfig.Keys.ToArray(), p.Name) : -1;
                }
            }

            string result;
            // The size test multiplies row count by visible column count, which is only correct
            // because the loop above has already set IsBrowsable. For example, 2,000 rows times 5
            // columns is 10,000 cells, which is compared against maxObjectExcelReturned. Below the
            // limit the workbook is built in memory and returned as Base64. Otherwise the
            // paginated exporter, keyed by the type name, produces the returned string. Count()
            // runs a separate query before the export enumerates the rows again.
            if (entitiesToExport.Count() * metaDataObjectList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                 result = Convert.ToBase64String(Tools.ExcelExport.CreateExcelDocumentFile(new Tools.ExcelExport.EntitiesToExport[] { new Tools.ExcelExport.EntitiesToExport { Entities = entitiesToExport, Metadata = metaDataObjectList.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                 result = Tools.ExcelExportPagination<VResumoVendas_Sku>.CreateExcelDocumentFileMapPath("VResumoVendas_Sku", new Tools.ExcelExportPagination<VResumoVendas_Sku>.EntitiesToExport[] { new Tools.ExcelExportPagination<VResumoVendas_Sku>.EntitiesToExport { Entities = entitiesToExport, Metadata = metaDataObjectList.First(), JExpressionTranslated = jExpressionTranslated } });
			
			return result;
        }

        /// <summary>
        /// Builds a downloadable report package for VResumoVendas_Sku. Positional parameters: [0]
        /// report name, also used as the file name, [1] query expression, [2] translated
        /// expression, [3] column filter, [4] service bus URL, [5] media flag.
        /// </summary>
        [System.Web.Http.Route("GetVResumoVendas_SkuToReportXml")]
        [System.Web.Http.HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_SkuToReportXml(string[] parameters)
        {
            var entitiesToExportSer = parameters[0];
            var queryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnFilters = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any letter case, returns false for
            // null, and throws FormatException for any other text.
            var hasMedia = Convert.ToBoolean(parameters[5]);


            Dictionary<string, string> columnConfig = columnFilters.ConvertToDictionary(",", "[", ":", "]");
            // Unlike the Excel export, here the column clause is appended to parameters[1]. The
            // combined expression is also stored in the report as JQueryExpression, so the report
            // can rerun the same filtered query later.
            queryExpression = queryExpression + "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", columnConfig.Keys) + "}";
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Sku), queryExpression);
            var entitiesToExport = repository.Context.GetVResumoVendas_SkuByEntitySearchNoAssociations(entitySearch, queryExpression);
            // The second argument is true here and false in the Excel path. The metadata is still
            // changed in place by the column loop that follows.
            var metaDataObjectList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Sku", true);

            if (columnConfig.Count > 0)
            {
                foreach (var p in metaDataObjectList[0].Properties)
                {
                    p.IsBrowsable = columnConfig.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnConfig[p.Name].IsNullOrEmpty())
                        p.Caption = columnConfig[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnConfig.Keys.ToArray(), p.Name) : -1;
                }
            }
            // The zip entry name is the report name plus .trdx, and its content is the XML
            // produced from the column metadata and the data source settings.
            var zipFile = new Tools.BeltaroZip();
            // DataSourceAssembly, DataSourceFullName and DataSourceObject together name the type
            // and method the report calls for data. DataSourceObject must match the matching data
            // source method name for each view.
            zipFile.AddStringContent(entitiesToExportSer + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
            {
                ReportName = entitiesToExportSer,
                Metadata = metaDataObjectList.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                DataSourceObject = "GetVResumoVendas_Sku",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = queryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // Both assemblies are read from the site's bin folder through HttpContext.Current.
            // This needs a live ASP.NET request context and fails if either file is missing.
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // The zip bytes are Base64-encoded so they can travel as a plain string response.
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        /// <summary>
        /// Returns up to 100 VResumoVendas_Sku rows with no filter, for preview.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [System.Web.Http.Route("GetSampleVResumoVendas_Sku")]
        [System.Web.Http.HttpGet]
        public IQueryable<VResumoVendas_Sku> GetSampleVResumoVendas_Sku(string details)
        {
            // Take(100) followed by ToList runs the query at once. AsQueryable then wraps the
            // in-memory list, so further query options from the caller are applied in memory and
            // not sent to the database.
            var lueqp_Slim = repository.Context.GetVResumoVendas_SkuByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
            return lueqp_Slim;
        }

        #endregion

        #region VResumoVendas_OperadorController

        /// <summary>
        /// Returns the full VResumoVendas_Operador query from the context. Filtering, paging and
        /// execution are left to whatever enumerates the IQueryable.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [System.Web.Http.Route("GetVResumoVendas_Operador")]
        [System.Web.Http.HttpGet]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_Operador()
        {
            return repository.Context.GetVResumoVendas_Operador();
        }

       
        /// <summary>
        /// Same as the previous endpoint but uses the context's NoAssociations query for the same
        /// type.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [System.Web.Http.Route("GetVResumoVendas_OperadorNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorNoAssociations()
        {
            return repository.Context.GetVResumoVendas_OperadorNoAssociations();
        }

        /// <summary>
        /// The raw jEntitySearch is parsed against the VResumoVendas_Operador type. The context
        /// receives both the parsed search string and the original text.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [System.Web.Http.Route("GetVResumoVendas_OperadorByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetVResumoVendas_OperadorByEntitySearch(
                  EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Operador), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same parse-and-pass pattern as the previous endpoint, using the NoAssociations query.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [System.Web.Http.Route("GetVResumoVendas_OperadorByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetVResumoVendas_OperadorByEntitySearchNoAssociations(
                  EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Operador), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same Excel export flow as the Sku version, with the same three positional parameters,
        /// applied to VResumoVendas_Operador.
        /// </summary>
        [System.Web.Http.Route("GetVResumoVendas_OperadorToExcel")]
        [System.Web.Http.HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_OperadorToExcel(string[] parameters)
        {
            var entitiesToExportSer = parameters[0];
            var jExpressionTranslated = parameters[1];
            var columnFilters = parameters[2];
            
            Dictionary<string, string> columnConfig = columnFilters.ConvertToDictionary(",", "[", ":", "]");
            entitiesToExportSer = entitiesToExportSer + "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", columnConfig.Keys) + "}";
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Operador), entitiesToExportSer);
            // Sorted by CodLoja, the same key as the Sku export.
            var entitiesToExport = repository.Context.GetVResumoVendas_OperadorByEntitySearchNoAssociations(entitySearch, entitiesToExportSer).OrderBy("CodLoja asc");
            var metaDataObjectList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador", false);

            if (columnConfig.Count > 0)
            {
                foreach (var p in metaDataObjectList[0].Properties)
                {
                    p.IsBrowsable = columnConfig.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnConfig[p.Name].IsNullOrEmpty())
                        p.Caption = columnConfig[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnConfig.Keys.ToArray(), p.Name) : -1;
                }
            }

            string result;
            // Uses the same rows times visible columns test against maxObjectExcelReturned. The
            // paginated branch is keyed by the name VResumoVendas_Operador.
            if (entitiesToExport.Count() * metaDataObjectList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                 result = Convert.ToBase64String(Tools.ExcelExport.CreateExcelDocumentFile(new Tools.ExcelExport.EntitiesToExport[] { new Tools.ExcelExport.EntitiesToExport { Entities = entitiesToExport, Metadata = metaDataObjectList.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                 result = Tools.ExcelExportPagination<VResumoVendas_Operador>.CreateExcelDocumentFileMapPath("VResumoVendas_Operador", new Tools.ExcelExportPagination<VResumoVendas_Operador>.EntitiesToExport[] { new Tools.ExcelExportPagination<VResumoVendas_Operador>.EntitiesToExport { Entities = entitiesToExport, Metadata = metaDataObjectList.First(), JExpressionTranslated = jExpressionTranslated } });
			
			return result;
        }

        /// <summary>
        /// Same report package flow as the Sku version, with the same six positional parameters,
        /// for VResumoVendas_Operador.
        /// </summary>
        [System.Web.Http.Route("GetVResumoVendas_OperadorToReportXml")]
        [System.Web.Http.HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_OperadorToReportXml(string[] parameters)
        {
            var entitiesToExportSer = parameters[0];
            var queryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnFilters = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);


            Dictionary<string, string> columnConfig = columnFilters.ConvertToDictionary(",", "[", ":", "]");
            queryExpression = queryExpression + "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", columnConfig.Keys) + "}";
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Operador), queryExpression);
            var entitiesToExport = repository.Context.GetVResumoVendas_OperadorByEntitySearchNoAssociations(entitySearch, queryExpression);
            var metaDataObjectList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Operador", true);

            if (columnConfig.Count > 0)
            {
                foreach (var p in metaDataObjectList[0].Properties)
                {
                    p.IsBrowsable = columnConfig.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnConfig[p.Name].IsNullOrEmpty())
                        p.Caption = columnConfig[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnConfig.Keys.ToArray(), p.Name) : -1;
                }
            }
            var zipFile = new Tools.BeltaroZip();
            zipFile.AddStringContent(entitiesToExportSer + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
            {
                ReportName = entitiesToExportSer,
                Metadata = metaDataObjectList.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                DataSourceObject = "GetVResumoVendas_Operador",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = queryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        /// <summary>
        /// Preview endpoint that returns at most 100 unfiltered VResumoVendas_Operador rows,
        /// already materialized in memory.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [System.Web.Http.Route("GetSampleVResumoVendas_Operador")]
        [System.Web.Http.HttpGet]
        public IQueryable<VResumoVendas_Operador> GetSampleVResumoVendas_Operador(string details)
        {
            var lueqp_Slim = repository.Context.GetVResumoVendas_OperadorByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
            return lueqp_Slim;
        }

        #endregion

        #region VResumoVendas_VendaController

        /// <summary>
        /// Returns the full VResumoVendas_Venda query without running it.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [System.Web.Http.Route("GetVResumoVendas_Venda")]
        [System.Web.Http.HttpGet]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_Venda()
        {
            return repository.Context.GetVResumoVendas_Venda();
        }

       
        /// <summary>
        /// Same as the previous endpoint but uses the context's NoAssociations query.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [System.Web.Http.Route("GetVResumoVendas_VendaNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaNoAssociations()
        {
            return repository.Context.GetVResumoVendas_VendaNoAssociations();
        }

        /// <summary>
        /// Parses jEntitySearch for VResumoVendas_Venda and passes both the parsed form and the raw
        /// text to the context.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [System.Web.Http.Route("GetVResumoVendas_VendaByEntitySearch")]
        [System.Web.Http.HttpGet]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetVResumoVendas_VendaByEntitySearch(
                  EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Venda), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same as the previous endpoint but uses the NoAssociations query.
        /// </summary>
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [System.Web.Http.Route("GetVResumoVendas_VendaByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetVResumoVendas_VendaByEntitySearchNoAssociations(
                  EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Venda), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same Excel export flow for VResumoVendas_Venda, with parameters [0] search expression,
        /// [1] translated expression and [2] column filter.
        /// </summary>
        [System.Web.Http.Route("GetVResumoVendas_VendaToExcel")]
        [System.Web.Http.HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_VendaToExcel(string[] parameters)
        {
            var entitiesToExportSer = parameters[0];
            var jExpressionTranslated = parameters[1];
            var columnFilters = parameters[2];
            
            Dictionary<string, string> columnConfig = columnFilters.ConvertToDictionary(",", "[", ":", "]");
            entitiesToExportSer = entitiesToExportSer + "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", columnConfig.Keys) + "}";
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Venda), entitiesToExportSer);
            // Unlike the other two exports, the rows are sorted by IdAtendimento rather than
            // CodLoja.
            var entitiesToExport = repository.Context.GetVResumoVendas_VendaByEntitySearchNoAssociations(entitySearch, entitiesToExportSer).OrderBy("IdAtendimento asc");
            var metaDataObjectList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Venda", false);

            if (columnConfig.Count > 0)
            {
                foreach (var p in metaDataObjectList[0].Properties)
                {
                    p.IsBrowsable = columnConfig.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnConfig[p.Name].IsNullOrEmpty())
                        p.Caption = columnConfig[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnConfig.Keys.ToArray(), p.Name) : -1;
                }
            }

            string result;
            // If the column map leaves no visible columns, the product is 0 and the in-memory
            // branch is always taken.
            if (entitiesToExport.Count() * metaDataObjectList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                 result = Convert.ToBase64String(Tools.ExcelExport.CreateExcelDocumentFile(new Tools.ExcelExport.EntitiesToExport[] { new Tools.ExcelExport.EntitiesToExport { Entities = entitiesToExport, Metadata = metaDataObjectList.First(), JExpressionTranslated = jExpressionTranslated } }));
            else
                 result = Tools.ExcelExportPagination<VResumoVendas_Venda>.CreateExcelDocumentFileMapPath("VResumoVendas_Venda", new Tools.ExcelExportPagination<VResumoVendas_Venda>.EntitiesToExport[] { new Tools.ExcelExportPagination<VResumoVendas_Venda>.EntitiesToExport { Entities = entitiesToExport, Metadata = metaDataObjectList.First(), JExpressionTranslated = jExpressionTranslated } });
			
			return result;
        }

        /// <summary>
        /// Same report package flow for VResumoVendas_Venda. Its data source object is
        /// GetVResumoVendas_Venda, and it bundles the same two assemblies.
        /// </summary>
        [System.Web.Http.Route("GetVResumoVendas_VendaToReportXml")]
        [System.Web.Http.HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        public string GetVResumoVendas_VendaToReportXml(string[] parameters)
        {
            var entitiesToExportSer = parameters[0];
            var queryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnFilters = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);


            Dictionary<string, string> columnConfig = columnFilters.ConvertToDictionary(",", "[", ":", "]");
            queryExpression = queryExpression + "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", columnConfig.Keys) + "}";
            string entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Venda), queryExpression);
            var entitiesToExport = repository.Context.GetVResumoVendas_VendaByEntitySearchNoAssociations(entitySearch, queryExpression);
            var metaDataObjectList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Venda", true);

            if (columnConfig.Count > 0)
            {
                foreach (var p in metaDataObjectList[0].Properties)
                {
                    p.IsBrowsable = columnConfig.ContainsKey(p.Name);
                    if (p.IsBrowsable && !columnConfig[p.Name].IsNullOrEmpty())
                        p.Caption = columnConfig[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(columnConfig.Keys.ToArray(), p.Name) : -1;
                }
            }
            var zipFile = new Tools.BeltaroZip();
            zipFile.AddStringContent(entitiesToExportSer + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport
            {
                ReportName = entitiesToExportSer,
                Metadata = metaDataObjectList.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                DataSourceObject = "GetVResumoVendas_Venda",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = queryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            // The result is the Base64 zip containing the .trdx definition and both assemblies.
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }


        #endregion

    }
}
#pragma warning restore 1591
