/*
 * Serves HTTP read and export endpoints over the sales-summary views VResumoVendas_Cancelamento,
 * VResumoVendas_Devolucao and VResumoVendas_OperacaoVenda, plus a sample endpoint for
 * VResumoVendas_Venda. Every action goes through the controller's shared repository context, and
 * each carries the controller's authorize attribute. The search actions first turn a search string
 * into a query expression with EntitySearch, then pass both the expression and the raw string to
 * the context. The export actions turn a column list into metadata changes and return base64 text.
 * The Excel actions build either a single workbook or a paginated file, depending on the row and
 * column count. The report actions return a zip holding a report definition and two assemblies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

using Breeze.ContextProvider;
using Breeze.WebApi2;

using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell;
using System.Web.Http;

using System.Security.Principal;
using Beltaro.Business.Tools;

// ReSharper disable once CheckNamespace
namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasUpsellController
      : ApiController
    {
        #region Public WEB API calls Methods

        /// <summary>
        /// Returns at most 100 Venda rows with no filter. A null expression and an empty search
        /// string go to the NoAssociations search, and Take(100) caps the rows. ToList runs the
        /// query here, so the caller gets an in-memory queryable rather than a live database query.
        /// </summary>
        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetSampleVResumoVendas_Venda")]
        [HttpGet]
        public IQueryable<VResumoVendas_Venda> GetSampleVResumoVendas_Venda(string details) {

            List<VResumoVendas_Venda> result = repository.Context.GetVResumoVendas_VendaByEntitySearchNoAssociations(null, "").Take<VResumoVendas_Venda>(100).ToList();

            return result.AsQueryable<VResumoVendas_Venda>();
        }        

        /// <summary>
        /// Hands back the context's queryable without running it, so any filtering or paging
        /// composed on the IQueryable runs before the query executes.
        /// </summary>
        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_Cancelamento")]
        [HttpGet]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_Cancelamento()
        {
            return this.repository.Context.GetVResumoVendas_Cancelamento();
        }

        /// <summary>
        /// Like the plain getter, but delegates to the context's NoAssociations variant; the two
        /// actions differ only in which context method they call.
        /// </summary>
        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_CancelamentoNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoNoAssociations()
        {
            return this.repository.Context.GetVResumoVendas_CancelamentoNoAssociations();
        }

        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_CancelamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearch(string jEntitySearch)
        {
            // The parsed expression and the unparsed jEntitySearch both reach the context, so the
            // two must describe the same search for the results to be consistent.
            string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Cancelamento), jEntitySearch, false, false, false);
            return this.repository.Context.GetVResumoVendas_CancelamentoByEntitySearch(queryExpression, jEntitySearch);
        }

        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_CancelamentoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parsing step as the associated search; only the context method called differs.
            string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Cancelamento), jEntitySearch, false, false, false);
            return this.repository.Context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(queryExpression, jEntitySearch);
        }

        [Route("GetVResumoVendas_CancelamentoToExcel")]
        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [HttpPost]
        public string GetVResumoVendas_CancelamentoToExcel(string[] parameters)
        {
            // The body must hold at least three strings, in this order: query expression,
            // translated expression, column details. A shorter array throws
            // IndexOutOfRangeException before any query runs.
            var queryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var details = parameters[2];

            // Splits details on the four delimiters into property name to caption pairs. A name
            // with an empty caption keeps its metadata caption, and an empty dictionary leaves
            // every column as the metadata defines it.
            Dictionary<string, string> jProperties = details.ConvertToDictionary(
                  ",",
                  "[",
                  ":",
                  "]");

            // Appends a clause that lists the requested property names. For keys A and B the
            // suffix is "LinqValidProperties{LinqValidProperties#==#SA,B}"; with no keys it ends
            // in "#S}".
            queryExpression = queryExpression + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", jProperties.Keys) + "}";

            // Parsing runs after the clause is appended, so the column list is part of the
            // expression the context receives.
            var skipTakeExpression = @EntitySearch.ParseFromJEntitySearch(
              typeof(VResumoVendas_Cancelamento),
              queryExpression,
              false,
              false,
              false);

            // The dynamic OrderBy sorts spreadsheet rows by CodCanalVenda ascending. Because the
            // column is named in a string, renaming that property fails only at runtime.
            var result = this.repository.Context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(
              skipTakeExpression,
              queryExpression)
            .OrderBy("CodCanalVenda asc");
            // Metadata is looked up by the view's full type name, and only the first entry is
            // used, so an empty list throws at metadatas[0].
            List<BeltaroEntityReferenceInfo> metadatas = this.repository.Context.GetMetaDataObject(
              "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Cancelamento", false, false);

            // Caption
            if(jProperties.Count > 0)
            {
                // Changes the metadata objects in place. A property stays visible only if details
                // names it, and its order is its position among the keys. Example: keys [B, A]
                // give B order 0 and A order 1, while every other property is hidden with order
                // -1.
                foreach (PropertyDefinitions p in metadatas[0].Properties)
                {
                    p.IsBrowsable = jProperties.ContainsKey(p.Name);
                    if (p.IsBrowsable && !jProperties[p.Name].IsNullOrEmpty())
                        p.Caption = jProperties[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(jProperties.Keys.ToArray(),p.Name) : -1;
                }
            }

            // The branch weighs cells, not rows: 2,000 rows times 10 visible columns makes 20,000,
            // compared against maxObjectExcelReturned. Count() runs its own query, and the export
            // then enumerates result again.
            string retorno;

            // Gerar apenas 1 excel se o registro for menor que maxObjectExcelReturned
            if (result.Count() 
                    * metadatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // Small case: the whole workbook is built in memory from the sorted query and
                // returned as base64 text.
                retorno = Convert.ToBase64String(
                            ExcelExport.CreateExcelDocumentFile(
                                            new ExcelExport.EntitiesToExport[] { 
                                                new ExcelExport.EntitiesToExport(){
                                                    Entities= result,
                                                    Metadata= metadatas.First(),
                                                    JExpressionTranslated = jExpressionTranslated
                                                }
                                            }
                            )
                          );
            }
            else
            {
                // Large case: the paginated exporter gets the view name and the same sorted query.
                // Its returned string goes back unchanged, not base64-encoded here.
                retorno = ExcelExportPagination<VResumoVendas_Cancelamento>.CreateExcelDocumentFileMapPath(
                            "VResumoVendas_Cancelamento",
                            new ExcelExportPagination<VResumoVendas_Cancelamento>.EntitiesToExport[] { 
                                new ExcelExportPagination<VResumoVendas_Cancelamento>.EntitiesToExport(){
                                    Entities= result,
                                    Metadata= metadatas.First(),
                                    JExpressionTranslated = jExpressionTranslated
                                }
                          }
                        );
            }


            return retorno;
        }

        /// <summary>
        /// Produces a zipped report definition rather than data, so the report reads its rows later
        /// through the named data source.
        /// </summary>
        [Route("GetVResumoVendas_CancelamentoToReportXml")]
        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [HttpPost]
        public string GetVResumoVendas_CancelamentoToReportXml(string[] parameters)
        {
            // Expects six strings: report name, query expression, translated expression, details,
            // service bus URL and media flag. Fewer than six throws IndexOutOfRangeException.
            var reportName                    = parameters[0];
            var queryExpression               = parameters[1];
            var jExpressionTranslated         = parameters[2];
            var details                       = parameters[3];
            var serviceBusUrl                 = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null; any other text throws FormatException.
            var hasMedia                      = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> jProperties = details.ConvertToDictionary(
                  ",",
                  "[",
                  ":",
                  "]");

            // This extended expression is later stored as JQueryExpression, so the report replays
            // the same filter and column list when it runs.
            queryExpression = queryExpression + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", jProperties.Keys) + "}";

            var skipTakeExpression = @EntitySearch.ParseFromJEntitySearch(
              typeof(VResumoVendas_Cancelamento),
              queryExpression,
              false,
              false,
              false);

            var result = this.repository.Context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(
              skipTakeExpression,
              queryExpression);
            // Unlike the Excel export, this lookup passes true as the second argument, so the
            // report may get different metadata for the same view.
            List<BeltaroEntityReferenceInfo> metadatas = this.repository.Context.GetMetaDataObject(
              "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Cancelamento", true, false);

            // Caption
            if (jProperties.Count > 0)
            {
                // Same visibility, caption and order rules as the Excel export; here they decide
                // which columns the report definition lays out and in what order.
                foreach (PropertyDefinitions p in metadatas[0].Properties)
                {
                    p.IsBrowsable = jProperties.ContainsKey(p.Name);
                    if (p.IsBrowsable && !jProperties[p.Name].IsNullOrEmpty())
                        p.Caption = jProperties[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(jProperties.Keys.ToArray(), p.Name) : -1;
                }
            }
              

            // The zip entry is named reportName plus ".trdx". DataSourceAssembly,
            // DataSourceFullName and DataSourceObject are plain strings, so they must match the
            // names of real types and members in the reports assembly, or the report fails when it
            // runs.
            var zip = new BeltaroZip();
            zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                                        new ReportExport.EntitiesToExport
                                        {
                                            ReportName = reportName,
                                            Metadata = metadatas.First(),
                                            DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                                            DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                                            DataSourceObject = "GetVResumoVendas_Cancelamento",
                                            JExpressionTranslated = jExpressionTranslated,
                                            JQueryExpression = queryExpression,
                                            ServiceBusUrl = serviceBusUrl,
                                            HasMedia = hasMedia
                                        }
                        )
            );

            // Caminho aponta para a dll na pasta da aplicação publicada no IIS
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            // HttpContext.Current is available only while a request is being served, so these
            // MapPath calls must run on the request. Both paths resolve to the site's bin folder.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            // The zip bytes are base64-encoded so the archive can travel as a string result.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Works like the Venda sample: at most 100 unfiltered Cancelamento rows, loaded into
        /// memory before returning.
        /// </summary>
        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetSampleVResumoVendas_Cancelamento")]
        [HttpGet]
        public IQueryable<VResumoVendas_Cancelamento> GetSampleVResumoVendas_Cancelamento(string details) {

            List<VResumoVendas_Cancelamento> result = repository.Context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(null, "").Take<VResumoVendas_Cancelamento>(100).ToList();

            return result.AsQueryable<VResumoVendas_Cancelamento>();
        }

        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_Devolucao")]
        [HttpGet]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_Devolucao()
        {
            // Devolucao actions follow the same pattern as the Cancelamento ones, changing only
            // the view type and the context methods.
            return this.repository.Context.GetVResumoVendas_Devolucao();
        }

        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoNoAssociations()
        {
            return this.repository.Context.GetVResumoVendas_DevolucaoNoAssociations();
        }

        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoByEntitySearch")]
        [HttpGet]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearch(string jEntitySearch)
        {
            // The parse uses the Devolucao type, so property names in the search string are read
            // against that view.
            string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Devolucao), jEntitySearch, false, false, false);
            return this.repository.Context.GetVResumoVendas_DevolucaoByEntitySearch(queryExpression, jEntitySearch);
        }

        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_DevolucaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(string jEntitySearch)
        {
            string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_Devolucao), jEntitySearch, false, false, false);
            return this.repository.Context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(queryExpression, jEntitySearch);
        }

        [Route("GetVResumoVendas_DevolucaoToExcel")]
        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [HttpPost]
        public string GetVResumoVendas_DevolucaoToExcel(string[] parameters)
        {
            // Same three-string layout as the Cancelamento Excel export: expression, translated
            // expression, details.
            var queryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var details = parameters[2];

            Dictionary<string, string> jProperties = details.ConvertToDictionary(
                  ",",
                  "[",
                  ":",
                  "]");

            // Appends the column clause before parsing, so only the requested Devolucao properties
            // are named in the expression.
            queryExpression = queryExpression + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", jProperties.Keys) + "}";

            var skipTakeExpression = @EntitySearch.ParseFromJEntitySearch(
              typeof(VResumoVendas_Devolucao),
              queryExpression,
              false,
              false,
              false);

            // Rows are sorted by CodCanalVenda, so the Devolucao view must expose a property with
            // that exact name for the dynamic OrderBy to work.
            var result = this.repository.Context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(
              skipTakeExpression,
              queryExpression)
            .OrderBy("CodCanalVenda asc");
            // Only the first metadata entry for the Devolucao type name is used, so the name
            // string must match a known type.
            List<BeltaroEntityReferenceInfo> metadatas = this.repository.Context.GetMetaDataObject(
              "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Devolucao", false, false);

            // Caption
            if(jProperties.Count > 0)
            {
                // Hides unnamed properties, renames those given a non-empty caption, and sets each
                // visible property's order to its key position.
                foreach (PropertyDefinitions p in metadatas[0].Properties)
                {
                    p.IsBrowsable = jProperties.ContainsKey(p.Name);
                    if (p.IsBrowsable && !jProperties[p.Name].IsNullOrEmpty())
                        p.Caption = jProperties[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(jProperties.Keys.ToArray(),p.Name) : -1;
                }
            }

            string retorno;

            // Gerar apenas 1 excel se o registro for menor que maxObjectExcelReturned
            if (result.Count() 
                    * metadatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                retorno = Convert.ToBase64String(
                            ExcelExport.CreateExcelDocumentFile(
                                            new ExcelExport.EntitiesToExport[] { 
                                                new ExcelExport.EntitiesToExport(){
                                                    Entities= result,
                                                    Metadata= metadatas.First(),
                                                    JExpressionTranslated = jExpressionTranslated
                                                }
                                            }
                            )
                          );
            }
            else
            {
                // The view name "VResumoVendas_Devolucao" is passed to the paginated exporter,
                // which gets the sorted query.
                retorno = ExcelExportPagination<VResumoVendas_Devolucao>.CreateExcelDocumentFileMapPath(
                            "VResumoVendas_Devolucao",
                            new ExcelExportPagination<VResumoVendas_Devolucao>.EntitiesToExport[] { 
                                new ExcelExportPagination<VResumoVendas_Devolucao>.EntitiesToExport(){
                                    Entities= result,
                                    Metadata= metadatas.First(),
                                    JExpressionTranslated = jExpressionTranslated
                                }
                          }
                        );
            }


            return retorno;
        }

        [Route("GetVResumoVendas_DevolucaoToReportXml")]
        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [HttpPost]
        public string GetVResumoVendas_DevolucaoToReportXml(string[] parameters)
        {
            // Same six-string layout as the Cancelamento report export, with the media flag last.
            var reportName                    = parameters[0];
            var queryExpression               = parameters[1];
            var jExpressionTranslated         = parameters[2];
            var details                       = parameters[3];
            var serviceBusUrl                 = parameters[4];
            var hasMedia                      = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> jProperties = details.ConvertToDictionary(
                  ",",
                  "[",
                  ":",
                  "]");

            // The clause is appended before both parsing and storage, so JQueryExpression below
            // carries the column list.
            queryExpression = queryExpression + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", jProperties.Keys) + "}";

            var skipTakeExpression = @EntitySearch.ParseFromJEntitySearch(
              typeof(VResumoVendas_Devolucao),
              queryExpression,
              false,
              false,
              false);

            var result = this.repository.Context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(
              skipTakeExpression,
              queryExpression);
            // The Devolucao metadata lookup also passes true as the second argument, matching the
            // Cancelamento report rather than the Excel export.
            List<BeltaroEntityReferenceInfo> metadatas = this.repository.Context.GetMetaDataObject(
              "Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Devolucao", true, false);

            // Caption
            if (jProperties.Count > 0)
            {
                foreach (PropertyDefinitions p in metadatas[0].Properties)
                {
                    p.IsBrowsable = jProperties.ContainsKey(p.Name);
                    if (p.IsBrowsable && !jProperties[p.Name].IsNullOrEmpty())
                        p.Caption = jProperties[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(jProperties.Keys.ToArray(), p.Name) : -1;
                }
            }
              

            // DataSourceObject names GetVResumoVendas_Devolucao, so the report reads Devolucao
            // rows through that member of the data source class.
            var zip = new BeltaroZip();
            zip.AddStringContent(
                        reportName + ".trdx",
                        ReportExport.CreateXmlReport(
                                        new ReportExport.EntitiesToExport
                                        {
                                            ReportName = reportName,
                                            Metadata = metadatas.First(),
                                            DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                                            DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasUpsellDataSource",
                                            DataSourceObject = "GetVResumoVendas_Devolucao",
                                            JExpressionTranslated = jExpressionTranslated,
                                            JQueryExpression = queryExpression,
                                            ServiceBusUrl = serviceBusUrl,
                                            HasMedia = hasMedia
                                        }
                        )
            );

            // Caminho aponta para a dll na pasta da aplicação publicada no IIS
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            // The same two assemblies from the site's bin folder are zipped alongside the
            // definition.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// At most 100 unfiltered Devolucao rows, loaded into memory by ToList before being wrapped
        /// as a queryable.
        /// </summary>
        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetSampleVResumoVendas_Devolucao")]
        [HttpGet]
        public IQueryable<VResumoVendas_Devolucao> GetSampleVResumoVendas_Devolucao(string details) {

            List<VResumoVendas_Devolucao> result = repository.Context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(null, "").Take<VResumoVendas_Devolucao>(100).ToList();

            return result.AsQueryable<VResumoVendas_Devolucao>();
        }

        /// <summary>
        /// OperacaoVenda has only the plain getter, the NoAssociations getter and the two search
        /// actions here.
        /// </summary>
        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_OperacaoVenda")]
        [HttpGet]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVenda()
        {
            return this.repository.Context.GetVResumoVendas_OperacaoVenda();
        }

        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_OperacaoVendaNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaNoAssociations()
        {
            return this.repository.Context.GetVResumoVendas_OperacaoVendaNoAssociations();
        }

        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_OperacaoVendaByEntitySearch")]
        [HttpGet]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearch(string jEntitySearch)
        {
            // The search string is parsed against the OperacaoVenda type, then the parsed and
            // unparsed forms both go to the context.
            string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_OperacaoVenda), jEntitySearch, false, false, false);
            return this.repository.Context.GetVResumoVendas_OperacaoVendaByEntitySearch(queryExpression, jEntitySearch);
        }

        [Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers.BeltaroOperacionalLojaCons01ConsResumoVendasUpsellControllerAuthorize]
        [Route("GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Differs from the search above only in calling the context's NoAssociations search.
            string queryExpression = EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_OperacaoVenda), jEntitySearch, false, false, false);
            return this.repository.Context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(queryExpression, jEntitySearch);
        }

        #endregion
    }
}
