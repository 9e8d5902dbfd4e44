/*
 * Serves three entity types as an ASP.NET Web API controller: raw queries, lookup lists, sample
 * rows, Excel exports, report packages and Breeze saves. Each data action goes through the lazily
 * built repository property and then calls a method on its Context. Filters arrive as JSON search
 * strings, and EntitySearch converts them before they reach the context. The export actions fetch
 * entity metadata, change it in place from a caption pattern, and then pass rows and metadata to
 * an Excel or report builder. SaveChanges disposes the context after saving, so it has to be the
 * last context use in a controller instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using System.Web.Http.Description;
using System.Web.UI.WebControls;

using Beltaro.Business.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;

using Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico;
using Beltaro.DataService;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.Adm.CadastroBase.BV.Domains;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix, and the basic-authentication filter covers all
    /// actions. The per-action authorize attribute is added only to the data, lookup, export,
    /// sample and save actions, not to the assembly, client, metadata, security, domain or template
    /// helpers.
    /// </summary>
    [RoutePrefix("BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico")]
    [ODataBasicAuthenticationFilter]
    [BreezeController]
    public class BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoController : ApiController
    {
        /// <summary>
        /// This is the cell-count limit for the ...ToExcel actions, compared against rows
        /// multiplied by visible columns. For example, 50,000 rows × 40 visible properties =
        /// 2,000,000, which is below the limit, so ExcelExport builds the file in one pass. With
        /// 60,000 × 40 = 2,400,000 the action switches to ExcelExportPagination.
        /// </summary>
        const Int32 maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the repository property. It stays null until the first read of that
        /// property in this controller instance, and every action goes through the property rather
        /// than this field.
        /// </summary>
        private DataServiceRepository<FinalidadeOpGrupoEconomicoDomainService> _repository = null;

        /// <summary>
        /// This lazy getter builds the repository on first use and returns the same instance
        /// afterwards, so all actions running in one controller instance share one context.
        /// </summary>
        private DataServiceRepository<FinalidadeOpGrupoEconomicoDomainService> repository
        {
            get
            {
                // The null check makes construction happen once per instance. Actions that never
                // touch the context, such as GetSecurityInfo or GetDomainValues, never create it.
                if (_repository == null)
                {
                    // The type array lists the three entity types that the query, export and save
                    // actions below work with.
                    _repository = new DataServiceRepository<FinalidadeOpGrupoEconomicoDomainService>(
                        new Type[]{
							typeof(LcfOperacaoFinalidade)
							,typeof(LnfOperacaoFiltro)
							,typeof(TbcGrupoEconomico)
						}
                    );

                    // IsSecure is set right after construction and before the first return, so no
                    // caller receives the context with the flag still unset.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/AssemblyInfo
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading the third value calls into the context, so this action also forces the
            // repository to be built. The first two values come from reflection on loaded
            // assemblies.
            return new
            {
                ControllerAssemblyFullName = this.GetType().Assembly.FullName,
                BeltaroContextWriterAssemblyFullName = typeof(FinalidadeOpGrupoEconomicoDomainService).Assembly.FullName,
                BeltaroContextWriterModelAssemblyFullName = this.repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// This action and the three that follow pass their arguments straight to the context. The
        /// erp flag is false when the query string leaves it out.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            return this.repository.Context.GetClientDomains(erp);
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return this.repository.Context.GetClientService(erp);
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is forwarded unchanged. No default is given, so Web API needs it in the
            // request to bind this action.
            return this.repository.Context.GetClientFactory(entityName, erp);
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return this.repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetMetaData?entityName=
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the fixed namespace prefix. With the default empty
            // entityName, the requested name is just the prefix ending in a dot.
            var metadatas = this.repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico." + entityName, false, true);
            // When allComposition is true the whole list is returned. Otherwise only entries whose
            // ClassName equals entityName are kept: for "TbcGrupoEconomico", any entries for other
            // classes in the list are dropped.
            return allComposition ? metadatas : metadatas.Where<BeltaroEntityReferenceInfo>(e => e.ClassName == entityName).ToList();
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetSecurityInfo
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns a fixed array of three strings and never touches the repository.
            return new string[] {
    "Beltaro.Adm.CadastroBase.BV",
    "BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico",
    "BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/ActionName"
};
        }


        #region Instances

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetEntities
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Throws on every call, so the client gets an error response instead of entities.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #endregion

        /// <summary>
        /// Bundles a report template with the two report assemblies and returns the whole package
        /// as Base64 text.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var zipReport = new BeltaroZip();
            // reportPath is resolved by ReportExport, not by MapPath, so it follows that helper's
            // lookup rules.
            zipReport.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // MapPath needs HttpContext.Current, so this only works inside an ASP.NET request.
            // Both assemblies are read from the application's bin folder.
            zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            // The zip bytes are Base64-encoded so they can travel as a JSON string.
            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Builds the same package as GetTemplateReport, but with the two assemblies only and
            // no template file.
            var zipReport = new BeltaroZip();
            zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Served by the static DomainHelper; the repository is not involved.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also served by DomainHelper. The returned dictionary is serialized by Web API as a
            // JSON object.
            return DomainHelper.GetDomainValues(domainName);
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetAllLookUpLcfOperacaoFinalidade
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // Returned as IQueryable, so the Breeze controller handling can apply the client's
            // query options before the query runs.
            return this.repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLookUpLcfOperacaoFinalidadeByEntitySearch
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookups use the two-argument parse overload with true, unlike the entity queries
            // below, which use the typed overload.
            return this.repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetAllLookUpTbcGrupoEconomico
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Same pass-through as the first lookup, for the economic-group lookup type.
            return this.repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLookUpTbcGrupoEconomicoByEntitySearch
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // propertyName goes to the context unchanged together with the parsed search.
            return this.repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName,
                EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetBmEntityProperties
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // This one has no authorize attribute, so only the basic-authentication filter
            // applies.
            return this.repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLnfOperacaoFiltro
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetLnfOperacaoFiltro")]
        [HttpGet]
        public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltro()
        {
            // Full query for this type. The NoAssociations action that follows calls a separate
            // context method for the same entity.
            return this.repository.Context.GetLnfOperacaoFiltro();
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLnfOperacaoFiltroNoAssociations
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetLnfOperacaoFiltroNoAssociations")]
        [HttpGet]
        public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltroNoAssociations()
        {
            // This is the variant that the export and sample actions below also build on, through
            // its ByEntitySearch form.
            return this.repository.Context.GetLnfOperacaoFiltroNoAssociations();
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLnfOperacaoFiltroByEntitySearch
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetLnfOperacaoFiltroByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltroByEntitySearch(string jEntitySearch)
        {
            // The context receives both the converted query and the original JSON search string,
            // so it can use either form.
            return this.repository.Context.GetLnfOperacaoFiltroByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LnfOperacaoFiltro), jEntitySearch, false, false, false),
                jEntitySearch
            );
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLnfOperacaoFiltroByEntitySearchNoAssociations
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetLnfOperacaoFiltroByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfOperacaoFiltro> GetLnfOperacaoFiltroByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse as above. Only the context method differs.
            return this.repository.Context.GetLnfOperacaoFiltroByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LnfOperacaoFiltro), jEntitySearch, false, false, false),
                jEntitySearch
            );
        }

        /// <summary>
        /// The client posts a positional string array. The action returns either Base64 Excel bytes
        /// or the string produced by the paginated exporter.
        /// </summary>
        [Route("GetLnfOperacaoFiltroToExcel")]
        [HttpPost]
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        public string GetLnfOperacaoFiltroToExcel(string[] parameters)
        {
            // Positions are fixed: 0 is the search filter, 1 is the translated expression, 2 is
            // the column pattern. An array shorter than three throws IndexOutOfRangeException.
            string strFilter2 = parameters[0];
            string jExpressionTranslated = parameters[1];
            string pattern = parameters[2];
            // The pattern is turned into a property-name to caption map. An empty map leaves the
            // metadata exactly as fetched.
            Dictionary<string, string> patternFieldsWithCaption = StringExtension.ConvertToDictionary(pattern, ",", "[", ":", "]");
            string jQuery = EntitySearch.ParseFromJEntitySearch(typeof(LnfOperacaoFiltro), strFilter2, false, false, false);
            // The dynamic OrderBy sorts by the key property, so rows come out in key order for
            // both exporters.
            var entities = repository.Context.GetLnfOperacaoFiltroByEntitySearchNoAssociations(jQuery,
                strFilter2).OrderBy("IdOperacaoFiltro asc");

            //Metadata
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LnfOperacaoFiltro", false, false);

            //Parser excel properties fields
            if (patternFieldsWithCaption.Count > 0)
            {
                // Only metadata[0] is adjusted and exported, so that entry has to describe this
                // entity.
                foreach (var property in metadata[0].Properties)
                {
                    // Properties not named in the pattern are hidden, and named ones are made
                    // visible even if the metadata had them hidden.
                    property.IsBrowsable = patternFieldsWithCaption.ContainsKey(property.Name);
                    // An empty caption in the pattern keeps the metadata's own caption. A
                    // non-empty one replaces it.
                    if (property.IsBrowsable && !patternFieldsWithCaption[property.Name].IsNullOrEmpty()) property.Caption = patternFieldsWithCaption[property.Name];
                    // Order is the position in the map's key sequence. For keys [Codigo, Nome],
                    // Codigo gets 0, Nome gets 1, and every hidden property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(patternFieldsWithCaption.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Count() runs a separate count query before the export enumerates the rows. The
            // product of that count and the visible columns picks the exporter through
            // maxObjectExcelReturned.
            return entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                // use ExcelExport
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                    new ExcelExport.EntitiesToExport() {Entities = entities, Metadata = metadata.First(), JExpressionTranslated=jExpressionTranslated}
                })) :
                // or use ExcelExportPagination
                ExcelExportPagination<LnfOperacaoFiltro>.CreateExcelDocumentFileMapPath("LnfOperacaoFiltro", new ExcelExportPagination<LnfOperacaoFiltro>.EntitiesToExport[] {
                    new ExcelExportPagination<LnfOperacaoFiltro>.EntitiesToExport() {Entities = entities, Metadata = metadata.First(), JExpressionTranslated=jExpressionTranslated}
                });
        }

        /// <summary>
        /// Returns a Base64 zip holding a generated report definition plus the two report
        /// assemblies. The report reads its own data through the data source named below.
        /// </summary>
        [Route("GetLnfOperacaoFiltroToReportXml")]
        [HttpPost]
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        public string GetLnfOperacaoFiltroToReportXml(string[] parameters)
        {
            // Six fixed positions: report name, filter, translated expression, pattern,
            // service-bus URL and media flag. A shorter array throws IndexOutOfRangeException.
            string reportName = parameters[0];
            string strFilter2 = parameters[1];
            string jExpressionTranslated = parameters[2];
            string pattern = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and returns false for null.
            // Any other text throws FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> patternFieldsWithCaption = StringExtension.ConvertToDictionary(pattern, ",", "[", ":", "]");
            string jQuery = EntitySearch.ParseFromJEntitySearch(typeof(LnfOperacaoFiltro), strFilter2, false, false, false);
            var entities = repository.Context.GetLnfOperacaoFiltroByEntitySearchNoAssociations(jQuery,
                strFilter2);

            //Metadata
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LnfOperacaoFiltro", true, false);

            //Parser excel properties fields
            if (patternFieldsWithCaption.Count > 0)
            {
                // Applies the same visibility, caption and order rules as the Excel export.
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = patternFieldsWithCaption.ContainsKey(property.Name);
                    if (property.IsBrowsable && !patternFieldsWithCaption[property.Name].IsNullOrEmpty()) property.Caption = patternFieldsWithCaption[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(patternFieldsWithCaption.Keys.ToArray(), property.Name) : -1;
                }
            }
            
            // The report definition is added as text named after the report with a .trdx
            // extension.
            BeltaroZip zipReport = new BeltaroZip();
            // The definition records the data source assembly, type and method name, and carries
            // the raw filter as JQueryExpression, so whoever runs the report can fetch matching
            // rows later.
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.FinalidadeOpGrupoEconomicoDataSource",
                DataSourceObject = "GetLnfOperacaoFiltro",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = strFilter2,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }
        ));
            // The same two bin assemblies as GetTemplateReport are added, so the package is
            // complete on the receiving side.
            zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));

            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetSampleLnfOperacaoFiltro
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetSampleLnfOperacaoFiltro")]
        [HttpGet]
        public IQueryable<LnfOperacaoFiltro> GetSampleLnfOperacaoFiltro(string details)
        {
            // Runs with a null query and an empty search string, then materializes at most the
            // first 100 rows with ToList.
            var dataList = repository.Context.GetLnfOperacaoFiltroByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // AsQueryable wraps the in-memory list, so further query options run in memory rather
            // than against the data source.
            return dataList.AsQueryable();
        }
        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetTbcGrupoEconomico
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomico()
        {
            // Full query for the economic-group type, in the same pattern as the filter type
            // above.
            return this.repository.Context.GetTbcGrupoEconomico();
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetTbcGrupoEconomicoNoAssociations
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetTbcGrupoEconomicoNoAssociations")]
        [HttpGet]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoNoAssociations()
        {
            // Counterpart without associations. Its ByEntitySearch form is the one the export and
            // sample actions use.
            return this.repository.Context.GetTbcGrupoEconomicoNoAssociations();
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetTbcGrupoEconomicoByEntitySearch
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearch(string jEntitySearch)
        {
            // Typed parse of the JSON search, with the original string also passed through.
            return this.repository.Context.GetTbcGrupoEconomicoByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jEntitySearch, false, false, false),
                jEntitySearch
            );
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetTbcGrupoEconomicoByEntitySearchNoAssociations
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetTbcGrupoEconomicoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<TbcGrupoEconomico> GetTbcGrupoEconomicoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse as above. Only the context method differs.
            return this.repository.Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), jEntitySearch, false, false, false),
                jEntitySearch
            );
        }

        /// <summary>
        /// Works the same way as the filter-type Excel export, with a different entity type, key
        /// ordering and metadata name.
        /// </summary>
        [Route("GetTbcGrupoEconomicoToExcel")]
        [HttpPost]
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        public string GetTbcGrupoEconomicoToExcel(string[] parameters)
        {
            // Positions 0 to 2 are the filter, translated expression and pattern. A shorter array
            // throws.
            string strFilter2 = parameters[0];
            string jExpressionTranslated = parameters[1];
            string pattern = parameters[2];
            Dictionary<string, string> patternFieldsWithCaption = StringExtension.ConvertToDictionary(pattern, ",", "[", ":", "]");
            string jQuery = EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), strFilter2, false, false, false);
            // Rows are sorted by IdGpecon so both exporters see them in key order.
            var entities = repository.Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(jQuery,
                strFilter2).OrderBy("IdGpecon asc");

            //Metadata
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.TbcGrupoEconomico", false, false);

            //Parser excel properties fields
            if (patternFieldsWithCaption.Count > 0)
            {
                // Hides, renames and reorders metadata[0] properties from the pattern. An empty
                // pattern skips this step.
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = patternFieldsWithCaption.ContainsKey(property.Name);
                    if (property.IsBrowsable && !patternFieldsWithCaption[property.Name].IsNullOrEmpty()) property.Caption = patternFieldsWithCaption[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(patternFieldsWithCaption.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The row count multiplied by the visible properties decides between one-pass and
            // paginated export.
            return entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                // use ExcelExport
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                    new ExcelExport.EntitiesToExport() {Entities = entities, Metadata = metadata.First(), JExpressionTranslated=jExpressionTranslated}
                })) :
                // or use ExcelExportPagination
                ExcelExportPagination<TbcGrupoEconomico>.CreateExcelDocumentFileMapPath("TbcGrupoEconomico", new ExcelExportPagination<TbcGrupoEconomico>.EntitiesToExport[] {
                    new ExcelExportPagination<TbcGrupoEconomico>.EntitiesToExport() {Entities = entities, Metadata = metadata.First(), JExpressionTranslated=jExpressionTranslated}
                });
        }

        /// <summary>
        /// Same six-position layout and zip contents as the filter-type report, with
        /// GetTbcGrupoEconomico as the data source method.
        /// </summary>
        [Route("GetTbcGrupoEconomicoToReportXml")]
        [HttpPost]
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        public string GetTbcGrupoEconomicoToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string strFilter2 = parameters[1];
            string jExpressionTranslated = parameters[2];
            string pattern = parameters[3];
            string serviceBusUrl = parameters[4];
            // Media flag parsed with Convert.ToBoolean. Text other than true or false throws
            // FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> patternFieldsWithCaption = StringExtension.ConvertToDictionary(pattern, ",", "[", ":", "]");
            string jQuery = EntitySearch.ParseFromJEntitySearch(typeof(TbcGrupoEconomico), strFilter2, false, false, false);
            var entities = repository.Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(jQuery,
                strFilter2);

            //Metadata
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.TbcGrupoEconomico", true, false);

            //Parser excel properties fields
            if (patternFieldsWithCaption.Count > 0)
            {
                // Applies the pattern to the metadata fetched with the first flag true.
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = patternFieldsWithCaption.ContainsKey(property.Name);
                    if (property.IsBrowsable && !patternFieldsWithCaption[property.Name].IsNullOrEmpty()) property.Caption = patternFieldsWithCaption[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(patternFieldsWithCaption.Keys.ToArray(), property.Name) : -1;
                }
            }
            
            BeltaroZip zipReport = new BeltaroZip();
            // The report definition entry is named from the client's reportName, and the data
            // source method name is fixed per entity.
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.FinalidadeOpGrupoEconomicoDataSource",
                DataSourceObject = "GetTbcGrupoEconomico",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = strFilter2,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }
        ));
            zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));

            // Zip bytes returned as Base64 text.
            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetSampleTbcGrupoEconomico
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetSampleTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<TbcGrupoEconomico> GetSampleTbcGrupoEconomico(string details)
        {
            // Takes the first 100 rows, in the same way as the other sample actions.
            var dataList = repository.Context.GetTbcGrupoEconomicoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            // Only this sample fills details. The string is split on '-' with empty parts dropped,
            // so "A--B-" gives ["A","B"] and is passed to FillDetails with a fixed final argument
            // of 5.
            if (!details.IsNullOrEmpty())
                dataList.ForEach(d => d.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5));
            // The list is already materialized, so the returned queryable runs in memory.
            return dataList.AsQueryable();
        }
        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLcfOperacaoFinalidade
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidade()
        {
            // Full query for the purpose type, the third entity served here.
            return this.repository.Context.GetLcfOperacaoFinalidade();
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLcfOperacaoFinalidadeNoAssociations
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetLcfOperacaoFinalidadeNoAssociations")]
        [HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeNoAssociations()
        {
            // Counterpart without associations, used by the exports and the sample below.
            return this.repository.Context.GetLcfOperacaoFinalidadeNoAssociations();
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLcfOperacaoFinalidadeByEntitySearch
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearch(string jEntitySearch)
        {
            // Typed parse of the JSON search, with the raw string passed as well.
            return this.repository.Context.GetLcfOperacaoFinalidadeByEntitySearch(
                EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jEntitySearch, false, false, false),
                jEntitySearch
            );
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetLcfOperacaoFinalidadeByEntitySearchNoAssociations
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetLcfOperacaoFinalidadeByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse. Only the context method differs.
            return this.repository.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(
                EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), jEntitySearch, false, false, false),
                jEntitySearch
            );
        }

        /// <summary>
        /// Excel export for the purpose type. The flow is identical to the other two exports.
        /// </summary>
        [Route("GetLcfOperacaoFinalidadeToExcel")]
        [HttpPost]
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        public string GetLcfOperacaoFinalidadeToExcel(string[] parameters)
        {
            // Positions 0 to 2 are the filter, translated expression and pattern. A shorter array
            // throws.
            string strFilter2 = parameters[0];
            string jExpressionTranslated = parameters[1];
            string pattern = parameters[2];
            Dictionary<string, string> patternFieldsWithCaption = StringExtension.ConvertToDictionary(pattern, ",", "[", ":", "]");
            string jQuery = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), strFilter2, false, false, false);
            // Ordered by IdOperacaoFinalidadeNV so paged and single exports return rows in key
            // order.
            var entities = repository.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(jQuery,
                strFilter2).OrderBy("IdOperacaoFinalidadeNV asc");

            //Metadata
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LcfOperacaoFinalidade", false, false);

            //Parser excel properties fields
            if (patternFieldsWithCaption.Count > 0)
            {
                // Pattern-driven visibility, caption and order for metadata[0].
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = patternFieldsWithCaption.ContainsKey(property.Name);
                    if (property.IsBrowsable && !patternFieldsWithCaption[property.Name].IsNullOrEmpty()) property.Caption = patternFieldsWithCaption[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(patternFieldsWithCaption.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Chooses the exporter by comparing the row count multiplied by the visible columns
            // with the limit.
            return entities.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                // use ExcelExport
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                    new ExcelExport.EntitiesToExport() {Entities = entities, Metadata = metadata.First(), JExpressionTranslated=jExpressionTranslated}
                })) :
                // or use ExcelExportPagination
                ExcelExportPagination<LcfOperacaoFinalidade>.CreateExcelDocumentFileMapPath("LcfOperacaoFinalidade", new ExcelExportPagination<LcfOperacaoFinalidade>.EntitiesToExport[] {
                    new ExcelExportPagination<LcfOperacaoFinalidade>.EntitiesToExport() {Entities = entities, Metadata = metadata.First(), JExpressionTranslated=jExpressionTranslated}
                });
        }

        /// <summary>
        /// Report package for the purpose type, with GetLcfOperacaoFinalidade as the data source
        /// method.
        /// </summary>
        [Route("GetLcfOperacaoFinalidadeToReportXml")]
        [HttpPost]
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        public string GetLcfOperacaoFinalidadeToReportXml(string[] parameters)
        {
            string reportName = parameters[0];
            string strFilter2 = parameters[1];
            string jExpressionTranslated = parameters[2];
            string pattern = parameters[3];
            string serviceBusUrl = parameters[4];
            // Last position is parsed with Convert.ToBoolean. Text other than true or false throws
            // FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> patternFieldsWithCaption = StringExtension.ConvertToDictionary(pattern, ",", "[", ":", "]");
            string jQuery = EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacaoFinalidade), strFilter2, false, false, false);
            var entities = repository.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(jQuery,
                strFilter2);

            //Metadata
            var metadata = this.repository.Context.GetMetaDataObject("Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.LcfOperacaoFinalidade", true, false);

            //Parser excel properties fields
            if (patternFieldsWithCaption.Count > 0)
            {
                // Applies the same pattern rules as the other report actions.
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = patternFieldsWithCaption.ContainsKey(property.Name);
                    if (property.IsBrowsable && !patternFieldsWithCaption[property.Name].IsNullOrEmpty()) property.Caption = patternFieldsWithCaption[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(patternFieldsWithCaption.Keys.ToArray(), property.Name) : -1;
                }
            }
            
            BeltaroZip zipReport = new BeltaroZip();
            // Report definition text stored in the zip under the client-supplied report name.
            zipReport.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Adm.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.CadastroBase.BV.Reports.FinalidadeOpGrupoEconomicoDataSource",
                DataSourceObject = "GetLcfOperacaoFinalidade",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = strFilter2,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }
        ));
            zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.Reports.dll"));
            zipReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.CadastroBase.BV.dll"));

            // Returns the Base64-encoded zip.
            return Convert.ToBase64String(zipReport.GetZipBytes());
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetSampleLcfOperacaoFinalidade
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("GetSampleLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LcfOperacaoFinalidade> GetSampleLcfOperacaoFinalidade(string details)
        {
            // First 100 rows from an unfiltered search, materialized before returning.
            var dataList = repository.Context.GetLcfOperacaoFinalidadeByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return dataList.AsQueryable();
        }

        // ~/api/BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/SaveChanges
        [BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
        {
            // saveBundle is the Breeze client's JSON change set. The repository applies it and
            // produces the SaveResult the client uses to merge keys and values.
            Breeze.ContextProvider.SaveResult saveResult = repository.SaveChanges(saveBundle);
            // The context is disposed only after the result has been captured, so the response is
            // still returned. Any later use of this controller's repository would hit a disposed
            // context.
            repository.Context.Dispose();
            // Returning the SaveResult sends the saved entities and any key mappings back to the
            // client.
            return saveResult;
        }
    }
}
