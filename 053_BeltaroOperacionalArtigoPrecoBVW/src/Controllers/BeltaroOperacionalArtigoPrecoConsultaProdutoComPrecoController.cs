/*
 * Serves HTTP endpoints that query StkSaldoSku entities and several lookup sets through a domain
 * service, and exports those query results as Excel workbooks or as zipped report definitions. The
 * first controller builds one repository the first time any action needs it and reuses it for the
 * rest of its instance. Data actions carry the authorize attribute, while the metadata, domain and
 * assembly-info actions do not. Both export actions follow the same path: read positional
 * parameters, add the requested properties to the query expression, run the query, reshape the
 * entity metadata, and then build the output. The second controller is an OData feed over its own
 * lazily created domain service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.Controllers;
using Newtonsoft.Json.Linq;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco;
using Beltaro.Operacional.ArtigoPreco.BV.Domains;

namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.Controllers
{
    /// <summary />
    [RoutePrefix("BeltaroOperacionalArtigoPrecoConsultaProdutoComPreco")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoController : ApiController
    {
        /// <summary>
        /// Limit on rows multiplied by visible columns for an Excel export that is returned inline.
        /// For example, 50,000 rows × 40 columns = 2,000,000 stays under the limit and is returned
        /// as base64, while 60,000 × 40 = 2,400,000 takes the paginated file path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the lazily built repository, which stays null until the first action
        /// reads the repository property.
        /// </summary>
        DataServiceRepository<ConsultaProdutoComPrecoDomainService> _repository = null;
        DataServiceRepository<ConsultaProdutoComPrecoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is built for the StkSaldoSku type. Secure mode is switched on
                    // before the property returns, so every action on this instance sees a context
                    // that already has it set.
                    _repository = new DataServiceRepository<ConsultaProdutoComPrecoDomainService>(new Type[] { typeof(StkSaldoSku) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary />
        public BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoController() {
        }

        /// <summary />
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            // Reports the full names of the controller's assembly and the domain service's
            // assembly, plus the model assembly name taken from the context. Reading repository
            // here creates the repository if it does not exist yet.
            return new
            {
                ServiceAssembly = typeof(BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoController).Assembly.FullName,
                ClientAssembly = typeof(ConsultaProdutoComPrecoDomainService).Assembly.FullName,
                ModelAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary />
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var metadata = repository.Context.GetClientDomains(erp);
            return metadata;
        }

        /// <summary />
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var metadata = repository.Context.GetClientService(erp);
            return metadata;
        }

        /// <summary />
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var metadata = repository.Context.GetClientFactory(entityName, erp);
            return metadata;
        }

        /// <summary />
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var metadata = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return metadata;
        }

        /// <summary />
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the fixed namespace to form the full type name sent
            // to the context.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco." + entityName, false, true);

            // When allComposition is false, only entries whose ClassName equals entityName are
            // kept. If nothing matches, the list is empty.
            return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary />
        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns the module and service segments used by the authorize attribute. The last
            // element carries the literal text ActionName in place of a real action name, so this
            // is a pattern and not a concrete key.
            return new string []{"Beltaro.Operacional.ArtigoPreco.BV","BeltaroOperacionalArtigoPrecoConsultaProdutoComPreco","BeltaroOperacionalArtigoPrecoConsultaProdutoComPreco/ActionName"};
        }

        /// <summary />
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities()
        {
            // No local entities are offered, so this endpoint throws on every call.
            throw new System.Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary />
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the resolved report template and the two module assemblies from the site's bin
            // folder into one zip, then returns it base64-encoded for transport as a string.
            BeltaroZip lfZip = new BeltaroZip();
            lfZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            lfZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            lfZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));

            return Convert.ToBase64String(lfZip.GetZipBytes());
        }

        /// <summary />
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            // Same zip as GetTemplateReport, but without a template: only the two assemblies the
            // report data source needs.
            BeltaroZip lfZip = new BeltaroZip();
            lfZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            lfZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));

            return Convert.ToBase64String(lfZip.GetZipBytes());
        }

        /// <summary />
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary />
        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }


        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto"), HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }


        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch"), HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The JSON search text is parsed with the two-argument overload before the context
            // applies it to the named lookup property.
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetAllLookUpLjvLoja"), HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }


        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetAllLookUpTbcFilial"), HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }


        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetAllLookUpPrdTabelaPrecoVenda"), HttpGet]
        public IQueryable<LookUpPrdTabelaPrecoVenda> GetAllLookUpPrdTabelaPrecoVenda()
        {
            return repository.Context.GetAllLookUpPrdTabelaPrecoVenda();
        }


        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetLookUpPrdTabelaPrecoVendaByEntitySearch"), HttpGet]
        public IQueryable<LookUpPrdTabelaPrecoVenda> GetLookUpPrdTabelaPrecoVendaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdTabelaPrecoVendaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetAllLookUpPrdTabelaPrecoCompra"), HttpGet]
        public IQueryable<LookUpPrdTabelaPrecoCompra> GetAllLookUpPrdTabelaPrecoCompra()
        {
            return repository.Context.GetAllLookUpPrdTabelaPrecoCompra();
        }


        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetLookUpPrdTabelaPrecoCompraByEntitySearch"), HttpGet]
        public IQueryable<LookUpPrdTabelaPrecoCompra> GetLookUpPrdTabelaPrecoCompraByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdTabelaPrecoCompraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary />
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

      
        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetStkSaldoSku"), HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSku()
        {
            return repository.Context.GetStkSaldoSku();
        }
        
      
        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetStkSaldoSkuNoAssociations"), HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuNoAssociations()
        {
            return repository.Context.GetStkSaldoSkuNoAssociations();
        }


        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetStkSaldoSkuByEntitySearch"), HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch(string jEntitySearch)
        {      
            // The context receives both the parsed search and the raw JSON string. The typed
            // overload with three false flags is used, matching the export and feed paths.
            return repository.Context.GetStkSaldoSkuByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch, false, false, false), jEntitySearch);
        }
        
        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetStkSaldoSkuByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations(string jEntitySearch)
        {      
            return repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch, false, false, false), jEntitySearch);
        }



        /// <summary />
        [Route("GetStkSaldoSkuToExcel"), HttpPost, BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        public string GetStkSaldoSkuToExcel(string[] parameters)
        {
            // Positional contract: index 0 is the query expression, 1 is its translated form, and
            // 2 is the list of properties with captions. An array with fewer than three elements
            // throws IndexOutOfRangeException.
            string expressionToOriginalLinq = parameters[0];
            string translatedExpression = parameters[1];
            string propToTranslateWithCompositionPath = parameters[2];

            //Recuperando o dicionário de valores com a hierarquia de composição para tradução
            var propToTranslateWithCompositionDictionary = propToTranslateWithCompositionPath.ConvertToDictionary(",", "[", ":", "]");
                        
            //Incluindo como última propriedade a ser carregada na expressão Linq, os encontrados nos itens do dicionário de tradução. Isso é feito para fazer com
            //que o Linq faça o preenchimento de todas as informações, mesmo as de composição, e não ficar fazendo requisições adicionais no Context.
            expressionToOriginalLinq = expressionToOriginalLinq + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", propToTranslateWithCompositionDictionary.Keys) + "}";

            // The expression parsed here already includes the appended LinqValidProperties clause,
            // which lists every requested property name separated by commas.
            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku),expressionToOriginalLinq, false, false, false);
            // The query is sorted ascending by IdStkSaldoSku, so exported rows follow key order
            // whichever export path is taken below.
            IQueryable<StkSaldoSku> lfStkSaldoSkus = repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(jEntitySearch, expressionToOriginalLinq).OrderBy("IdStkSaldoSku asc");
            
            //Recuperando a metadata do objeto e atualizando as informações de Captions e Visibility
            List<BeltaroEntityReferenceInfo> lfBeltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.StkSaldoSku", false, false);
            
            // Visibility, captions and order are rewritten only when the caller named properties.
            // With an empty list, the metadata's own settings are used unchanged.
            if (propToTranslateWithCompositionDictionary.Count > 0)
            {
                // Only the first metadata entry is reshaped, because it is the same entry passed
                // as Metadata to the exporters below.
                foreach (var item in lfBeltaroEntityReferenceInfo[0].Properties)
                {
                    // A property is visible only if its name is a key in the dictionary. Any
                    // property not listed is hidden, whatever its earlier setting was.
                    item.IsBrowsable = propToTranslateWithCompositionDictionary.ContainsKey(item.Name);
                    // The dictionary value replaces the caption only when it is not empty, so a
                    // key with an empty caption stays visible under its default caption.
                    if (item.IsBrowsable && !(propToTranslateWithCompositionDictionary[item.Name].IsNullOrEmpty()))
                        item.Caption = propToTranslateWithCompositionDictionary[item.Name];

                    // Column order follows the position of the name in the dictionary's key
                    // sequence. With keys [Codigo, Preco], Codigo gets 0, Preco gets 1, and hidden
                    // properties get -1.
                    item.Order = item.IsBrowsable ? Array.IndexOf(propToTranslateWithCompositionDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Holds either the base64 bytes of a workbook built in memory or the string returned
            // by the paginated exporter that writes its file on the server. The caller receives
            // one string in both cases.
            string returnStr;
            
            //Se a contagem de registros * contagem de colunas browsable for menor que 2.300.000 retorna o excel para download, caso contrário,
            //será criado o documento no MapPath para download
            if ((lfStkSaldoSkus.Count() * lfBeltaroEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                returnStr = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                                {new ExcelExport.EntitiesToExport()
                                {Entities = lfStkSaldoSkus, Metadata = lfBeltaroEntityReferenceInfo.First(), JExpressionTranslated = translatedExpression}}
                                ));
            else
                returnStr = ExcelExportPagination<StkSaldoSku>.CreateExcelDocumentFileMapPath("StkSaldoSku", new ExcelExportPagination<StkSaldoSku>.EntitiesToExport[]
                                {new ExcelExportPagination<StkSaldoSku>.EntitiesToExport()
                                {Entities = lfStkSaldoSkus, Metadata = lfBeltaroEntityReferenceInfo.First(), JExpressionTranslated = translatedExpression}}
                                );


            

            // Both branches assign returnStr, so it is always set here.
            return returnStr;
        }

        /// <summary />
        [Route("GetStkSaldoSkuToReportXml"), HttpPost, BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        public string GetStkSaldoSkuToReportXml(string[] parameters)
        {
            // Six positional parameters: report name, query expression, translated expression,
            // property list, service bus URL, and a media flag. An array with fewer than six
            // elements throws IndexOutOfRangeException.
            string reportName = parameters[0];
            string expressionToOriginalLinq = parameters[1];
            string translatedExpression = parameters[2];
            string propToTranslateWithCompositionPath = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "True" or "False" in any letter case, turns a null
            // into false, and throws FormatException for any other text.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            //Recuperando o dicionário de valores com a hierarquia de composição para tradução
            var propToTranslateWithCompositionDictionary = propToTranslateWithCompositionPath.ConvertToDictionary(",", "[", ":", "]");

            //Incluindo como última propriedade a ser carregada na expressão Linq, os encontrados nos itens do dicionário de tradução. Isso é feito para fazer com
            //que o Linq faça o preenchimento de todas as informações, mesmo as de composição, e não ficar fazendo requisições adicionais no Context.
            expressionToOriginalLinq = expressionToOriginalLinq + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", propToTranslateWithCompositionDictionary.Keys) + "}";

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), expressionToOriginalLinq, false, false, false);
            IQueryable<StkSaldoSku> lfStkSaldoSkus = repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(jEntitySearch, expressionToOriginalLinq);

            //Recuperando a metadata do objeto e atualizando as informações de Captions e Visibility
            List<BeltaroEntityReferenceInfo> lfBeltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.StkSaldoSku", true, false);

            if (propToTranslateWithCompositionDictionary.Count > 0)
            {
                foreach (var item in lfBeltaroEntityReferenceInfo[0].Properties)
                {
                    item.IsBrowsable = propToTranslateWithCompositionDictionary.ContainsKey(item.Name);
                    if (item.IsBrowsable && !(propToTranslateWithCompositionDictionary[item.Name].IsNullOrEmpty()))
                        item.Caption = propToTranslateWithCompositionDictionary[item.Name];

                    item.Order = item.IsBrowsable ? Array.IndexOf(propToTranslateWithCompositionDictionary.Keys.ToArray(), item.Name) : -1;
                }
            }

            // The zip packs the generated .trdx definition together with the assemblies it
            // references, so the client receives everything in one base64 payload.
            BeltaroZip lfZip = new BeltaroZip();

            // The report definition names a data source type and method instead of embedding rows.
            // It carries the extended query expression and its translation, so the data source can
            // re-run the query when the report is rendered.
            lfZip.AddStringContent(
                string.Concat(reportName, ".trdx"),
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = lfBeltaroEntityReferenceInfo.First(),
                    DataSourceAssembly = "Beltaro.Operacional.ArtigoPreco.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.ArtigoPreco.BV.Reports.ConsultaProdutoComPrecoDataSource",
                    DataSourceObject = "GetStkSaldoSku",
                    JExpressionTranslated = translatedExpression,
                    JQueryExpression = expressionToOriginalLinq,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }
            ));

            // These are the same two assemblies packed by GetTemplateReport and
            // GetReportDataSource, which keeps all three downloads consistent.
            lfZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.Reports.dll"));
            lfZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.ArtigoPreco.BV.dll"));

            return Convert.ToBase64String(lfZip.GetZipBytes());
        }
 
      
        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("GetSampleStkSaldoSku"), HttpGet]
        public IQueryable<StkSaldoSku> GetSampleStkSaldoSku(string details)
        {
            // A null search with an empty expression applies no filter. Take(100) caps the sample,
            // and ToList runs the query here, so the returned queryable wraps rows already held in
            // memory.
            var test = repository.Context.GetStkSaldoSkuByEntitySearchNoAssociations(null, "").Take(100).ToList();
 
            return test.AsQueryable();
        }

        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
        {
            // The save result is captured before the context is disposed, so it can still be
            // returned afterward.
            var result = repository.SaveChanges(saveBundle);
            // Disposes the context that the repository wraps once the save is done. The
            // _repository field keeps its reference afterward.
            repository.Context.Dispose();
            return result;

        }

    }

    /// <summary />
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoFeedController : ODataController
    {
        /// <summary>
        /// Backing field for the feed's own domain service, separate from the repository used by
        /// the first controller.
        /// </summary>
        private ConsultaProdutoComPrecoDomainService _context;     
        /// <summary />
        public ConsultaProdutoComPrecoDomainService Context
        {
            get
            {
                if (_context == null)
                {
                    // Created on first access with secure mode set before it is handed out,
                    // following the same pattern as the repository property above.
                    _context = new ConsultaProdutoComPrecoDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }

        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuById([FromODataUri] int key0)
        {
            // Looks up one entity by its integer key taken from the OData URI.
            var result = Context.GetStkSaldoSkuByKey(key0);

            // A found entity is wrapped in a one-element queryable. A missing key yields null
            // rather than an empty sequence.
            if (result != null)
                return new[] { result }.AsQueryable();
            else
                return null;
        }     

        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch([FromODataUri] string jEntitySearch)
        {
            // A null or empty search skips decoding and falls through to return null.
            if(!jEntitySearch.IsNullOrEmpty())            {
                // The URI carries the JSON search base64-encoded, and it is decoded as UTF-8. Text
                // that is not valid base64 makes Convert.FromBase64String throw FormatException.
                var jEntitySearchDecoded = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));

                // The decoded text is used twice: once parsed with the typed overload, and once
                // passed raw, matching the first controller's search action.
                var result = Context.GetStkSaldoSkuByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku),jEntitySearchDecoded, false, false, false), jEntitySearchDecoded);
                
                if (result != null)
                    return result.AsQueryable();
                else
                    return null;
            }
            return null;
        }
        

        /// <summary />
        [BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoControllerAuthorize]
        public IQueryable<StkSaldoSku> GetStkSaldoSku()
        {
            // A null search with an empty expression returns every StkSaldoSku row, unfiltered and
            // without associations.
            return Context.GetStkSaldoSkuByEntitySearchNoAssociations(null,"").AsQueryable();
        }

    }

}
