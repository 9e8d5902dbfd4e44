using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewMobileDatabaseDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MobileDatabaseDomainService : DomainService, IDataServiceContext
    {
        #region clientDomains
        /// <summary>
        ///     Obter do manifesto os arquivos que definem os domínios de dados do front-end.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // The element order is fixed: index 0 is a key and index 1 is the resource content.
            // Callers may rely on that order, so keep it when adding branches. The resource name
            // must match the embedded manifest name exactly, including case, because that is how
            // the content is found in the executing assembly. The erp flag only switches between
            // two pairs of key and resource, so each front end gets its own domain definitions.
            if (erp)
                return new string[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else
                return new string[] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }
        #endregion

        #region clientService
        /// <summary>
        ///     Obter do manifesto os arquivos que definem os serviço domínios do front-end.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            // This follows the same pair layout as GetClientDomains, with the key first and the
            // resource content second. The key text differs in case between branches
            // ("mobileDatabaseService"), and the resource name must stay in step with the embedded
            // file.
            if (erp)
                return new string[] { "OperacionalLojaCarga_MobileDatabaseClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDatabaseClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            else
                return new string[] { "OperacionalLojaCarga_mobileDatabaseService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.mobileDatabaseService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }
    
        #endregion

        #region clientDataFactory
        /// <summary>
        /// Obter do manifesto os arquivos que definem os factories do front-end.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
                switch (entityName)
                {
                    // With no case labels, every entityName, including null, gets an empty array.
                    // Add a case per entity when a front-end factory resource exists.
                    default:
                        return new string[0];
                }
            else
                switch (entityName)
                {
                    // The non-erp branch behaves the same way: it always returns an empty array
                    // until cases are added.
                    default:
                        return new string[0];
                }
        }
        #endregion

        #region FactoryCustomEvents

            /// <summary>
            /// Obter do manifesto os arquivos que definem eventos customizados os factories do front-end
            /// </summary>
            [Ignore]
            public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
            {
                if (erp)
                {
                    // There are no case labels, so custom factory events are empty for every
                    // entity in the erp client.
                    switch (entityName)
                    {
                        default:
                            return new string[0];
                    }
                }
                else
                {
                    // The non-erp client also gets an empty array for any entityName, null
                    // included.
                    switch (entityName)
                    {
                        default:
                            return new string[0];
                    }
                }
            }
        #endregion

        #region clearMethods

        /// <summary>
        /// Retorna instância vazia de LjvLoteBancoLojaConfig para forçar a inclusão da tipagem no código gerado para o front-end.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLojaConfig> ClearLjvLoteBancoLojaConfig()
        {
            // The list holds exactly one default instance, so it is never empty. The type travels
            // with a real value and therefore shows up in the generated client code.
            var lista = new List<LjvLoteBancoLojaConfig>();
            lista.Add(new LjvLoteBancoLojaConfig());
            return lista;
        }
        /// <summary>
        /// Retorna instância vazia de LjvLoteBancoLojaArquivo para forçar a inclusão da tipagem no código gerado para o front-end.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLojaArquivo> ClearLjvLoteBancoLojaArquivo()
        {
            var lista = new List<LjvLoteBancoLojaArquivo>();
            lista.Add(new LjvLoteBancoLojaArquivo());
            return lista;
        }
        /// <summary>
        /// Retorna instância vazia de StatusResult para forçar a inclusão da tipagem no código gerado para o front-end.
        /// </summary>
        [Ignore]
        public IEnumerable<StatusResult> ClearStatusResult()
        {
            var lista = new List<StatusResult>();
            lista.Add(new StatusResult());
            return lista;
        }
        /// <summary>
        /// Retorna instância vazia de DownloadFileResult para forçar a inclusão da tipagem no código gerado para o front-end.
        /// </summary>
        [Ignore]
        public IEnumerable<DownloadFileResult> ClearDownloadFileResult()
        {
            var lista = new List<DownloadFileResult>();
            lista.Add(new DownloadFileResult());
            return lista;
        }
        /// <summary>
        /// Retorna instância vazia de LjvLoteBancoLoja para forçar a inclusão da tipagem no código gerado para o front-end.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            var lista = new List<LjvLoteBancoLoja>();
            lista.Add(new LjvLoteBancoLoja());
            return lista;
        }
        /// <summary>
        /// Retorna instância vazia de LjvLoteBancoLojaArquivoStep para forçar a inclusão da tipagem no código gerado para o front-end.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLojaArquivoStep> ClearLjvLoteBancoLojaArquivoStep()
        {
            var lista = new List<LjvLoteBancoLojaArquivoStep>();
            lista.Add(new LjvLoteBancoLojaArquivoStep());
            return lista;
        }
        /// <summary>
        /// Retorna instância vazia de UploadFileResult para forçar a inclusão da tipagem no código gerado para o front-end.
        /// </summary>
        [Ignore]
        public IEnumerable<UploadFileResult> ClearUploadFileResult()
        {
            var lista = new List<UploadFileResult>();
            lista.Add(new UploadFileResult());
            return lista;
        }
        /// <summary>
        /// Retorna instância vazia de UploadFile para forçar a inclusão da tipagem no código gerado para o front-end.
        /// </summary>
        [Ignore]
        public IEnumerable<UploadFile> ClearUploadFile()
        {
            var lista = new List<UploadFile>();
            lista.Add(new UploadFile());
            return lista;
        }
        /// <summary>
        /// Retorna instância vazia de LjvLoteBancoLojaUpload para forçar a inclusão da tipagem no código gerado para o front-end.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLojaUpload> ClearLjvLoteBancoLojaUpload()
        {
            var lista = new List<LjvLoteBancoLojaUpload>();
            lista.Add(new LjvLoteBancoLojaUpload());
            return lista;
        }
        /// <summary>
        /// Retorna instância vazia de ParametersGetFiles para forçar a inclusão da tipagem no código gerado para o front-end.
        /// </summary>
        [Ignore]
        public IEnumerable<ParametersGetFiles> ClearParametersGetFiles()
        {
            var lista = new List<ParametersGetFiles>();
            lista.Add(new ParametersGetFiles());
            return lista;
        }
        /// <summary>
        /// Retorna instância vazia de DatabaseParameters para forçar a inclusão da tipagem no código gerado para o front-end.
        /// </summary>
        [Ignore]
        public IEnumerable<DatabaseParameters> ClearDatabaseParameters()
        {
            var lista = new List<DatabaseParameters>();
            // This type has no parameterless constructor in use here, so it is built with false.
            // The instance only needs to exist for type generation, and its field values are not
            // meant to be read.
            lista.Add(new DatabaseParameters(false));
            return lista;
        }
        /// <summary>
        /// Retorna instância vazia de ApplicationVersion para forçar a inclusão da tipagem no código gerado para o front-end.
        /// </summary>
        [Ignore]
        public IEnumerable<ApplicationVersion> ClearApplicationVersion()
        {
            var lista = new List<ApplicationVersion>();
            // As with DatabaseParameters, the constructor takes a bool. A single placeholder
            // instance is enough.
            lista.Add(new ApplicationVersion(false));
            return lista;
        }

        #endregion

        #region DatabaseResult
        /// <summary>
        ///     Obtém a entidade DatabaseResult.
        /// </summary>
        /// <returns>Lista vazia de DatabaseResult.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<DatabaseResult> GetDatabaseResult()
        {
            // The query always returns an empty list. Its purpose is to declare the entity to the
            // domain service so the client code includes DatabaseResult. HasSideEffects = false
            // marks it as a read-only query.
            IEnumerable<DatabaseResult> result = new List<DatabaseResult>();
            return result;
        }
        /// <summary>
        ///     Obtém a entidade DatabaseResult.
        /// </summary>
        /// <returns>Lista vazia de DatabaseResult.</returns>
        [Ignore]
        public IEnumerable<DatabaseResult> GetDatabaseResultNoAssociations()
        {
            // This is the no-associations counterpart, which is also always empty. Keep it aligned
            // with GetDatabaseResult.
            IEnumerable<DatabaseResult> result = new List<DatabaseResult>();
            return result;
        }
        #endregion

        #region LjvLoteBancoLojaConfig
        /// <summary>
        ///     Obtém a entidade LjvLoteBancoLojaConfig.
        /// </summary>
        /// <returns>Consulta IQueryable de LjvLoteBancoLojaConfig incluindo as associações para as entidades complementares.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfig()
        {
            // The projection runs inside IQueryable, so Entity Framework turns it into SQL. Only
            // members it can translate may appear in this initializer. Filters, sorting and paging
            // added later compose into the same query instead of running in memory. Keep this
            // mapping identical to GetLjvLoteBancoLojaConfigNoAssociations, or the two methods
            // will return different shapes for the same rows.
            return DbContext.LJV_LOTE_BANCO_LOJA_CONFIG.Select((entity0) => new LjvLoteBancoLojaConfig
            {
                DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE,
                IdLjvLoteBancoLojaConfig = entity0.ID_LJV_LOTE_BANCO_LOJA_CONFIG,
                NumeroLoteAtual = entity0.NUMERO_LOTE_ATUAL,
                TimeoutAtualizacao = entity0.TIMEOUT_ATUALIZACAO
            });
        }
        /// <summary>
        ///     Obtém a entidade LjvLoteBancoLojaConfig.
        /// </summary>
        /// <returns>Consulta IQueryable de LjvLoteBancoLojaConfig sem incluir associações para as entidades complementares.</returns>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigNoAssociations()
        {
            // This must stay field-for-field equal to GetLjvLoteBancoLojaConfig. The entity has no
            // associations, so both methods produce the same query.
            return DbContext.LJV_LOTE_BANCO_LOJA_CONFIG.Select((entity0) => new LjvLoteBancoLojaConfig
            {
                DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE,
                IdLjvLoteBancoLojaConfig = entity0.ID_LJV_LOTE_BANCO_LOJA_CONFIG,
                NumeroLoteAtual = entity0.NUMERO_LOTE_ATUAL,
                TimeoutAtualizacao = entity0.TIMEOUT_ATUALIZACAO
            });
        }
        #endregion

        #region StatusResult
        /// <summary>
        ///     Obtém a entidade StatusResult.
        /// </summary>
        /// <returns>Lista vazia de StatusResult.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<StatusResult> GetStatusResult()
        {
            // The query is always empty and exists so that StatusResult is a known entity of this
            // service.
            IEnumerable<StatusResult> result = new List<StatusResult>();
            return result;
        }
        /// <summary>
        ///     Obtém a entidade StatusResult.
        /// </summary>
        /// <returns>Lista vazia de StatusResult.</returns>
        [Ignore]
        public IEnumerable<StatusResult> GetStatusResultNoAssociations()
        {
            IEnumerable<StatusResult> result = new List<StatusResult>();
            return result;
        }
        #endregion

        #region DownloadFileResult
        /// <summary>
        ///     Obtém a entidade DownloadFileResult.
        /// </summary>
        /// <returns>Lista vazia de DownloadFileResult.</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<DownloadFileResult> GetDownloadFileResult()
        {
            // The query is always empty and only exposes DownloadFileResult to the generated
            // client.
            IEnumerable<DownloadFileResult> result = new List<DownloadFileResult>();
            return result;
        }
        /// <summary>
        ///     Obtém a entidade DownloadFileResult.
        /// </summary>
        /// <returns>Lista vazia de DownloadFileResult.</returns>
        [Ignore]
        public IEnumerable<DownloadFileResult> GetDownloadFileResultNoAssociations()
        {
            IEnumerable<DownloadFileResult> result = new List<DownloadFileResult>();
            return result;
        }
        #endregion

        #region LjvLoteBancoLoja
        /// <summary>
        ///     Obtém a entidade LjvLoteBancoLoja.
        /// </summary>
        /// <returns>Consulta IQueryable de LjvLoteBancoLoja incluindo as associações para as entidades complementares.</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            // Every filter key column is copied as it is, including the three Guid and three int
            // keys. The client can then filter batch change records by any of them in the composed
            // query. Unlike the config entity, this one has a single query method, so a mapping
            // change only goes here.
            return DbContext.LJV_LOTE_BANCO_LOJA.Select((entity0) => new LjvLoteBancoLoja
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
        }
        #endregion
    }
}
