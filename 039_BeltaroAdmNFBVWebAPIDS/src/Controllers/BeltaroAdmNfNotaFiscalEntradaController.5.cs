using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.DataService;

using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Beltaro data service controller.
    /// </summary>    
    public partial class BeltaroAdmNfNotaFiscalEntradaController : ApiController
    {
        #region | Atributos/Propriedades |

        /// <summary>
        /// Repositorio Beltaro.
        /// </summary>
        private DataServiceRepository<NotaFiscalEntrada.NotaFiscalEntradaDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<NotaFiscalEntrada.NotaFiscalEntradaDomainService>(new Type[] 
                    {
                        typeof(NotaFiscalEntrada.CodigoFiscalOperacao)               
                        ,typeof(NotaFiscalEntrada.CondicaoPgto)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalCupomReferenciado)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalEntrada)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalEntradaParcela)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalItemEntrada)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalItemEntradaImposto)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoAgrupado)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoOrig)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoPorItem)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalItemEntradaRomaneio)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalItemEntradaVeiculo)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalItemObsFiscoCont)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalItemRateio)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalItemRelacionada)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalObsFiscoCont)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalPagamento)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalRateio)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalRelacionada)               
                        ,typeof(NotaFiscalEntrada.LnfNotaFiscalRelacionadaItens)               
                        ,typeof(NotaFiscalEntrada.OperacaoFinalidade)               
                    });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        DataServiceRepository<NotaFiscalEntrada.NotaFiscalEntradaDomainService> _repository = null;
        private string mensagemProdMid = "O produto não está vinculado para este CNPJ";
        private string mensagemProdMidReplace = "O módulo não está configurado para este CNPJ";

        #endregion | Atributos |

        #region | Construtores |

        /// <summary>
        /// Construtor.
        /// </summary>        
        public BeltaroAdmNfNotaFiscalEntradaController()
        {
        }

        #endregion | Construtores |

        #region | Métodos |

        /// <summary>
        /// Obter assembly das entidades e classes segurança.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new { entityAssembly = typeof(BeltaroAdmNfNotaFiscalEntradaController).Assembly.FullName, entityFrameworkAssembly = typeof(NotaFiscalEntrada.NotaFiscalEntradaDomainService).Assembly.FullName, modelAssemblyName = repository.Context.GetModelAssemblyName() };
        }

        /// <summary>
        /// Obter classes e propriedades do servidor para criação dos dominios no cliente.
        /// </summary>        
        [Route("GetClientDomains")]
        [HttpGet]
        public String[] GetClientDomains(bool erp = false)
        {
            string[] resultado = repository.Context.GetClientDomains(erp);
            return resultado;
        }

        /// <summary>
        /// Obter classes e propriedades do servidor para criação da fabrica dos serviços nos cliente.
        /// </summary>        
        [Route("GetClientService")]
        [HttpGet]
        public String[] GetClientService(bool erp = false)
        {
            string[] resultado = repository.Context.GetClientService(erp);
            return resultado;
        }

        /// <summary>
        /// Obter ClientFactory.
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        [Route("GetClientFactory")]
        [HttpGet]
        public String[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] resultado = repository.Context.GetClientFactory(entityName, erp);
            return resultado;
        }

        /// <summary>
        /// Obter ClientFactory CustomEvents.
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public String[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] resultado = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return resultado;
        }

        /// <summary>
        /// Obter metadados das entidades.
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            List<BeltaroEntityReferenceInfo> resultado = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.NotaFiscalEntrada." + entityName, false, true);
            return allComposition ? resultado : resultado.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// Obter informações de segurança.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public String[] GetSecurityInfo()
        {
            return new String[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfNotaFiscalEntrada", "BeltaroAdmNfNotaFiscalEntrada/ActionName" };
        }

        /// <summary>
        /// Método usado para que o cliente carregue os códigos das entidades via server, caso necessário, e utilize esses códigos no ClientSer.
        /// </summary>            
        /// <returns>object[]</returns>
        [Route("GetEntities")]
        [HttpGet]
        public Object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Obter arquivo de template de relatório.       
        /// </summary>
        /// <param name="reportPath">Arquivo de relatorio</param>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Obter fontes de dados dos relatórios (Para uso do design de relatórios).    
        /// </summary>       
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Obter informações de domínios.       
        /// </summary>
        /// <param name="domainNames">Nomes do domínios separados por vírgula.</param>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public String[] GetDomainsInfo(String domainNames)
        {
            return Beltaro.Adm.NF.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Obter valores de domínios.       
        /// </summary>
        /// <param name="domainName">Nome do domínio.</param>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            return Beltaro.Adm.NF.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }



        /// <summary>
        /// Obtem dados para preencher lookUp LcfOperacaoFinalidade no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpLcfOperacaoFinalidade".</returns>
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfOperacaoFinalidade consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpLcfOperacaoFinalidade" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp MvdDocumentoTipo no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpMvdDocumentoTipo".</returns>
        [Route("GetAllLookUpMvdDocumentoTipo")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp MvdDocumentoTipo consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpMvdDocumentoTipo" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfOperacaoFinalidadeItem no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpLcfOperacaoFinalidadeItem".</returns>
        [Route("GetAllLookUpLcfOperacaoFinalidadeItem")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetAllLookUpLcfOperacaoFinalidadeItem()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidadeItem();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfOperacaoFinalidadeItem consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpLcfOperacaoFinalidadeItem" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpLcfOperacaoFinalidadeItemByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp PrdItemFiscal no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpPrdItemFiscal".</returns>
        [Route("GetAllLookUpPrdItemFiscal")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpPrdItemFiscal> GetAllLookUpPrdItemFiscal()
        {
            return repository.Context.GetAllLookUpPrdItemFiscal();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp PrdItemFiscal consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpPrdItemFiscal" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpPrdItemFiscalByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdItemFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LnfCondicaoPagamento no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpLnfCondicaoPagamento".</returns>
        [Route("GetAllLookUpLnfCondicaoPagamento")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            return repository.Context.GetAllLookUpLnfCondicaoPagamento();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LnfCondicaoPagamento consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpLnfCondicaoPagamento" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp Emissor no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpEmissor".</returns>
        [Route("GetAllLookUpEmissor")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<NotaFiscalEntrada.LookUpEmissor> GetAllLookUpEmissor()
        {
            return repository.Context.GetAllLookUpEmissor();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp Emissor consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpEmissor" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpEmissorByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<NotaFiscalEntrada.LookUpEmissor> GetLookUpEmissorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpEmissorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp TbcFilial no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpTbcFilial".</returns>
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            return repository.Context.GetAllLookUpTbcFilial();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp TbcFilial consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpTbcFilial" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp Destinatario no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpDestinatario".</returns>
        [Route("GetAllLookUpDestinatario")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpDestinatario> GetAllLookUpDestinatario()
        {
            return repository.Context.GetAllLookUpDestinatario();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp Destinatario consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpDestinatario" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpDestinatarioByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpDestinatario> GetLookUpDestinatarioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpDestinatarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp MvdDocumentoSerie no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpMvdDocumentoSerie".</returns>
        [Route("GetAllLookUpMvdDocumentoSerie")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<NotaFiscalEntrada.LookUpMvdDocumentoSerie> GetAllLookUpMvdDocumentoSerie()
        {
            return repository.Context.GetAllLookUpMvdDocumentoSerie();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp MvdDocumentoSerie consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpMvdDocumentoSerie" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpMvdDocumentoSerieByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<NotaFiscalEntrada.LookUpMvdDocumentoSerie> GetLookUpMvdDocumentoSerieByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpMvdDocumentoSerieByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfModeloFiscal no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpLcfModeloFiscal".</returns>
        [Route("GetAllLookUpLcfModeloFiscal")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
        {
            return repository.Context.GetAllLookUpLcfModeloFiscal();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfModeloFiscal consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpLcfModeloFiscal" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpLcfModeloFiscalByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfModeloFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfModeloFiscalRelacionada no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpLcfModeloFiscalRelacionada".</returns>
        [Route("GetAllLookUpLcfModeloFiscalRelacionada")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfModeloFiscalRelacionada> GetAllLookUpLcfModeloFiscalRelacionada()
        {
            return repository.Context.GetAllLookUpLcfModeloFiscalRelacionada();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfModeloFiscalRelacionada consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpLcfModeloFiscalRelacionada" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpLcfModeloFiscalRelacionadaByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfModeloFiscalRelacionada> GetLookUpLcfModeloFiscalRelacionadaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfModeloFiscalRelacionadaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfImposto no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpLcfImposto".</returns>
        [Route("GetAllLookUpLcfImposto")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            return repository.Context.GetAllLookUpLcfImposto();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfImposto consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpLcfImposto" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpLcfImpostoByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LnfNotaFiscalItemEntrada no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpLnfNotaFiscalItemEntrada".</returns>
        [Route("GetAllLookUpLnfNotaFiscalItemEntrada")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLnfNotaFiscalItemEntrada> GetAllLookUpLnfNotaFiscalItemEntrada()
        {
            return repository.Context.GetAllLookUpLnfNotaFiscalItemEntrada();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LnfNotaFiscalItemEntrada consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpLnfNotaFiscalItemEntrada" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpLnfNotaFiscalItemEntradaByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLnfNotaFiscalItemEntrada> GetLookUpLnfNotaFiscalItemEntradaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLnfNotaFiscalItemEntradaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfClassifFiscal no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpLcfClassifFiscal".</returns>
        [Route("GetAllLookUpLcfClassifFiscal")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfClassifFiscal> GetAllLookUpLcfClassifFiscal()
        {
            return repository.Context.GetAllLookUpLcfClassifFiscal();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfClassifFiscal consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpLcfClassifFiscal" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpLcfClassifFiscalByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfClassifFiscal> GetLookUpLcfClassifFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfClassifFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfFinalidade no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpLcfFinalidade".</returns>
        [Route("GetAllLookUpLcfFinalidade")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfFinalidade> GetAllLookUpLcfFinalidade()
        {
            return repository.Context.GetAllLookUpLcfFinalidade();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfFinalidade consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpLcfFinalidade" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpLcfFinalidadeByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfFinalidade> GetLookUpLcfFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfOrigemMercadoria no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpLcfOrigemMercadoria".</returns>
        [Route("GetAllLookUpLcfOrigemMercadoria")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfOrigemMercadoria> GetAllLookUpLcfOrigemMercadoria()
        {
            return repository.Context.GetAllLookUpLcfOrigemMercadoria();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfOrigemMercadoria consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpLcfOrigemMercadoria" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpLcfOrigemMercadoriaByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfOrigemMercadoria> GetLookUpLcfOrigemMercadoriaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOrigemMercadoriaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp TbcUnidadeMedida no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpTbcUnidadeMedida".</returns>
        [Route("GetAllLookUpTbcUnidadeMedida")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpTbcUnidadeMedida> GetAllLookUpTbcUnidadeMedida()
        {
            return repository.Context.GetAllLookUpTbcUnidadeMedida();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp TbcUnidadeMedida consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpTbcUnidadeMedida" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpTbcUnidadeMedidaByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpTbcUnidadeMedida> GetLookUpTbcUnidadeMedidaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcUnidadeMedidaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LnfNotaFiscalItemEntradaImposto no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpLnfNotaFiscalItemEntradaImposto".</returns>
        [Route("GetAllLookUpLnfNotaFiscalItemEntradaImposto")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLnfNotaFiscalItemEntradaImposto> GetAllLookUpLnfNotaFiscalItemEntradaImposto()
        {
            return repository.Context.GetAllLookUpLnfNotaFiscalItemEntradaImposto();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LnfNotaFiscalItemEntradaImposto consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpLnfNotaFiscalItemEntradaImposto" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpLnfNotaFiscalItemEntradaImpostoByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLnfNotaFiscalItemEntradaImposto> GetLookUpLnfNotaFiscalItemEntradaImpostoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLnfNotaFiscalItemEntradaImpostoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfImpostoRegra no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpLcfImpostoRegra".</returns>
        [Route("GetAllLookUpLcfImpostoRegra")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfImpostoRegra> GetAllLookUpLcfImpostoRegra()
        {
            return repository.Context.GetAllLookUpLcfImpostoRegra();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp LcfImpostoRegra consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpLcfImpostoRegra" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpLcfImpostoRegraByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpLcfImpostoRegra> GetLookUpLcfImpostoRegraByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfImpostoRegraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Obtem dados para preencher lookUp PrdItemFiscalSku no cliente.
        /// </summary>
        /// <returns>Retorna um array de "LookUpPrdItemFiscalSku".</returns>
        [Route("GetAllLookUpPrdItemFiscalSku")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpPrdItemFiscalSku> GetAllLookUpPrdItemFiscalSku()
        {
            return repository.Context.GetAllLookUpPrdItemFiscalSku();
        }

        /// <summary>
        /// Obtem dados para preencher lookUp PrdItemFiscalSku consumidos pelo EntitySearch.
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que será filtrada.</param>
        /// <param name="jEntitySearch">Objeto JSON do EntitySearch em formato de texto.</param>
        /// <returns>Retorna um array de "LookUpPrdItemFiscalSku" filtrado com base no paramentro jEntitySearch.</returns>
        [Route("GetLookUpPrdItemFiscalSkuByEntitySearch")]
        [HttpGet]
        [BeltaroAdmNfNotaFiscalEntradaControllerAuthorize]
        public IQueryable<LookUpPrdItemFiscalSku> GetLookUpPrdItemFiscalSkuByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdItemFiscalSkuByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        #endregion | Métodos |
    }
}
