/*
 * These are Web API endpoints over three read-only sales summary row types: the detailed
 * payment-type summary, returns per day and returns per terminal. Each type gets plain and
 * filtered query endpoints, a sample endpoint, and exports to an Excel file, a report package, or
 * both. The exports share one sequence. First the client's column map is folded into the JSON
 * search string, and that string is parsed into an expression for the repository. Then the entity
 * metadata is rewritten so only the chosen columns show, in the client's order and with the
 * client's captions, before the rows and metadata go to the exporter. The repository, the
 * authorize attribute and the Excel size threshold come from other parts of this partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Beltaro.DataService;
using Beltaro.Tools;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas;
using Beltaro.Business.Tools;
using System.Data.SqlClient;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCons01ConsResumoVendasController : ApiController
    {
        
        /// <summary>
        /// Builds an Excel export of the detailed payment-type rows and returns it as a string. The
        /// parameters are positional: search JSON, translated filter text, then the column map. An
        /// array shorter than three elements throws IndexOutOfRangeException before any query runs.
        /// </summary>
        [Route("GetVResumoVendas_TipoPagamentoDetalhadoToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public string GetVResumoVendas_TipoPagamentoDetalhadoToExcel(string[] parameters)
        {
            // The search string is changed below, so the value passed to the repository and the
            // parsed expression both carry the appended column clause.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jColumns = parameters[2];

            // The keys of this map are matched against metadata property names, and its values are
            // used as captions. Key order sets column order further down.
            var columns = jColumns.ConvertToDictionary();

                // Appends the selected property names to the search string. For example, keys
                // CodCanalVenda and Valor add
                // "LinqValidProperties{LinqValidProperties#==#SCodCanalVenda,Valor}". With an
                // empty map the list after "#S" is simply empty.
                jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", columns.Keys) + "}";

                // Parsing happens after the append, so the resulting expression reflects the
                // column list as well as the client filter.
                var expression = EntitySearch.ParseFromJEntitySearch(typeof (VResumoVendas_TipoPagamentoDetalhado),
                jEntitySearch);
            
                // Uses the no-associations query and sorts it with a dynamic string OrderBy on
                // CodCanalVenda, giving the spreadsheet a stable row order. The report export
                // below does not sort.
                var listaVResumoVendas_TipoPagamentoDetalhado = repository.Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(
                    expression, 
                    jEntitySearch)
                    .OrderBy("CodCanalVenda asc");

                // Loads the export metadata for this entity by its full type name. The first
                // element is the one reshaped and handed to the exporter.
                var metaData =
                    repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado");

                // With an empty column map this block is skipped, and the metadata keeps its own
                // browsable flags, captions and order.
                if (columns.Count > 0)
                {
                    foreach (var prop in metaData[0].Properties)
                    {
                        // A property is shown only if the client listed it, so any listed name
                        // that matches no property is ignored.
                        prop.IsBrowsable = columns.ContainsKey(prop.Name);
                        if(prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                            prop.Caption = columns[prop.Name];

                        // Order is the position of the name in the enumerated keys, and -1 marks
                        // hidden columns. For keys [Valor, CodCanalVenda], Valor gets 0 and
                        // CodCanalVenda gets 1.
                        prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                    }
                }

                    
							// Size check in cells: row count times visible columns. For example,
							// 2,000 rows with 12 visible columns gives 24,000. If that is below
							// maxObjectExcelReturned, the workbook is built in memory and returned
							// as Base64. Otherwise the paginated exporter writes it under the type
							// name and returns its string result. Count() runs the query once on
							// its own before the export enumerates it.
							if(listaVResumoVendas_TipoPagamentoDetalhado.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = listaVResumoVendas_TipoPagamentoDetalhado, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }}));
							else
                return ExcelExportPagination<VResumoVendas_TipoPagamentoDetalhado>.CreateExcelDocumentFileMapPath("VResumoVendas_TipoPagamentoDetalhado", new ExcelExportPagination<VResumoVendas_TipoPagamentoDetalhado>.EntitiesToExport[] { new ExcelExportPagination<VResumoVendas_TipoPagamentoDetalhado>.EntitiesToExport() { Entities = listaVResumoVendas_TipoPagamentoDetalhado, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }});
        }        
        /// <summary>
        /// Packages a report definition for the payment-type rows as a Base64 zip. The parameters
        /// are positional: report name, search JSON, translated filter text, column map, service
        /// bus URL and a media flag. All six must be present.
        /// </summary>
        [Route("GetVResumoVendas_TipoPagamentoDetalhadoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public string GetVResumoVendas_TipoPagamentoDetalhadoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jColumns = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and maps null to false. Any
            // other text throws FormatException.
            var hasMedia =  Convert.ToBoolean(parameters[5]);

            var columns = jColumns.ConvertToDictionary();

                jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", columns.Keys) + "}";

                var expression = EntitySearch.ParseFromJEntitySearch(typeof (VResumoVendas_TipoPagamentoDetalhado),
                jEntitySearch);
            
                // The rows are queried here but not passed to the report builder. The report
                // instead carries the search string and a data-source name, so the rows are
                // fetched again when the report runs.
                var listaVResumoVendas_TipoPagamentoDetalhado = repository.Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(
                    expression, 
                    jEntitySearch);
            
                // The second argument true is the only difference from the Excel metadata call.
                // The column reshaping that follows is the same.
                var metaData =
                    repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_TipoPagamentoDetalhado", true);

                if (columns.Count > 0)
                {
                    foreach (var prop in metaData[0].Properties)
                    {
                        prop.IsBrowsable = columns.ContainsKey(prop.Name);
                        if(prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                            prop.Caption = columns[prop.Name];

                        prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                    }
                }

            // The zip pairs the generated .trdx definition with the two assemblies that the
            // report's data-source names point to.
            var zip = new BeltaroZip();
            // The data-source assembly, class and method names in this object must match the
            // deployed Reports assembly. GetVResumoVendas_TipoPagamentoDetalhado is the method
            // name it records.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport( new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource", DataSourceObject = "GetVResumoVendas_TipoPagamentoDetalhado", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // MapPath goes through HttpContext.Current, so this endpoint needs a live ASP.NET
            // request context. The files are taken from the site's bin folder.
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            
            // The whole zip is returned as one Base64 string in the response body.
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        			
					/// <summary>
					/// Returns up to 100 unfiltered rows, using a null expression and an empty
					/// search string. ToList loads them first, so any further query options the
					/// client sends apply only to this loaded sample.
					/// </summary>
					[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
					[Route("GetSampleVResumoVendas_TipoPagamentoDetalhado")]
          [HttpGet] 
          public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetSampleVResumoVendas_TipoPagamentoDetalhado(string details)
          {
              List<VResumoVendas_TipoPagamentoDetalhado> listaVResumoVendas_TipoPagamentoDetalhado = repository.Context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(null, "").Take(100).ToList();
              return listaVResumoVendas_TipoPagamentoDetalhado.AsQueryable();
          } 
							
					
        
					/// <summary>
					/// Exposes the full returns-per-day set as an IQueryable. Filtering and paging
					/// requested by the client are applied to this query, including any
					/// associations the context method loads.
					/// </summary>
					[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
					[Route("GetVResumoVendas_DevolucaoPorDia")]
          [HttpGet] 
          public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDia()
          {
              return repository.Context.GetVResumoVendas_DevolucaoPorDia();
          } 
					
					/// <summary>
					/// Same set as the endpoint above, but from the context method that leaves out
					/// associated entities.
					/// </summary>
					[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
					[Route("GetVResumoVendas_DevolucaoPorDiaNoAssociations")]
          [HttpGet] 
          public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaNoAssociations()
          {
              return repository.Context.GetVResumoVendas_DevolucaoPorDiaNoAssociations();
          } 
					
					/// <summary>
					/// The search JSON is parsed against the returns-per-day type, and both the
					/// expression and the raw string go to the context method.
					/// </summary>
					[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
					[Route("GetVResumoVendas_DevolucaoPorDiaByEntitySearch")]
          [HttpGet] 
          public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearch(string jEntitySearch)
          {
          		// Parsing happens inside the call, so a malformed search string fails before the
          		// repository is reached.
          		return repository.Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorDia), jEntitySearch), jEntitySearch);
          }
          
          /// <summary>
          /// Same filtering as the previous endpoint, without associated entities. The Excel and
          /// report exports below use this form.
          /// </summary>
          [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
					[Route("GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations")]
          [HttpGet] 
          public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(string jEntitySearch)
          {
          		return repository.Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorDia), jEntitySearch), jEntitySearch);
          }
          
        /// <summary>
        /// Excel export of returns per day. It follows the same positional parameters, column
        /// clause, metadata reshaping and size check as the payment-type export, with this entity's
        /// type and name substituted.
        /// </summary>
        [Route("GetVResumoVendas_DevolucaoPorDiaToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public string GetVResumoVendas_DevolucaoPorDiaToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jColumns = parameters[2];

            var columns = jColumns.ConvertToDictionary();

                jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", columns.Keys) + "}";

                var expression = EntitySearch.ParseFromJEntitySearch(typeof (VResumoVendas_DevolucaoPorDia),
                jEntitySearch);
            
                // The sort is still on CodCanalVenda, so this row type must expose that property
                // for the dynamic OrderBy to resolve.
                var listaVResumoVendas_DevolucaoPorDia = repository.Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(
                    expression, 
                    jEntitySearch)
                    .OrderBy("CodCanalVenda asc");

                var metaData =
                    repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia");

                if (columns.Count > 0)
                {
                    foreach (var prop in metaData[0].Properties)
                    {
                        prop.IsBrowsable = columns.ContainsKey(prop.Name);
                        if(prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                            prop.Caption = columns[prop.Name];

                        prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                    }
                }

                    
							// Same cell-count threshold as before. The paginated branch names its
							// output VResumoVendas_DevolucaoPorDia.
							if(listaVResumoVendas_DevolucaoPorDia.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = listaVResumoVendas_DevolucaoPorDia, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }}));
							else
                return ExcelExportPagination<VResumoVendas_DevolucaoPorDia>.CreateExcelDocumentFileMapPath("VResumoVendas_DevolucaoPorDia", new ExcelExportPagination<VResumoVendas_DevolucaoPorDia>.EntitiesToExport[] { new ExcelExportPagination<VResumoVendas_DevolucaoPorDia>.EntitiesToExport() { Entities = listaVResumoVendas_DevolucaoPorDia, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }});
        }        
        /// <summary>
        /// Report package for returns per day. It follows the same six positional parameters and
        /// zip layout as the payment-type report.
        /// </summary>
        [Route("GetVResumoVendas_DevolucaoPorDiaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public string GetVResumoVendas_DevolucaoPorDiaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jColumns = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia =  Convert.ToBoolean(parameters[5]);

            var columns = jColumns.ConvertToDictionary();

                jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", columns.Keys) + "}";

                var expression = EntitySearch.ParseFromJEntitySearch(typeof (VResumoVendas_DevolucaoPorDia),
                jEntitySearch);
            
                var listaVResumoVendas_DevolucaoPorDia = repository.Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(
                    expression, 
                    jEntitySearch);
            
                // Loads the metadata with the same extra true argument as the other report path,
                // and it is then reshaped by the same column loop.
                var metaData =
                    repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorDia", true);

                if (columns.Count > 0)
                {
                    foreach (var prop in metaData[0].Properties)
                    {
                        prop.IsBrowsable = columns.ContainsKey(prop.Name);
                        if(prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                            prop.Caption = columns[prop.Name];

                        prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                    }
                }

            // Only DataSourceObject differs from the other report, pointing the report at
            // GetVResumoVendas_DevolucaoPorDia in the data-source class.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport( new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metaData.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsResumoVendasDataSource", DataSourceObject = "GetVResumoVendas_DevolucaoPorDia", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
            
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        			
					/// <summary>
					/// Returns a 100-row sample of returns per day, built the same way as the
					/// payment-type sample.
					/// </summary>
					[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
					[Route("GetSampleVResumoVendas_DevolucaoPorDia")]
          [HttpGet] 
          public IQueryable<VResumoVendas_DevolucaoPorDia> GetSampleVResumoVendas_DevolucaoPorDia(string details)
          {
              List<VResumoVendas_DevolucaoPorDia> listaVResumoVendas_DevolucaoPorDia = repository.Context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(null, "").Take(100).ToList();
              return listaVResumoVendas_DevolucaoPorDia.AsQueryable();
          } 
							
					
        
					/// <summary>
					/// Full returns-per-terminal set as an IQueryable. The client's query options
					/// are applied to it.
					/// </summary>
					[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
					[Route("GetVResumoVendas_DevolucaoPorTerminal")]
          [HttpGet] 
          public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminal()
          {
              return repository.Context.GetVResumoVendas_DevolucaoPorTerminal();
          } 
					
					/// <summary>
					/// Returns-per-terminal without associated entities.
					/// </summary>
					[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
					[Route("GetVResumoVendas_DevolucaoPorTerminalNoAssociations")]
          [HttpGet] 
          public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalNoAssociations()
          {
              return repository.Context.GetVResumoVendas_DevolucaoPorTerminalNoAssociations();
          } 
					
					/// <summary>
					/// Filtered returns-per-terminal query, with the search parsed against this row
					/// type.
					/// </summary>
					[BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
					[Route("GetVResumoVendas_DevolucaoPorTerminalByEntitySearch")]
          [HttpGet] 
          public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearch(string jEntitySearch)
          {
          		return repository.Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorTerminal), jEntitySearch), jEntitySearch);
          }
          
          /// <summary>
          /// Filtered returns-per-terminal query without associations, the form used by the Excel
          /// export below.
          /// </summary>
          [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
					[Route("GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations")]
          [HttpGet] 
          public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(string jEntitySearch)
          {
          		return repository.Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(VResumoVendas_DevolucaoPorTerminal), jEntitySearch), jEntitySearch);
          }
          
        /// <summary>
        /// Excel export of returns per terminal, following the same steps as the other two exports.
        /// No report or sample endpoint for this type appears here.
        /// </summary>
        [Route("GetVResumoVendas_DevolucaoPorTerminalToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaCons01ConsResumoVendasControllerAuthorize]
        public string GetVResumoVendas_DevolucaoPorTerminalToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jColumns = parameters[2];

            var columns = jColumns.ConvertToDictionary();

                jEntitySearch += "LinqValidProperties{LinqValidProperties#==#S" + String.Join(",", columns.Keys) + "}";

                var expression = EntitySearch.ParseFromJEntitySearch(typeof (VResumoVendas_DevolucaoPorTerminal),
                jEntitySearch);
            
                // Sorted by CodCanalVenda like the other exports, so the terminal rows must also
                // carry that property.
                var listaVResumoVendas_DevolucaoPorTerminal = repository.Context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(
                    expression, 
                    jEntitySearch)
                    .OrderBy("CodCanalVenda asc");

                var metaData =
                    repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas.VResumoVendas_DevolucaoPorTerminal");

                if (columns.Count > 0)
                {
                    foreach (var prop in metaData[0].Properties)
                    {
                        prop.IsBrowsable = columns.ContainsKey(prop.Name);
                        if(prop.IsBrowsable && !columns[prop.Name].IsNullOrEmpty())
                            prop.Caption = columns[prop.Name];

                        // The client's key order becomes the column order, and unlisted properties
                        // get -1 and stay hidden.
                        prop.Order = prop.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), prop.Name) : -1;
                    }
                }

                    
							// The cell-count threshold picks the in-memory or paginated exporter.
							// Both return a string, and the paginated output is named
							// VResumoVendas_DevolucaoPorTerminal.
							if(listaVResumoVendas_DevolucaoPorTerminal.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = listaVResumoVendas_DevolucaoPorTerminal, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }}));
							else
                return ExcelExportPagination<VResumoVendas_DevolucaoPorTerminal>.CreateExcelDocumentFileMapPath("VResumoVendas_DevolucaoPorTerminal", new ExcelExportPagination<VResumoVendas_DevolucaoPorTerminal>.EntitiesToExport[] { new ExcelExportPagination<VResumoVendas_DevolucaoPorTerminal>.EntitiesToExport() { Entities = listaVResumoVendas_DevolucaoPorTerminal, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }});
        }        			
    }
 }
