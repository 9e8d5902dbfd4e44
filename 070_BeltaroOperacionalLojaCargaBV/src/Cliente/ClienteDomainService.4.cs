/*
 * Exposes the rows of the LJV_LOTE_BANCO_LOJA table as LjvLoteBancoLoja objects, copying each
 * column into a property of matching name. Both methods build the same projection over DbContext
 * and return it unexecuted. The first is marked as a query with no side effects. The second is
 * marked Ignore, so the domain service does not publish it as an operation.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Cliente
{
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Método responsável por realizar a consulta do LjvLoteBancoLoja.
        /// </summary>
        /// <returns>Retorna um IQueryable do LjvLoteBancoLoja.</returns>
#pragma warning disable S3218 // Inner class members should not shadow outer class "fields"
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
#pragma warning restore S3218 // Inner class members should not shadow outer class "fields"
        {
            // The query is deferred: it only runs when enumerated, so any filtering, sorting or
            // paging composed onto it becomes part of the database query.
            return from entity in DbContext.LJV_LOTE_BANCO_LOJA
                   select new LjvLoteBancoLoja
                   {
                       // Columns map one-to-one onto properties. A property left out here stays at
                       // its default value in every returned object.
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
                       Tabela = entity.TABELA,
                   };
        }

        /// <summary>
        /// Ignore hides this method from clients, but server code can still call it.
        /// </summary>
        [Ignore]
#pragma warning disable S3218 // Inner class members should not shadow outer class "fields"
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
#pragma warning restore S3218 // Inner class members should not shadow outer class "fields"
        {
            // The projection repeats GetLjvLoteBancoLoja field for field, so a change to one must
            // be copied here to keep both results alike.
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
                       Tabela = entity.TABELA,
                   };
        }
    }
}
