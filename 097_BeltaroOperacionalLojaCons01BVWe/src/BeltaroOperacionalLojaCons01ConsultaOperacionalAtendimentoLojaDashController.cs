/*
 * Web API endpoints for the store-service dashboard. They serve three entity sets,
 * LjvMovimentoTrocaW, Atendimento and FaixaHora, as queries, as Excel exports and as zipped report
 * packages, and they also accept saves. Read endpoints hand the JSON search string (jEntitySearch)
 * to EntitySearch.ParseFromJEntitySearch and pass both the parsed filter and the raw string to
 * repository.Context. Export endpoints take a positional string array. They turn a column-config
 * string into a name-to-caption dictionary, append a LinqValidProperties clause to the search,
 * fetch the rows and the type metadata, and then rewrite that metadata's visibility, captions and
 * column order before building the output. Every endpoint shares the repository field, and
 * SaveChanges disposes its context once the save returns.
 */
using Breeze.WebApi2;
using Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash;
using System.Web.Http;
using Beltaro.Tools;
using Breeze.ContextProvider;
using Newtonsoft.Json.Linq;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using System.Linq;
using System.Collections.Generic;
using System;
using System.Web;
using System.Linq.Expressions;

namespace Beltaro.Operacional.Loja.Cons01.BV.WebAPI.DS
{
    namespace Controllers
    {
#pragma warning disable CA1725 // Parâmetros devem corresponder às declarações base
        public partial class BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashController : ApiController
#pragma warning restore CA1725 // Parâmetros devem corresponder às declarações base
        {
            #region LjvMovimentoTrocaW
            /// <summary>
            /// Call to Export File Returned By Base64
            /// </summary>
            [Route("GetLjvMovimentoTrocaWToReportXml")]
            [HttpPost]
            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            public string GetLjvMovimentoTrocaWToReportXml(string[] parameters)
            {
                // The report export reads six positions in a fixed order: report name, search
                // string, translated expression, column config, service bus URL and the media
                // flag. An array with fewer than six entries throws IndexOutOfRangeException here
                // or on the lines just below.
                string reportName = parameters[0];
                string jEntitySearch = parameters[1];
                string jExpressionTranslated = parameters[2];
                string propertyConfig = parameters[3];
                string serviceBusUrl = parameters[4];
                // Convert.ToBoolean on a string accepts "true" or "false" in any letter case,
                // returns false for null and throws FormatException for any other text.
                bool hasMedia = Convert.ToBoolean(parameters[5]);

                // The config string is split on these separators into a dictionary. Below, its
                // keys are used as property names and its values as captions, where an empty value
                // keeps the existing caption.
                Dictionary<string, string> configTranslation = propertyConfig.ConvertToDictionary(",", "[", ":", "]");
                // The configured property names are appended as a LinqValidProperties clause,
                // joined by commas. The extended string is what gets parsed, passed to the
                // repository and stored in the report. With an empty config the clause carries no
                // names after the S.
                jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", configTranslation.Keys) + "}";
                // For this entity the fourth parsing flag is true. Every Atendimento and FaixaHora
                // call in this file passes false in that position.
                var where = EntitySearch.ParseFromJEntitySearch(typeof(LjvMovimentoTrocaW), jEntitySearch, false, true, false);
                var listToExport = repository.Context.GetLjvMovimentoTrocaWByEntitySearchNoAssociations((where), jEntitySearch);
                // Report paths request metadata with the flag set to true, and the Excel paths
                // pass false. The code below indexes metaData[0], so an empty result throws.
                var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.LjvMovimentoTrocaW", true);
                
                // With no configured columns the metadata is used exactly as returned, with no
                // visibility, caption or order changes.
                if (configTranslation.Count > 0)
                {
                    foreach (var prop in metaData[0].Properties)
                    {
                        // A property stays visible only if the config names it, so every unlisted
                        // property is hidden from the output.
                        prop.IsBrowsable = configTranslation.ContainsKey(prop.Name);
                        // A caption is replaced only when the config gives a non-empty text for
                        // that property. For example, "Cidade" mapped to an empty value keeps its
                        // default caption.
                        if (prop.IsBrowsable && (!configTranslation[prop.Name].IsNullOrEmpty()))
                            prop.Caption = configTranslation[prop.Name];

                        // Column order is the property's position among the config keys as they
                        // enumerate, and hidden properties get -1. For example, keys Cidade,Total
                        // give Cidade order 0 and Total order 1. The key array is rebuilt for each
                        // property.
                        prop.Order = (prop.IsBrowsable) ? Array.IndexOf(configTranslation.Keys.ToArray(), prop.Name) : -1;
                    }
                }


                // The zip bundles the generated report definition, named reportName + ".trdx",
                // with the two assemblies listed below. It is returned as Base64 so the binary
                // fits in a string response.
                var zipFile = new BeltaroZip();
                // The definition records the data source class and its method name,
                // GetLjvMovimentoTrocaW, together with the extended search string. That lets the
                // report re-run the same query on its own and apply the rewritten metadata to it.
                zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource",
                    DataSourceObject = "GetLjvMovimentoTrocaW",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
                // MapPath resolves the path against the application root of the current request,
                // so this line needs an active HttpContext.
                zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
                zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
                    // GetZipBytes runs only after both assemblies are added, so the archive holds
                    // three entries.
                    return Convert.ToBase64String(zipFile.GetZipBytes());
            }

            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            [Route("GetSampleLjvMovimentoTrocaW")]
            [HttpGet]
            public IQueryable<LjvMovimentoTrocaW> GetSampleLjvMovimentoTrocaW(string details)
            {
                // With a null filter and an empty search string, this returns at most the first
                // 100 rows. ToList runs the query here, so the caller gets an in-memory sequence
                // that no longer depends on the context.
                List<LjvMovimentoTrocaW> toReturn = (repository.Context.GetLjvMovimentoTrocaWByEntitySearchNoAssociations(null, "").Take(100)).ToList();
                return toReturn.AsQueryable();
            }
            #endregion LjvMovimentoTrocaW

