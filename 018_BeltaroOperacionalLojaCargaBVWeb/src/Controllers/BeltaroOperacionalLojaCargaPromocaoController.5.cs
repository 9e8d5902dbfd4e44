/*
 * Serves HTTP endpoints over four promotion entity sets. Each endpoint hands its work to the
 * controller's repository context and to shared export helpers. Query endpoints return IQueryable
 * results, either unfiltered or filtered by a JSON entity search.
 * EntitySearch.ParseFromJEntitySearch turns that JSON into a typed search for the entity, and the
 * raw JSON is passed along with it. Export endpoints read a positional string array and use a JSON
 * column map to reshape the entity metadata, so the map decides which columns appear, their
 * captions and their order; the file they produce comes back as a Base64 string. Search-cache
 * endpoints store a parsed search and return a Guid, and the ByEntitySearchId endpoints query by
 * such a Guid.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Loja.Carga.BV.Promocao;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCargaPromocaoController : ApiController
    {
        #region PrmPromocaoTag
        /// <summary>
        /// Packs a report definition and two assemblies into a zip and returns it as Base64. The
        /// parameters are positional: report name, JSON search, translated expression text, JSON
        /// column map, service bus URL and a boolean string; an array with fewer than six elements
        /// throws IndexOutOfRangeException. The EntitiesToExport object gets the search expressions
        /// and data-source names rather than an entity list.
        /// </summary>
        [Route("GetPrmPromocaoTagToReportXml")]
        [HttpPost]
        public string GetPrmPromocaoTagToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jColumnNames = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case with surrounding
            // whitespace and gives false for null; any other text, such as "1", throws
            // FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            // Keys are property names and values are optional captions; the order of the keys sets
            // the column order below.
            var columnNames = jColumnNames.ConvertToDictionary();
            var translated = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoTag), jQueryExpression);
            var entities1 = repository.Context.GetPrmPromocaoTagByEntitySearchNoAssociations(translated, jQueryExpression);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTag", true, false);
            // An empty map leaves the metadata as GetMetaDataObject returned it, so its own
            // browsable flags, captions and order apply.
            if (columnNames.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metadata[0].Properties)
                {
                    // A property is shown only if its name is a key in the map, so every property
                    // the map leaves out is hidden.
                    propertyDefinition.IsBrowsable = columnNames.ContainsKey(propertyDefinition.Name);
                    // A null or empty caption in the map keeps the metadata's existing caption
                    // instead of blanking the header.
                    if (propertyDefinition.IsBrowsable && !columnNames[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnNames[propertyDefinition.Name];
                    // Order is the name's position in the map's key sequence. For keys Nome and
                    // Id, Nome gets 0 and Id gets 1, while hidden properties get -1. The key array
                    // is rebuilt for each property, so the cost grows with properties times keys.
                    propertyDefinition.Order = propertyDefinition.IsBrowsable
                        ? Array.IndexOf(columnNames.Keys.ToArray(), propertyDefinition.Name)
                        : -1;
                }
            }

            // BeltaroZip collects entries until GetZipBytes produces the archive bytes at the end.
            var zip = new BeltaroZip();
			// DataSourceAssembly, DataSourceFullName and DataSourceObject name the data-source
			// assembly, type and member the report is written against; the assembly name matches
			// the Reports DLL added to the zip below.
			var entityPromocaoTags = new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                DataSourceObject = "GetPrmPromocaoTag",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            };
            var reportContent = ReportExport.CreateXmlReport(entityPromocaoTags);
            // The report XML enters the archive under the report name with a .trdx extension, so a
            // report named Tags becomes Tags.trdx.
            zip.AddStringContent($"{reportName}.trdx", reportContent);

            // Server.MapPath resolves both assemblies from the site's bin folder through
            // HttpContext.Current, so this only works while a request context is present.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            // Base64 lets the binary zip travel as the string result.
            return Convert.ToBase64String(zip.GetZipBytes());

        }
        /// <summary>
        /// Returns at most the first 100 rows of an unfiltered search, built from a null search and
        /// empty JSON. ToList runs the query here, so the returned IQueryable wraps an in-memory
        /// list and later operators run against those rows, not the database.
        /// </summary>
        [Route("GetSamplePrmPromocaoTag")]
        [HttpGet]
        public IQueryable<PrmPromocaoTag> GetSamplePrmPromocaoTag(string details)
        {
            var lista = repository.Context.GetPrmPromocaoTagByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lista.AsQueryable();
        }

        /// <summary>
        /// Parses only the first array element as a PrmPromocaoTag search and caches it through
        /// UserServiceHelper, returning the Guid it gives; an empty array throws.
        /// </summary>
        [Route("AddPrmPromocaoTagEntitySearchId")]
        [HttpPost]
        public Guid AddPrmPromocaoTagEntitySearchId(string[] jEntitySearch)
        {
            var translated = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoTag), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(translated, jEntitySearch[0]);
        }

        /// <summary>
        /// Queries by a Guid search id, the kind AddPrmPromocaoTagEntitySearchId returns, and wraps
        /// the result with AsQueryable.
        /// </summary>
        [Route("GetPrmPromocaoTagByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetPrmPromocaoTagByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region PrmPromocaoFiltroCep
        /// <summary>
        /// Each with-associations and NoAssociations pair differs only in which repository method
        /// runs, and both return its IQueryable as is.
        /// </summary>
        [Route("GetPrmPromocaoFiltroCep")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCep()
        {
            return repository.Context.GetPrmPromocaoFiltroCep();
            
        }

        [Route("GetPrmPromocaoFiltroCepNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCepNoAssociations()
        {
            return repository.Context.GetPrmPromocaoFiltroCepNoAssociations();
            
        }

        /// <summary>
        /// The JSON is parsed into a typed PrmPromocaoFiltroCep search, and both the parsed and the
        /// raw form go to the repository.
        /// </summary>
        [Route("GetPrmPromocaoFiltroCepByEntitySearch")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCepByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetPrmPromocaoFiltroCepByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroCep), jEntitySearch), jEntitySearch);
            
        }

        [Route("GetPrmPromocaoFiltroCepByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCepByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetPrmPromocaoFiltroCepByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroCep), jEntitySearch), jEntitySearch);
            
        }
        
        /// <summary>
        /// Builds an Excel export of the searched rows and returns it as a string. The parameters
        /// are positional: JSON search, translated expression text and JSON column map. Unlike the
        /// report endpoints, this one passes the row query itself to the exporter.
        /// </summary>
        [Route("GetPrmPromocaoFiltroCepToExcel")]
        [HttpPost]
        public string GetPrmPromocaoFiltroCepToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jColumnNames = parameters[2];

            var columnNames = jColumnNames.ConvertToDictionary();
            IQueryable<PrmPromocaoFiltroCep> entities = null;
            // The Dynamic LINQ OrderBy string "IdPromocaoFiltroCep asc" sorts the rows by
            // ascending id; nameof keeps the string in step with the property name.
            entities = repository.Context.GetPrmPromocaoFiltroCepByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroCep), jQueryExpression), jQueryExpression).OrderBy(nameof(PrmPromocaoFiltroCep.IdPromocaoFiltroCep) +" asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroCep", false, false);

            // Same column-map rules as the report endpoints: listed names are shown, non-empty
            // values become captions, and key position sets the order.
            if (columnNames.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnNames.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !columnNames[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnNames[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable
                        ? Array.IndexOf(columnNames.Keys.ToArray(), propertyDefinition.Name)
                        : -1;
                }
            }

            // Count() runs a count for the search, and rows times browsable columns estimates the
            // cell count. For example, 500 rows and 8 browsable columns give 4000, so the
            // in-memory workbook is built only when maxObjectExcelReturned is above 4000. At or
            // above the limit, the paged exporter is used.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
				{
					new ExcelExport.EntitiesToExport()
					{
						Entities = entities,
						Metadata = metadata.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				}));
			
			// Larger results go through ExcelExportPagination with the entity name, and its string
			// result is returned as it is, with no Base64 encoding here.
			return ExcelExportPagination<PrmPromocaoFiltroCep>.CreateExcelDocumentFileMapPath("PrmPromocaoFiltroCep", new ExcelExportPagination<PrmPromocaoFiltroCep>.EntitiesToExport[]
				{
					new ExcelExportPagination<PrmPromocaoFiltroCep>.EntitiesToExport()
					{
						Entities = entities,
						Metadata = metadata.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				}
			);
        }

        /// <summary>
        /// Same flow as the PrmPromocaoTag report endpoint, but with PrmPromocaoFiltroCep metadata
        /// and the GetPrmPromocaoFiltroCep data-source member.
        /// </summary>
        [Route("GetPrmPromocaoFiltroCepToReportXml")]
        [HttpPost]
        public string GetPrmPromocaoFiltroCepToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jColumnNames = parameters[3];
            var serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var columnNames = jColumnNames.ConvertToDictionary();
            var translated = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroCep), jQueryExpression);
            var entities1 = repository.Context.GetPrmPromocaoFiltroCepByEntitySearchNoAssociations(translated, jQueryExpression);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroCep", true, false);
            if (columnNames.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnNames.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !columnNames[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnNames[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable
                        ? Array.IndexOf(columnNames.Keys.ToArray(), propertyDefinition.Name)
                        : -1;
                }
            }

            var zip = new BeltaroZip();
			var entityPromocaoFiltroCeps = new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                DataSourceObject = "GetPrmPromocaoFiltroCep",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            };
            var reportContent = ReportExport.CreateXmlReport(entityPromocaoFiltroCeps);
            // The zip holds the .trdx report plus the Reports and BV assemblies, in that order.
            zip.AddStringContent($"{reportName}.trdx", reportContent);

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());

        }
        /// <summary>
        /// First 100 unfiltered rows, materialized before being wrapped as IQueryable.
        /// </summary>
        [Route("GetSamplePrmPromocaoFiltroCep")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroCep> GetSamplePrmPromocaoFiltroCep(string details)
        {
            var lista = repository.Context.GetPrmPromocaoFiltroCepByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lista.AsQueryable();
        }

        /// <summary>
        /// Caches only the first element as a PrmPromocaoFiltroCep search and returns its Guid; an
        /// empty array throws.
        /// </summary>
        [Route("AddPrmPromocaoFiltroCepEntitySearchId")]
        [HttpPost]
        public Guid AddPrmPromocaoFiltroCepEntitySearchId(string[] jEntitySearch)
        {
            var translated = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroCep), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(translated, jEntitySearch[0]);
        }

        /// <summary>
        /// Looks up PrmPromocaoFiltroCep rows by a cached search Guid.
        /// </summary>
        [Route("GetPrmPromocaoFiltroCepByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCepByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetPrmPromocaoFiltroCepByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region PrmPromocaoFiltroLoja
        /// <summary>
        /// Plain query endpoints for PrmPromocaoFiltroLoja that pass the repository's IQueryable
        /// through unchanged.
        /// </summary>
        [Route("GetPrmPromocaoFiltroLoja")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLoja()
        {
            return repository.Context.GetPrmPromocaoFiltroLoja();
            
        }

        [Route("GetPrmPromocaoFiltroLojaNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLojaNoAssociations()
        {
            return repository.Context.GetPrmPromocaoFiltroLojaNoAssociations();
            
        }

        /// <summary>
        /// Parses the JSON into a typed PrmPromocaoFiltroLoja search and passes it together with
        /// the raw JSON.
        /// </summary>
        [Route("GetPrmPromocaoFiltroLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLojaByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetPrmPromocaoFiltroLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroLoja), jEntitySearch), jEntitySearch);
            
        }

        [Route("GetPrmPromocaoFiltroLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetPrmPromocaoFiltroLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroLoja), jEntitySearch), jEntitySearch);
            
        }
        
        /// <summary>
        /// Same size rule as the PrmPromocaoFiltroCep export: rows times browsable columns below
        /// maxObjectExcelReturned give a Base64 workbook, otherwise the paged exporter's result is
        /// returned.
        /// </summary>
        [Route("GetPrmPromocaoFiltroLojaToExcel")]
        [HttpPost]
        public string GetPrmPromocaoFiltroLojaToExcel(string[] parameters)
        {
            var jQueryExpression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jColumnNames = parameters[2];

            var columnNames = jColumnNames.ConvertToDictionary();
            IQueryable<PrmPromocaoFiltroLoja> entities = null;
            // Rows are sorted ascending by IdPromocaoFiltroLoja so the export order does not
            // depend on the query.
            entities = repository.Context.GetPrmPromocaoFiltroLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroLoja), jQueryExpression), jQueryExpression).OrderBy(nameof(PrmPromocaoFiltroLoja.IdPromocaoFiltroLoja) +" asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroLoja", false, false);

            if (columnNames.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnNames.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !columnNames[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnNames[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable
                        ? Array.IndexOf(columnNames.Keys.ToArray(), propertyDefinition.Name)
                        : -1;
                }
            }

            // The strict less-than means a product equal to maxObjectExcelReturned already takes
            // the paged path.
            if (entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
				{
					new ExcelExport.EntitiesToExport()
					{
						Entities = entities,
						Metadata = metadata.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				}));
			
			return ExcelExportPagination<PrmPromocaoFiltroLoja>.CreateExcelDocumentFileMapPath("PrmPromocaoFiltroLoja", new ExcelExportPagination<PrmPromocaoFiltroLoja>.EntitiesToExport[]
				{
					new ExcelExportPagination<PrmPromocaoFiltroLoja>.EntitiesToExport()
					{
						Entities = entities,
						Metadata = metadata.First(),
						JExpressionTranslated = jExpressionTranslated
					}
				}
			);
        }

        /// <summary>
        /// Same flow as the other report endpoints, with PrmPromocaoFiltroLoja metadata and the
        /// GetPrmPromocaoFiltroLoja data-source member.
        /// </summary>
        [Route("GetPrmPromocaoFiltroLojaToReportXml")]
        [HttpPost]
        public string GetPrmPromocaoFiltroLojaToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jColumnNames = parameters[3];
            var serviceBusUrl = parameters[4];
            // Non-boolean text here throws FormatException before any query or zip work starts.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var columnNames = jColumnNames.ConvertToDictionary();
            var translated = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroLoja), jQueryExpression);
            var entities1 = repository.Context.GetPrmPromocaoFiltroLojaByEntitySearchNoAssociations(translated, jQueryExpression);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroLoja", true, false);
            if (columnNames.Count > 0)
            {
                foreach (PropertyDefinitions propertyDefinition in metadata[0].Properties)
                {
                    propertyDefinition.IsBrowsable = columnNames.ContainsKey(propertyDefinition.Name);
                    if (propertyDefinition.IsBrowsable && !columnNames[propertyDefinition.Name].IsNullOrEmpty())
                        propertyDefinition.Caption = columnNames[propertyDefinition.Name];
                    propertyDefinition.Order = propertyDefinition.IsBrowsable
                        ? Array.IndexOf(columnNames.Keys.ToArray(), propertyDefinition.Name)
                        : -1;
                }
            }

            var zip = new BeltaroZip();
			var entityPromocaoFiltroLojas = new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.PromocaoDataSource",
                DataSourceObject = "GetPrmPromocaoFiltroLoja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            };
            var reportContent = ReportExport.CreateXmlReport(entityPromocaoFiltroLojas);
            zip.AddStringContent($"{reportName}.trdx", reportContent);

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Carga.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());

        }
        /// <summary>
        /// First 100 unfiltered PrmPromocaoFiltroLoja rows, already loaded into memory when
        /// returned.
        /// </summary>
        [Route("GetSamplePrmPromocaoFiltroLoja")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroLoja> GetSamplePrmPromocaoFiltroLoja(string details)
        {
            var lista = repository.Context.GetPrmPromocaoFiltroLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lista.AsQueryable();
        }

        /// <summary>
        /// Caches only the first element as a PrmPromocaoFiltroLoja search and returns the Guid
        /// from the cache helper.
        /// </summary>
        [Route("AddPrmPromocaoFiltroLojaEntitySearchId")]
        [HttpPost]
        public Guid AddPrmPromocaoFiltroLojaEntitySearchId(string[] jEntitySearch)
        {
            var translated = EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoFiltroLoja), jEntitySearch[0]);
            return UserServiceHelper.AddEntySearchToCache(translated, jEntitySearch[0]);
        }

        /// <summary>
        /// Looks up PrmPromocaoFiltroLoja rows by a cached search Guid.
        /// </summary>
        [Route("GetPrmPromocaoFiltroLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return repository.Context.GetPrmPromocaoFiltroLojaByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }
        #endregion

        #region PrmPromocaoHierarquia
        /// <summary>
        /// PrmPromocaoHierarquia has only the four query endpoints, with no export, sample or
        /// search-cache endpoints.
        /// </summary>
        [Route("GetPrmPromocaoHierarquia")]
        [HttpGet]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquia()
        {
            return repository.Context.GetPrmPromocaoHierarquia();
            
        }

        [Route("GetPrmPromocaoHierarquiaNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquiaNoAssociations()
        {
            return repository.Context.GetPrmPromocaoHierarquiaNoAssociations();
            
        }

        /// <summary>
        /// Parses the JSON into a typed PrmPromocaoHierarquia search and passes it together with
        /// the raw JSON.
        /// </summary>
        [Route("GetPrmPromocaoHierarquiaByEntitySearch")]
        [HttpGet]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquiaByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetPrmPromocaoHierarquiaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoHierarquia), jEntitySearch), jEntitySearch);
            
        }

        /// <summary>
        /// Same search as above through the repository's NoAssociations variant.
        /// </summary>
        [Route("GetPrmPromocaoHierarquiaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquiaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetPrmPromocaoHierarquiaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(PrmPromocaoHierarquia), jEntitySearch), jEntitySearch);
            
        }
        
        #endregion
        
    }
}
