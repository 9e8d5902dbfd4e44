/*
 * Exposes two database tables as queryable lists of flat data objects. Each Select maps every
 * column to a property, and the mapping stays inside the returned IQueryable, so a caller's
 * filters and paging join the same query before any row is read. Each table has a public query
 * marked free of side effects, plus an ignored twin with an identical mapping. Two more ignored
 * methods each return a one-item list holding a newly constructed object. No state is shared
 * beyond DbContext, and no call order is needed.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;

    public partial class LjvLoteCargaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this method out of the service's client-visible operations. It returns
        /// exactly one object, whose properties hold whatever the parameterless constructor gives
        /// them.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLojaConfig> ClearLjvLoteBancoLojaConfig()
        {
            var result = new List<LjvLoteBancoLojaConfig>();
            result.Add(new LjvLoteBancoLojaConfig());

            return result;
        }

        /// <summary>
        /// Works like the config variant above: one ignored method returning a single-element list
        /// with a freshly constructed upload object.
        /// </summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLojaUpload> ClearLjvLoteBancoLojaUpload()
        {
            var result = new List<LjvLoteBancoLojaUpload>();
            result.Add(new LjvLoteBancoLojaUpload());

            return result;
        }

        /// <summary>
        /// HasSideEffects = false lets clients call this query with GET. It applies no filter, so
        /// unless the caller narrows the query, every row of the table is read.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return DbContext.LJV_LOTE_BANCO_LOJA
                .Select(entity0 =>
                    new LjvLoteBancoLoja()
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

        /// <summary>
        /// The mapping is copied from GetLjvLoteBancoLoja. When a column is added or renamed,
        /// change both methods, or they will return different shapes.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return DbContext.LJV_LOTE_BANCO_LOJA
                .Select(entity0 =>
                    new LjvLoteBancoLoja()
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

        /// <summary>
        /// Maps all five config columns one to one. With no filter, a caller wanting one row must
        /// restrict the query itself.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfig()
        {
            return DbContext.LJV_LOTE_BANCO_LOJA_CONFIG
                .Select(entity0 =>
                    new LjvLoteBancoLojaConfig()
                    {
                        DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE,
                        IdLjvLoteBancoLojaConfig = entity0.ID_LJV_LOTE_BANCO_LOJA_CONFIG,
                        NumeroLoteAtual = entity0.NUMERO_LOTE_ATUAL,
                        TimeoutAtualizacao = entity0.TIMEOUT_ATUALIZACAO,
                        UsarRemarcacaoFull = entity0.USAR_REMARCACAO_FULL
                    });
        }

        /// <summary>
        /// Must stay in step with GetLjvLoteBancoLojaConfig's mapping, for the same reason as the
        /// other ignored twin.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigNoAssociations()
        {
            return DbContext.LJV_LOTE_BANCO_LOJA_CONFIG
                .Select(entity0 =>
                    new LjvLoteBancoLojaConfig()
                    {
                        DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE,
                        IdLjvLoteBancoLojaConfig = entity0.ID_LJV_LOTE_BANCO_LOJA_CONFIG,
                        NumeroLoteAtual = entity0.NUMERO_LOTE_ATUAL,
                        TimeoutAtualizacao = entity0.TIMEOUT_ATUALIZACAO,
                        UsarRemarcacaoFull = entity0.USAR_REMARCACAO_FULL
                    });
        }
    }
}