            #region Atendimento
            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            [Route("GetAtendimento")]
            [HttpGet]
            public IQueryable<Atendimento> GetAtendimento()
            {
                // The query is returned without running it, so filters, sorting and paging applied
                // after this call still become part of the query before it executes.
                return repository.Context.GetAtendimento();
            }

            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            [Route("GetAtendimentoNoAssociations")]
            [HttpGet]
            public IQueryable<Atendimento> GetAtendimentoNoAssociations()
            {
                // Same as GetAtendimento, but through the repository's NoAssociations variant of
                // the query.
                return repository.Context.GetAtendimentoNoAssociations();
            }

            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            [Route("GetAtendimentoByEntitySearch")]
            [HttpGet]
            public IQueryable<Atendimento> GetAtendimentoByEntitySearch(string jEntitySearch)
            {
                // The search string is parsed against the Atendimento type with all three flags
                // false. The raw string is passed along with the parsed filter because the
                // repository method takes both.
                return repository.Context.GetAtendimentoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Atendimento), jEntitySearch, false, false, false), jEntitySearch);
            }

            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            [Route("GetAtendimentoByEntitySearchNoAssociations")]
            [HttpGet]
            public IQueryable<Atendimento> GetAtendimentoByEntitySearchNoAssociations(string jEntitySearch)
            {
                // Same parsing as the method above, with the query taken from the NoAssociations
                // variant.
                return repository.Context.GetAtendimentoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Atendimento), jEntitySearch, false, false, false), jEntitySearch);
            }

            /// <summary>
            /// Call to Export File Returned By Base64
            /// </summary>
            [Route("GetAtendimentoToExcel")]
            [HttpPost]
            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            public string GetAtendimentoToExcel(string[] parameters)
            {
                // The Excel export reads three positions: search string, translated expression and
                // column config. It has no report name, URL or media flag.
                string jEntitySearch = parameters[0];
                string jExpressionTranslated = parameters[1];
                string propertyConfig = parameters[2];

                Dictionary<string, string> configTranslation = propertyConfig.ConvertToDictionary(",", "[", ":", "]");
                jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", configTranslation.Keys) + "}";
                var where = EntitySearch.ParseFromJEntitySearch(typeof(Atendimento), jEntitySearch, false, false, false);
                // Rows are sorted with the dynamic string "Cidade asc", which is resolved by name
                // when the query is built.
                var listToExport = repository.Context.GetAtendimentoByEntitySearchNoAssociations((where), jEntitySearch).OrderBy("Cidade asc");
                // Excel paths request metadata with the flag set to false. Only metaData[0] is
                // rewritten and exported.
                var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Atendimento", false);
                
                if (configTranslation.Count > 0)
                {
                    // The same visibility, caption and order rewrite as in the report export. It
                    // runs before the size check below, so that check counts only the configured
                    // columns.
                    foreach (var prop in metaData[0].Properties)
                    {
                        prop.IsBrowsable = configTranslation.ContainsKey(prop.Name);
                        if (prop.IsBrowsable && (!configTranslation[prop.Name].IsNullOrEmpty()))
                            prop.Caption = configTranslation[prop.Name];

                        prop.Order = (prop.IsBrowsable) ? Array.IndexOf(configTranslation.Keys.ToArray(), prop.Name) : -1;
                    }
                }


                // Export size is estimated as rows times visible columns. For example, 500 rows
                // with 8 visible columns gives 4000. If maxObjectExcelReturned were 5000, that
                // would build the workbook in memory and return it as Base64. Count() runs the
                // query once, and the export enumerates it again.
                if ((listToExport.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                    return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = listToExport, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }));
                // At or above the limit, the paged exporter is given the entity name "Atendimento"
                // and the same rows and metadata. Its string is returned unchanged, not wrapped in
                // Base64 as in the branch above.
                return ExcelExportPagination<Atendimento>.CreateExcelDocumentFileMapPath("Atendimento", new ExcelExportPagination<Atendimento>.EntitiesToExport { Entities = listToExport, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated });
            }

            /// <summary>
            /// Call to Export File Returned By Base64
            /// </summary>
            [Route("GetAtendimentoToReportXml")]
            [HttpPost]
            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            public string GetAtendimentoToReportXml(string[] parameters)
            {
                // Same six-position layout as the LjvMovimentoTrocaW report export.
                string reportName = parameters[0];
                string jEntitySearch = parameters[1];
                string jExpressionTranslated = parameters[2];
                string propertyConfig = parameters[3];
                string serviceBusUrl = parameters[4];
                bool hasMedia = Convert.ToBoolean(parameters[5]);

                Dictionary<string, string> configTranslation = propertyConfig.ConvertToDictionary(",", "[", ":", "]");
                jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", configTranslation.Keys) + "}";
                // Unlike the LjvMovimentoTrocaW report, the fourth parsing flag is false here.
                var where = EntitySearch.ParseFromJEntitySearch(typeof(Atendimento), jEntitySearch, false, false, false);
                var listToExport = repository.Context.GetAtendimentoByEntitySearchNoAssociations((where), jEntitySearch);
                // The report path again requests metadata with the flag set to true. Only the
                // first entry is used.
                var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.Atendimento", true);
                
                if (configTranslation.Count > 0)
                {
                    foreach (var prop in metaData[0].Properties)
                    {
                        // Config keys that match no property are ignored for visibility, but they
                        // still affect the order numbers assigned to the properties that do match.
                        prop.IsBrowsable = configTranslation.ContainsKey(prop.Name);
                        if (prop.IsBrowsable && (!configTranslation[prop.Name].IsNullOrEmpty()))
                            prop.Caption = configTranslation[prop.Name];

                        prop.Order = (prop.IsBrowsable) ? Array.IndexOf(configTranslation.Keys.ToArray(), prop.Name) : -1;
                    }
                }


                var zipFile = new BeltaroZip();
                // The report definition points at the data source method GetAtendimento. It stores
                // the extended search string so the report can query the rows itself.
                zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource",
                    DataSourceObject = "GetAtendimento",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
                // Both assemblies are read from the application's bin folder, resolved through the
                // current request context.
                zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
                zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
                    // The archive holds the .trdx definition and the two assemblies, encoded as
                    // Base64.
                    return Convert.ToBase64String(zipFile.GetZipBytes());
            }

            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            [Route("GetSampleAtendimento")]
            [HttpGet]
            public IQueryable<Atendimento> GetSampleAtendimento(string details)
            {
                // At most 100 unfiltered rows, loaded into memory here before they are returned.
                List<Atendimento> toReturn = (repository.Context.GetAtendimentoByEntitySearchNoAssociations(null, "").Take(100)).ToList();
                return toReturn.AsQueryable();
            }
            #endregion Atendimento

            #region FaixaHora
            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            [Route("GetFaixaHora")]
            [HttpGet]
            public IQueryable<FaixaHora> GetFaixaHora()
            {
                // The FaixaHora endpoints repeat the Atendimento ones with FaixaHora as the entity
                // type. Here the query is returned without running it.
                return repository.Context.GetFaixaHora();
            }

            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            [Route("GetFaixaHoraNoAssociations")]
            [HttpGet]
            public IQueryable<FaixaHora> GetFaixaHoraNoAssociations()
            {
                // Same as GetFaixaHora, but through the NoAssociations variant of the query.
                return repository.Context.GetFaixaHoraNoAssociations();
            }

            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            [Route("GetFaixaHoraByEntitySearch")]
            [HttpGet]
            public IQueryable<FaixaHora> GetFaixaHoraByEntitySearch(string jEntitySearch)
            {
                // Parsed against the FaixaHora type with all three flags false. The raw string is
                // passed along with the filter.
                return repository.Context.GetFaixaHoraByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(FaixaHora), jEntitySearch, false, false, false), jEntitySearch);
            }

            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            [Route("GetFaixaHoraByEntitySearchNoAssociations")]
            [HttpGet]
            public IQueryable<FaixaHora> GetFaixaHoraByEntitySearchNoAssociations(string jEntitySearch)
            {
                // Same parsing as the method above, with the query taken from the NoAssociations
                // variant.
                return repository.Context.GetFaixaHoraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(FaixaHora), jEntitySearch, false, false, false), jEntitySearch);
            }

            /// <summary>
            /// Call to Export File Returned By Base64
            /// </summary>
            [Route("GetFaixaHoraToExcel")]
            [HttpPost]
            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            public string GetFaixaHoraToExcel(string[] parameters)
            {
                // Same three-position layout as the Atendimento Excel export.
                string jEntitySearch = parameters[0];
                string jExpressionTranslated = parameters[1];
                string propertyConfig = parameters[2];

                Dictionary<string, string> configTranslation = propertyConfig.ConvertToDictionary(",", "[", ":", "]");
                jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", configTranslation.Keys) + "}";
                var where = EntitySearch.ParseFromJEntitySearch(typeof(FaixaHora), jEntitySearch, false, false, false);
                // The same "Cidade asc" dynamic sort string is applied to the FaixaHora query.
                var listToExport = repository.Context.GetFaixaHoraByEntitySearchNoAssociations((where), jEntitySearch).OrderBy("Cidade asc");
                var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.FaixaHora", false);
                
                if (configTranslation.Count > 0)
                {
                    foreach (var prop in metaData[0].Properties)
                    {
                        // Same rewrite as the other exports: visible only if listed, captioned if
                        // given, ordered by key position.
                        prop.IsBrowsable = configTranslation.ContainsKey(prop.Name);
                        if (prop.IsBrowsable && (!configTranslation[prop.Name].IsNullOrEmpty()))
                            prop.Caption = configTranslation[prop.Name];

                        prop.Order = (prop.IsBrowsable) ? Array.IndexOf(configTranslation.Keys.ToArray(), prop.Name) : -1;
                    }
                }


                // The same rows-times-visible-columns estimate against maxObjectExcelReturned
                // chooses between the in-memory workbook and the paged export.
                if ((listToExport.Count() * metaData[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                    return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = listToExport, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }));
                // The paged export is named "FaixaHora", and its string is returned unchanged.
                return ExcelExportPagination<FaixaHora>.CreateExcelDocumentFileMapPath("FaixaHora", new ExcelExportPagination<FaixaHora>.EntitiesToExport { Entities = listToExport, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated });
            }

            /// <summary>
            /// Call to Export File Returned By Base64
            /// </summary>
            [Route("GetFaixaHoraToReportXml")]
            [HttpPost]
            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            public string GetFaixaHoraToReportXml(string[] parameters)
            {
                // Same six-position layout as the other report exports.
                string reportName = parameters[0];
                string jEntitySearch = parameters[1];
                string jExpressionTranslated = parameters[2];
                string propertyConfig = parameters[3];
                string serviceBusUrl = parameters[4];
                bool hasMedia = Convert.ToBoolean(parameters[5]);

                Dictionary<string, string> configTranslation = propertyConfig.ConvertToDictionary(",", "[", ":", "]");
                jEntitySearch = jEntitySearch + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", configTranslation.Keys) + "}";
                // Parsed against the FaixaHora type with the fourth flag false, as in the
                // Atendimento report.
                var where = EntitySearch.ParseFromJEntitySearch(typeof(FaixaHora), jEntitySearch, false, false, false);
                var listToExport = repository.Context.GetFaixaHoraByEntitySearchNoAssociations((where), jEntitySearch);
                var metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash.FaixaHora", true);
                
                if (configTranslation.Count > 0)
                {
                    foreach (var prop in metaData[0].Properties)
                    {
                        // Same visibility, caption and order rewrite as the other exports.
                        prop.IsBrowsable = configTranslation.ContainsKey(prop.Name);
                        if (prop.IsBrowsable && (!configTranslation[prop.Name].IsNullOrEmpty()))
                            prop.Caption = configTranslation[prop.Name];

                        prop.Order = (prop.IsBrowsable) ? Array.IndexOf(configTranslation.Keys.ToArray(), prop.Name) : -1;
                    }
                }


                var zipFile = new BeltaroZip();
                // The report definition points at the data source method GetFaixaHora.
                zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = metaData.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Cons01.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Cons01.BV.Reports.ConsultaOperacionalAtendimentoLojaDashDataSource",
                    DataSourceObject = "GetFaixaHora",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }));
                // The same two assemblies as in every report package, resolved through the current
                // request's MapPath.
                zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.Reports.dll"));
                zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Cons01.BV.dll"));
                    // The package is returned as Base64.
                    return Convert.ToBase64String(zipFile.GetZipBytes());
            }

            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            [Route("GetSampleFaixaHora")]
            [HttpGet]
            public IQueryable<FaixaHora> GetSampleFaixaHora(string details)
            {
                // At most 100 unfiltered rows, loaded into memory before the context is left.
                List<FaixaHora> toReturn = (repository.Context.GetFaixaHoraByEntitySearchNoAssociations(null, "").Take(100)).ToList();
                return toReturn.AsQueryable();
            }
            #endregion FaixaHora
            
        	/// <summary>
            /// SaveChanges routing method that calls ContextProvider.SaveChanges() virtual/overridable method
            /// </summary>
            /// <param name="saveBundle">Save Bundle with entities to save</param> 
            [BeltaroOperacionalLojaCons01ConsultaOperacionalAtendimentoLojaDashControllerAuthorize]
            [Route("SaveChanges")]
            [HttpPost]
            public SaveResult SaveChanges(JObject saveBundle)
            {
                // The whole change bundle is passed to the repository in one call, and its
                // SaveResult is kept to be returned after cleanup.
                var toReturn = repository.SaveChanges(saveBundle);
                // The context is disposed only after the save result is obtained. Any further use
                // of repository.Context through this repository instance would then hit a disposed
                // context.
                repository.Context.Dispose();
                return toReturn;
            }
        }
    }
}
