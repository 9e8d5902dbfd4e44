/*
 * Serves HTTP endpoints that read PrdArtigoVarianteValor3, PrdArtigoVarianteValor4, PrdSkuProduto
 * and PrdArtigoSearch records through the controller's repository context, with every action
 * carrying the controller's authorization attribute. Search endpoints parse a JSON search string
 * into an EntitySearch and pass both the parsed object and the raw string to the context,
 * returning the query without running it. Export endpoints take a positional string array and use
 * a caller-supplied property dictionary to hide, relabel and reorder the type's metadata columns.
 * They then build an Excel file, or zip a report definition together with two assemblies, and
 * return the result as a string. Sample endpoints load at most 100 rows into memory, and the
 * PrdSkuProduto one can also fill named navigation properties.
 */
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Opl.Artigo.BV.Artigo;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOplArtigoArtigoController : ApiController
    {
        #region  "Api methods of PrdArtigoVarianteValor3"

        /// <summary>
        /// Retrieves the Collection of PrdArtigoVarianteValor3, for the Query Parameters entered.
        /// </summary>
        /// <returns>List of PrdArtigoVarianteValor3.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoVarianteValor3ByEntitySearch")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3ByEntitySearch(string jEntitySearch)
        {
            // The JSON is parsed against the PrdArtigoVarianteValor3 type, so the property names
            // it holds are read as members of that type. The context receives both the parsed
            // EntitySearch and the original string.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor3), jEntitySearch);
            // The IQueryable is returned without being run here. The database query executes only
            // when the response enumerates it.
            return repository.Context.GetPrdArtigoVarianteValor3ByEntitySearch(entitySearch, jEntitySearch);

        }

        /// <summary>
        /// Retrieves the Collection of PrdArtigoVarianteValor3, for the Query Parameters entered, 
        /// without any associated objects.
        /// </summary>
        /// <returns>List of PrdArtigoVarianteValor3.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor3> GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Parsing works the same way as in the search endpoint above. Only the context method
            // differs: this one returns the rows without their associated objects.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor3), jEntitySearch);
            return repository.Context.GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Gets the Excel of PrdArtigoVarianteValor3, for the Query Parameters entered.
        /// </summary>
        [Route("GetPrdArtigoVarianteValor3ToExcel")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdArtigoVarianteValor3ToExcel(string[] parameters)
        {
            // The POST body must be an array of at least three strings: search JSON, translated
            // expression text, and the property dictionary string. A shorter array throws
            // IndexOutOfRangeException before any query runs.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string dictionaryProperties = parameters[2];

            // The keys of this dictionary choose which columns are exported, and its values give
            // optional column captions.
            Dictionary<string, string> displayPropertiesDictionary = dictionaryProperties.ConvertToDictionary();

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor3), jEntitySearch);
            // The rows are sorted by IdPrdVarianteValor ascending through the dynamic string
            // OrderBy. This gives both export paths below the same fixed row order.
            var entities = repository.Context.GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(entitySearch, jEntitySearch)
                                           .OrderBy("IdPrdVarianteValor asc");
            // The first element of the returned metadata describes this type. Its Properties list
            // is changed in place below and then passed to the exporter.
            var metadata = repository.Context.GetMetaDataObject(typeof(PrdArtigoVarianteValor3).FullName);
            // An empty dictionary leaves the metadata untouched, so the exported columns are
            // whatever IsBrowsable values the metadata already carries.
            if (displayPropertiesDictionary.Count > 0)
            {
                foreach (var metadataProperty in metadata[0].Properties)
                {
                    // A property becomes visible only when its name is a key in the dictionary.
                    // Every other property is hidden, even one that was browsable before.
                    metadataProperty.IsBrowsable = displayPropertiesDictionary.ContainsKey(metadataProperty.Name);
                    // An empty or null caption value keeps the metadata's own caption, so a key
                    // can select a column without renaming it.
                    if (metadataProperty.IsBrowsable && !displayPropertiesDictionary[metadataProperty.Name].IsNullOrEmpty())
                    {
                        metadataProperty.Caption = displayPropertiesDictionary[metadataProperty.Name];
                    }

                    // Order is the position of the property name among the dictionary's keys as
                    // they are enumerated; hidden properties get -1. Example: keys [Codigo, Nome]
                    // give Codigo 0 and Nome 1, and every other property gets -1.
                    metadataProperty.Order = metadataProperty.IsBrowsable ? Array.IndexOf(displayPropertiesDictionary.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }

            string fileToExport;
            // Count() runs the query once just to size the export, and the size is rows times
            // visible columns. Example: 2,000 rows with 5 visible columns gives 10,000 cells. The
            // single-document path is used only when that product is strictly below
            // maxObjectExcelReturned.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // The smaller path builds the whole workbook as bytes and returns it
                // Base64-encoded. The workbook holds one sheet entry that carries the ordered
                // rows, the adjusted metadata and the translated expression.
                fileToExport = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                    {
                            new ExcelExport.EntitiesToExport()
                            {
                                Entities = entities,
                                Metadata = metadata.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                    }));
            }
            else
            {
                // The larger path hands the same entities and metadata to the paginated exporter,
                // together with the type name. The string it returns is passed straight back to
                // the caller, not Base64-encoded here.
                fileToExport = ExcelExportPagination<PrdArtigoVarianteValor3>.CreateExcelDocumentFileMapPath("PrdArtigoVarianteValor3",
                    new ExcelExportPagination<PrdArtigoVarianteValor3>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<PrdArtigoVarianteValor3>.EntitiesToExport()
                        {
                            Entities = entities,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }
                );
            }

            // The caller must tell the two result forms apart by knowing which branch ran, because
            // both come back as a plain string.
            return fileToExport;
        }

        /// <summary>
        /// Create the Report file
        /// </summary>
        [Route("GetPrdArtigoVarianteValor3ToReportXml")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdArtigoVarianteValor3ToReportXml(string[] parameters)
        {            
            // This array needs at least six elements: report name, search JSON, translated
            // expression, property dictionary, service bus URL, and a boolean flag.
            string NameReport = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string dictionaryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any letter case and returns false for
            // null. Any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> displayPropertiesDictionary = dictionaryProperties.ConvertToDictionary();

            // The search is parsed the same way as for the Excel export. The report, however, is
            // not sorted or counted here.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor3), jEntitySearch);
            var entities = repository.Context.GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Unlike the Excel export, this metadata request passes true as a second argument, so
            // the column list handed to the report comes from that call.
            var metadata = repository.Context.GetMetaDataObject(typeof(PrdArtigoVarianteValor3).FullName, true);
            // Column selection, captions and Order follow the same rules as the Excel export, so a
            // given dictionary shapes both outputs identically.
            if (displayPropertiesDictionary.Count > 0)
            {
                foreach (var metadataProperty in metadata[0].Properties)
                {
                    metadataProperty.IsBrowsable = displayPropertiesDictionary.ContainsKey(metadataProperty.Name);
                    if (metadataProperty.IsBrowsable && !displayPropertiesDictionary[metadataProperty.Name].IsNullOrEmpty())
                    {
                        metadataProperty.Caption = displayPropertiesDictionary[metadataProperty.Name];
                    }

                    metadataProperty.Order = metadataProperty.IsBrowsable ? Array.IndexOf(displayPropertiesDictionary.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }


            // The zip is built in memory. It holds the report definition plus the two assemblies
            // the report's data source lives in.
            BeltaroZip beltaroZip = new BeltaroZip();
            // The .trdx entry is named after the report name. The data source fields point at
            // ArtigoDataSource.GetPrdArtigoVarianteValor3, and the raw search JSON goes in as
            // JQueryExpression, so the report can issue the same query itself through the service
            // bus URL.
            beltaroZip.AddStringContent(NameReport + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                        {
                            ReportName = NameReport,
                            Metadata = metadata.First(),
                            DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                            DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                            DataSourceObject = "GetPrdArtigoVarianteValor3",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jEntitySearch,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        })
                    );
            // Server.MapPath resolves the site's bin folder through HttpContext.Current. This
            // needs a live request context, and it fails if either DLL is missing from bin.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));           
            // The finished archive bytes are returned Base64-encoded as one string.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Retrieves a sample list of PrdArtigoVarianteValor3.
        /// </summary>
        /// <returns>List of PrdArtigoVarianteValor3.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdArtigoVarianteValor3")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor3> GetSamplePrdArtigoVarianteValor3(string details)
        {
            // A null search and an empty string ask the context for unfiltered rows. Take(100)
            // caps the count, and ToList runs the query at this point.
            var samples = repository.Context.GetPrdArtigoVarianteValor3ByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // AsQueryable wraps the in-memory list, so any further query operators applied after
            // this point run over those at most 100 objects, not the database.
            return samples.AsQueryable();
        }
        #endregion

        #region  "Api methods of PrdArtigoVarianteValor4"

        /// <summary>
        /// Retrieves the Collection of PrdArtigoVarianteValor4.
        /// </summary>
        /// <returns>List of PrdArtigoVarianteValor4.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoVarianteValor4")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4()
        {
            // This returns the context's full PrdArtigoVarianteValor4 query, associations
            // included, with no filtering done here.
            return repository.Context.GetPrdArtigoVarianteValor4();
        }

        /// <summary>
        /// Retrieves the Collection of PrdArtigoVarianteValor4 without any
        /// associated objects.
        /// </summary>
        /// <returns>List of PrdArtigoVarianteValor4.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoVarianteValor4NoAssociations")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4NoAssociations()
        {
            // This is the same collection as the previous endpoint, but the context's variant
            // without associated objects.
            return repository.Context.GetPrdArtigoVarianteValor4NoAssociations();
        }

        /// <summary>
        /// Retrieves the Collection of PrdArtigoVarianteValor4, for the Query Parameters entered.
        /// </summary>
        /// <returns>List of PrdArtigoVarianteValor4.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoVarianteValor4ByEntitySearch")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4ByEntitySearch(string jEntitySearch)
        {
            // The JSON is parsed against PrdArtigoVarianteValor4, so its property names must
            // belong to that type.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor4), jEntitySearch);
            return repository.Context.GetPrdArtigoVarianteValor4ByEntitySearch(entitySearch, jEntitySearch);

        }

        /// <summary>
        /// Retrieves the Collection of PrdArtigoVarianteValor4, for the Query Parameters entered, 
        /// without any associated objects.
        /// </summary>
        /// <returns>List of PrdArtigoVarianteValor4.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor4> GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This is the no-associations counterpart of the search above, with the same parsing
            // and deferred execution.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor4), jEntitySearch);
            return repository.Context.GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Gets the Excel of PrdArtigoVarianteValor4, for the Query Parameters entered.
        /// </summary>
        [Route("GetPrdArtigoVarianteValor4ToExcel")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdArtigoVarianteValor4ToExcel(string[] parameters)
        {
            // The three-element array layout and the column-selection rules match the
            // PrdArtigoVarianteValor3 Excel export.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string dictionaryProperties = parameters[2];

            Dictionary<string, string> displayPropertiesDictionary = dictionaryProperties.ConvertToDictionary();

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor4), jEntitySearch);
            // This type is also sorted by IdPrdVarianteValor ascending, which keeps the row order
            // fixed for both export paths.
            var entities = repository.Context.GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(entitySearch, jEntitySearch)
                                           .OrderBy("IdPrdVarianteValor asc");
            var metadata = repository.Context.GetMetaDataObject(typeof(PrdArtigoVarianteValor4).FullName);
            if (displayPropertiesDictionary.Count > 0)
            {
                foreach (var metadataProperty in metadata[0].Properties)
                {
                    metadataProperty.IsBrowsable = displayPropertiesDictionary.ContainsKey(metadataProperty.Name);
                    if (metadataProperty.IsBrowsable && !displayPropertiesDictionary[metadataProperty.Name].IsNullOrEmpty())
                    {
                        metadataProperty.Caption = displayPropertiesDictionary[metadataProperty.Name];
                    }

                    metadataProperty.Order = metadataProperty.IsBrowsable ? Array.IndexOf(displayPropertiesDictionary.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }

            string fileToExport;
            // The same rows-times-visible-columns product decides between the single workbook and
            // the paginated exporter, and Count() again runs the query once.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                fileToExport = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                    {
                            new ExcelExport.EntitiesToExport()
                            {
                                Entities = entities,
                                Metadata = metadata.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                    }));
            }
            else
            {
                // The paginated exporter is typed to PrdArtigoVarianteValor4 and receives the type
                // name as its first argument.
                fileToExport = ExcelExportPagination<PrdArtigoVarianteValor4>.CreateExcelDocumentFileMapPath("PrdArtigoVarianteValor4",
                    new ExcelExportPagination<PrdArtigoVarianteValor4>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<PrdArtigoVarianteValor4>.EntitiesToExport()
                        {
                            Entities = entities,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }
                );
            }

            return fileToExport;
        }

        /// <summary>
        /// Create the Report file
        /// </summary>
        [Route("GetPrdArtigoVarianteValor4ToReportXml")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdArtigoVarianteValor4ToReportXml(string[] parameters)
        {            
            // This array needs six elements in the same order as the PrdArtigoVarianteValor3
            // report. Element 5 must parse as a boolean.
            string NameReport = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string dictionaryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> displayPropertiesDictionary = dictionaryProperties.ConvertToDictionary();

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdArtigoVarianteValor4), jEntitySearch);
            // The report definition carries the search JSON itself, so this query object is not
            // passed into the zip.
            var entities = repository.Context.GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            var metadata = repository.Context.GetMetaDataObject(typeof(PrdArtigoVarianteValor4).FullName, true);
            if (displayPropertiesDictionary.Count > 0)
            {
                foreach (var metadataProperty in metadata[0].Properties)
                {
                    metadataProperty.IsBrowsable = displayPropertiesDictionary.ContainsKey(metadataProperty.Name);
                    if (metadataProperty.IsBrowsable && !displayPropertiesDictionary[metadataProperty.Name].IsNullOrEmpty())
                    {
                        metadataProperty.Caption = displayPropertiesDictionary[metadataProperty.Name];
                    }

                    metadataProperty.Order = metadataProperty.IsBrowsable ? Array.IndexOf(displayPropertiesDictionary.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }


            // The zip layout matches the other report endpoints. Only DataSourceObject changes,
            // here naming GetPrdArtigoVarianteValor4.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(NameReport + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                        {
                            ReportName = NameReport,
                            Metadata = metadata.First(),
                            DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                            DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                            DataSourceObject = "GetPrdArtigoVarianteValor4",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jEntitySearch,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        })
                    );
            // Both DLL paths depend on HttpContext.Current, exactly as in the other report
            // endpoints.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));           
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Retrieves a sample list of PrdArtigoVarianteValor4.
        /// </summary>
        /// <returns>List of PrdArtigoVarianteValor4.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdArtigoVarianteValor4")]
        [HttpGet]
        public IQueryable<PrdArtigoVarianteValor4> GetSamplePrdArtigoVarianteValor4(string details)
        {
            // Up to 100 unfiltered rows are loaded into memory. The details argument does not
            // affect the result for this type.
            var samples = repository.Context.GetPrdArtigoVarianteValor4ByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return samples.AsQueryable();
        }
        #endregion

        #region  "Api methods of PrdSkuProduto"

        /// <summary>
        /// Retrieves the Collection of PrdSkuProduto.
        /// </summary>
        /// <returns>List of PrdSkuProduto.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdSkuProduto")]
        [HttpGet]
        public IQueryable<PrdSkuProduto> GetPrdSkuProduto()
        {
            // This returns the context's full PrdSkuProduto query, associations included.
            return repository.Context.GetPrdSkuProduto();
        }

        /// <summary>
        /// Retrieves the Collection of PrdSkuProduto without any
        /// associated objects.
        /// </summary>
        /// <returns>List of PrdSkuProduto.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdSkuProdutoNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoNoAssociations()
        {
            // This is the same collection without associated objects.
            return repository.Context.GetPrdSkuProdutoNoAssociations();
        }

        /// <summary>
        /// Retrieves the Collection of PrdSkuProduto, for the Query Parameters entered.
        /// </summary>
        /// <returns>List of PrdSkuProduto.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearch(string jEntitySearch)
        {
            // The JSON is parsed against PrdSkuProduto before the search is delegated to the
            // context.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jEntitySearch);
            return repository.Context.GetPrdSkuProdutoByEntitySearch(entitySearch, jEntitySearch);

        }

        /// <summary>
        /// Retrieves the Collection of PrdSkuProduto, for the Query Parameters entered, 
        /// without any associated objects.
        /// </summary>
        /// <returns>List of PrdSkuProduto.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdSkuProdutoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This is the no-associations search, returned as a deferred query.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jEntitySearch);
            return repository.Context.GetPrdSkuProdutoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Gets the Excel of PrdSkuProduto, for the Query Parameters entered.
        /// </summary>
        [Route("GetPrdSkuProdutoToExcel")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdSkuProdutoToExcel(string[] parameters)
        {
            // The three-element array layout and the dictionary handling match the other Excel
            // exports.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string dictionaryProperties = parameters[2];

            Dictionary<string, string> displayPropertiesDictionary = dictionaryProperties.ConvertToDictionary();

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jEntitySearch);
            // This type sorts by IdSku ascending instead of IdPrdVarianteValor, so a change to the
            // key property name must also be made in this string.
            var entities = repository.Context.GetPrdSkuProdutoByEntitySearchNoAssociations(entitySearch, jEntitySearch)
                                           .OrderBy("IdSku asc");
            var metadata = repository.Context.GetMetaDataObject(typeof(PrdSkuProduto).FullName);
            if (displayPropertiesDictionary.Count > 0)
            {
                foreach (var metadataProperty in metadata[0].Properties)
                {
                    metadataProperty.IsBrowsable = displayPropertiesDictionary.ContainsKey(metadataProperty.Name);
                    if (metadataProperty.IsBrowsable && !displayPropertiesDictionary[metadataProperty.Name].IsNullOrEmpty())
                    {
                        metadataProperty.Caption = displayPropertiesDictionary[metadataProperty.Name];
                    }

                    metadataProperty.Order = metadataProperty.IsBrowsable ? Array.IndexOf(displayPropertiesDictionary.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }

            string fileToExport;
            // The threshold uses the same rows-times-visible-columns product compared against
            // maxObjectExcelReturned.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                fileToExport = Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                    {
                            new ExcelExport.EntitiesToExport()
                            {
                                Entities = entities,
                                Metadata = metadata.First(),
                                JExpressionTranslated = jExpressionTranslated
                            }
                    }));
            }
            else
            {
                // Large results go to the paginated exporter typed to PrdSkuProduto.
                fileToExport = ExcelExportPagination<PrdSkuProduto>.CreateExcelDocumentFileMapPath("PrdSkuProduto",
                    new ExcelExportPagination<PrdSkuProduto>.EntitiesToExport[]
                    {
                        new ExcelExportPagination<PrdSkuProduto>.EntitiesToExport()
                        {
                            Entities = entities,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }
                    }
                );
            }

            return fileToExport;
        }

        /// <summary>
        /// Create the Report file
        /// </summary>
        [Route("GetPrdSkuProdutoToReportXml")]
        [HttpPost]
        [BeltaroOplArtigoArtigoControllerAuthorize]
        public string GetPrdSkuProdutoToReportXml(string[] parameters)
        {            
            // This array needs six elements: report name, search JSON, translated expression,
            // property dictionary, service bus URL, and the media flag.
            string NameReport = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string dictionaryProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> displayPropertiesDictionary = dictionaryProperties.ConvertToDictionary();

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(PrdSkuProduto), jEntitySearch);
            var entities = repository.Context.GetPrdSkuProdutoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Metadata is requested with true as the second argument, as in the other report
            // endpoints.
            var metadata = repository.Context.GetMetaDataObject(typeof(PrdSkuProduto).FullName, true);
            if (displayPropertiesDictionary.Count > 0)
            {
                foreach (var metadataProperty in metadata[0].Properties)
                {
                    metadataProperty.IsBrowsable = displayPropertiesDictionary.ContainsKey(metadataProperty.Name);
                    if (metadataProperty.IsBrowsable && !displayPropertiesDictionary[metadataProperty.Name].IsNullOrEmpty())
                    {
                        metadataProperty.Caption = displayPropertiesDictionary[metadataProperty.Name];
                    }

                    metadataProperty.Order = metadataProperty.IsBrowsable ? Array.IndexOf(displayPropertiesDictionary.Keys.ToArray(), metadataProperty.Name) : -1;
                }
            }


            BeltaroZip beltaroZip = new BeltaroZip();
            // DataSourceObject names GetPrdSkuProduto, which the report resolves inside
            // ArtigoDataSource in the bundled reports assembly.
            beltaroZip.AddStringContent(NameReport + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                        {
                            ReportName = NameReport,
                            Metadata = metadata.First(),
                            DataSourceAssembly = "Beltaro.Opl.Artigo.BV.Reports",
                            DataSourceFullName = "Beltaro.Opl.Artigo.BV.Reports.ArtigoDataSource",
                            DataSourceObject = "GetPrdSkuProduto",
                            JExpressionTranslated = jExpressionTranslated,
                            JQueryExpression = jEntitySearch,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        })
                    );
            // Both assemblies come from the site's bin folder and are placed in the archive next
            // to the .trdx entry.
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Artigo.BV.dll"));           
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Retrieves a list of PrdSkuProduto for details
        /// purposes.  Details is a string representation of navigation
        /// property names separated by the '-' character.
        /// </summary>
        /// <returns>List of PrdSkuProduto.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetSamplePrdSkuProduto")]
        [HttpGet]
        public IQueryable<PrdSkuProduto> GetSamplePrdSkuProduto(string details)
        {
            // The samples are materialized first, so that FillDetails below can change the loaded
            // objects before they are returned.
            var samples = repository.Context.GetPrdSkuProdutoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // A null or empty details string returns the plain samples with nothing extra filled
            // in.
            if (!details.IsNullOrEmpty())
            {
                foreach (var sample in samples)
                {
                    // The details string is split on '-' and empty pieces are dropped; example:
                    // "A-B--C" gives [A, B, C]. For every sample, FillDetails receives the
                    // context, two nulls, those names and 5.
                    sample.FillDetails(repository.Context, null, null, details.Split(new[] { '-' },StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            // The filled objects are returned as an in-memory queryable.
            return samples.AsQueryable();
        }
        #endregion


        #region  "Api methods of PrdArtigoSearch"

        /// <summary>
        /// Retrieves the Collection of PrdArtigoSearch.
        /// </summary>
        /// <returns>List of PrdArtigoSearch.</returns>
        [BeltaroOplArtigoArtigoControllerAuthorize]
        [Route("GetPrdArtigoSearch")]
        [HttpGet]
        public IQueryable<PrdArtigoSearch> GetPrdArtigoSearch()
        {
            // This region exposes only the full PrdArtigoSearch query from the context. It has no
            // search, export or sample endpoints.
            return repository.Context.GetPrdArtigoSearch();
        }
        #endregion
    }
}
