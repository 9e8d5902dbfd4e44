/*
 * Exposes an inventory-collection data service over Web API. One action moves a collection from in
 * progress to finished and reports which collection came out of that step. The other actions read,
 * export or save StkColeta, StkColetaItem, AdtLogOcorrencia, AdtLogOcorrenciaDetalhe and lookup
 * entities. Most of them go through the lazily built repository property, whose
 * ColetaInventarioDomainService context is created once per controller instance with IsSecure set.
 * Each exportable entity follows the same chain: a JSON search string is parsed into a filter, the
 * query is built, the entity metadata is reshaped from a column dictionary, and the result comes
 * back as an Excel payload or a zipped report definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using System.Web;
using System.ServiceModel.DomainServices.Server;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;

using Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix. The Breeze and basic-authentication attributes
    /// here apply to every action. The per-action authorize attribute is placed only on some
    /// actions, so AssemblyInfo, the GetClient* actions, GetMetaData, GetSecurityInfo,
    /// GetTemplateReport, GetReportDataSource, GetDomainsInfo, GetDomainValues and
    /// GetBmEntityProperties run without it.
    /// </summary>
    [RoutePrefix("BeltaroOplEstoqueInventarioColetaInventario")]
    [BreezeController]
	[ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueInventarioColetaInventarioController : ApiController
    {   
        #region Custom 

        			/// <summary>
        			/// Limit on rows multiplied by visible columns that decides between the two
        			/// Excel export paths. For example, 100,000 rows with 23 browsable columns
        			/// gives exactly 2,300,000, which reaches the limit and takes the paginated
        			/// path. 50,000 rows with 10 columns gives 500,000, which is built in one call
        			/// and returned as Base64.
        			/// </summary>
        			private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Closes a collection that is still in progress. The action sets the status to finished,
        /// saves it, then reads the collection again and builds a message from the status it now
        /// has or from the newest collection in the same sector. It uses its own
        /// ColetaInventarioDomainService instead of the shared repository, so it does not touch the
        /// repository context that SaveChanges disposes.
        /// </summary>
        [HttpGet]
        [Route("FinalizarColeta")]
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public StatusColeta FinalizarColeta(int idColeta)
        {
            // Every path below sets both Sucesso and Mensagem before the method returns, so
            // callers always receive a filled result rather than an exception.
            StatusColeta res = new StatusColeta();

            // IsSecure is set before any query runs, matching the setting the repository property
            // applies to its own context.
            ColetaInventarioDomainService csv = new ColetaInventarioDomainService();
            csv.IsSecure = true;

            // FirstOrDefault yields null for an unknown id. That null fails the guard below and
            // gets the same "already finished or elected" message as a collection in another
            // status.
            StkColeta coleta = csv.GetStkColetaNoAssociations().Where(f => f.IdColeta == idColeta).FirstOrDefault();

            // se o status da coleta estiver como 'Em Andamento'
            if (coleta != null && coleta.LxStatusColeta == Convert.ToByte(LX_STATUS_COLETA.EmAndamento.Value))
            {
                // Any exception from the save, the reload or the lookups, including a null reload
                // or an empty sector query, ends in the catch. The catch returns Sucesso false
                // with the exception message appended.
                try
                {
                    // alterar o status de  'Em Andamento' para 'Coleta Finalizada'
                    coleta.LxStatusColeta = (short)Convert.ToByte(LX_STATUS_COLETA.ColetaFinalizada.Value);
                    // The update has to be queued with AddCustomChanges before SaveCustomChanges
                    // runs. Without the queued change, the save would have nothing to persist.
                    csv.AddCustomChanges(coleta, null, ChangeOperation.Update);
                    csv.SaveCustomChanges();

                    // recarrega a coleta após a finalização
                    ColetaInventarioDomainService csv2 = new ColetaInventarioDomainService();
                    csv2.IsSecure = true;
                    // The status is read again after the save. The branch below tests for
                    // ColetaEleita, a value different from the ColetaFinalizada just assigned, so
                    // the in-memory object cannot be used for that test.
                    coleta = csv.GetStkColetaNoAssociations().Where(f => f.IdColeta == idColeta).FirstOrDefault();

                    // se a coleta não foi eleita, busca a última coleta gerada para o setor
                    if (coleta.LxStatusColeta != Convert.ToByte(LX_STATUS_COLETA.ColetaEleita.Value))
                    {
                        // Takes the highest IdColeta among collections that share this
                        // collection's IdInventarioSetor. For example, if the sector holds
                        // collections 10, 11 and 14, then 14 is used. If the finished collection
                        // has the highest id itself, novaColeta is that same collection.
                        int idNovaColeta = csv.GetStkColetaNoAssociations().Where(f => f.IdInventarioSetor == coleta.IdInventarioSetor).Max(f => f.IdColeta);

                        // se a nova coleta estiver com o status de 'Coleta Eleita', coloca a mensagem como eleita, se não, vai a mensagem padrão
                        StkColeta novaColeta = csv.GetStkColetaNoAssociations().Where(f => f.IdColeta == idNovaColeta).FirstOrDefault();
                        // The message quotes NumeroColeta, not the IdColeta used to find the row.
                        // It says either that the newer collection was elected or that it holds
                        // the products with differences.
                        if (novaColeta.LxStatusColeta == Convert.ToByte(LX_STATUS_COLETA.ColetaEleita.Value))
                        {
                            res.Mensagem = "Finalização efetuada corretamente.\nFoi gerada a coleta nº " + novaColeta.NumeroColeta.ToString() + " como eleita.";
                        }
                        else
                        {
                            res.Mensagem = "Finalização efetuada corretamente.\nFoi gerada a coleta nº " + novaColeta.NumeroColeta.ToString() + " com os produtos que possuem diferenças.";
                        }
                    }
                    else
                    {
                        res.Mensagem = "Finalização efetuada corretamente.\nEssa coleta foi eleita.";
                    }

                    // Success is set only after a message branch has completed, so an exception
                    // during message building still reports failure.
                    res.Sucesso = true;
                }
                catch (Exception e)
                {
                    // Prefixes the exception message so the client can show the failure reason.
                    // Changes already committed by SaveCustomChanges are not rolled back here.
                    res.Sucesso = false;
                    res.Mensagem = "Problema na finalização da coleta: " + e.Message.ToString();
                }
            }
            else
            {
                // Reached for a missing id and for any status other than in progress.
                res.Sucesso = false;
                res.Mensagem = "Essa coleta já está finalizada ou eleita.";
            }

            return res;
        }

        /// <summary>
        /// Backing field for repository. It is null until first use and lives for the lifetime of
        /// this controller instance.
        /// </summary>
        private DataServiceRepository<ColetaInventarioDomainService> _repository = null;
        /// <summary>
        /// Lazily creates the repository on first access, so actions that never touch it, such as
        /// GetSecurityInfo, do no data-service setup. Later accesses on the same instance return
        /// the same repository and context.
        /// </summary>
        private DataServiceRepository<ColetaInventarioDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is built with these four entity types: AdtLogOcorrencia,
                    // AdtLogOcorrenciaDetalhe, StkColeta and StkColetaItem. IsSecure is applied to
                    // the context only on the creation path, so it is set once.
                    _repository = new DataServiceRepository<ColetaInventarioDomainService>(new Type[] { typeof(AdtLogOcorrencia), typeof(AdtLogOcorrenciaDetalhe), typeof(StkColeta), typeof(StkColetaItem) });
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        #endregion

        /// <summary>
        /// Returns the full names of the controller and domain assemblies, plus the model assembly
        /// name reported by the context. Calling it builds the repository if it does not exist yet.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
             return new
            {
                ControllerAssembly = typeof(BeltaroOplEstoqueInventarioColetaInventarioController).Assembly.FullName,
                DomainAssembly = typeof(ColetaInventarioDomainService).Assembly.FullName,
                ModelAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// This action and the three below forward the erp flag, which defaults to false, to the
        /// context and return its string arrays unchanged. The factory variants also pass the
        /// entity name through as given.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var res = repository.Context.GetClientDomains(erp);

            return res;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var res = repository.Context.GetClientService(erp);

            return res;
        }
            
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var res = repository.Context.GetClientFactory(entityName, erp);

            return res;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var res = repository.Context.GetClientFactoryCustomEvents(entityName, erp);

            return res;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Prefixes entityName with the ColetaInventario namespace to form the metadata key.
            // The last two flags differ from those used by the Excel (false, false) and report
            // (true, false) exports.
            var res = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario." + entityName, false, true);

            // With allComposition true, every returned entry is kept. Otherwise only entries whose
            // ClassName equals entityName remain, so the default empty name keeps only entries
            // whose ClassName is empty.
            return allComposition ? res : res.Where(e => e.ClassName == entityName).ToList();
        }
        
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns three fixed strings: the assembly namespace, the route prefix, and the
            // prefix followed by an ActionName segment. Nothing here depends on the request.
            return new[]
            {
                 "Beltaro.Opl.Estoque.Inventario.BV",
                 "BeltaroOplEstoqueInventarioColetaInventario",
                 "BeltaroOplEstoqueInventarioColetaInventario/ActionName"
            };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so any call to this route fails with this message.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the requested report template with the two Beltaro.Opl.Estoque.Inventario.BV
            // assemblies from the site's bin folder. The zip bytes are returned as a Base64
            // string. A missing file surfaces as whatever exception BeltaroZip.AddFile raises.
            BeltaroZip zip = new BeltaroZip();

            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same packaging as GetTemplateReport, but only the two assemblies and no template.
            BeltaroZip zip = new BeltaroZip();

            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Both domain actions delegate to DomainHelper and ignore the repository. Input
            // strings are passed through unchanged.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #region Domain LookUpMvdDocumentoTipo Methods

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoTipo")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            // Returns a query rather than a list, so filtering and paging can be applied before
            // the data store is hit.
            return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookup searches use the ParseFromJEntitySearch overload that takes no entity type
            // and passes true. The parsed search goes to the context along with propertyName,
            // while the raw JSON string is not passed.
            return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        #region Domain LookUpPrdSkuProduto Methods

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same lookup pattern as for document types, applied to SKU products.
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        #region Domain LookUpLjvLoja Methods

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        #region Domain LookUpPrdSkuCodigoBarra Methods

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAllLookUpPrdSkuCodigoBarra")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
        {
            return repository.Context.GetAllLookUpPrdSkuCodigoBarra();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetLookUpPrdSkuCodigoBarraByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuCodigoBarraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        #region Domain LookUpStkInventarioSetor Methods

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAllLookUpStkInventarioSetor")]
        [HttpGet]
        public IQueryable<LookUpStkInventarioSetor> GetAllLookUpStkInventarioSetor()
        {
            return repository.Context.GetAllLookUpStkInventarioSetor();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetLookUpStkInventarioSetorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkInventarioSetor> GetLookUpStkInventarioSetorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkInventarioSetorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        #region Domain LookUpStkRomaneio Methods

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAllLookUpStkRomaneio")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneio> GetAllLookUpStkRomaneio()
        {
            return repository.Context.GetAllLookUpStkRomaneio();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetLookUpStkRomaneioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneio> GetLookUpStkRomaneioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpStkRomaneioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
        #endregion

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Forwards the entity name and parent data path to the context unchanged.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetStkColeta")]
        [HttpGet]
        public IQueryable<StkColeta> GetStkColeta()
        {
            // The plain variant and the NoAssociations variant below differ only in which context
            // query they return. The export and sample actions use the NoAssociations queries.
            return repository.Context.GetStkColeta();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetStkColetaNoAssociations")]
        [HttpGet]
        public IQueryable<StkColeta> GetStkColetaNoAssociations()
        {
            return repository.Context.GetStkColetaNoAssociations();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetStkColetaByEntitySearch")]
        [HttpGet]
        public IQueryable<StkColeta> GetStkColetaByEntitySearch(string jEntitySearch)
        {
            // Entity search actions parse the JSON with the StkColeta type and hand the context
            // both the parsed expression and the original string.
            return repository.Context.GetStkColetaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), jEntitySearch), jEntitySearch);
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetStkColetaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkColeta> GetStkColetaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkColetaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), jEntitySearch), jEntitySearch);
        }

        [Route("GetStkColetaToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public string GetStkColetaToExcel(string[] parameters)
        {
            // Expects at least three entries in this order: filter JSON, order-by text, and a
            // column dictionary JSON. A shorter array throws IndexOutOfRangeException.
            string filter = parameters[0];
            string orderby = parameters[1];
            string jExpand = parameters[2];

            // Each dictionary key names a property to show, and a non-empty value replaces its
            // caption. The key order becomes the column order.
            var dictionary = jExpand.ConvertToDictionary();
            var jexpression = EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), filter);

            // A fixed ascending order on the key gives both export paths a stable row sequence.
            // The client order-by string is not applied here; it travels only as
            // JExpressionTranslated.
            var query = repository.Context.GetStkColetaByEntitySearchNoAssociations(jexpression, filter).OrderBy("IdColeta asc");

            // Metadata is fetched fresh for this call, so the visibility, caption and order edits
            // below affect only this export.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", false, false);

            // With an empty dictionary the metadata keeps its own visibility, captions and order.
            if (dictionary.Count > 0)
            {
                foreach (PropertyDefinitions pd in metaData[0].Properties)
                {
                    // Properties absent from the dictionary are hidden even if the metadata marked
                    // them browsable.
                    pd.IsBrowsable = dictionary.ContainsKey(pd.Name);

                    // A key with an empty value keeps the metadata caption while still making the
                    // column visible.
                    if (pd.IsBrowsable && !dictionary[pd.Name].IsNullOrEmpty())
                        pd.Caption = dictionary[pd.Name];

                    // Order is the key's position in the dictionary. For example, keys
                    // NumeroColeta then LxStatusColeta give orders 0 and 1, and every other
                    // property gets -1.
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // Count() runs a separate count query before the export. The paginated branch returns
            // the string from CreateExcelDocumentFileMapPath as is, while the other branch
            // Base64-encodes the generated file bytes.
            return query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned
                ? ExcelExportPagination<StkColeta>.CreateExcelDocumentFileMapPath(
                    "StkColeta",
                    new ExcelExportPagination<StkColeta>.EntitiesToExport()
                    {
                        Entities = query,
                        Metadata = metaData.First(),
                        JExpressionTranslated = orderby
                    })
                : Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport()
                        {
                            Entities = query,
                            Metadata = metaData.First(),
                            JExpressionTranslated = orderby
                        }));
    }

        [Route("GetStkColetaToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public string GetStkColetaToReportXml(string[] parameters)

        {
            // Expects at least six entries: report name, query JSON, translated expression, column
            // dictionary JSON, service bus URL, and a media flag.
            string reportName = parameters[0];
            string jqueryexpression = parameters[1];
            string jexpressiontranslated = parameters[2];
            string jExpand = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any letter case, returns false for
            // null, and throws FormatException for anything else.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

                var dictionary = jExpand.ConvertToDictionary();
                var jexpression = EntitySearch.ParseFromJEntitySearch(typeof(StkColeta), jqueryexpression);

                var query = repository.Context.GetStkColetaByEntitySearchNoAssociations(jexpression, jqueryexpression);
                
                // Passes true as the first flag here, while the Excel export passes false for the
                // same entity.
                List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", true, false);

                if (dictionary.Count > 0)
                {
                    foreach (PropertyDefinitions pd in metaData[0].Properties)
                    {
                        pd.IsBrowsable = dictionary.ContainsKey(pd.Name);

                        if (pd.IsBrowsable && !dictionary[pd.Name].IsNullOrEmpty())
                            pd.Caption = dictionary[pd.Name];

                        pd.Order = pd.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), pd.Name) : -1;
                    }
                }

                    
                // The zip bundles the generated report definition with the two assemblies it names
                // as its data source.
                var dsStkColeta = new BeltaroZip();

                // The report definition names its data source by assembly, type and method, here
                // GetStkColeta. It also carries both filter strings, the service bus URL and the
                // media flag, and is stored as "<reportName>.trdx".
                dsStkColeta.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport()
                        {
                            ReportName = reportName,
                            Metadata = metaData.First(),
                            DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                            DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.ColetaInventarioDataSource",
                            DataSourceObject = "GetStkColeta",
                            JExpressionTranslated = jexpressiontranslated,
                            JQueryExpression = jqueryexpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));

        
                // These assembly paths are resolved through HttpContext.Current, so this code
                // depends on running inside an ASP.NET request.
                dsStkColeta.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
                dsStkColeta.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

                return Convert.ToBase64String(dsStkColeta.GetZipBytes());
            
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetSampleStkColeta")]
        [HttpGet]
        public IQueryable<StkColeta> GetSampleStkColeta(string details)
        {
            // Takes the first 100 rows of an unfiltered search. The null expression and empty
            // string select no filter.
            List<StkColeta> res = repository.Context.GetStkColetaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            if (!String.IsNullOrEmpty(details))
            {
                foreach (StkColeta iObj in res)
                {
                    // details is split on '-', dropping empty parts, so "A--B" yields ["A", "B"].
                    // Each name is passed to FillDetails with the context and a fixed 5, once per
                    // sampled row.
                    iObj.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            return res.AsQueryable();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetStkColetaItem")]
        [HttpGet]
        public IQueryable<StkColetaItem> GetStkColetaItem()
        {
            return repository.Context.GetStkColetaItem();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetStkColetaItemNoAssociations")]
        [HttpGet]
        public IQueryable<StkColetaItem> GetStkColetaItemNoAssociations()
        {
            return repository.Context.GetStkColetaItemNoAssociations();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetStkColetaItemByEntitySearch")]
        [HttpGet]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkColetaItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), jEntitySearch), jEntitySearch);
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetStkColetaItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkColetaItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), jEntitySearch), jEntitySearch);
        }

        [Route("GetStkColetaItemToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public string GetStkColetaItemToExcel(string[] parameters)
        {
            // Same three-entry parameter layout as the StkColeta export.
            string filter = parameters[0];
            string orderby = parameters[1];
            string jExpand = parameters[2];

            var dictionary = jExpand.ConvertToDictionary();
            var jexpression = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), filter);

            // Rows are ordered by IdColetaItem, the key of this entity.
            var query = repository.Context.GetStkColetaItemByEntitySearchNoAssociations(jexpression, filter).OrderBy("IdColetaItem asc");

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem", false, false);

            if (dictionary.Count > 0)
            {
                foreach (PropertyDefinitions pd in metaData[0].Properties)
                {
                    pd.IsBrowsable = dictionary.ContainsKey(pd.Name);

                    if (pd.IsBrowsable && !dictionary[pd.Name].IsNullOrEmpty())
                        pd.Caption = dictionary[pd.Name];

                    pd.Order = pd.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), pd.Name) : -1;
                }
            }

            return query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned
                ? ExcelExportPagination<StkColetaItem>.CreateExcelDocumentFileMapPath(
                    "StkColetaItem",
                    new ExcelExportPagination<StkColetaItem>.EntitiesToExport()
                    {
                        Entities = query,
                        Metadata = metaData.First(),
                        JExpressionTranslated = orderby
                    })
                : Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport()
                        {
                            Entities = query,
                            Metadata = metaData.First(),
                            JExpressionTranslated = orderby
                        }));
    }

        [Route("GetStkColetaItemToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public string GetStkColetaItemToReportXml(string[] parameters)

        {
            string reportName = parameters[0];
            string jqueryexpression = parameters[1];
            string jexpressiontranslated = parameters[2];
            string jExpand = parameters[3];
            string serviceBusUrl = parameters[4];
            // Same six-entry layout as the other report actions. The sixth entry must parse as a
            // Boolean.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

                var dictionary = jExpand.ConvertToDictionary();
                var jexpression = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItem), jqueryexpression);

                var query = repository.Context.GetStkColetaItemByEntitySearchNoAssociations(jexpression, jqueryexpression);
                
                List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem", true, false);

                if (dictionary.Count > 0)
                {
                    foreach (PropertyDefinitions pd in metaData[0].Properties)
                    {
                        pd.IsBrowsable = dictionary.ContainsKey(pd.Name);

                        if (pd.IsBrowsable && !dictionary[pd.Name].IsNullOrEmpty())
                            pd.Caption = dictionary[pd.Name];

                        pd.Order = pd.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), pd.Name) : -1;
                    }
                }

                    
                var dsStkColetaItem = new BeltaroZip();

                // The report's data-source method is GetStkColetaItem in the same
                // ColetaInventarioDataSource type.
                dsStkColetaItem.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport()
                        {
                            ReportName = reportName,
                            Metadata = metaData.First(),
                            DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                            DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.ColetaInventarioDataSource",
                            DataSourceObject = "GetStkColetaItem",
                            JExpressionTranslated = jexpressiontranslated,
                            JQueryExpression = jqueryexpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));

        
                dsStkColetaItem.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
                dsStkColetaItem.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

                return Convert.ToBase64String(dsStkColetaItem.GetZipBytes());
            
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetSampleStkColetaItem")]
        [HttpGet]
        public IQueryable<StkColetaItem> GetSampleStkColetaItem(string details)
        {
            // Unlike the StkColeta sample, details is accepted but not used, so only the first 100
            // plain rows are returned.
            List<StkColetaItem> res = repository.Context.GetStkColetaItemByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return res.AsQueryable();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAdtLogOcorrencia")]
        [HttpGet]
        public IQueryable<AdtLogOcorrencia> GetAdtLogOcorrencia()
        {
            return repository.Context.GetAdtLogOcorrencia();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAdtLogOcorrenciaNoAssociations")]
        [HttpGet]
        public IQueryable<AdtLogOcorrencia> GetAdtLogOcorrenciaNoAssociations()
        {
            return repository.Context.GetAdtLogOcorrenciaNoAssociations();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAdtLogOcorrenciaByEntitySearch")]
        [HttpGet]
        public IQueryable<AdtLogOcorrencia> GetAdtLogOcorrenciaByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetAdtLogOcorrenciaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(AdtLogOcorrencia), jEntitySearch), jEntitySearch);
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAdtLogOcorrenciaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<AdtLogOcorrencia> GetAdtLogOcorrenciaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetAdtLogOcorrenciaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(AdtLogOcorrencia), jEntitySearch), jEntitySearch);
        }

        [Route("GetAdtLogOcorrenciaToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public string GetAdtLogOcorrenciaToExcel(string[] parameters)
        {
            // Same parameter layout; the fixed sort key for this entity is IdLogOcorrencia.
            string filter = parameters[0];
            string orderby = parameters[1];
            string jExpand = parameters[2];

            var dictionary = jExpand.ConvertToDictionary();
            var jexpression = EntitySearch.ParseFromJEntitySearch(typeof(AdtLogOcorrencia), filter);

            var query = repository.Context.GetAdtLogOcorrenciaByEntitySearchNoAssociations(jexpression, filter).OrderBy("IdLogOcorrencia asc");

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia", false, false);

            if (dictionary.Count > 0)
            {
                foreach (PropertyDefinitions pd in metaData[0].Properties)
                {
                    pd.IsBrowsable = dictionary.ContainsKey(pd.Name);

                    if (pd.IsBrowsable && !dictionary[pd.Name].IsNullOrEmpty())
                        pd.Caption = dictionary[pd.Name];

                    pd.Order = pd.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // Same threshold test as the other exports, with this entity's name passed to the
            // paginated export.
            return query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned
                ? ExcelExportPagination<AdtLogOcorrencia>.CreateExcelDocumentFileMapPath(
                    "AdtLogOcorrencia",
                    new ExcelExportPagination<AdtLogOcorrencia>.EntitiesToExport()
                    {
                        Entities = query,
                        Metadata = metaData.First(),
                        JExpressionTranslated = orderby
                    })
                : Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport()
                        {
                            Entities = query,
                            Metadata = metaData.First(),
                            JExpressionTranslated = orderby
                        }));
    }

        [Route("GetAdtLogOcorrenciaToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public string GetAdtLogOcorrenciaToReportXml(string[] parameters)

        {
            string reportName = parameters[0];
            string jqueryexpression = parameters[1];
            string jexpressiontranslated = parameters[2];
            string jExpand = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

                var dictionary = jExpand.ConvertToDictionary();
                var jexpression = EntitySearch.ParseFromJEntitySearch(typeof(AdtLogOcorrencia), jqueryexpression);

                var query = repository.Context.GetAdtLogOcorrenciaByEntitySearchNoAssociations(jexpression, jqueryexpression);
                
                List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia", true, false);

                if (dictionary.Count > 0)
                {
                    foreach (PropertyDefinitions pd in metaData[0].Properties)
                    {
                        pd.IsBrowsable = dictionary.ContainsKey(pd.Name);

                        if (pd.IsBrowsable && !dictionary[pd.Name].IsNullOrEmpty())
                            pd.Caption = dictionary[pd.Name];

                        pd.Order = pd.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), pd.Name) : -1;
                    }
                }

                    
                var dsAdtLogOcorrencia = new BeltaroZip();

                // The report definition points at GetAdtLogOcorrencia in the shared data-source
                // type.
                dsAdtLogOcorrencia.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport()
                        {
                            ReportName = reportName,
                            Metadata = metaData.First(),
                            DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                            DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.ColetaInventarioDataSource",
                            DataSourceObject = "GetAdtLogOcorrencia",
                            JExpressionTranslated = jexpressiontranslated,
                            JQueryExpression = jqueryexpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));

        
                dsAdtLogOcorrencia.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
                dsAdtLogOcorrencia.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

                return Convert.ToBase64String(dsAdtLogOcorrencia.GetZipBytes());
            
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetSampleAdtLogOcorrencia")]
        [HttpGet]
        public IQueryable<AdtLogOcorrencia> GetSampleAdtLogOcorrencia(string details)
        {
            // As with the StkColeta sample, each of the first 100 rows is filled with the
            // '-'-separated detail names when details is not empty.
            List<AdtLogOcorrencia> res = repository.Context.GetAdtLogOcorrenciaByEntitySearchNoAssociations(null, "").Take(100).ToList();

            if (!String.IsNullOrEmpty(details))
            {
                foreach (AdtLogOcorrencia iObj in res)
                {
                    iObj.FillDetails(repository.Context, null, null, details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }

            return res.AsQueryable();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAdtLogOcorrenciaDetalhe")]
        [HttpGet]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalhe()
        {
            return repository.Context.GetAdtLogOcorrenciaDetalhe();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAdtLogOcorrenciaDetalheNoAssociations")]
        [HttpGet]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheNoAssociations()
        {
            return repository.Context.GetAdtLogOcorrenciaDetalheNoAssociations();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAdtLogOcorrenciaDetalheByEntitySearch")]
        [HttpGet]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetAdtLogOcorrenciaDetalheByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(AdtLogOcorrenciaDetalhe), jEntitySearch), jEntitySearch);
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(AdtLogOcorrenciaDetalhe), jEntitySearch), jEntitySearch);
        }

        [Route("GetAdtLogOcorrenciaDetalheToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public string GetAdtLogOcorrenciaDetalheToExcel(string[] parameters)
        {
            string filter = parameters[0];
            string orderby = parameters[1];
            string jExpand = parameters[2];

            var dictionary = jExpand.ConvertToDictionary();
            var jexpression = EntitySearch.ParseFromJEntitySearch(typeof(AdtLogOcorrenciaDetalhe), filter);

            // Sorted by IdLogOcorrenciaDetalhe for a stable export order.
            var query = repository.Context.GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(jexpression, filter).OrderBy("IdLogOcorrenciaDetalhe asc");

            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe", false, false);

            if (dictionary.Count > 0)
            {
                foreach (PropertyDefinitions pd in metaData[0].Properties)
                {
                    pd.IsBrowsable = dictionary.ContainsKey(pd.Name);

                    if (pd.IsBrowsable && !dictionary[pd.Name].IsNullOrEmpty())
                        pd.Caption = dictionary[pd.Name];

                    pd.Order = pd.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), pd.Name) : -1;
                }
            }

            return query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned
                ? ExcelExportPagination<AdtLogOcorrenciaDetalhe>.CreateExcelDocumentFileMapPath(
                    "AdtLogOcorrenciaDetalhe",
                    new ExcelExportPagination<AdtLogOcorrenciaDetalhe>.EntitiesToExport()
                    {
                        Entities = query,
                        Metadata = metaData.First(),
                        JExpressionTranslated = orderby
                    })
                : Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport()
                        {
                            Entities = query,
                            Metadata = metaData.First(),
                            JExpressionTranslated = orderby
                        }));
    }

        [Route("GetAdtLogOcorrenciaDetalheToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public string GetAdtLogOcorrenciaDetalheToReportXml(string[] parameters)

        {
            string reportName = parameters[0];
            string jqueryexpression = parameters[1];
            string jexpressiontranslated = parameters[2];
            string jExpand = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

                var dictionary = jExpand.ConvertToDictionary();
                var jexpression = EntitySearch.ParseFromJEntitySearch(typeof(AdtLogOcorrenciaDetalhe), jqueryexpression);

                var query = repository.Context.GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(jexpression, jqueryexpression);
                
                List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe", true, false);

                if (dictionary.Count > 0)
                {
                    foreach (PropertyDefinitions pd in metaData[0].Properties)
                    {
                        pd.IsBrowsable = dictionary.ContainsKey(pd.Name);

                        if (pd.IsBrowsable && !dictionary[pd.Name].IsNullOrEmpty())
                            pd.Caption = dictionary[pd.Name];

                        pd.Order = pd.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), pd.Name) : -1;
                    }
                }

                    
                var dsAdtLogOcorrenciaDetalhe = new BeltaroZip();

                // The report definition points at GetAdtLogOcorrenciaDetalhe.
                dsAdtLogOcorrenciaDetalhe.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport()
                        {
                            ReportName = reportName,
                            Metadata = metaData.First(),
                            DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                            DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.ColetaInventarioDataSource",
                            DataSourceObject = "GetAdtLogOcorrenciaDetalhe",
                            JExpressionTranslated = jexpressiontranslated,
                            JQueryExpression = jqueryexpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));

        
                dsAdtLogOcorrenciaDetalhe.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
                dsAdtLogOcorrenciaDetalhe.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

                return Convert.ToBase64String(dsAdtLogOcorrenciaDetalhe.GetZipBytes());
            
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetSampleAdtLogOcorrenciaDetalhe")]
        [HttpGet]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetSampleAdtLogOcorrenciaDetalhe(string details)
        {
            // details is ignored here, as in the StkColetaItem sample.
            List<AdtLogOcorrenciaDetalhe> res = repository.Context.GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return res.AsQueryable();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetStkColetaItemParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkColetaItemParentComposition> GetStkColetaItemParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Queries the composition type with the same search pattern. No plain or unfiltered
            // variants are exposed for this type, only the search, export and sample actions.
            return repository.Context.GetStkColetaItemParentCompositionByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItemParentComposition), jEntitySearch), jEntitySearch);
        }

        [Route("GetStkColetaItemParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public string GetStkColetaItemParentCompositionToExcel(string[] parameters)
        {
            string filter = parameters[0];
            string orderby = parameters[1];
            string jExpand = parameters[2];
            // Replace utilizado para atribuir o filtro correto na consulta mascarada
            filter = filter.Replace("StkColetaItem{", "StkColetaItemParentComposition{");
            filter = filter.Replace("StkColeta{", "StkColetaItemParentComposition{");

            var dictionary = jExpand.ConvertToDictionary();
            var jexpression = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItemParentComposition), filter);

            // Rows are ordered by IdColetaItem, so the composition type is expected to expose that
            // property to the dynamic OrderBy.
            var query = repository.Context.GetStkColetaItemParentCompositionByEntitySearchNoAssociations(jexpression, filter).OrderBy("IdColetaItem asc");

            // Columns come from the StkColetaItem metadata, not from the composition type, so the
            // dictionary keys must be StkColetaItem property names.
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem", false, false);

            if (dictionary.Count > 0)
            {
                foreach (PropertyDefinitions pd in metaData[0].Properties)
                {
                    pd.IsBrowsable = dictionary.ContainsKey(pd.Name);

                    if (pd.IsBrowsable && !dictionary[pd.Name].IsNullOrEmpty())
                        pd.Caption = dictionary[pd.Name];

                    pd.Order = pd.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), pd.Name) : -1;
                }
            }

            // The paginated export is named "StkColetaItem", matching the metadata used for the
            // columns.
            return query.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) >= maxObjectExcelReturned
                ? ExcelExportPagination<StkColetaItemParentComposition>.CreateExcelDocumentFileMapPath(
                    "StkColetaItem",
                    new ExcelExportPagination<StkColetaItemParentComposition>.EntitiesToExport()
                    {
                        Entities = query,
                        Metadata = metaData.First(),
                        JExpressionTranslated = orderby
                    })
                : Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(
                        new ExcelExport.EntitiesToExport()
                        {
                            Entities = query,
                            Metadata = metaData.First(),
                            JExpressionTranslated = orderby
                        }));
    }

        [Route("GetStkColetaItemParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        public string GetStkColetaItemParentCompositionToReportXml(string[] parameters)

        {
            string reportName = parameters[0];
            string jqueryexpression = parameters[1];
            string jexpressiontranslated = parameters[2];
            string jExpand = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

                var dictionary = jExpand.ConvertToDictionary();
                // The report variant parses the query JSON as given and does not apply the
                // entity-name replacements used by the Excel export.
                var jexpression = EntitySearch.ParseFromJEntitySearch(typeof(StkColetaItemParentComposition), jqueryexpression);

                var query = repository.Context.GetStkColetaItemParentCompositionByEntitySearchNoAssociations(jexpression, jqueryexpression);
                
                List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem", true, false);

                if (dictionary.Count > 0)
                {
                    foreach (PropertyDefinitions pd in metaData[0].Properties)
                    {
                        pd.IsBrowsable = dictionary.ContainsKey(pd.Name);

                        if (pd.IsBrowsable && !dictionary[pd.Name].IsNullOrEmpty())
                            pd.Caption = dictionary[pd.Name];

                        pd.Order = pd.IsBrowsable ? Array.IndexOf(dictionary.Keys.ToArray(), pd.Name) : -1;
                    }
                }

                    
                var dsStkColetaItemParentComposition = new BeltaroZip();

                // The report definition points at GetStkColetaItemParentComposition, while its
                // metadata is that of StkColetaItem.
                dsStkColetaItemParentComposition.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(
                        new ReportExport.EntitiesToExport()
                        {
                            ReportName = reportName,
                            Metadata = metaData.First(),
                            DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports",
                            DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.ColetaInventarioDataSource",
                            DataSourceObject = "GetStkColetaItemParentComposition",
                            JExpressionTranslated = jexpressiontranslated,
                            JQueryExpression = jqueryexpression,
                            ServiceBusUrl = serviceBusUrl,
                            HasMedia = hasMedia
                        }));

        
                dsStkColetaItemParentComposition.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
                dsStkColetaItemParentComposition.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));

                return Convert.ToBase64String(dsStkColetaItemParentComposition.GetZipBytes());
            
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("GetSampleStkColetaItemParentComposition")]
        [HttpGet]
        public IQueryable<StkColetaItemParentComposition> GetSampleStkColetaItemParentComposition(string details)
        {
            // Returns the first 100 composition rows; details is not used.
            List<StkColetaItemParentComposition> res = repository.Context.GetStkColetaItemParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return res.AsQueryable();
        }

        [BeltaroOplEstoqueInventarioColetaInventarioControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Casts the repository to the Breeze ContextProvider and applies the client save
            // bundle with no extra save options. The result is captured before the context is
            // released.
            var ret = ((ContextProvider)repository).SaveChanges(saveBundle, null);
            // Disposes the context right after the save. The repository field still references it
            // afterwards, so later calls on this same instance would get the disposed context.
            repository.Context.Dispose();
            return ret;
        }
    }
}
