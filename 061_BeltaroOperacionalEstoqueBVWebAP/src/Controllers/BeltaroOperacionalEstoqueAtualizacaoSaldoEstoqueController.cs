/*
 * Exposes the stock balance entity StkSaldoSku of AtualizacaoSaldoEstoqueDomainService over Web
 * API with Breeze. It offers a reprocessing action, metadata and lookup queries, filtered queries,
 * Excel and report exports, and saves. Most data actions go through the lazily built repository
 * property, whose Context is the domain service with IsSecure set. Search endpoints first turn a
 * JSON entity search into a predicate string with ParseFromJEntitySearch and pass both the
 * predicate and the raw JSON to the context. Actions marked with the controller authorize
 * attribute are also checked per action against a feature resource key; the rest pass only the
 * class-level basic authentication filter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Http;
using Beltaro.Business.Tools;
using System.Web.Http.Controllers;
using System.Collections.Generic;
using Beltaro.Operacional.BM;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque;
using Beltaro.Tools;
using Beltaro.DataService;
using Breeze.ContextProvider;
using static Beltaro.Tools.EntitySearch;
using Breeze.WebApi2;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controller da domain service class: AtualizacaoSaldoEstoqueDomainService
    /// </summary>
    [RoutePrefix("BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueController : System.Web.Http.ApiController
    {
        #region Constants

        /// <summary>
        /// Limit on rows times visible columns for an Excel export built in one piece. For example,
        /// 50000 rows with 10 visible columns gives 500000, below the limit, so one file is
        /// produced; 300000 rows with 10 columns gives 3000000, so the paginated exporter is used.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        #endregion

        #region Rotinas Exclusivas

        /// <summary>
        ///   Reproceso o saldo de estoque de uma Sku e de um Deposito 
        /// </summary>
        /// <param name="idSku"></param>
        /// <param name="idStkDeposito"></param>
        /// <returns></returns>
        [Route("ReprocessaSaldoEstoque")]
        [HttpGet]
        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        public bool ReprocessaSaldoEstoque(int? idSku, int? idStkDeposito)
        {
            // Uses its own domain service instance rather than the repository property, so this
            // action does not touch the lazily built repository.
            var repository = new AtualizacaoSaldoEstoqueDomainService();
            // Data context used only to check that the given SKU and deposit exist before
            // reprocessing.
            BeltaroOperacional entitySkuProduto = new BeltaroOperacional();
            var result = false;
            // A SKU id is looked up only when one is supplied; a null id skips the check and goes
            // straight to reprocessing.
            if (!idSku.IsNullOrEmpty())
            {
                var sku = entitySkuProduto.PRD_SKU_PRODUTO
                      .Where(r => r.ID_SKU == idSku).FirstOrDefault()?.ID_SKU;

                // An id with no matching row raises DomainException, which is not caught here and
                // reaches the caller instead of becoming false.
                if (sku.IsNullOrEmpty())
                    throw new DomainException("Produto não encontrado");

            }

            // Same existence check for the deposit, also skipped when no deposit id is given.
            if (!idStkDeposito.IsNullOrEmpty())
            {
                var entityDeposito = entitySkuProduto.STK_DEPOSITO
                       .Where(r => r.ID_STK_DEPOSITO == idStkDeposito).FirstOrDefault()?.ID_STK_DEPOSITO;
                if (entityDeposito.IsNullOrEmpty())
                    throw new DomainException("Depósito não encontrado");
            }

            // Failures from the reprocessing itself are swallowed, so the caller only sees false.
            try
            {
                var itemSaldos = repository.ReprocessaSaldoEstoque( idSku,
                                                                    idStkDeposito);
                // Enumerates the returned sequence; if it is deferred, this is what makes the work
                // run here inside the try, so its errors turn into false.
                itemSaldos.ToList();
                result = true;
            }
            catch 
            {
                
            }
            return result;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Backing field for the repository property; stays null until first use.
        /// </summary>
        private DataServiceRepository<AtualizacaoSaldoEstoqueDomainService> _repository = null;

        /// <summary>
        /// Repositório
        /// </summary>
        private DataServiceRepository<AtualizacaoSaldoEstoqueDomainService> repository
        {
            // Built on first access and reused for the rest of this controller instance. It is
            // registered with the StkSaldoSku type, and IsSecure is set before any caller can use
            // the context.
            get
            {
                if (_repository == null )
                {
                    _repository = new DataServiceRepository<AtualizacaoSaldoEstoqueDomainService>(new Type[] { typeof(StkSaldoSku) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        #endregion

        #region Métodos de Serviço de Informações
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports the full names of this assembly, the domain service assembly and the model
            // assembly; reading repository here creates it if needed.
            return new
            {
                Service = GetType().Assembly.FullName,
                LocalServices = typeof(AtualizacaoSaldoEstoqueDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            string[] s = repository.Context.GetClientDomains(erp);
            return s;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] s = repository.Context.GetClientService(erp);
            return s;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName , bool erp = false)
        {
            string[] s = repository.Context.GetClientFactory(entityName, erp);
            return s;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] s = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return s;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the namespace, so StkSaldoSku asks for
            // Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku.
            var list = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque." + entityName, false, true);
            if (allComposition)
                return list;

            // Retorna apenas as entidades pais, sem as referências
            return list.Where(e => e.ClassName == entityName).ToList();
        }
        
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // These three strings match the parts of the resource key the authorize attribute
            // builds; ActionName is a literal placeholder, not an actual action.
            return new string[] {
                "Beltaro.Operacional.Estoque.BV",                                                //BeltaroBVName
                "BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque",                                 // FunctionalityName
                "BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque/ActionName" }; //Concatenação do Controller Name+'/'+ActionName
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Every call throws, since this service exposes no local entities.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Returns a base64 zip holding the report template named by reportPath together with
            // the report and business assemblies from the site's bin folder.
            var zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same zip as GetTemplateReport without the template, so the client gets only the two
            // assemblies.
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }
        #endregion

        #region Métodos de Apoio usando MetaData
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region Domain Methods LookUpPrdSkuProduto
        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }


        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The JSON search is parsed with the overload that takes true, and the result goes to
            // the context along with the property name.
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion
        #region Domain Methods LookUpLjvLoja
        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }


        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion
        #region Domain Methods LookUpStkDeposito
        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        [Route("GetAllLookUpStkDeposito")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            return repository.Context.GetAllLookUpStkDeposito();
        }


        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        [Route("GetLookUpStkDepositoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion

        #region Property MetaData Methods

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        [Route("GetStkSaldoSku")]
        [HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSku()
        {
            return repository.Context.GetStkSaldoSku();
        }

        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        [Route("GetStkSaldoSkuNoAssociations")]
        [HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuNoAssociations()
        {
            return repository.Context.GetStkSaldoSkuNoAssociations();
        }

        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        [Route("GetStkSaldoSkuByEntitySearch")]
        [HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch(string jEntitySearch)
        {
            // The context gets both the predicate string and the original JSON search text.
            string predicateExpression = ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch);
            return repository.Context.GetStkSaldoSkuByEntitySearch(predicateExpression, jEntitySearch);
        }

        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        [Route("GetStkSaldoSkuByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations(string jEntitySearch)
        {
            string predicateExpression = ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch);
            return repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(predicateExpression, jEntitySearch);
        }

        [Route("GetStkSaldoSkuToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        public string GetStkSaldoSkuToExcel(string[] parameters)
        {
            // The parameters array is positional: 0 is the JSON search, 1 is its translated text
            // for the sheet, and 2 is the chosen columns with optional captions.
            string jEntitySearchIn = parameters[0];
            string jEntitySearchTranslated = parameters[1];
            string jsonPropertiesSetterIn = parameters[2];

            // Parsed into a dictionary of property name to caption; an empty dictionary keeps the
            // metadata's default columns.
            var propertiesInfo = jsonPropertiesSetterIn.ConvertToDictionary(",", "[", ":", "]");

            var expressaoSalva = ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearchIn);

            //Ordenação para exportar sempre pela coluna código
            var query = repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(expressaoSalva, jEntitySearchIn).OrderBy("CodDeposito asc");

            // Only the first entry of this list is used below, so it must hold at least one item.
            List<BeltaroEntityReferenceInfo> metaDataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku");

            if (propertiesInfo.Count > 0)
            {
                // Each property is made visible only if listed, and gets the listed caption when
                // that caption is not empty. Its Order is its position among the keys. With keys
                // CodDeposito and Saldo, CodDeposito gets 0, Saldo gets 1, and every other
                // property is hidden with -1.
                foreach (PropertyDefinitions pd in metaDataList[0].Properties)
                {
                    pd.IsBrowsable = propertiesInfo.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !propertiesInfo[pd.Name].IsNullOrEmpty())
                        pd.Caption = propertiesInfo[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(propertiesInfo.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // Count runs the filtered query once to size the export before the rows are read again
            // by the exporter.
            if (query.Count() * metaDataList[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new[] {
                            new ExcelExport.EntitiesToExport()
                            {
                                Entities = query,
                                Metadata = metaDataList.First(),
                                JExpressionTranslated = jEntitySearchTranslated
                            }
                    }));
            else
                return ExcelExportPagination<StkSaldoSku>.CreateExcelDocumentFileMapPath("StkSaldoSku", new[] {
                            new ExcelExportPagination<StkSaldoSku>.EntitiesToExport()
                            {
                                Entities = query,
                                Metadata = metaDataList.First(),
                                JExpressionTranslated = jEntitySearchTranslated
                            }
                    });

        }

        [Route("GetStkSaldoSkuToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        public string GetStkSaldoSkuToReportXml(string[] parameters)
        {
            // Positions: 0 report name, 1 JSON search, 2 translated text, 3 column settings, 4
            // service bus address, 5 media flag. Convert.ToBoolean throws if item 5 is not true or
            // false.
            string reportName = parameters[0];
            string jEntitySearchIn = parameters[1];
            string jEntitySearchTranslated = parameters[2];
            string jsonPropertiesSetterIn = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var propertiesInfo = jsonPropertiesSetterIn.ConvertToDictionary(",", "[", ":", "]");

            var expressaoSalva = ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearchIn);
            // Unlike the Excel export, no ordering is applied to this query.
            var query = repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(expressaoSalva, jEntitySearchIn);

            // Metadata is fetched with an extra true argument, unlike the Excel export.
            List<BeltaroEntityReferenceInfo> metaDataList = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque.StkSaldoSku", true);

            if (propertiesInfo.Count > 0)
            {
                // Same column selection, captions and order as in the Excel export.
                foreach (PropertyDefinitions pd in metaDataList[0].Properties)
                {
                    pd.IsBrowsable = propertiesInfo.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !propertiesInfo[pd.Name].IsNullOrEmpty())
                        pd.Caption = propertiesInfo[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(propertiesInfo.Keys.ToArray(), pd.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            // The zip gets a .trdx report definition built from the metadata. It names the Reports
            // assembly data source, its GetStkSaldoSku member and the search text.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                    new ReportExport.EntitiesToExport()
                    {
                        ReportName = reportName,
                        Metadata = metaDataList.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.AtualizacaoSaldoEstoqueDataSource",
                        DataSourceObject = "GetStkSaldoSku",
                        JExpressionTranslated = jEntitySearchTranslated,
                        JQueryExpression = jEntitySearchIn,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = hasMedia
                    }));
            // The two assemblies are packed next to the definition, as in GetReportDataSource.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }


        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        [Route("GetSampleStkSaldoSku")]
        [HttpGet]
        public IQueryable<StkSaldoSku> GetSampleStkSaldoSku(string details)
        {
            // A null predicate and empty search give the unfiltered query; only the first 100 rows
            // are loaded into memory and returned as an in-memory queryable.
            List<StkSaldoSku> entities = repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(null, "").Take(100).ToList<StkSaldoSku>();
            return entities.AsQueryable();
        }

        #endregion


        #region SaveChanges



        [BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            // Applies the Breeze save bundle through the repository, then disposes the domain
            // service context before returning the result.
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }
        #endregion
    }
}
