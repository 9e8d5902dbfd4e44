using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Serviço Service de Dados gerado automaticamente
    /// </summary> 
    [RoutePrefix("BeltaroAdmNfConsultaAgrupadaNotaFiscal")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfConsultaAgrupadaNotaFiscalController : ApiController
    {
        /// <summary>
        /// Número máximo de registros que serão retornados na exportação para Excel
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        private DataServiceRepository<ConsultaAgrupadaNotaFiscalDomainService> _repository = null;

        private DataServiceRepository<ConsultaAgrupadaNotaFiscalDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ConsultaAgrupadaNotaFiscalDomainService>(typeof(WLnfNotaFiscal));
                    _repository.Context.IsSecure = true;
                }  

                return _repository;
            }
        }

        #region Métodos para retornar objetos que auxiliem o Data Context através do repository criado.
 
        /// <summary>
        /// Método somente teste para facilitar verificação se o serviço está funcionando corretamente.
        /// </summary>
        /// <returns>Assembly atual que está sendo executado o serviço.</returns>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new { ControllerAssembly = typeof(BeltaroAdmNfConsultaAgrupadaNotaFiscalController).Assembly.FullName, DomainServiceAssembly = typeof(ConsultaAgrupadaNotaFiscalDomainService).Assembly.FullName, ModelAssembly = repository.Context.GetModelAssemblyName() };
        }
        
        /// <summary>
        /// Retorna os domínios ClientDomains da entidade separados por vírgula.
        /// </summary>
        /// <param name="erp">indica se é erp</param>
        /// <returns>Lista dos nomes de classes dos domínios.</returns>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(Boolean erp = false)
        {
            var result = repository.Context.GetClientDomains(erp);
            
            return result; 
        }
        
        /// <summary>
        /// Retorna os arquivos .js do service .
        /// </summary>
        /// <returns>arquivos .js.</returns>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(Boolean erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            
            return result; 
        }
        
        /// <summary>
        /// Retorna os arquivos .js do DomainService.  
        /// </summary>
        /// <returns></returns>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, Boolean erp = false)
        {
			var result = repository.Context.GetClientFactory(entityName, erp);
            
            return result; 
        }

        /// <summary>
        /// Retorna os arquivos .js do QueryEntity.  
        /// </summary>
        /// <returns></returns>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp = false)
        {
			var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            
            return result; 
        }

        /// <summary>
        /// Retorna a classe compilada de todas as entidades do BMDomainService.
        /// </summary>        
        /// <param name="entityName">Nome da entidade para filtro da saída do método, null para trazer as entidades.</param>  
		/// <param name="allComposition">Indica se é para trazer a composição de todas as associações.</param>  
        /// <returns>Retorna todas as entidades do bmDomainService</returns>       
        // GET: MetaData
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            List<BeltaroEntityReferenceInfo> result = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal."+ entityName, false, true);
            
            return (allComposition ? result : result.Where(e => e.ClassName == entityName).ToList());
        }
        
        /// <summary>
        /// Retorna a classe em Enumerator com a lista de domínio de segurança do módulo + entidades do assembly.
        /// </summary>        
        /// <returns>Nome do assembly de segurança e controle da fachada.</returns>       
        // GET: Service
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[] { "Beltaro.Adm.NF.BV", "BeltaroAdmNfConsultaAgrupadaNotaFiscal", "BeltaroAdmNfConsultaAgrupadaNotaFiscal/ActionName" };
        }
        
        /// <summary>
        /// Retorna a lista de nomes de todas as entidades do LocalServices.
        /// </summary>        
        /// <returns>Lança exceção, pois este serviço não tem LocalServices.</returns>      
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        
        /// <summary>
        /// Retorna o template do relatório junto com as dlls do relatório.
        /// </summary>        
        /// <returns>Base 64 do arquivo compactado.</returns>       
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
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
        /// Retorna a dll do relatório.
        /// </summary>        
        /// <returns>Base 64 do arquivo compactado.</returns>       
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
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
        /// Busca as informações de domínio de uma determinada classe
        /// </summary>
        /// <param name="domainNames">Nome dos domínios</param>
        /// <returns></returns>
        // GET: BMService
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Busca os valores de um domínio
        /// </summary>
        /// <param name="domainName">Nome da classe do domínio</param>
        /// <returns></returns>
        // GET: BMService
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region Consultas das tabelas LookUpTbcFilial do banco Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.LookUpTbcFilial

        /// <summary>
        /// Retorna todos os registros da vw_Gn_TabelaCorporativaFilial 
        /// </summary>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
           
            return repository.Context.GetAllLookUpTbcFilial();
        }

        /// <summary>
        /// Busca o valor de um Filtro de preenchimento automático de uma coluna da dvg/dlg
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que está filtrando</param>
        /// <param name="jEntitySearch">Json do Entity Search em Base64</param>
        /// <returns>Informa campo chave e o campo descrição</returns>
        // GET: LookUpTbcFilialController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
 
        #endregion
        #region Consultas das tabelas LookUpLcfModeloFiscal do banco Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.LookUpLcfModeloFiscal

        /// <summary>
        /// Retorna todos os registros da vw_Lcf_ModeloFiscal 
        /// </summary>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetAllLookUpLcfModeloFiscal")]
        [HttpGet]
        public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
        {
           
            return repository.Context.GetAllLookUpLcfModeloFiscal();
        }

        /// <summary>
        /// Busca o valor de um Filtro de preenchimento automático de uma coluna da dvg/dlg
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que está filtrando</param>
        /// <param name="jEntitySearch">Json do Entity Search em Base64</param>
        /// <returns>Informa campo chave e o campo descrição</returns>
        // GET: LookUpLcfModeloFiscalController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetLookUpLcfModeloFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfModeloFiscalByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
 
        #endregion
        #region Consultas das tabelas LookUpLcfOperacaoFinalidade do banco Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.LookUpLcfOperacaoFinalidade

        /// <summary>
        /// Retorna todos os registros da vw_Lcf_OperacaoFinalidade 
        /// </summary>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
           
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        /// <summary>
        /// Busca o valor de um Filtro de preenchimento automático de uma coluna da dvg/dlg
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que está filtrando</param>
        /// <param name="jEntitySearch">Json do Entity Search em Base64</param>
        /// <returns>Informa campo chave e o campo descrição</returns>
        // GET: LookUpLcfOperacaoFinalidadeController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
 
        #endregion
        #region Consultas das tabelas LookUpTbcPfjDestinatario do banco Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.LookUpTbcPfjDestinatario

        /// <summary>
        /// Retorna todos os registros da vw_Tbc_PessoaFisicaJuridica 
        /// </summary>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetAllLookUpTbcPfjDestinatario")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjDestinatario> GetAllLookUpTbcPfjDestinatario()
        {
           
            return repository.Context.GetAllLookUpTbcPfjDestinatario();
        }

        /// <summary>
        /// Busca o valor de um Filtro de preenchimento automático de uma coluna da dvg/dlg
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que está filtrando</param>
        /// <param name="jEntitySearch">Json do Entity Search em Base64</param>
        /// <returns>Informa campo chave e o campo descrição</returns>
        // GET: LookUpTbcPfjDestinatarioController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetLookUpTbcPfjDestinatarioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatarioByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjDestinatarioByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
 
        #endregion
        #region Consultas das tabelas LookUpTbcPfjEmissor do banco Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.LookUpTbcPfjEmissor

        /// <summary>
        /// Retorna todos os registros da vw_Tbc_PessoaFisicaJuridica 
        /// </summary>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetAllLookUpTbcPfjEmissor")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjEmissor> GetAllLookUpTbcPfjEmissor()
        {
           
            return repository.Context.GetAllLookUpTbcPfjEmissor();
        }

        /// <summary>
        /// Busca o valor de um Filtro de preenchimento automático de uma coluna da dvg/dlg
        /// </summary>
        /// <param name="propertyName">Nome da propriedade que está filtrando</param>
        /// <param name="jEntitySearch">Json do Entity Search em Base64</param>
        /// <returns>Informa campo chave e o campo descrição</returns>
        // GET: LookUpTbcPfjEmissorController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetLookUpTbcPfjEmissorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjEmissorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }
 
        #endregion

        #region Métodos para metadados das classes.

        /// <summary>
        /// Retorna uma lista dos metadados das propriedades do objeto informado na tela WLnfNotaFiscalController.
        /// </summary>
        /// <param name="entityName">Nome da entidade para pegar os metadados.</param>  
		/// <param name="parentDataPath">Nome base de cada propriedade com caminho completo pai.</param>
        /// <returns>Uma lista dos metadados das propriedades da entidade.</returns>
        // GET: BMService
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #region Métodos para as telas do sistema

        #region Métodos CRUD para a tela WLnfNotaFiscal do banco Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal

        /// <summary>
        /// Retorna os registros da WLnfNotaFiscal ordenados pela chave primária.
        /// </summary> 
        /// <returns>Retorna um objeto IQueryable do tipo WLnfNotaFiscal.</returns>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetWLnfNotaFiscal")]
        [HttpGet]
        public IQueryable<WLnfNotaFiscal> GetWLnfNotaFiscal()
        {
           
            return repository.Context.GetWLnfNotaFiscal();
        }

        /// <summary>
        /// Retorna os registros da WLnfNotaFiscalNoAssociations ordenados pela chave primária.
        /// </summary> 
        /// <returns>Retorna um objeto IQueryable do tipo WLnfNotaFiscalNoAssociations.</returns>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetWLnfNotaFiscalNoAssociations")]
        [HttpGet]
        public IQueryable<WLnfNotaFiscal> GetWLnfNotaFiscalNoAssociations()
        {
           
            return repository.Context.GetWLnfNotaFiscalNoAssociations();
        }

        /// <summary>
        /// Retorna os registros da WLnfNotaFiscal ordenados pelo params informado no método.
        /// </summary>
        /// <param name="jEntitySearch">Parâmetros para pesquisa das entidades que implementam a interface IEntitySearch</param>
        /// <returns>Retorna um objeto IQueryable do tipo WLnfNotaFiscal.</returns>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetWLnfNotaFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<WLnfNotaFiscal> GetWLnfNotaFiscalByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetWLnfNotaFiscalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(WLnfNotaFiscal), jEntitySearch, false, true, false), jEntitySearch);
        }

        /// <summary>
        /// Retorna os registros da WLnfNotaFiscalNoAssociations ordenados pelo params informado no método.
        /// </summary>
        /// <param name="jEntitySearch">Parâmetros para pesquisa das entidades que implementam a interface IEntitySearch</param>
        /// <returns>Retorna um objeto IQueryable do tipo WLnfNotaFiscalNoAssociations.</returns>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetWLnfNotaFiscalByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<WLnfNotaFiscal> GetWLnfNotaFiscalByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetWLnfNotaFiscalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(WLnfNotaFiscal), jEntitySearch, false, true, false), jEntitySearch);
        }
        
        #endregion
        
        /// <summary>
        /// Transforma a consulta em base 64 convertida em arquivo excel.
        /// </summary>
        /// <param name="parameters">Parametros para gerar o excel em base 64, criado para evitar erros de tamanho de GET da URL</param>
        /// <returns>Retorna a base 64 do excel criado com os dados da entidade.</returns>
        [HttpPost]
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetWLnfNotaFiscalToExcel")]
        public string GetWLnfNotaFiscalToExcel(string[] parameters)
        {
            string entityName = parameters[0];
            string jexpressionTranslated = parameters[1];
            string textColumns = parameters[2];

             Dictionary<string, string> columns = textColumns.ConvertToDictionary(",", "[", ":", "]");

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLnfNotaFiscal), entityName , false, true, false);

            var result = repository.Context.GetWLnfNotaFiscalByEntitySearchNoAssociations(jEntitySearch, entityName).OrderBy("CodigoFilial asc");


            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal", false, false);

            if (columns.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columns.ContainsKey(p.Name);

                    if (p.IsBrowsable && !columns[p.Name].IsNullOrEmpty())
                        p.Caption = columns[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), p.Name) : -1;
                }
            }

            string excelContent = null;
            
            if (result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            { 
                excelContent = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jexpressionTranslated } }));
            }
            else
            { 
                 excelContent = ExcelExportPagination<WLnfNotaFiscal>.CreateExcelDocumentFileMapPath("WLnfNotaFiscal", new ExcelExportPagination<WLnfNotaFiscal>.EntitiesToExport[] { new ExcelExportPagination<WLnfNotaFiscal>.EntitiesToExport() { Entities = result, Metadata = metadata.First(), JExpressionTranslated = jexpressionTranslated } });
            }

            return excelContent;
        }

        /// <summary>
        /// Gera o xml do relatório da consulta e o retorna compactado em base 64 junto com as dlls do relatório.
        /// </summary>
        /// <param name="parameters">Parametros para gerar o relatório, criado para evitar erros de tamanho de GET da URL</param>
        /// <returns>Retorna a base 64 do arquivo compactado.</returns>
        [HttpPost]
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetWLnfNotaFiscalToReportXml")]
        public string GetWLnfNotaFiscalToReportXml(string[] parameters)
        {
            string entityReport = parameters[0];
            string entityName = parameters[1];
            string jexpressionTranslated = parameters[2];
            string textColumns = parameters[3];
            string jUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            
            Dictionary<string, string> columns = textColumns.ConvertToDictionary(",", "[", ":", "]");

            string jEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(WLnfNotaFiscal), entityName, false, true, false);

            var results = repository.Context.GetWLnfNotaFiscalByEntitySearchNoAssociations(jEntitySearch, entityName);

            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal.WLnfNotaFiscal", true, false);

            if (columns.Count > 0)
            {
                foreach (var p in metadata[0].Properties)
                {
                    p.IsBrowsable = columns.ContainsKey(p.Name);

                    if (p.IsBrowsable && !columns[p.Name].IsNullOrEmpty())
                        p.Caption = columns[p.Name];

                    p.Order = p.IsBrowsable ? Array.IndexOf(columns.Keys.ToArray(), p.Name) : -1;
                }
            }

            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(entityReport + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = entityReport, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.ConsultaAgrupadaNotaFiscalDataSource", DataSourceObject = "GetWLnfNotaFiscal", JExpressionTranslated = jexpressionTranslated, JQueryExpression = entityName, ServiceBusUrl = jUrl, HasMedia = hasMedia }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            
            return Convert.ToBase64String(zip.GetZipBytes());
            
        }

        /// <summary>
        /// Retorna até 100 registros da WLnfNotaFiscal como amostra.
        /// </summary> 
        /// <returns>Retorna um objeto IQueryable do tipo WLnfNotaFiscal.</returns>
        // GET: BeltaroAdmNfConsultaAgrupadaNotaFiscalController
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("GetSampleWLnfNotaFiscal")]
        [HttpGet]
        public IQueryable<WLnfNotaFiscal> GetSampleWLnfNotaFiscal(String details)
        {            
            List<WLnfNotaFiscal> result = repository.Context.GetWLnfNotaFiscalByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }


        #endregion

        /// <summary>
        /// Atualiza os registros conforme informações vindas do client-side
        /// </summary>
        /// <param name="saveBundle">Objeto do Entity Framework contendo as informações de alteração do cliente</param>
        /// <returns>Retorna o SaveResult com as informações atualizadas da alteração do banco de dados</returns>
        [BeltaroAdmNfConsultaAgrupadaNotaFiscalControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            SaveResult result = repository.SaveChanges(saveBundle);
            this.repository.Context.Dispose();
            return result;
        }

    }

}
