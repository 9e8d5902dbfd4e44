/*
 * Exposes two store-related record sets as read-only domain service queries. Each is built by
 * projecting rows of a table set on DbContext into a client-facing entity with renamed properties.
 * Each set has a public query method and an ignored twin with the same projection, which server
 * code can call but which is not published as a service operation. The returned queries are
 * deferred, so no data is read until a caller enumerates them, and any filter or paging a client
 * adds is composed onto the projection.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Loja {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System.ComponentModel.Composition;
    using Beltaro.Data;

    // Implements application logic using the BeltaroOperacional context.
    public partial class LojaDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Setting HasSideEffects to false marks the query as read-only, which lets the RIA
        /// Services client send it as an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja() {
            // Copies each LJV_LOTE_BANCO_LOJA row column by column; any property left out of this
            // initializer keeps its default value in the entity sent to clients.
            return from entity0 in this.DbContext.LJV_LOTE_BANCO_LOJA
                select new LjvLoteBancoLoja {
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
                };
        }

        /// <summary>
        /// Ignore keeps this method out of the generated client and service contract, though its
        /// body matches the public query.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations() {
            return from entity0 in this.DbContext.LJV_LOTE_BANCO_LOJA
                select new LjvLoteBancoLoja {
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
                };
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLoja() {
            // No rows are filtered here, so callers that need only some rows filter on Inativo or
            // Status themselves.
            return from entity0 in this.DbContext.LJV_CANAL_VENDA_LOJA
                select new LjvCanalVendaLoja {
                    CodOrigemVendaLoja = entity0.COD_ORIGEM_VENDA_LOJA,
                    DescCanalVenda = entity0.DESC_CANAL_VENDA,
                    IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                    Inativo = entity0.INATIVO,
                    Status = entity0.STATUS
                };
        }

        /// <summary>
        /// Like the other ignored method, it stays out of the service contract but returns the same
        /// projection as GetLjvCanalVendaLoja.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaNoAssociations() {
            return from entity0 in this.DbContext.LJV_CANAL_VENDA_LOJA
                select new LjvCanalVendaLoja {
                    CodOrigemVendaLoja = entity0.COD_ORIGEM_VENDA_LOJA,
                    DescCanalVenda = entity0.DESC_CANAL_VENDA,
                    IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                    Inativo = entity0.INATIVO,
                    Status = entity0.STATUS
                };
        }
    }
}
