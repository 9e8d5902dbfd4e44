using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Operacional.BM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    public partial class SkuDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Método customizado para trazer a lista de Loja
        /// </summary>
        /// <returns>IQueryable com a lista de Loja convertidas para o objeto horizontal</returns>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjvLoja> GetLjvLoja()
        {
            // The query runs only when the caller enumerates it, so client-side filtering and
            // paging are added before it reaches the database. The navigation read through the let
            // becomes a join.
            return from entity in DbContext.LJV_LOJA
                   let entity0Al1 = entity.STK_DEPOSITO
                   select new LjvLoja
                   {
                       // The projection flattens each store into a record, so no entity graph is
                       // sent to the client.
                       IdLoja = entity.ID_LOJA,
                       IdStkDeposito = entity0Al1.ID_STK_DEPOSITO
                   };
        }

        /// <summary>
        /// Método customizado para trazer a lista de Loja
        /// </summary>
        /// <returns>IQueryable com a lista de Loja convertidas para o objeto horizontal</returns>
        [IgnoreAttribute]
        public IQueryable<LjvLoja> GetLjvLojaNoAssociations()
        {
            // IgnoreAttribute keeps this method off the client-facing queries; its body matches
            // GetLjvLoja.
            return from entity in DbContext.LJV_LOJA
                   let entity0Al1 = entity.STK_DEPOSITO
                   select new LjvLoja
                   {
                       IdLoja = entity.ID_LOJA,
                       IdStkDeposito = entity0Al1.ID_STK_DEPOSITO
                   };
        }
    }
}
