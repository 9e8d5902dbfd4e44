/*
 * Exposes the LJV_LOTE_BANCO_LOJA table as LjvLoteBancoLoja objects through two queries that build
 * the same field-by-field projection from DbContext. Neither query runs until the returned
 * IQueryable is enumerated, so filters, sorting and paging added by a caller become part of one
 * database query.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;

    public partial class MultimidiaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = false marks this as a read-only query, which lets clients invoke it
        /// with an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return from entity in DbContext.LJV_LOTE_BANCO_LOJA
                   select new LjvLoteBancoLoja
                   {
                       // Each column is copied directly to the matching property, with no
                       // conversion, filtering or default values.
                       DataHoraRegistro = entity.DATA_HORA_REGISTRO,
                       FiltroChaveGuid1 = entity.FILTRO_CHAVE_GUID1,
                       FiltroChaveGuid2 = entity.FILTRO_CHAVE_GUID2,
                       FiltroChaveGuid3 = entity.FILTRO_CHAVE_GUID3,
                       FiltroChaveInt1 = entity.FILTRO_CHAVE_INT1,
                       FiltroChaveInt2 = entity.FILTRO_CHAVE_INT2,
                       FiltroChaveInt3 = entity.FILTRO_CHAVE_INT3,
                       IdLoteBancoLoja = entity.ID_LOTE_BANCO_LOJA,
                       LxTipoOperacao = entity.LX_TIPO_OPERACAO,
                       NumeroLote = entity.NUMERO_LOTE,
                       Tabela = entity.TABELA
                   };
        }

        /// <summary>
        /// [Ignore] keeps this method out of the operations the domain service publishes, so only
        /// server code can call it. Its projection matches GetLjvLoteBancoLoja field for field, so
        /// a column added to one must be added to the other.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return from entity in DbContext.LJV_LOTE_BANCO_LOJA
                   select new LjvLoteBancoLoja
                   {
                       DataHoraRegistro = entity.DATA_HORA_REGISTRO,
                       FiltroChaveGuid1 = entity.FILTRO_CHAVE_GUID1,
                       FiltroChaveGuid2 = entity.FILTRO_CHAVE_GUID2,
                       FiltroChaveGuid3 = entity.FILTRO_CHAVE_GUID3,
                       FiltroChaveInt1 = entity.FILTRO_CHAVE_INT1,
                       FiltroChaveInt2 = entity.FILTRO_CHAVE_INT2,
                       FiltroChaveInt3 = entity.FILTRO_CHAVE_INT3,
                       IdLoteBancoLoja = entity.ID_LOTE_BANCO_LOJA,
                       LxTipoOperacao = entity.LX_TIPO_OPERACAO,
                       NumeroLote = entity.NUMERO_LOTE,
                       Tabela = entity.TABELA
                   };
        }
    }
}
