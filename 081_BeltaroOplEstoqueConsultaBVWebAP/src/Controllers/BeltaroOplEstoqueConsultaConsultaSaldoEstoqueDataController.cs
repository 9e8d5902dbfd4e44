/*
 * Exposes HTTP endpoints for querying, exporting and saving stock records of type StkRomaneioItem,
 * plus a stock balance query by branch and lookup lists for depots, branches, stores, economic
 * groups, merchandise groups and SKUs. Most endpoints build their result from one repository that
 * the controller creates lazily on first use, so its data context is shared by every call made on
 * the same controller instance. Export endpoints run an entity search, rewrite the entity metadata
 * from a caption list, and then produce either an Excel file or a zipped report template as a
 * Base64 string. Save endpoints turn the client's per-item change codes into change set entries
 * and dispose the context afterwards, while the cache endpoints queue saves under a transaction ID
 * that is later submitted or cancelled.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    using System;
    using System.Web;
    using System.Web.Http;
    using System.Linq;
    using System.Net.Http;
    using System.Data;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.IO;
    using System.Reflection;

    using Breeze.WebApi2;
    using Breeze.ContextProvider;
    using Newtonsoft.Json.Linq;

    using Beltaro.Tools;
    using Beltaro.DataService;
    using Beltaro.Business.Tools;
    using Beltaro.Opl.Estoque.Consulta.BV;
    using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData;
    using Beltaro.Opl.Estoque.Consulta.BV.Domains;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Data;


    /// <summary>
    /// DataContexto para criar serviços .NET ODATA com Breeze
    /// </summary>
    [RoutePrefix("BeltaroOplEstoqueConsultaConsultaSaldoEstoqueData")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataController : ApiController
    {
        /// <summary>
        /// Limit on cells, not rows: the Excel export compares row count times visible column count
        /// against it. For example, 100000 rows × 20 columns = 2000000 stays under it, while 100000
        /// × 25 = 2500000 goes to the paginated export.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Repositório de contexto para uso em outros serviços
        /// </summary>
	    DataServiceRepository<ConsultaSaldoEstoqueDataDomainService> _repository = null;

        /// <summary>
        /// Does not touch the repository; it passes the arguments straight to the static domain
        /// service method. A null idSku is passed through unchanged.
        /// </summary>
        [Route("ConsultaSaldoFilial"), HttpGet]
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        public List<SaldoEstoqueData> ConsultaSaldoFilial(int idFilial, int? idSku, DateTime dataEstoque)
        {
            return ConsultaSaldoEstoqueDataDomainService.ConsultaSaldoFilial(idFilial, idSku, dataEstoque);
        }

	    /// <summary>
	    /// Lazily built: the first access creates the repository and later accesses return the same
	    /// object. Web API normally creates a new controller for each request, so the repository
	    /// and its context last for one request.
	    /// </summary>
	    private DataServiceRepository<ConsultaSaldoEstoqueDataDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // StkRomaneioItem is the only entity type handed to the repository.
                    _repository = new DataServiceRepository<ConsultaSaldoEstoqueDataDomainService>(new Type[] { typeof(StkRomaneioItem) });
                    // Set on the context right after creation, before any endpoint can query
                    // through it.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        
        /// <summary>
        /// VISUALIZAÇÃO: Assembly for metadata
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public Object AssemblyInfo()
        {
            // Reading repository here creates the repository if it does not exist yet, so this
            // informational call also builds a data context.
            return new { Controller = typeof(BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataController).Assembly.FullName, MetadataAssembly = typeof(ConsultaSaldoEstoqueDataDomainService).Assembly.FullName, DbModelAssembly = repository.Context.GetModelAssemblyName() };
        }

        /// <summary>
        /// VISUALIZAÇÃO: Make sure our DomainService is known on the Client
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public String[] GetClientDomains(Boolean erp = false)
        {
            return repository.Context.GetClientDomains(erp);
        }
        
        /// <summary>
        /// VISUALIZAÇÃO: Make sure our service proxy is known on the Client
        /// </summary>
        [Route("GetClientService"), HttpGet]
        public String[] GetClientService(Boolean erp = false)
        {
            return repository.Context.GetClientService(erp);
        }
        
        /// <summary>
        /// VISUALIZAÇÃO: Obtém client factory para uma entidade específica
        /// </summary>
        [Route("GetClientFactory"), HttpGet]
        public String[] GetClientFactory(String entityName, Boolean erp = false)
        {
            return repository.Context.GetClientFactory(entityName, erp);
        }
        
        /// <summary>
        /// VISUALIZAÇÃO: Obtém client factory com customEvents para uma entidade específica
        /// </summary>
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary>
        /// VISUALIZAÇÃO: Todas entidades existentes nesse serviço e que fazem parte do ModelMetadata
        /// </summary>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", Boolean allComposition = false)
        {
            // The entity name is appended to the fixed namespace prefix. With the default empty
            // name the requested name ends in a dot.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData." + entityName, false, true);
            // With allComposition false only entries whose ClassName equals entityName are kept.
            // For example, entityName "StkRomaneioItem" drops every related entity's entry from
            // the list.
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// VISUALIZAÇÃO: Informações do controller e das entidades participantes do serviço
        /// </summary>
        [Route("GetSecurityInfo"), HttpGet]
        public String[] GetSecurityInfo()
        {
            // Fixed values: the module name, the controller route prefix and a route pattern.
            // Nothing is looked up.
            return new String[] { "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaConsultaSaldoEstoqueData", "BeltaroOplEstoqueConsultaConsultaSaldoEstoqueData/ActionName" };
        }

        /// <summary>
        /// VISUALIZAÇÃO: Entidades que participam do 'ModelMetadata' e são pertinentes a este serviço
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public Object[] GetEntities()
        {
            // Every call throws, so clients always get an error response from this route.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// IMPRIMIR: Obter 'TRDX' para impressão de relatórios. ItensParaServiceManager = 'REPORT'
        /// </summary>
        [Route("GetTemplateReport"), HttpGet]
        public String GetTemplateReport(String reportPath)
        {
            // The application root is normalised to end in exactly one separator. This keeps the
            // prefix test below from accepting a sibling folder: with root "C:\site\", the path
            // "C:\site2\a.trdx" does not match.
            var basePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments, so a value like "../x.trdx" becomes an absolute
            // path outside the root and fails the check below.
            var templatePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/" + reportPath));
            // Both tests ignore case. The file must lie under the application root and have the
            // .trdx extension, otherwise the request fails with ArgumentOutOfRangeException.
            if (!templatePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) || !String.Equals(Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentOutOfRangeException("reportPath", String.Format("Relatório inválido: '{0}'", reportPath));

            // The archive holds the template and the two assemblies it relies on. The zip bytes go
            // back to the client as Base64 text.
            var zip = new BeltaroZip();
            zip.AddFile(templatePath);
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// IMPRIMIR: Obter dataSource para impressão de relatórios. ItensParaServiceManager = 'DATASOURCE'
        /// </summary>
        [Route("GetReportDataSource"), HttpGet]
        public String GetReportDataSource()
        {
            // Same archive as the template route, but with only the two assemblies.
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        
        /// <summary>
        /// Obtém Classe e Descrição dos Domínios pertinentes a esse modelo: [Entities.BeltaroOplEstoqueConsultaConsultaSaldoEstoqueData_Domain]
        /// </summary>
        [Route("GetDomainsInfo"), HttpGet]
        public String[] GetDomainsInfo(String domainNames)
        {
            // The domain names string is passed to DomainHelper unchanged.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Obtém Lista de Valores para um Domínio, baseado na sua Classe
        /// </summary>
        [Route("GetDomainValues"), HttpGet]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            // Values come from DomainHelper, keyed by the domain class name given.
            return DomainHelper.GetDomainValues(domainName);
        }




        /// <summary>
        /// Lookup pair pattern repeated below for each lookup type: the GetAll route returns the
        /// full queryable, and the ByEntitySearch route parses the JSON search before querying.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetAllLookUpStkDeposito"), HttpGet]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            return repository.Context.GetAllLookUpStkDeposito();
        }


        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetLookUpStkDepositoByEntitySearch"), HttpGet]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The JSON text is parsed into an EntitySearch before the context is called, so
            // malformed JSON fails here, before any query runs.
            return repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Branch lookup, the same shape as the depot pair above.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetAllLookUpTbcFilial"), HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }


        /// <summary>
        /// Search variant for branches, with the same parse step and flag as the depot search.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Store lookup, the same shape as the depot pair.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetAllLookUpLjvLoja"), HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }


        /// <summary>
        /// Store search, which parses the JSON search first.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Economic group lookup, the same shape as the depot pair.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico"), HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }


        /// <summary>
        /// Economic group search, which parses the JSON search first.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Merchandise group lookup, the same shape as the depot pair.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetAllLookUpPrdMercadologicoGrupo"), HttpGet]
        public IQueryable<LookUpPrdMercadologicoGrupo> GetAllLookUpPrdMercadologicoGrupo()
        {
            return repository.Context.GetAllLookUpPrdMercadologicoGrupo();
        }


        /// <summary>
        /// Merchandise group search, which parses the JSON search first.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetLookUpPrdMercadologicoGrupoByEntitySearch"), HttpGet]
        public IQueryable<LookUpPrdMercadologicoGrupo> GetLookUpPrdMercadologicoGrupoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdMercadologicoGrupoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// SKU lookup, the same shape as the depot pair.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProdutoData"), HttpGet]
        public IQueryable<LookUpPrdSkuProdutoData> GetAllLookUpPrdSkuProdutoData()
        {
            return repository.Context.GetAllLookUpPrdSkuProdutoData();
        }


        /// <summary>
        /// SKU search, which parses the JSON search first.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoDataByEntitySearch"), HttpGet]
        public IQueryable<LookUpPrdSkuProdutoData> GetLookUpPrdSkuProdutoDataByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoDataByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        /// <summary>
        /// Obtém metadados de uma entidade do BM
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            // Both arguments are passed to the context unchanged.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }



        
        /// <summary>
        /// Four query routes for StkRomaneioItem: with or without associations, and with or without
        /// an entity search.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetStkRomaneioItem"), HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return repository.Context.GetStkRomaneioItem();
        }

        /// <summary>
        /// Same entity as GetStkRomaneioItem, but uses the context method that leaves out
        /// associations.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetStkRomaneioItemNoAssociations"), HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemNoAssociations();
        }
        
        /// <summary>
        /// Unlike the lookup searches, this parse is typed to StkRomaneioItem. The raw JSON is also
        /// passed along as the second argument.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetStkRomaneioItemByEntitySearch"), HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Same parse as the route above. This one calls the no-associations query.
        /// </summary>
        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetStkRomaneioItemByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
        }

        /// <summary>
        /// Expects at least three positional strings: [0] the entity search JSON, [1] the
        /// translated expression text, [2] the concatenated property captions. A shorter array
        /// throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetStkRomaneioItemToExcel"), HttpPost, BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        public String GetStkRomaneioItemToExcel(string[] parameters)
        {
            var myEntitySearch = parameters[0];
            var myJExpressionTranslated = parameters[1];
            var myConcatPropertiesCaption = parameters[2];

            var myDict = myConcatPropertiesCaption.ConvertToDictionary();

            var strEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), myEntitySearch);
            // Rows are ordered by CodDeposito ascending through a dynamic LINQ string. The query
            // is not run yet at this point.
            IQueryable<StkRomaneioItem> myList = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(strEntitySearch, myEntitySearch).OrderBy("CodDeposito asc");
            // This metadata request uses false as its second argument, while the report export
            // asks with true.
            List<BeltaroEntityReferenceInfo> myMetaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.StkRomaneioItem", false, false);

            // With an empty caption dictionary the metadata keeps its own visibility, captions and
            // order.
            if (myDict.Count > 0)
            {
                foreach (var prop in myMetaData[0].Properties)
                {
                    // A property is visible only if its name is a key in the dictionary. For
                    // example, keys [CodDeposito, X] with values ["", "Qty"] give CodDeposito
                    // visible at Order 0 with its own caption, X visible at Order 1 with caption
                    // "Qty", and every other property hidden with Order -1.
                    prop.IsBrowsable = myDict.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !myDict[prop.Name].IsNullOrEmpty()) prop.Caption = myDict[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(myDict.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Count() runs a count query against the data source before the export itself reads
            // the rows. Both branches use the first metadata entry, so an empty metadata list
            // throws here.
            if (myList.Count() * myMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = myList, Metadata = myMetaData.First(), JExpressionTranslated = myJExpressionTranslated } }));
            else
                return ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport() { Entities = myList, Metadata = myMetaData.First(), JExpressionTranslated = myJExpressionTranslated } });
        }

        /// <summary>
        /// Expects six positional strings: report name, query JSON, human-readable expression,
        /// captions, service URL and a media flag.
        /// </summary>
        [Route("GetStkRomaneioItemToReportXml"), HttpPost, BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        public String GetStkRomaneioItemToReportXml(string[] parameters)
        {
            var myReportName = parameters[0];
            var myJexpression = parameters[1];
            var myJexpressionHuman = parameters[2];
            var myConcatPropertiesCaption = parameters[3];
            var myServiceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case and turns null into false.
            // Any other text throws FormatException.
            var includeMedia = Convert.ToBoolean(parameters[5]);

            var myConcatProperties = myConcatPropertiesCaption.ConvertToDictionary();

            var myEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), myJexpression);
            // No ordering is applied here, unlike the Excel export.
            IQueryable<StkRomaneioItem> myList = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(myEntitySearch, myJexpression);
            List<BeltaroEntityReferenceInfo> myMetaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData.StkRomaneioItem", true, false);

            // Same caption and visibility mapping as the Excel export, with the same example.
            if (myConcatProperties.Count > 0)
            {
                foreach (var prop in myMetaData[0].Properties)
                {
                    prop.IsBrowsable = myConcatProperties.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !myConcatProperties[prop.Name].IsNullOrEmpty()) prop.Caption = myConcatProperties[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(myConcatProperties.Keys.ToArray(), prop.Name) : -1;
                }
            }

            var zip = new BeltaroZip();
            // The generated report XML is stored in the archive as "<reportName>.trdx". It names
            // the Reports assembly, its data source class and the GetStkRomaneioItem member as its
            // data source, and it carries the query JSON so the report can rerun the search.
            zip.AddStringContent(myReportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = myReportName, Metadata = myMetaData.First(), DataSourceAssembly = "Beltaro.Opl.Estoque.Consulta.BV.Reports", DataSourceFullName = "Beltaro.Opl.Estoque.Consulta.BV.Reports.ConsultaSaldoEstoqueDataDataSource", DataSourceObject = "GetStkRomaneioItem", JExpressionTranslated = myJexpressionHuman, JQueryExpression = myJexpression, ServiceBusUrl = myServiceBusUrl, HasMedia = includeMedia }));
            // The same two assemblies as the template routes are added next to the generated
            // template.
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Consulta.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath(@"~/bin/Beltaro.Opl.Estoque.Consulta.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("GetSampleStkRomaneioItem"), HttpGet]
        public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
        {
            // The cast to string picks the overload that takes a search string. ToList runs the
            // query at once and keeps at most 100 rows, and the list is then wrapped back as a
            // queryable.
            var myList = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
            return myList.AsQueryable();
        }





        [BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The save is done by the repository from the save bundle. The context is disposed
            // right after, so it must not be used again on this controller instance.
            var saveResult = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return saveResult;
        }

        [Route("SaveStkRomaneioItem"), HttpPost, BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        public List<StkRomaneioItem> SaveStkRomaneioItem(List<StkRomaneioItem> dataList)
        {
            /* Executando o save de cada ChangeState */
            if (dataList != null && dataList.Count > 0)
            {
                // Collects one change set entry per flattened entity, across all submitted items,
                // so they are saved in one call.
                var saveChanges = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
                // Only the codes I, U and D are saved. Items with other codes, such as N, are
                // skipped here but may still be returned below.
                foreach (var item in dataList.Where(e => e.ChangeState == "I" || e.ChangeState == "U" || e.ChangeState == "D").ToArray())
                {
                    // The reset happens before flattening for deletions and after flattening for
                    // the rest. This order decides whether an item's details are still attached
                    // when GetFlatEntities runs.
                    if (item.ChangeState == "D") item.ResetDetails();

                    foreach (var entityChangeState in (List<object>)item.GetFlatEntities())
                    {
                        var myChangeState = entityChangeState.GetPropertyValue("ChangeState") as string;
                        if (myChangeState.InList("I", "U", "D"))
                        {
                            var operation = myChangeState == "I" ? System.ServiceModel.DomainServices.Server.DomainOperation.Insert : myChangeState == "D" ? System.ServiceModel.DomainServices.Server.DomainOperation.Delete : System.ServiceModel.DomainServices.Server.DomainOperation.Update;
                            // Entry IDs are the running count, so they go 0, 1, 2 in the order
                            // added. HasMemberChanges is set only for updates.
                            saveChanges.Add(new System.ServiceModel.DomainServices.Server.ChangeSetEntry(saveChanges.Count, entityChangeState, null, operation) { HasMemberChanges = (operation == System.ServiceModel.DomainServices.Server.DomainOperation.Update) });
                        }
                    }

                    if (item.ChangeState != "D") item.ResetDetails();
                }
				
				// One call saves every collected entry. It runs only when the list was non-empty.
				repository.Context.SaveEntities(saveChanges);
            }

            // The context is disposed whether or not anything was saved.
            repository.Context.Dispose();



            var returnInListView = dataList.Where(e => e.ChangeState.InList("I", "U", "N")).ToList();

            foreach (var obj in returnInListView.ToArray())
            {
                // Unchanged items only lose their details. Inserted and updated items get their
                // change state reset before they are sent back.
                if (obj.ChangeState == "N") obj.ResetDetails();
                else obj.ResetChangeState();
            }

            return returnInListView;
        }

        [Route("SaveStkRomaneioItemInCache"), HttpPost, BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        public void SaveStkRomaneioItemInCache(SaveInformation<StkRomaneioItem> saveInfo)
        {
            // Validation runs before anything is queued.
            saveInfo.Validate();
            // The entry is stored with the executing assembly name, the controller context and the
            // save method name "SaveStkRomaneioItem".
            QueueTransaction.SaveTransaction<StkRomaneioItem>(saveInfo, Assembly.GetExecutingAssembly().FullName, this.ControllerContext, "SaveStkRomaneioItem");
        }

        public List<StkRomaneioItem> SaveStkRomaneioItem__ForMEF(String jsonString, String viewMapInfo, List<ChangeTracker> changes)
        {
            // The JSON is deserialised into a list of StkRomaneioItem before any view mapping is
            // applied.
            var mefCollection = SerializationManager<List<StkRomaneioItem>>.JsonToObject(jsonString);

            /* Se a origem foi a partir da page UI e section diferente da partía detalhe, fazer 'detail=parent' */
            if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0)
            {
                // The list is remapped only when view map info is present and changes is
                // non-empty.
                var viewMap = ViewMapHelper.Parse(viewMapInfo);
                // Replacement happens only if some change belongs to the parent view. The first
                // such change supplies the objects used to replace the list.
                if (changes.Any(c => c.ComponentName == viewMap.ParentUIView)) mefCollection = viewMap.ReplaceEntities<StkRomaneioItem>(mefCollection, (List<object>)changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
            }

            // The final save goes through the same path as the HTTP save route, including disposal
            // of the context.
            return SaveStkRomaneioItem(mefCollection);
        }

        [Route("SubmitAllChanges"), HttpGet, BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        public Dictionary<string, List<object>> SubmitAllChanges(Guid transactionID)
        {
            // The transaction is looked up by ID. An unknown ID throws instead of returning an
            // empty result.
            var transaction = QueueTransaction.GetTransaction(transactionID);
            if (transaction.IsNull()) throw new ArgumentOutOfRangeException(String.Format("Não foi possível localizar o objeto 'QueueTransaction', para ID={0}", transactionID));

            var resultTransaction = new Dictionary<string, List<object>>();
            var result = transaction.SubmitTansaction();
            // Results are keyed by component name. Dictionary.Add throws ArgumentException if two
            // results share the same component name.
            foreach (var item in result) resultTransaction.Add(item.ComponentName, (List<object>)item.ListReturnedObjects);

            return resultTransaction;
        }

        [Route("CancelAllChanges"), HttpGet, BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataControllerAuthorize]
        public void CancelAllChanges(Guid transactionID)
        {
            // An ID that cannot be found is ignored, so cancelling never throws for a missing
            // transaction.
            var transaction = QueueTransaction.GetTransaction(transactionID);
            if (!transaction.IsNull()) /* Deleta cache das informações em memória, se já não for nulo pois pode acontecer uma tentativa de Cancel após um Submit */
            transaction.DeleteCache();
        }
    }
}

#pragma warning restore 1591
