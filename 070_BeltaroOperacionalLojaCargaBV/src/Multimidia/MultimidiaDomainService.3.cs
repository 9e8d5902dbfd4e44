/*
 * Publishes active SKU records as flat PrdSkuProduto rows that carry the parent article's id and
 * inactive flag. Two queries with the same body do this: one is exposed as a side-effect-free
 * domain service query, the other is marked Ignore. Both are lazy LINQ queries over DbContext that
 * drop any SKU whose own record or parent article is inactive.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations;

    // Implements application logic using the BeltaroOperacional context.
    // implements the business rules
    public partial class MultimidiaDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = false lets clients issue this query as an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrdSkuProduto> GetPrdSkuProduto()
        {
            // The let follows the PRD_ARTIGO navigation so both inactive flags can be tested in
            // one query. The result stays an IQueryable, so a caller's extra filters and paging
            // are translated into the store query instead of running in memory.
            return
                from entity0 in this.DbContext.PRD_SKU_PRODUTO
                let entity0Al1 = entity0.PRD_ARTIGO

                where entity0.INATIVO == false
                   && entity0Al1.INATIVO == false

                select new PrdSkuProduto
                {
                    // Inativo and InativoArtigo are always false in returned rows, because the
                    // where clause admits only rows where both flags are false.
                    IdArtigo = entity0Al1.ID_ARTIGO,
                    IdPrdVarianteValorHorizontal = entity0.ID_PRD_VARIANTE_VALOR_HORIZONTAL,
                    IdSku = entity0.ID_SKU,
                    Inativo = entity0.INATIVO,
                    InativoArtigo = entity0Al1.INATIVO,

                    IdPrdVarianteValor01 = entity0.ID_PRD_VARIANTE_VALOR_01,
                    IdPrdVarianteValor02 = entity0.ID_PRD_VARIANTE_VALOR_02,
                    IdPrdVarianteValor03 = entity0.ID_PRD_VARIANTE_VALOR_03,
                    IdPrdVarianteValor04 = entity0.ID_PRD_VARIANTE_VALOR_04,
                };
        }

        /// <summary>
        /// Ignore keeps this method off the client-facing service surface.
        /// </summary>
        [Ignore()]
        public IQueryable<PrdSkuProduto> GetPrdSkuProdutoNoAssociations()
        {
            // This body matches GetPrdSkuProduto, so a change to either query's filter or mapping
            // must be repeated here.
            return
                from entity0 in this.DbContext.PRD_SKU_PRODUTO
                let entity0Al1 = entity0.PRD_ARTIGO

                where entity0.INATIVO == false
                   && entity0Al1.INATIVO == false

                select new PrdSkuProduto
                {
                    IdArtigo = entity0Al1.ID_ARTIGO,
                    IdPrdVarianteValorHorizontal = entity0.ID_PRD_VARIANTE_VALOR_HORIZONTAL,
                    IdSku = entity0.ID_SKU,
                    Inativo = entity0.INATIVO,
                    InativoArtigo = entity0Al1.INATIVO,

                    IdPrdVarianteValor01 = entity0.ID_PRD_VARIANTE_VALOR_01,
                    IdPrdVarianteValor02 = entity0.ID_PRD_VARIANTE_VALOR_02,
                    IdPrdVarianteValor03 = entity0.ID_PRD_VARIANTE_VALOR_03,
                    IdPrdVarianteValor04 = entity0.ID_PRD_VARIANTE_VALOR_04,
                }; 
        }
    }
}
