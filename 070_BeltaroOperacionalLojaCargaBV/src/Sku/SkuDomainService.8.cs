/*
 * Exposes two tables of the BeltaroOperacional context as read-only queries, copying each database
 * row column by column into a client-facing entity type. Each table gets a pair of methods with
 * the same projection: one is marked as a query operation of the WCF RIA Services domain service,
 * and the other is marked Ignore so it is not exposed as an operation. Results are deferred
 * IQueryable expressions, so any filtering, sorting or paging composed onto them by a caller runs
 * as part of the same database query.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Operacional.BM;

    using Beltaro.Tools;
    using Beltaro.Data;

    // Implements application logic using the BeltaroOperacional context.
    public partial class SkuDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = false declares that the query only reads, which lets the RIA Services
        /// client send it as an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<CatRegraFiscal> GetCatRegraFiscal()
        {
            var q = this.DbContext.LJV_REGRA_FISCAL;
            // Nothing runs here: the select becomes part of the returned expression and is
            // executed only when the result is enumerated, after any operators the caller adds.
            return from entity0 in q
                   select new CatRegraFiscal()
                   {
                       HashRegraFiscal = entity0.HASH_REGRA_FISCAL,
                       IdRegraFiscal = entity0.ID_REGRA_FISCAL,
                       Inativo = entity0.INATIVO
                   };
        }

        /// <summary>
        /// Ignore keeps this method out of the domain operations generated for the client, although
        /// it returns the same three columns as GetCatRegraFiscal.
        /// </summary>
        [Ignore()]
        public IQueryable<CatRegraFiscal> GetCatRegraFiscalNoAssociations()
        {
            var q = this.DbContext.LJV_REGRA_FISCAL;
            return from entity0 in q
                   select new CatRegraFiscal()
                   {
                       HashRegraFiscal = entity0.HASH_REGRA_FISCAL,
                       IdRegraFiscal = entity0.ID_REGRA_FISCAL,
                       Inativo = entity0.INATIVO
                   };
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            var q = this.DbContext.LJV_LOTE_BANCO_LOJA;
            return from entity0 in q
                   select new LjvLoteBancoLoja()
                   {
                       // All eleven columns map one to one with no conversion, so each entity
                       // carries the row's values as stored.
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
        /// The projection matches GetLjvLoteBancoLoja, so a column added to one method of the pair
        /// has to be added to the other to keep their results the same shape.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            var q = this.DbContext.LJV_LOTE_BANCO_LOJA;
            return from entity0 in q
                   select new LjvLoteBancoLoja()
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
                   };
        }
    }
}
