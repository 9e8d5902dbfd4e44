/*
 * Serves an HTTP API for cash-register account movements (ContaMov), built on Breeze. Almost every
 * endpoint goes through one repository per controller instance. It is created on first use and
 * reached through the lazy repository property. The endpoints cover metadata and client-code
 * queries, lookup lists, ContaMov queries, Excel and report-package exports, and Breeze save
 * bundles. SalvaMov works apart from that repository. It writes three linked rows through its own
 * BeltaroFinanceiro context inside one transaction, and each insert must be saved before the next
 * row can copy its key. Route paths below are appended to the
 * BeltaroOperacionalLojaCaixaQuebraSobraCaixa prefix set on the class.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Framework.BV;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa;
using Beltaro.Tools;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.Web;
using System.Web.Http;

using Newtonsoft.Json.Linq;

using Beltaro.Financeiro.BM;


namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    [ RoutePrefix("BeltaroOperacionalLojaCaixaQuebraSobraCaixa"), BreezeController, ODataBasicAuthenticationFilter ]
    public class BeltaroOperacionalLojaCaixaQuebraSobraCaixaController : ApiController
    {
        /// <summary>
        /// Upper limit for rows multiplied by visible columns in GetContaMovToExcel. For example,
        /// 100,000 rows × 20 visible columns = 2,000,000, which is below the limit, so the file is
        /// built in memory and Base64-encoded. At 200,000 rows × 20 columns = 4,000,000 the
        /// paginated exporter is used instead.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Only element 0 of LstContaMov is read; any further elements are ignored. An empty or
        /// null array makes the first LstContaMov[0] access throw. That exception is caught below
        /// and sent back as the response instead of true, so callers must check which of the two
        /// they got.
        /// </summary>
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("SalvaMov"), HttpPost]
        public object SalvaMov(QuebraSobraCaixa.ContaMov[] LstContaMov)
        {
            // A separate financial context, not the repository, performs the three inserts of this
            // method.
            BeltaroFinanceiro beltaroFinanceiro = new BeltaroFinanceiro();

            MVD_DOCUMENTO_MOV movimento = new MVD_DOCUMENTO_MOV();
            MVD_DOCUMENTO_MOV_RESUMO resumo = new MVD_DOCUMENTO_MOV_RESUMO();
            FIN_CONTA_MOV contaMov = new FIN_CONTA_MOV();



            try
            {
                // All three SaveChanges calls run inside this ambient transaction. If any of them
                // throws before Complete, the scope is disposed uncompleted and the rows already
                // inserted are rolled back together.
                using (TransactionScope scope = new TransactionScope())
                {
                // The movement date is the server's current date, while the typing date comes from
                // the client's DataMov.
                movimento.DATA_MOVIMENTO = DateTime.Today;
                movimento.DATA_DIGITACAO = LstContaMov[0].DataMov;
                movimento.INDICA_MOV_AUTOMATICO = true;

                beltaroFinanceiro.MVD_DOCUMENTO_MOV.Add(movimento);
                // The header must be saved here because the summary row copies
                // movimento.ID_DOC_MOV right after this call.
                beltaroFinanceiro.SaveChanges();

                // Links the summary row to the header saved above. The amount and document type
                // come from the first submitted entry.
                resumo.ID_DOC_MOV = movimento.ID_DOC_MOV;
                resumo.ID_DOCUMENTO_TIPO = LstContaMov[0].IdDocumentoTipo;
                resumo.VALOR_MOV_RESUMO_PADRAO = LstContaMov[0].ValorMov;
                resumo.ID_OPERACAO_FINALIDADE = LstContaMov[0].IdOperacaoFinalidade;
                resumo.INDICA_PARTIDA = true;

                beltaroFinanceiro.MVD_DOCUMENTO_MOV_RESUMO.Add(resumo);
                // Saving the summary first gives resumo.ID_DOC_MOV_RESUMO its value, which the
                // account movement below points to.
                beltaroFinanceiro.SaveChanges();

                contaMov.ID_DOC_MOV_RESUMO = resumo.ID_DOC_MOV_RESUMO;
                contaMov.ID_CONTA_MOV = LstContaMov[0].IdContaMov;
                // ID_MATRIZ_CONTABIL_PFJ and ID_FILIAL_PFJ are both filled from IdFilialPfj.
                contaMov.ID_MATRIZ_CONTABIL_PFJ = LstContaMov[0].IdFilialPfj;
                contaMov.ID_FILIAL_PFJ = LstContaMov[0].IdFilialPfj;
                contaMov.ID_CONTA_FINANCEIRA = LstContaMov[0].IdContaFinanceira;
                contaMov.ID_OPERACAO = LstContaMov[0].IdOperacao;
                contaMov.ID_TIPO_VALOR = LstContaMov[0].IdTipoValor;
                // The currency indicator and CAMBIO_MOV are fixed at 1 rather than taken from the
                // input.
                contaMov.ID_MOEDA_INDICADOR = 1;
                contaMov.DATA_MOV = LstContaMov[0].DataMov;
                contaMov.HISTORICO = LstContaMov[0].Historico;
                contaMov.CAMBIO_MOV = 1;
                contaMov.CREDITO_MOV = LstContaMov[0].CreditoMov;
                contaMov.DEBITO_MOV = LstContaMov[0].DebitoMov;
                // The *_PADRAO amounts receive the same credit and debit values as CREDITO_MOV and
                // DEBITO_MOV, unchanged.
                contaMov.CREDITO_MOV_PADRAO = LstContaMov[0].CreditoMov;
                contaMov.DEBITO_MOV_PADRAO = LstContaMov[0].DebitoMov;
                contaMov.ID_CONTA_DESPESA_RECEITA = LstContaMov[0].IdContaFinanceiraRecDesp;
                contaMov.DATA_REFERENCIA = LstContaMov[0].DataReferencia;
                contaMov.ID_CENTRO_RESULTADO = LstContaMov[0].IdCentroResultado;


                beltaroFinanceiro.FIN_CONTA_MOV.Add(contaMov);
                beltaroFinanceiro.SaveChanges();

                // Commits the three inserts. Only after this does the method report success with
                // true.
                scope.Complete();

                return true;
                }
            }
            catch (Exception ex)
            {
                // A failure is returned as the exception object in the response body rather than
                // rethrown, so the transaction above has already rolled back by this point.
                return ex;
            }
        }
        
        /// <summary>
        /// Builds the repository on first access, typed with ContaMov, and sets its context's
        /// IsSecure flag once at creation. Later accesses on the same controller instance reuse
        /// that object.
        /// </summary>
        private DataServiceRepository<QuebraSobraCaixaDomainService> repository
        {
             get
             {
                 if (_repository == null)
                 {
                     _repository = new DataServiceRepository<QuebraSobraCaixaDomainService>(typeof(ContaMov));
                     _repository.Context.IsSecure = true;
                 }
                 return _repository;
             }
        }

        /// <summary>
        /// Backing field for repository; it stays null until an endpoint first reads the property.
        /// </summary>
        private DataServiceRepository<QuebraSobraCaixaDomainService> _repository = null;

        public BeltaroOperacionalLojaCaixaQuebraSobraCaixaController() { }

        /// <summary>
        /// Reports the full names of the Web API assembly, the domain-service assembly and the
        /// model assembly named by the context. Reading the context here creates the repository if
        /// it does not exist yet.
        /// </summary>
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                WebApiAssembly = typeof(BeltaroOperacionalLojaCaixaQuebraSobraCaixaController).Assembly.FullName,
                DomainServiceAssembly = typeof(QuebraSobraCaixaDomainService).Assembly.FullName,
                ContextAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// This method and the three below forward the erp flag, and entityName where present, to
        /// the context and return its string arrays unchanged.
        /// </summary>
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var reply = repository.Context.GetClientDomains(erp);
            return reply;
        }
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var reply = repository.Context.GetClientService(erp);
            return reply;
        }
        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var reply = repository.Context.GetClientFactory(entityName, erp);
            return reply;
        }
        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var reply = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return reply;
        }

        /// <summary>
        /// Prefixes entityName with the QuebraSobraCaixa namespace; for example, "ContaMov" becomes
        /// "Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa.ContaMov". With allComposition
        /// false, only entries whose ClassName equals entityName are kept. With true, the whole
        /// list from the context is returned.
        /// </summary>
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa." + entityName, false, true);
            return allComposition ? metadata : metadata.Where<BeltaroEntityReferenceInfo>(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo()
        {
            // Returns three fixed strings: the namespace, the route prefix, and the prefix
            // followed by an ActionName placeholder.
            return new string[] { "Beltaro.Operacional.Loja.Caixa.BV", "BeltaroOperacionalLojaCaixaQuebraSobraCaixa", "BeltaroOperacionalLojaCaixaQuebraSobraCaixa/ActionName" };
        } 

        /// <summary>
        /// This endpoint always throws. Its message says the service has no 'LocalServices', so
        /// clients get an error instead of a list.
        /// </summary>
        [Route("GetEntities"), HttpGet]
        public object[] GetEntities() {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        #region Metodos Template Report

        /// <summary>
        /// Packs the report template, whose path ReportExport resolves from reportPath, together
        /// with the two module assemblies from the site's bin folder. The zip is returned as a
        /// Base64 string.
        /// </summary>
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip zipManager = new BeltaroZip();
            zipManager.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zipManager.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zipManager.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(zipManager.GetZipBytes());
        }

        /// <summary>
        /// Builds the same package as GetTemplateReport but without a template file: only the two
        /// bin assemblies.
        /// </summary>
        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zipManager = new BeltaroZip();
            zipManager.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zipManager.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(zipManager.GetZipBytes());
        }

        #endregion

        #region Lista Suspensa

        /// <summary>
        /// Both drop-down endpoints simply pass their argument to DomainHelper.
        /// </summary>
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        { return DomainHelper.GetDomainsInfo(domainNames); }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        { return DomainHelper.GetDomainValues(domainName); }

        #endregion

        #region Acoes

        #region Lookups



        /// <summary>
        /// Each lookup comes as a pair. GetAll… returns the context's full query, and
        /// …ByEntitySearch parses the JSON search with the flag true and passes it to the context
        /// with propertyName.
        /// </summary>
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetAllLookUpCtbCentroResultado"), HttpGet]
        public IQueryable<LookUpCtbCentroResultado> GetAllLookUpCtbCentroResultado()
        {
            return repository.Context.GetAllLookUpCtbCentroResultado();
        }
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetLookUpCtbCentroResultadoByEntitySearch"), HttpGet]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultadoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The parsed search object, not the raw JSON, goes to the context, so malformed
            // jEntitySearch fails while parsing.
            return repository.Context.GetLookUpCtbCentroResultadoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }



        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetAllLookUpFilial"), HttpGet]
        public IQueryable<LookUpFilial> GetAllLookUpFilial()
        {
            return repository.Context.GetAllLookUpFilial();
        }
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetLookUpFilialByEntitySearch"), HttpGet]
        public IQueryable<LookUpFilial> GetLookUpFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }



        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetAllLookUpFinConta"), HttpGet]
        public IQueryable<LookUpFinConta> GetAllLookUpFinConta()
        {
            return repository.Context.GetAllLookUpFinConta();
        }
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetLookUpFinContaByEntitySearch"), HttpGet]
        public IQueryable<LookUpFinConta> GetLookUpFinContaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFinContaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }



        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetAllLookUpLcfOperacao"), HttpGet]
        public IQueryable<LookUpLcfOperacao> GetAllLookUpLcfOperacao()
        {
            return repository.Context.GetAllLookUpLcfOperacao();
        }
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetLookUpLcfOperacaoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOperacao> GetLookUpLcfOperacaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }



        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetAllLookUpLjvTipoPgto"), HttpGet]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            return repository.Context.GetAllLookUpLjvTipoPgto();
        }
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetLookUpLjvTipoPgtoByEntitySearch"), HttpGet]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvTipoPgtoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }



        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetAllLookUpTbcPfj"), HttpGet]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            return repository.Context.GetAllLookUpTbcPfj();
        }
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetLookUpTbcPfjByEntitySearch"), HttpGet]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }



        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetAllLookUpFinContaReceitaDespesa"), HttpGet]
        public IQueryable<LookUpFinContaReceitaDespesa> GetAllLookUpFinContaReceitaDespesa()
        {
            return repository.Context.GetAllLookUpFinContaReceitaDespesa();
        }
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetLookUpFinContaReceitaDespesaByEntitySearch"), HttpGet]
        public IQueryable<LookUpFinContaReceitaDespesa> GetLookUpFinContaReceitaDespesaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpFinContaReceitaDespesaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }



        /// <summary>
        /// Lookup of operation purposes, following the same GetAll/ByEntitySearch pair as the
        /// lookups above.
        /// </summary>
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetAllLookUpLcfOperacaoFinalidadeContaCaixa"), HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidadeContaCaixa> GetAllLookUpLcfOperacaoFinalidadeContaCaixa()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidadeContaCaixa();
        }
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetLookUpLcfOperacaoFinalidadeContaCaixaByEntitySearch"), HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidadeContaCaixa> GetLookUpLcfOperacaoFinalidadeContaCaixaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeContaCaixaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }


        #endregion

        /// <summary>
        /// Forwards entityName and parentDataPath to the context and returns its property list.
        /// </summary>
        [Route("GetBmEntityProperties"), HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// The result is returned as IQueryable so that Breeze query options from the request can
        /// still narrow it.
        /// </summary>
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetContaMov"), HttpGet]
        public IQueryable<ContaMov> GetContaMov()
        {
            return repository.Context.GetContaMov().AsQueryable();
        }

        /// <summary>
        /// Same as GetContaMov, but calls the context's NoAssociations variant.
        /// </summary>
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetContaMovNoAssociations"), HttpGet]
        public IQueryable<ContaMov> GetContaMovNoAssociations()
        {
            return repository.Context.GetContaMovNoAssociations().AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetContaMovByEntitySearch"), HttpGet]
        public IQueryable<ContaMov> GetContaMovByEntitySearch(string jEntitySearch)
        {
            // The parsed search, typed for ContaMov with three false flags, is passed together
            // with the raw JSON string. The context receives both forms.
            return repository.Context.GetContaMovByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(ContaMov), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("GetContaMovByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<ContaMov> GetContaMovByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetContaMovByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(ContaMov), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// parameters must hold at least three items, or the index access throws. Item 0, held in
        /// metadataName, is used as the entity search: it is both parsed and passed raw. Item 1 is
        /// the translated expression for the sheet, and item 2 is the column spec.
        /// </summary>
        [Route("GetContaMovToExcel"), HttpPost, BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize()]
        public string GetContaMovToExcel(string[] parameters)
        {
            var metadataName = parameters[0];
            var jExpressionTranslated = parameters[1];
            var columnsShowHide = parameters[2];

            var columnsSettingsToShow = columnsShowHide.ConvertToDictionary(",", "[", ":", "]");

            var jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ContaMov), metadataName, false, false, false);
            // The fixed four-key sort gives the exported rows a stable order across calls.
            var queryable = repository.Context.GetContaMovByEntitySearchNoAssociations(jEntitySearch, metadataName).AsQueryable().OrderBy("IdCentroResultado asc, IdContaMov asc, IdTipoValor asc, IdDocumentoTipo asc");
            
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa.ContaMov", false, false);

            // With an empty column spec, the metadata's own visibility is kept. Otherwise a
            // property is shown only if it is named in the spec. A non-empty value replaces its
            // caption, and Order is its position among the spec keys, or -1 when hidden. For
            // example, keys [IdContaMov, Historico] give orders 0 and 1, and every other property
            // -1.
            if (columnsSettingsToShow.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = columnsSettingsToShow.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columnsSettingsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsSettingsToShow[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf<string>(columnsSettingsToShow.Keys.ToArray(), property.Name) : -1;
                }
            }

            // Count() runs the query once just to size the export, and the product with the
            // visible-column count is compared against maxObjectExcelReturned.
            var export = queryable.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?

                Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(new[] {
                    new ExcelExport.EntitiesToExport
                    {
                        Entities = queryable, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated
                    }
                })
            )

            :

            ExcelExportPagination<ContaMov>.CreateExcelDocumentFileMapPath("ContaMov", new[] {
                new ExcelExportPagination<ContaMov>.EntitiesToExport
                {
                    // In this branch the exporter's returned string is passed back as is, without
                    // the Base64 step used in the other branch.
                    Entities = queryable, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated
                }
            });

            return export;
        }

        /// <summary>
        /// parameters are read in order: file name, search JSON, translated expression, column
        /// spec, image folder path and a media flag. Convert.ToBoolean throws FormatException
        /// unless the last item reads as true or false.
        /// </summary>
        [Route("GetContaMovToReportXml"), HttpPost, BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize()]
        public string GetContaMovToReportXml(string[] parameters)
        {
            var xmlFileName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var columnsShowHide = parameters[3];
            var imageFolderPath = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var columnsSettingsToShow = columnsShowHide.ConvertToDictionary(",", "[", ":", "]");

            var jEntitySearchConvertido = EntitySearch.ParseFromJEntitySearch(typeof(ContaMov), jEntitySearch, false, false, false);
            var entities = repository.Context.GetContaMovByEntitySearchNoAssociations(jEntitySearchConvertido, jEntitySearch);
            
            // This call passes true as its second argument, where the Excel export passes false;
            // the column spec is then applied the same way.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa.ContaMov", true, false);

            if (columnsSettingsToShow.Count > 0)
            {
                foreach (PropertyDefinitions property in metadata[0].Properties)
                {
                    property.IsBrowsable = columnsSettingsToShow.ContainsKey(property.Name);
                    if (property.IsBrowsable && !columnsSettingsToShow[property.Name].IsNullOrEmpty()) property.Caption = columnsSettingsToShow[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf<string>(columnsSettingsToShow.Keys.ToArray(), property.Name) : -1;
                }
            }

            BeltaroZip zipManager = new BeltaroZip();

            // The .trdx entry is generated from the metadata and names the reports assembly, its
            // QuebraSobraCaixaDataSource class and the GetContaMov member as its data source. The
            // search JSON and imageFolderPath are embedded in it, the latter as ServiceBusUrl.
            zipManager.AddStringContent(xmlFileName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = xmlFileName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports", DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.QuebraSobraCaixaDataSource", DataSourceObject = "GetContaMov", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = imageFolderPath, HasMedia = hasMedia }));

            // The assemblies go into the same zip as the report definition, so the client receives
            // them in one Base64 package.
            zipManager.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zipManager.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));

            return Convert.ToBase64String(zipManager.GetZipBytes());
        }
        
        [Route("GetSampleContaMov"), HttpGet, BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize()]
        public IQueryable<ContaMov> GetSampleContaMov(string details)
        {
            // details is not read. A null search and an empty string are passed, and ToList loads
            // at most 100 rows, so later query options work on that in-memory list.
            var result = repository.Context.GetContaMovByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }

        /// <summary>
        /// Hands the Breeze save bundle to the repository, then disposes its context before
        /// returning the result, so no further use of the context follows a save in this instance.
        /// </summary>
        [BeltaroOperacionalLojaCaixaQuebraSobraCaixaControllerAuthorize(), Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }

        #endregion
    }
}
