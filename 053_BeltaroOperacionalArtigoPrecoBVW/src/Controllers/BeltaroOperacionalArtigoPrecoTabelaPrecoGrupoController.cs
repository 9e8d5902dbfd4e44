/*
 * Exposes one Web API controller that serves price-table group and per-store price records through
 * a lazily built data-service repository. Metadata and client-code endpoints pass straight through
 * to the repository context. Query endpoints parse a JSON entity search and hand both the parsed
 * form and the raw JSON to the context. Export endpoints run the same search, hide and reorder
 * metadata columns from a column list, then build an Excel file or a zipped report definition with
 * the two supporting assemblies, returned as Base64. Every action that uses the context reaches it
 * through the same per-instance repository property, and SaveChanges disposes that context once it
 * has saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.ArtigoPreco.BV;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Breeze.WebApi2;
using Beltaro.Operacional.ArtigoPreco.BV.Domains;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The class-level Breeze and basic-authentication attributes apply to every action. The data,
    /// export and save actions also carry the controller-specific authorize attribute, while the
    /// metadata, client-code, domain and template actions rely only on the class-level filter.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalArtigoPrecoTabelaPrecoGrupo")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoController : ApiController
    {
        //PrdTabelaPrecoGrupo
        //PrdTabelaPrecoLoja
        
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the repository property; it stays null until the first action on this
        /// controller instance reads the property.
        /// </summary>
        DataServiceRepository<TabelaPrecoGrupo.TabelaPrecoGrupoDomainService> _repository = null;
		/// <summary>
		/// Lazily creates the repository on first read and returns the same instance on every later
		/// read within this controller instance.
		/// </summary>
		private DataServiceRepository<TabelaPrecoGrupo.TabelaPrecoGrupoDomainService> repository
        {
            get
            {
                if (this._repository == null)
                {
					// The repository is registered with exactly the two entity types this
					// controller serves, the group and the store price records.
					this._repository = new DataServiceRepository<TabelaPrecoGrupo.TabelaPrecoGrupoDomainService>(new Type[] { typeof(TabelaPrecoGrupo.PrdTabelaPrecoGrupo), typeof(TabelaPrecoGrupo.PrdTabelaPrecoLoja) });
                    // IsSecure is set once, right after construction, so every context call made
                    // through this property runs with it already enabled.
                    this._repository.Context.IsSecure = true;
                }
                return this._repository;
            }
        }


        /// <summary>
        /// Reports three assembly full names. Reading ModelAssembly goes through the repository
        /// property, so this call also creates the repository if it does not exist yet.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                DSAssembly = typeof(BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoController).Assembly.FullName,
                TabelaPrecoGrupoDomainServiceAssembly = typeof(TabelaPrecoGrupo.TabelaPrecoGrupoDomainService).Assembly.FullName,
                ModelAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Returns the string array produced by the context for client domains; erp defaults to
        /// false when the query string omits it. The three endpoints below follow the same
        /// pass-through pattern.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var xmls = repository.Context.GetClientDomains(erp);
            return xmls;
        }

        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var xmls = repository.Context.GetClientService(erp);
            return xmls;
        }

        /// <summary>
        /// entityName is passed through unchanged, with no check here for null or empty.
        /// </summary>
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var xmls = repository.Context.GetClientFactory(entityName, erp);
            return xmls;
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var xmls = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return xmls;
        }

        /// <summary>
        /// With the defaults, an empty entityName yields a full name that ends in a dot, and the
        /// ClassName filter then matches only entries whose ClassName is the empty string.
        /// </summary>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is prefixed with the TabelaPrecoGrupo namespace, so entityName
            // "PrdTabelaPrecoLoja" becomes
            // "Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja".
            var result = this.repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo." + entityName, false, true);
            // When allComposition is true every returned entry is kept. Otherwise only entries
            // whose ClassName equals entityName exactly survive, so for "PrdTabelaPrecoLoja" any
            // other class in the result is dropped.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Returns a fixed list: the module name, the route prefix, and the route prefix followed
        /// by an action placeholder.
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            return new[] { "Beltaro.Operacional.ArtigoPreco.BV", "BeltaroOperacionalArtigoPrecoTabelaPrecoGrupo", "BeltaroOperacionalArtigoPrecoTabelaPrecoGrupo/ActionName" };
        }

        /// <summary>
        /// Always throws, so a client that calls this route receives an error response instead of
        /// an entity list.
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        
        /// <summary>
        /// Returns the requested template plus the two module assemblies as one Base64-encoded zip.
        /// The path is checked before any file is read.
        /// </summary>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // MapPath turns the relative reportPath into a physical path, and GetFullPath
            // collapses any ".." segments, so the prefix test below runs on the resolved location.
            string templatePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
            string rootPath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/"));
            // The trailing separator makes the prefix test match whole folder names. A root of
            // "C:\site\" does not prefix "C:\site2\x.trdx", whereas "C:\site" would.
            if (!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                rootPath += Path.DirectorySeparatorChar;
            // Both rules must hold: the file must lie under the application root and have a .trdx
            // extension, compared case-insensitively. A reportPath such as "../other/x.trdx"
            // resolves outside the root and is rejected with ArgumentException, as is
            // "Reports/a.xml".
            if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Relatório inválido.", "reportPath");

            // The zip holds three entries in this order: the template, then the reports assembly,
            // then the main module assembly, both taken from the bin folder.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(templatePath);
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Same zip as GetTemplateReport without a template entry, so it carries only the two
        /// assemblies.
        /// </summary>
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        
		#region ENUM's

        /// <summary>
        /// Both domain endpoints delegate to DomainHelper and never touch the repository.
        /// </summary>
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

		#endregion
		#region LookUpTbcGrupoEconomico

        /// <summary>
        /// Returns the context's full lookup query. The lookup endpoints take no entity search, or
        /// a parsed one, and return IQueryable so Breeze can apply client query options.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // This overload takes the JSON search and a true flag and returns a search object. The
            // entity-typed overload used further down returns a translated string instead.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);

            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, entitySearch);
        }

		#endregion
		#region LookUpLjvLoja

        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetAllLookUpLjvLoja"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);

            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, entitySearch);
        }

		#endregion
		#region BmEntityProperties

        /// <summary>
        /// Passes the entity name and parent data path straight to the context without validation.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

		#endregion
		#region PrdTabelaPrecoGrupo

		#region GetPrdTabelaPrecoGrupo/GetPrdTabelaPrecoGrupoNoAssociations		

        /// <summary>
        /// The plain and NoAssociations pairs differ only in which context method they call; both
        /// hand back the context query without changes.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetPrdTabelaPrecoGrupo"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupo()
        {
            return repository.Context.GetPrdTabelaPrecoGrupo();
        }

        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetPrdTabelaPrecoGrupoNoAssociations"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupoNoAssociations()
        {
            return repository.Context.GetPrdTabelaPrecoGrupoNoAssociations();
        }
				
		#endregion
		#region GetPrdTabelaPrecoGrupoByEntitySearch/GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations

        /// <summary>
        /// Parses the JSON search against the PrdTabelaPrecoGrupo type into a translated expression
        /// string. The context receives both the translated string and the original JSON.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetPrdTabelaPrecoGrupoByEntitySearch"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupoByEntitySearch(string jEntitySearch)
        {
            string expressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(TabelaPrecoGrupo.PrdTabelaPrecoGrupo), jEntitySearch);
            return repository.Context.GetPrdTabelaPrecoGrupoByEntitySearch(expressionTranslated, jEntitySearch);
        }

        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.PrdTabelaPrecoGrupo> GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(string jEntitySearch)
        {
            string expressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(TabelaPrecoGrupo.PrdTabelaPrecoGrupo), jEntitySearch);
            return repository.Context.GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(expressionTranslated, jEntitySearch);
        }
				
		#endregion
		#region GetPrdTabelaPrecoGrupoToExcel

        /// <summary>
        /// Exports the filtered group records as Excel. parameters must hold at least three strings
        /// (search JSON, translated expression, column list); a shorter array throws
        /// IndexOutOfRangeException before any query runs.
        /// </summary>
        [Route("GetPrdTabelaPrecoGrupoToExcel"), HttpPost]
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        public string GetPrdTabelaPrecoGrupoToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnsToFormat = parameters[2];

            // Splits the column list into name-to-caption pairs using ",", "[", ":" and "]" as the
            // item, open, pair and close markers. An empty result leaves the metadata columns
            // untouched below.
            var dictColumnsToFormat = columnsToFormat.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TabelaPrecoGrupo.PrdTabelaPrecoGrupo), jEntitySearch);
            // Uses the NoAssociations query and sorts it with a dynamic string order by
            // IdGrupoTabPreco ascending, so the rows in the file have a stable order.
            var entities = repository.Context.GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdGrupoTabPreco asc");

            // metaData[0] and metaData.First() below refer to the same first entry, and it is this
            // entry's properties that the loop edits.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo");
            // Runs only when at least one column was listed. Each property is shown only if its
            // name is a key, takes the listed caption when one is given, and is ordered by key
            // position. With keys A then B, A gets Order 0, B gets Order 1, and every other
            // property is hidden with Order -1.
            if (dictColumnsToFormat.Count > 0)
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dictColumnsToFormat.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictColumnsToFormat[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictColumnsToFormat[prop.Name];
                    // Keys.ToArray() is rebuilt for each property, and IndexOf looks for an exact,
                    // case-sensitive name match in that sequence.
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictColumnsToFormat.Keys.ToArray(), prop.Name) : -1;
                }

            string result;
            
            // The size estimate is row count times visible column count, compared with the
            // 2,300,000 constant. For 10,000 rows and 12 visible columns, 120,000 is below the
            // limit, so the in-memory export is Base64-encoded. For 200,000 rows and 12 columns,
            // 2,400,000 is not below it, so the paginated exporter's string is returned. Count()
            // runs the query once before the export enumerates it again.
            if ((entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                result = ExcelExportPagination<TabelaPrecoGrupo.PrdTabelaPrecoGrupo>.CreateExcelDocumentFileMapPath("PrdTabelaPrecoGrupo", new ExcelExportPagination<TabelaPrecoGrupo.PrdTabelaPrecoGrupo>.EntitiesToExport { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated });

            return result;
        }
		#endregion
		#region GetPrdTabelaPrecoGrupoToReportXml		

        /// <summary>
        /// Builds a report definition for the group records and zips it with the module assemblies.
        /// parameters needs six entries: report name, search JSON, translated expression, column
        /// list, service bus URL and a media flag.
        /// </summary>
        [Route("GetPrdTabelaPrecoGrupoToReportXml"), HttpPost]
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        public string GetPrdTabelaPrecoGrupoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnsToFormat = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any case and returns false for null;
            // any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dictColumnsToFormat = columnsToFormat.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TabelaPrecoGrupo.PrdTabelaPrecoGrupo), jEntitySearch);
			var entities = repository.Context.GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoGrupo",true);
            if (dictColumnsToFormat.Count > 0)
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dictColumnsToFormat.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictColumnsToFormat[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictColumnsToFormat[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictColumnsToFormat.Keys.ToArray(), prop.Name) : -1;
                }

            // The generated definition is added as "<reportName>.trdx". It names the reports
            // assembly, the data source class and the GetPrdTabelaPrecoGrupo data source method,
            // and carries both forms of the search so the report can query the data on its own.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.TabelaPrecoGrupoDataSource",
                DataSourceObject = "GetPrdTabelaPrecoGrupo",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
			}));
            // The two assemblies are added after the definition, as in GetTemplateReport.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
		#endregion

		#region GetSamplePrdTabelaPrecoGrupo

        /// <summary>
        /// Returns at most 100 group records, taken from the NoAssociations query with no search
        /// (null expression, empty JSON).
        /// </summary>
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetSamplePrdTabelaPrecoGrupo"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.PrdTabelaPrecoGrupo> GetSamplePrdTabelaPrecoGrupo(string details)
        {
            // ToList materializes the records here, so FillDetails below works on loaded objects
            // and the returned IQueryable is in-memory.
            List<TabelaPrecoGrupo.PrdTabelaPrecoGrupo> result = repository.Context.GetPrdTabelaPrecoGrupoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // A null or empty details string skips detail loading entirely.
            if (!details.IsNullOrEmpty())
            {
                foreach (var r in result)
                {
                    // details is split on '-' with empty parts removed, so "A-B--C" yields A, B
                    // and C. The list is passed to FillDetails with the shared context and the
                    // value 5.
                    r.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            return result.AsQueryable();
        }

        #endregion
		#endregion
		#region PrdTabelaPrecoLoja

		#region GetPrdTabelaPrecoLoja/GetPrdTabelaPrecoLojaNoAssociations		

        /// <summary>
        /// Store-price counterparts of the group endpoints above; they differ only in entity type,
        /// context method and sort key.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetPrdTabelaPrecoLoja"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.PrdTabelaPrecoLoja> GetPrdTabelaPrecoLoja()
        {
            return repository.Context.GetPrdTabelaPrecoLoja();
        }

        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetPrdTabelaPrecoLojaNoAssociations"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.PrdTabelaPrecoLoja> GetPrdTabelaPrecoLojaNoAssociations()
        {
            return repository.Context.GetPrdTabelaPrecoLojaNoAssociations();
        }
				
		#endregion
		#region GetPrdTabelaPrecoLojaByEntitySearch/GetPrdTabelaPrecoLojaByEntitySearchNoAssociations

        /// <summary>
        /// The search JSON is parsed against the PrdTabelaPrecoLoja type, not the group type.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetPrdTabelaPrecoLojaByEntitySearch"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.PrdTabelaPrecoLoja> GetPrdTabelaPrecoLojaByEntitySearch(string jEntitySearch)
        {
            string expressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(TabelaPrecoGrupo.PrdTabelaPrecoLoja), jEntitySearch);
            return repository.Context.GetPrdTabelaPrecoLojaByEntitySearch(expressionTranslated, jEntitySearch);
        }

        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetPrdTabelaPrecoLojaByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.PrdTabelaPrecoLoja> GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            string expressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(TabelaPrecoGrupo.PrdTabelaPrecoLoja), jEntitySearch);
            return repository.Context.GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(expressionTranslated, jEntitySearch);
        }
				
		#endregion
		#region GetPrdTabelaPrecoLojaToExcel

        /// <summary>
        /// Same flow and size rule as the group Excel export, applied to store price records.
        /// </summary>
        [Route("GetPrdTabelaPrecoLojaToExcel"), HttpPost]
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        public string GetPrdTabelaPrecoLojaToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnsToFormat = parameters[2];

            var dictColumnsToFormat = columnsToFormat.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TabelaPrecoGrupo.PrdTabelaPrecoLoja), jEntitySearch);
            // Rows are sorted by IdPrdTabelaPrecoLoja ascending before counting and export.
            var entities = repository.Context.GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdPrdTabelaPrecoLoja asc");

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja");
            if (dictColumnsToFormat.Count > 0)
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dictColumnsToFormat.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictColumnsToFormat[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictColumnsToFormat[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictColumnsToFormat.Keys.ToArray(), prop.Name) : -1;
                }

            string result;
            
            // The same row-times-visible-columns estimate against the 2,300,000 constant chooses
            // between Base64 bytes and the paginated exporter's string.
            if ((entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                result = ExcelExportPagination<TabelaPrecoGrupo.PrdTabelaPrecoLoja>.CreateExcelDocumentFileMapPath("PrdTabelaPrecoLoja", new ExcelExportPagination<TabelaPrecoGrupo.PrdTabelaPrecoLoja>.EntitiesToExport { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated });

            return result;
        }
		#endregion
		#region GetPrdTabelaPrecoLojaToReportXml		

        /// <summary>
        /// Same six-parameter layout as the group report; the definition points at the
        /// GetPrdTabelaPrecoLoja data source method.
        /// </summary>
        [Route("GetPrdTabelaPrecoLojaToReportXml"), HttpPost]
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        public string GetPrdTabelaPrecoLojaToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnsToFormat = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dictColumnsToFormat = columnsToFormat.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TabelaPrecoGrupo.PrdTabelaPrecoLoja), jEntitySearch);
			var entities = repository.Context.GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja",true);
            if (dictColumnsToFormat.Count > 0)
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dictColumnsToFormat.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictColumnsToFormat[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictColumnsToFormat[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictColumnsToFormat.Keys.ToArray(), prop.Name) : -1;
                }

            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.TabelaPrecoGrupoDataSource",
                DataSourceObject = "GetPrdTabelaPrecoLoja",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
			}));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
		#endregion

		#region GetSamplePrdTabelaPrecoLoja

        /// <summary>
        /// Returns up to 100 store price records. The details argument is accepted but not read
        /// here, so no detail loading happens.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetSamplePrdTabelaPrecoLoja"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.PrdTabelaPrecoLoja> GetSamplePrdTabelaPrecoLoja(string details)
        {
            List<TabelaPrecoGrupo.PrdTabelaPrecoLoja> result = repository.Context.GetPrdTabelaPrecoLojaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }

        #endregion
		#endregion
		#region PrdTabelaPrecoLojaParentComposition
		#region GetPrdTabelaPrecoLojaParentCompositionByEntitySearch/GetPrdTabelaPrecoLojaParentCompositionByEntitySearchNoAssociations

        /// <summary>
        /// Queries the parent-composition type. It has only the NoAssociations search route, with
        /// no plain or unfiltered variant.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetPrdTabelaPrecoLojaParentCompositionByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition> GetPrdTabelaPrecoLojaParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            string expressionTranslated = EntitySearch.ParseFromJEntitySearch(typeof(TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition), jEntitySearch);
            return repository.Context.GetPrdTabelaPrecoLojaParentCompositionByEntitySearchNoAssociations(expressionTranslated, jEntitySearch);
        }
				
		#endregion
		#region GetPrdTabelaPrecoLojaParentCompositionToExcel

        /// <summary>
        /// Excel export for the parent-composition query. Searches written for either the store or
        /// the group entity are retargeted to the composition type first.
        /// </summary>
        [Route("GetPrdTabelaPrecoLojaParentCompositionToExcel"), HttpPost]
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        public string GetPrdTabelaPrecoLojaParentCompositionToExcel(string[] parameters)
        {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnsToFormat = parameters[2];

            var dictColumnsToFormat = columnsToFormat.ConvertToDictionary(",", "[", ":", "]");
            // Replaces the type prefix so the search parses against the composition type.
            // "PrdTabelaPrecoLoja{" is rewritten first. The result
            // "PrdTabelaPrecoLojaParentComposition{" cannot match again, because "Loja" is
            // followed by "P" rather than "{".
            jEntitySearch = jEntitySearch.Replace("PrdTabelaPrecoLoja{", "PrdTabelaPrecoLojaParentComposition{");
            // Group-based searches are rewritten too. The text produced by the previous step
            // contains no "PrdTabelaPrecoGrupo{", so the two replacements do not interfere.
            jEntitySearch = jEntitySearch.Replace("PrdTabelaPrecoGrupo{", "PrdTabelaPrecoLojaParentComposition{");
            
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition), jEntitySearch);
            // Rows are sorted by IdPrdTabelaPrecoLoja, a property name the composition type must
            // also expose for the dynamic order to resolve.
            var entities = repository.Context.GetPrdTabelaPrecoLojaParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdPrdTabelaPrecoLoja asc");

            // Column metadata comes from PrdTabelaPrecoLoja, not the composition type, so the
            // column list is matched against the store entity's property names.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja");
            if (dictColumnsToFormat.Count > 0)
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dictColumnsToFormat.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictColumnsToFormat[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictColumnsToFormat[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictColumnsToFormat.Keys.ToArray(), prop.Name) : -1;
                }

            string result;
            
            // Same size rule as the other exports. The paginated branch passes
            // "PrdTabelaPrecoLoja" as the name while typing the exporter with the composition
            // class.
            if ((entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned))
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }));
            else
                result = ExcelExportPagination<TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition>.CreateExcelDocumentFileMapPath("PrdTabelaPrecoLoja", new ExcelExportPagination<TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition>.EntitiesToExport { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated });

            return result;
        }
		#endregion
		#region GetPrdTabelaPrecoLojaParentCompositionToReportXml		

        /// <summary>
        /// Report export for the composition query, with the same six-parameter layout and the same
        /// type-prefix rewrite applied before parsing.
        /// </summary>
        [Route("GetPrdTabelaPrecoLojaParentCompositionToReportXml"), HttpPost]
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        public string GetPrdTabelaPrecoLojaParentCompositionToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnsToFormat = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var dictColumnsToFormat = columnsToFormat.ConvertToDictionary(",", "[", ":", "]");

            // The rewritten JSON, not the original, becomes JQueryExpression in the report
            // definition, so the report replays the search against the composition type.
            jEntitySearch = jEntitySearch.Replace("PrdTabelaPrecoLoja{", "PrdTabelaPrecoLojaParentComposition{");
            jEntitySearch = jEntitySearch.Replace("PrdTabelaPrecoGrupo{", "PrdTabelaPrecoLojaParentComposition{");
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition), jEntitySearch);
			var entities = repository.Context.GetPrdTabelaPrecoLojaParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);

            // Metadata is again the store entity's, and the data source method named in the
            // definition is GetPrdTabelaPrecoLojaParentComposition.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo.PrdTabelaPrecoLoja",true);
            if (dictColumnsToFormat.Count > 0)
                foreach (var prop in metaData[0].Properties)
                {
                    prop.IsBrowsable = dictColumnsToFormat.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !dictColumnsToFormat[prop.Name].IsNullOrEmpty())
                        prop.Caption = dictColumnsToFormat[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(dictColumnsToFormat.Keys.ToArray(), prop.Name) : -1;
                }

            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.TabelaPrecoGrupoDataSource",
                DataSourceObject = "GetPrdTabelaPrecoLojaParentComposition",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
			}));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
		#endregion

		#region GetSamplePrdTabelaPrecoLojaParentComposition

        /// <summary>
        /// Returns up to 100 composition records with no search; details is accepted but not read.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("GetSamplePrdTabelaPrecoLojaParentComposition"), HttpGet]
        public IQueryable<TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition> GetSamplePrdTabelaPrecoLojaParentComposition(string details)
        {
            // ToList loads the records before AsQueryable, so the caller receives an in-memory
            // sequence.
            List<TabelaPrecoGrupo.PrdTabelaPrecoLojaParentComposition> result = repository.Context.GetPrdTabelaPrecoLojaParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }

        #endregion
		#endregion


		
		#region SaveChanges

        /// <summary>
        /// Applies a Breeze save bundle through the repository and returns its SaveResult to the
        /// client.
        /// </summary>
        [BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            // The save runs through the lazily created repository, so this call also creates it if
            // it is the first one on this controller instance.
            var result = repository.SaveChanges(saveBundle);
            
            // The context is disposed only after the save result has been obtained. Any code added
            // after this line must not use repository.Context, because the property would hand
            // back the same disposed context rather than a new one.
            repository.Context.Dispose();

            return result;
        }
		#endregion

        
    }
}
