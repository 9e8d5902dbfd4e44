#pragma warning disable 1591 // Suppress compiler warning for missing XML comments

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web.Http;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.DataService;

using Beltaro.LinqExtensions.Dynamic;
using System.Reflection.Emit;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.Controllers
{
    using Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto;
    using Beltaro.Operacional.Loja.Carga.BV.Domains;

    /// <summary>
	/// Descricao : Servico para carga.
	/// Prefixo : Beltaro_Operacional_Loja_Carga_BV.
	/// Versao :1
	/// </summary>
	[RoutePrefix( "BeltaroOperacionalLojaCargaMotivoDesconto" )]
    [BreezeController]
    public class BeltaroOperacionalLojaCargaMotivoDescontoController : ApiController
    {
        #region Constants

        private const int maxObjectExcelReturned = 2300000;

        #endregion

        #region Members

        private DataServiceRepository<MotivoDescontoDomainService> _repository = null;

        private DataServiceRepository<MotivoDescontoDomainService> repository
        {
            get
            {
                if(_repository == null)
                {
                    _repository = new DataServiceRepository<MotivoDescontoDomainService>( typeof( LjvLoteBancoLoja ), typeof( LjvMotivoDesconto ), typeof( LjvMotivoDescontoBandeira ) );
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
            
        }

        #endregion

        #region Methods

        #region GetInfo Methods

        /// <summary>
        /// Método para buscar informações do Assembly. 
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {            
            return new
            {
                BeltaroOperacionalLojaCargaMotivoDescontoController = Assembly.GetAssembly(typeof(BeltaroOperacionalLojaCargaMotivoDescontoController)).FullName,
                MotivoDescontoDomainService = Assembly.GetAssembly(typeof(MotivoDescontoDomainService)).FullName,
                EntityFramework = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Método para buscar os domínios do cliente.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains( bool erp = false )
        {
            string[] infoClient = repository.Context.GetClientDomains( erp );
            return infoClient;
        }

        /// <summary>
        /// Método para buscar o serviço do cliente.
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService( bool erp = false )
        {
            string[] infoClient = repository.Context.GetClientService( erp );
            return infoClient;
        }

        /// <summary>
        /// Método para buscar a factory do cliente para uma entidade.
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false )
        {
            string[] infoClient = repository.Context.GetClientFactory( entityName, erp );
            return infoClient;
        }

        /// <summary>
        /// Método para buscar os eventos customizados da factory do cliente para uma entidade.
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false )
        {
            string[] infoClient = repository.Context.GetClientFactoryCustomEvents( entityName, erp );
            return infoClient;
        }

        /// <summary>
        /// Método para buscar informações de uma entidade do Assembly.
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        /// <returns>Lista de BeltaroEntityReferenceInfo</returns>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto." + entityName, false, true);

            return (allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList());
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            return (new string[] {
                "Beltaro.Operacional.Loja.Carga.BV" ,
                "BeltaroOperacionalLojaCargaMotivoDesconto", "BeltaroOperacionalLojaCargaMotivoDesconto/ActionName"
            });
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        
        /// <summary>
        /// Método para buscar informações de relatorio
        /// </summary>
        /// <param name="reportPath">Caminho do relatório</param>
        /// <returns>string base 64</returns>
        [Route( "GetTemplateReport" )]
        [HttpGet]
        public string GetTemplateReport( string reportPath )
        {
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile( ReportExport.GetReportTemplateFullPath( reportPath ) );
            beltaroZip.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll" ) );
            beltaroZip.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Operacional.Loja.Carga.BV.dll" ) );

            return Convert.ToBase64String( beltaroZip.GetZipBytes() );
        }
        
    /// <summary>
        /// Método para buscar informações do DataSource do Relatório
        /// </summary>
        [Route( "GetReportDataSource" )]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll" ) );
            beltaroZip.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Operacional.Loja.Carga.BV.dll" ) );

            return Convert.ToBase64String( beltaroZip.GetZipBytes() );
        }
        
        /// <summary>
        /// Método para buscar informações dos domínios por nome de colunas
        /// </summary>
        /// <param name="domainNames">Lista de nomes de colunas</param>
        /// <returns>strings</returns>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo( string domainNames )
        {
            return ( DomainHelper.GetDomainsInfo( domainNames ) );
        }

        /// <summary>
        /// Método para buscar os valores do dominio passado
        /// </summary>
        /// <param name="domainName">Nome do domínio</param>
        /// <returns>strings</returns>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            Dictionary<string, string> res = DomainHelper.GetDomainValues(domainName);

            return (res);
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            List<BmMetaDataProperty> propertyDefinitionses = repository.Context.GetBmEntityProperties(entityName, parentDataPath);

            return (propertyDefinitionses);
        }

#endregion

        #region LjvMotivoDesconto Methods
                                
        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDesconto da base de dados
        /// Nome do Método: GetLjvMotivoDesconto
        /// Descrição: Buscar LjvMotivoDesconto do banco de dados
        /// </summary>
        [Route("GetLjvMotivoDesconto")]
        [HttpGet]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDesconto()
        {
            return (repository.Context.GetLjvMotivoDesconto());
        }
                
        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDesconto da base de dados sem Fk
        /// Nome do Método: GetLjvMotivoDescontoNoAssociations
        /// Descrição: Buscar LjvMotivoDesconto do banco de dados
        /// </summary>
        [Route("GetLjvMotivoDescontoNoAssociations")]
        [HttpGet]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoNoAssociations()
        {
            return (repository.Context.GetLjvMotivoDescontoNoAssociations());
        }
                
        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDesconto da base de dados passando uma entidade de busca
        /// Nome do Método: GetLjvMotivoDescontoByEntitySearch
        /// Descrição: Buscar LjvMotivoDesconto do banco de dados
        /// </summary>
        [Route("GetLjvMotivoDescontoByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoByEntitySearch(string jEntitySearch)
        {
            return (repository.Context.GetLjvMotivoDescontoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDesconto), jEntitySearch, false,false,false), jEntitySearch));
        }

        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDesconto da base de dados passando uma entidade de busca
        /// Nome do Método: GetLjvMotivoDescontoByEntitySearchNoAssociations
        /// Descrição: Buscar LjvMotivoDesconto do banco de dados
        /// </summary>
        [Route("GetLjvMotivoDescontoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return (repository.Context.GetLjvMotivoDescontoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDesconto), jEntitySearch, false,false,false), jEntitySearch));
        }
        
        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDesconto da base de dados passando uma entidade de busca e retornar a coleção em um arquivo excel para ser baixado
        /// Nome do Método: GetLjvMotivoDescontoToExcel
        /// Descrição: Buscar LjvMotivoDesconto do banco de dados
        /// /// </summary>
        [Route("GetLjvMotivoDescontoToExcel")]
        [HttpPost]
        public string GetLjvMotivoDescontoToExcel(string[] parameters)
        {
            string jEntitySearch =  parameters[0];
            string jExpressionTranslated = parameters[1];
            string properties =  parameters[2];
            
            Dictionary<string, string> propertiesCaption = properties.ConvertToDictionary( ",", "[", ":", "]" );

            string entityQuery = EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDesconto), jEntitySearch, false, false,false);

            IQueryable<LjvMotivoDesconto> entities = repository.Context.GetLjvMotivoDescontoByEntitySearchNoAssociations(entityQuery, jEntitySearch).OrderBy( "IdMotivoDesconto asc" );
            
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto", false, false);

            if ( propertiesCaption.Count > 0 )
            {
                foreach ( PropertyDefinitions item in metadata[ 0 ].Properties )
                {
                    item.IsBrowsable = propertiesCaption.ContainsKey( item.Name );
                    if ( item.IsBrowsable && !propertiesCaption[ item.Name ].IsNullOrEmpty() )
                        item.Caption = propertiesCaption[ item.Name ];
                    item.Order = (item.IsBrowsable ? Array.IndexOf( propertiesCaption.Keys.ToArray(), item.Name ) : -1 );
                }
            
            }

            bool saveToFile = ( entities.Count() * metadata[ 0 ].Properties.Count( p => p.IsBrowsable ) >= maxObjectExcelReturned );
            if ( saveToFile )
            {
                return ( ExcelExportPagination< LjvMotivoDesconto >.CreateExcelDocumentFileMapPath( "LjvMotivoDesconto", new ExcelExportPagination< LjvMotivoDesconto >.EntitiesToExport[] { new ExcelExportPagination< LjvMotivoDesconto >.EntitiesToExport()
                {
                    Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated
                } } ) );
            }

            return (
                Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile( new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                } ) ) );
        }
        
        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDesconto da base de dados passando uma entidade de busca e retornar a coleção em um xml para ser baixado
        /// Nome do Método: GetLjvMotivoDescontoToReportXml
        /// Descrição: Buscar LjvMotivoDesconto do banco de dados
        /// </summary>
        [Route("GetLjvMotivoDescontoToReportXml")]
        [HttpPost]
        public string GetLjvMotivoDescontoToReportXml(string[] parameters)
        {
            string reportName =  parameters[0];
            string jEntitySearch =  parameters[1];
            string jExpressionTranslated = parameters[2];
            string properties =  parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean( parameters[5] );
            
            Dictionary<string, string> propertiesCaption = properties.ConvertToDictionary( ",", "[", ":", "]" );

            string entityQuery = EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDesconto), jEntitySearch, false, false,false);

            IQueryable<LjvMotivoDesconto> entities = repository.Context.GetLjvMotivoDescontoByEntitySearchNoAssociations(entityQuery, jEntitySearch);
            
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDesconto", true, false);

            if ( propertiesCaption.Count > 0 )
            {
                foreach ( PropertyDefinitions item in metadata[ 0 ].Properties )
                {
                    item.IsBrowsable = propertiesCaption.ContainsKey( item.Name );
                    if ( item.IsBrowsable && !propertiesCaption[ item.Name ].IsNullOrEmpty() )
                        item.Caption = propertiesCaption[ item.Name ];

                    item.Order = ( item.IsBrowsable ? Array.IndexOf( propertiesCaption.Keys.ToArray(), item.Name ) : -1 );
                }
            }
                
            BeltaroZip beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent( reportName + ".trdx", 
                
                ReportExport.CreateXmlReport( 
                    new ReportExport.EntitiesToExport()
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MotivoDescontoDataSource",
                        DataSourceObject = "GetLjvMotivoDesconto",
                        JExpressionTranslated = jExpressionTranslated,
                        JQueryExpression = jEntitySearch,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = hasMedia
                    }
                )
            );

            beltaroZip.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll" ) );
            beltaroZip.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Operacional.Loja.Carga.BV.dll" ) );
            return Convert.ToBase64String( beltaroZip.GetZipBytes() );
        }
        
        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDesconto da base de dados
        /// Nome do Método: GetSampleLjvMotivoDesconto
        /// Descrição: Buscar LjvMotivoDesconto do banco de dados para gerar Samples, não pode ser retirado, é utilizado pelo sistema
        /// </summary>
        [Route("GetSampleLjvMotivoDesconto")]
        [HttpGet]
        public IQueryable<LjvMotivoDesconto> GetSampleLjvMotivoDesconto(string details)
        {
            List<LjvMotivoDesconto> lst = repository.Context.GetLjvMotivoDescontoByEntitySearchNoAssociations((string)null, "").Take(100).ToList();

            return (lst.AsQueryable());
        }
        
        /// <summary>
        ///Método para cadastrar a entidade de busca na memoria
        /// </summary>
        [Route("AddLjvMotivoDescontoEntitySearchId")]
        [HttpPost]
        public Guid AddLjvMotivoDescontoEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache( EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDesconto), jEntitySearch[0], false, false,false), jEntitySearch[ 0 ] );
        }

        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDesconto da base de dados passando uma entidade de busca na memoria sem Fk
        /// Nome do Método: GetLjvMotivoDescontoByEntitySearchIdNoAssociations
        /// Descrição: Buscar LjvMotivoDesconto do banco de dados passando entidade de busca
        /// </summary>
        [Route("GetLjvMotivoDescontoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvMotivoDesconto> GetLjvMotivoDescontoByEntitySearchIdNoAssociations( Guid entitySearchId )
        {
            return ( repository.Context.GetLjvMotivoDescontoByEntitySearchIdNoAssociations(entitySearchId ).AsQueryable() );
        }
        #endregion
        #region LjvLoteBancoLoja Methods
                                
        /// <summary>
        ///Método para buscar uma coleção de LjvLoteBancoLoja da base de dados
        /// Nome do Método: GetLjvLoteBancoLoja
        /// Descrição: Buscar LjvLoteBancoLoja do banco de dados
        /// </summary>
        [Route("GetLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return (repository.Context.GetLjvLoteBancoLoja());
        }
                
        /// <summary>
        ///Método para buscar uma coleção de LjvLoteBancoLoja da base de dados sem Fk
        /// Nome do Método: GetLjvLoteBancoLojaNoAssociations
        /// Descrição: Buscar LjvLoteBancoLoja do banco de dados
        /// </summary>
        [Route("GetLjvLoteBancoLojaNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return (repository.Context.GetLjvLoteBancoLojaNoAssociations());
        }
                
        /// <summary>
        ///Método para buscar uma coleção de LjvLoteBancoLoja da base de dados passando uma entidade de busca
        /// Nome do Método: GetLjvLoteBancoLojaByEntitySearch
        /// Descrição: Buscar LjvLoteBancoLoja do banco de dados
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string jEntitySearch)
        {
            return (repository.Context.GetLjvLoteBancoLojaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false,false,false), jEntitySearch));
        }

        /// <summary>
        ///Método para buscar uma coleção de LjvLoteBancoLoja da base de dados passando uma entidade de busca
        /// Nome do Método: GetLjvLoteBancoLojaByEntitySearchNoAssociations
        /// Descrição: Buscar LjvLoteBancoLoja do banco de dados
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return (repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false,false,false), jEntitySearch));
        }
        
        /// <summary>
        ///Método para buscar uma coleção de LjvLoteBancoLoja da base de dados passando uma entidade de busca e retornar a coleção em um arquivo excel para ser baixado
        /// Nome do Método: GetLjvLoteBancoLojaToExcel
        /// Descrição: Buscar LjvLoteBancoLoja do banco de dados
        /// /// </summary>
        [Route("GetLjvLoteBancoLojaToExcel")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToExcel(string[] parameters)
        {
            string jEntitySearch =  parameters[0];
            string jExpressionTranslated = parameters[1];
            string properties =  parameters[2];
            
            Dictionary<string, string> propertiesCaption = properties.ConvertToDictionary( ",", "[", ":", "]" );

            string entityQuery = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false,false);

            IQueryable<LjvLoteBancoLoja> entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entityQuery, jEntitySearch).OrderBy( "IdLoteBancoLoja asc" );
            
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja", false, false);

            if ( propertiesCaption.Count > 0 )
            {
                foreach ( PropertyDefinitions item in metadata[ 0 ].Properties )
                {
                    item.IsBrowsable = propertiesCaption.ContainsKey( item.Name );
                    if ( item.IsBrowsable && !propertiesCaption[ item.Name ].IsNullOrEmpty() )
                        item.Caption = propertiesCaption[ item.Name ];
                    item.Order = (item.IsBrowsable ? Array.IndexOf( propertiesCaption.Keys.ToArray(), item.Name ) : -1 );
                }
            
            }

            bool saveToFile = ( entities.Count() * metadata[ 0 ].Properties.Count( p => p.IsBrowsable ) >= maxObjectExcelReturned );
            if ( saveToFile )
            {
                return ( ExcelExportPagination< LjvLoteBancoLoja >.CreateExcelDocumentFileMapPath( "LjvLoteBancoLoja", new ExcelExportPagination< LjvLoteBancoLoja >.EntitiesToExport[] { new ExcelExportPagination< LjvLoteBancoLoja >.EntitiesToExport()
                {
                    Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated
                } } ) );
            }

            return (
                Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile( new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                } ) ) );
        }
        
        /// <summary>
        ///Método para buscar uma coleção de LjvLoteBancoLoja da base de dados passando uma entidade de busca e retornar a coleção em um xml para ser baixado
        /// Nome do Método: GetLjvLoteBancoLojaToReportXml
        /// Descrição: Buscar LjvLoteBancoLoja do banco de dados
        /// </summary>
        [Route("GetLjvLoteBancoLojaToReportXml")]
        [HttpPost]
        public string GetLjvLoteBancoLojaToReportXml(string[] parameters)
        {
            string reportName =  parameters[0];
            string jEntitySearch =  parameters[1];
            string jExpressionTranslated = parameters[2];
            string properties =  parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean( parameters[5] );
            
            Dictionary<string, string> propertiesCaption = properties.ConvertToDictionary( ",", "[", ":", "]" );

            string entityQuery = EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch, false, false,false);

            IQueryable<LjvLoteBancoLoja> entities = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entityQuery, jEntitySearch);
            
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvLoteBancoLoja", true, false);

            if ( propertiesCaption.Count > 0 )
            {
                foreach ( PropertyDefinitions item in metadata[ 0 ].Properties )
                {
                    item.IsBrowsable = propertiesCaption.ContainsKey( item.Name );
                    if ( item.IsBrowsable && !propertiesCaption[ item.Name ].IsNullOrEmpty() )
                        item.Caption = propertiesCaption[ item.Name ];

                    item.Order = ( item.IsBrowsable ? Array.IndexOf( propertiesCaption.Keys.ToArray(), item.Name ) : -1 );
                }
            }
                
            BeltaroZip beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent( reportName + ".trdx", 
                
                ReportExport.CreateXmlReport( 
                    new ReportExport.EntitiesToExport()
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MotivoDescontoDataSource",
                        DataSourceObject = "GetLjvLoteBancoLoja",
                        JExpressionTranslated = jExpressionTranslated,
                        JQueryExpression = jEntitySearch,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = hasMedia
                    }
                )
            );

            beltaroZip.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll" ) );
            beltaroZip.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Operacional.Loja.Carga.BV.dll" ) );
            return Convert.ToBase64String( beltaroZip.GetZipBytes() );
        }
        
        /// <summary>
        ///Método para buscar uma coleção de LjvLoteBancoLoja da base de dados
        /// Nome do Método: GetSampleLjvLoteBancoLoja
        /// Descrição: Buscar LjvLoteBancoLoja do banco de dados para gerar Samples, não pode ser retirado, é utilizado pelo sistema
        /// </summary>
        [Route("GetSampleLjvLoteBancoLoja")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetSampleLjvLoteBancoLoja(string details)
        {
            List<LjvLoteBancoLoja> lst = repository.Context.GetLjvLoteBancoLojaByEntitySearchNoAssociations((string)null, "").Take(100).ToList();

            return (lst.AsQueryable());
        }
        
        /// <summary>
        ///Método para cadastrar a entidade de busca na memoria
        /// </summary>
        [Route("AddLjvLoteBancoLojaEntitySearchId")]
        [HttpPost]
        public Guid AddLjvLoteBancoLojaEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache( EntitySearch.ParseFromJEntitySearch(typeof(LjvLoteBancoLoja), jEntitySearch[0], false, false,false), jEntitySearch[ 0 ] );
        }

        /// <summary>
        ///Método para buscar uma coleção de LjvLoteBancoLoja da base de dados passando uma entidade de busca na memoria sem Fk
        /// Nome do Método: GetLjvLoteBancoLojaByEntitySearchIdNoAssociations
        /// Descrição: Buscar LjvLoteBancoLoja do banco de dados passando entidade de busca
        /// </summary>
        [Route("GetLjvLoteBancoLojaByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations( Guid entitySearchId )
        {
            return ( repository.Context.GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(entitySearchId ).AsQueryable() );
        }
        #endregion
        #region LjvMotivoDescontoBandeira Methods
                                
        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDescontoBandeira da base de dados
        /// Nome do Método: GetLjvMotivoDescontoBandeira
        /// Descrição: Buscar LjvMotivoDescontoBandeira do banco de dados
        /// </summary>
        [Route("GetLjvMotivoDescontoBandeira")]
        [HttpGet]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeira()
        {
            return (repository.Context.GetLjvMotivoDescontoBandeira());
        }
                
        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDescontoBandeira da base de dados sem Fk
        /// Nome do Método: GetLjvMotivoDescontoBandeiraNoAssociations
        /// Descrição: Buscar LjvMotivoDescontoBandeira do banco de dados
        /// </summary>
        [Route("GetLjvMotivoDescontoBandeiraNoAssociations")]
        [HttpGet]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraNoAssociations()
        {
            return (repository.Context.GetLjvMotivoDescontoBandeiraNoAssociations());
        }
                
        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDescontoBandeira da base de dados passando uma entidade de busca
        /// Nome do Método: GetLjvMotivoDescontoBandeiraByEntitySearch
        /// Descrição: Buscar LjvMotivoDescontoBandeira do banco de dados
        /// </summary>
        [Route("GetLjvMotivoDescontoBandeiraByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraByEntitySearch(string jEntitySearch)
        {
            return (repository.Context.GetLjvMotivoDescontoBandeiraByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDescontoBandeira), jEntitySearch, false,false,false), jEntitySearch));
        }

        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDescontoBandeira da base de dados passando uma entidade de busca
        /// Nome do Método: GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations
        /// Descrição: Buscar LjvMotivoDescontoBandeira do banco de dados
        /// </summary>
        [Route("GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations(string jEntitySearch)
        {
            return (repository.Context.GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDescontoBandeira), jEntitySearch, false,false,false), jEntitySearch));
        }
        
        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDescontoBandeira da base de dados passando uma entidade de busca e retornar a coleção em um arquivo excel para ser baixado
        /// Nome do Método: GetLjvMotivoDescontoBandeiraToExcel
        /// Descrição: Buscar LjvMotivoDescontoBandeira do banco de dados
        /// /// </summary>
        [Route("GetLjvMotivoDescontoBandeiraToExcel")]
        [HttpPost]
        public string GetLjvMotivoDescontoBandeiraToExcel(string[] parameters)
        {
            string jEntitySearch =  parameters[0];
            string jExpressionTranslated = parameters[1];
            string properties =  parameters[2];
            
            Dictionary<string, string> propertiesCaption = properties.ConvertToDictionary( ",", "[", ":", "]" );

            string entityQuery = EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDescontoBandeira), jEntitySearch, false, false,false);

            IQueryable<LjvMotivoDescontoBandeira> entities = repository.Context.GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations(entityQuery, jEntitySearch).OrderBy( "IdMotivoDescontoBandeira asc" );
            
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDescontoBandeira", false, false);

            if ( propertiesCaption.Count > 0 )
            {
                foreach ( PropertyDefinitions item in metadata[ 0 ].Properties )
                {
                    item.IsBrowsable = propertiesCaption.ContainsKey( item.Name );
                    if ( item.IsBrowsable && !propertiesCaption[ item.Name ].IsNullOrEmpty() )
                        item.Caption = propertiesCaption[ item.Name ];
                    item.Order = (item.IsBrowsable ? Array.IndexOf( propertiesCaption.Keys.ToArray(), item.Name ) : -1 );
                }
            
            }

            bool saveToFile = ( entities.Count() * metadata[ 0 ].Properties.Count( p => p.IsBrowsable ) >= maxObjectExcelReturned );
            if ( saveToFile )
            {
                return ( ExcelExportPagination< LjvMotivoDescontoBandeira >.CreateExcelDocumentFileMapPath( "LjvMotivoDescontoBandeira", new ExcelExportPagination< LjvMotivoDescontoBandeira >.EntitiesToExport[] { new ExcelExportPagination< LjvMotivoDescontoBandeira >.EntitiesToExport()
                {
                    Entities = entities, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated
                } } ) );
            }

            return (
                Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile( new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport()
                    {
                        Entities = entities,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                } ) ) );
        }
        
        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDescontoBandeira da base de dados passando uma entidade de busca e retornar a coleção em um xml para ser baixado
        /// Nome do Método: GetLjvMotivoDescontoBandeiraToReportXml
        /// Descrição: Buscar LjvMotivoDescontoBandeira do banco de dados
        /// </summary>
        [Route("GetLjvMotivoDescontoBandeiraToReportXml")]
        [HttpPost]
        public string GetLjvMotivoDescontoBandeiraToReportXml(string[] parameters)
        {
            string reportName =  parameters[0];
            string jEntitySearch =  parameters[1];
            string jExpressionTranslated = parameters[2];
            string properties =  parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean( parameters[5] );
            
            Dictionary<string, string> propertiesCaption = properties.ConvertToDictionary( ",", "[", ":", "]" );

            string entityQuery = EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDescontoBandeira), jEntitySearch, false, false,false);

            IQueryable<LjvMotivoDescontoBandeira> entities = repository.Context.GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations(entityQuery, jEntitySearch);
            
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Carga.BV.MotivoDesconto.LjvMotivoDescontoBandeira", true, false);

            if ( propertiesCaption.Count > 0 )
            {
                foreach ( PropertyDefinitions item in metadata[ 0 ].Properties )
                {
                    item.IsBrowsable = propertiesCaption.ContainsKey( item.Name );
                    if ( item.IsBrowsable && !propertiesCaption[ item.Name ].IsNullOrEmpty() )
                        item.Caption = propertiesCaption[ item.Name ];

                    item.Order = ( item.IsBrowsable ? Array.IndexOf( propertiesCaption.Keys.ToArray(), item.Name ) : -1 );
                }
            }
                
            BeltaroZip beltaroZip = new BeltaroZip();

            beltaroZip.AddStringContent( reportName + ".trdx", 
                
                ReportExport.CreateXmlReport( 
                    new ReportExport.EntitiesToExport()
                    {
                        ReportName = reportName,
                        Metadata = metadata.First(),
                        DataSourceAssembly = "Beltaro.Operacional.Loja.Carga.BV.Reports",
                        DataSourceFullName = "Beltaro.Operacional.Loja.Carga.BV.Reports.MotivoDescontoDataSource",
                        DataSourceObject = "GetLjvMotivoDescontoBandeira",
                        JExpressionTranslated = jExpressionTranslated,
                        JQueryExpression = jEntitySearch,
                        ServiceBusUrl = serviceBusUrl,
                        HasMedia = hasMedia
                    }
                )
            );

            beltaroZip.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Operacional.Loja.Carga.BV.Reports.dll" ) );
            beltaroZip.AddFile( System.Web.HttpContext.Current.Server.MapPath( "~/bin/Beltaro.Operacional.Loja.Carga.BV.dll" ) );
            return Convert.ToBase64String( beltaroZip.GetZipBytes() );
        }
        
        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDescontoBandeira da base de dados
        /// Nome do Método: GetSampleLjvMotivoDescontoBandeira
        /// Descrição: Buscar LjvMotivoDescontoBandeira do banco de dados para gerar Samples, não pode ser retirado, é utilizado pelo sistema
        /// </summary>
        [Route("GetSampleLjvMotivoDescontoBandeira")]
        [HttpGet]
        public IQueryable<LjvMotivoDescontoBandeira> GetSampleLjvMotivoDescontoBandeira(string details)
        {
            List<LjvMotivoDescontoBandeira> lst = repository.Context.GetLjvMotivoDescontoBandeiraByEntitySearchNoAssociations((string)null, "").Take(100).ToList();

            return (lst.AsQueryable());
        }
        
        /// <summary>
        ///Método para cadastrar a entidade de busca na memoria
        /// </summary>
        [Route("AddLjvMotivoDescontoBandeiraEntitySearchId")]
        [HttpPost]
        public Guid AddLjvMotivoDescontoBandeiraEntitySearchId(string[] jEntitySearch)
        {
            return UserServiceHelper.AddEntySearchToCache( EntitySearch.ParseFromJEntitySearch(typeof(LjvMotivoDescontoBandeira), jEntitySearch[0], false, false,false), jEntitySearch[ 0 ] );
        }

        /// <summary>
        ///Método para buscar uma coleção de LjvMotivoDescontoBandeira da base de dados passando uma entidade de busca na memoria sem Fk
        /// Nome do Método: GetLjvMotivoDescontoBandeiraByEntitySearchIdNoAssociations
        /// Descrição: Buscar LjvMotivoDescontoBandeira do banco de dados passando entidade de busca
        /// </summary>
        [Route("GetLjvMotivoDescontoBandeiraByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<LjvMotivoDescontoBandeira> GetLjvMotivoDescontoBandeiraByEntitySearchIdNoAssociations( Guid entitySearchId )
        {
            return ( repository.Context.GetLjvMotivoDescontoBandeiraByEntitySearchIdNoAssociations(entitySearchId ).AsQueryable() );
        }
        #endregion
        #region SaveChanges

        /// <summary>
        /// Method for saving changes
        /// </summary>
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            SaveResult result = this.repository.SaveChanges(saveBundle);
            this.repository.Context.Dispose();

            return (result);
        }
        #endregion
        #endregion
    }
}


#pragma warning restore 1591
