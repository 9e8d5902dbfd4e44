/*
 * Serves OData GET actions over PRD_SKU_PRECO_STK and PRD_SKU_PRODUTO data, all through the
 * controller's Context. Two actions read PRD_SKU_PRODUTO directly, either the whole set or the
 * rows matching ID_SKU, and return queries that run in the database. The other actions share one
 * pattern. Each loads a single parent row by key with the requested navigation included, reads
 * that navigation by name through GetPropertyValue, and turns the result into an IQueryable of the
 * target type. A single related entity becomes a one-element sequence, a collection is returned as
 * loaded, a null link becomes empty, and an unknown parent key returns null.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// GET for the PRD_TABELA_PRECO navigation of a PRD_SKU_PRECO_STK row: key is matched
        /// against ID_PRD_SKU_PRECO_STK and navigation names the property to follow.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<PRD_TABELA_PRECO> GetPRD_SKU_PRECO_STK__PRD_TABELA_PRECO(int key, string navigation)
        {
            // Include(navigation) loads the named link in the same query as the parent, so the
            // value read below is already populated; FirstOrDefault yields null when no row has
            // this key.
            var getting = Context.PRD_SKU_PRECO_STK.Include(navigation).FirstOrDefault(e => e.ID_PRD_SKU_PRECO_STK == key);
            // An unknown key returns null rather than an empty sequence, so a missing parent stays
            // distinguishable from a parent that simply has no related rows.
            if (getting != null)
            {
                // The same navigation string drives both Include and this read, so what is eagerly
                // loaded is exactly what is read back here.
                var value = getting.GetPropertyValue(navigation);
                // A reference navigation holding one entity is wrapped in a one-element array;
                // anything else is treated as a collection. Example: a link to one price table
                // gives one element, a link holding three rows gives those three, and a null link
                // fails the is-check, casts to null and becomes empty through the ?? fallback. A
                // value of any other type makes the cast throw InvalidCastException.
                if (value is PRD_TABELA_PRECO)
                    return new[] { (PRD_TABELA_PRECO)value }.AsQueryable();
                else
                    return ((IEnumerable<PRD_TABELA_PRECO>)value ?? Enumerable.Empty<PRD_TABELA_PRECO>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// Same lookup and wrapping as the PRD_TABELA_PRECO action, with PRD_REMARCACAO as the
        /// target type of the is-check and casts.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<PRD_REMARCACAO> GetPRD_SKU_PRECO_STK__PRD_REMARCACAO(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRECO_STK.Include(navigation).FirstOrDefault(e => e.ID_PRD_SKU_PRECO_STK == key);
            if (getting != null)
            {
                // AsQueryable over an array or a loaded collection gives an in-memory query, so
                // any filtering or paging applied to the result runs over objects already loaded,
                // not as SQL.
                var value = getting.GetPropertyValue(navigation);
                if (value is PRD_REMARCACAO)
                    return new[] { (PRD_REMARCACAO)value }.AsQueryable();
                else
                    return ((IEnumerable<PRD_REMARCACAO>)value ?? Enumerable.Empty<PRD_REMARCACAO>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// Keyed GET on PRD_SKU_PRODUTO by ID_SKU; unlike the navigation actions it never returns
        /// null, and an unknown key just yields an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_PRODUTO(int key)
        {
            // Nothing is read until the result is enumerated, so the ID_SKU filter and any later
            // query options are translated together by the data provider.
            return Context.PRD_SKU_PRODUTO.Where(e => e.ID_SKU == key).AsQueryable();
        }

        /// <summary>
        /// Unkeyed GET over the whole PRD_SKU_PRODUTO set; how many rows are read depends only on
        /// the query options applied to the returned query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_PRODUTO()
        {
           return Context.PRD_SKU_PRODUTO.AsQueryable();
        }

        /// <summary>
        /// Navigation actions for PRD_SKU_PRODUTO find the parent by ID_SKU, the column the keyed
        /// GET filters on, then follow the named link, here to PRD_ARTIGO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<PRD_ARTIGO> GetPRD_SKU_PRODUTO__PRD_ARTIGO(int key, string navigation)
        {
            // Because Include takes the caller's string, this one query loads the requested link
            // and no other navigation of the product.
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                // A single PRD_ARTIGO reference yields exactly one element; a null reference skips
                // this branch and ends as an empty sequence.
                if (value is PRD_ARTIGO)
                    return new[] { (PRD_ARTIGO)value }.AsQueryable();
                else
                    return ((IEnumerable<PRD_ARTIGO>)value ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// Same pattern for PRD_ARTIGO_VARIANTE_VALOR.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<PRD_ARTIGO_VARIANTE_VALOR> GetPRD_SKU_PRODUTO__PRD_ARTIGO_VARIANTE_VALOR(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                // The runtime is-check decides between single and collection, so this action
                // handles either shape of the navigation.
                if (value is PRD_ARTIGO_VARIANTE_VALOR)
                    return new[] { (PRD_ARTIGO_VARIANTE_VALOR)value }.AsQueryable();
                else
                    return ((IEnumerable<PRD_ARTIGO_VARIANTE_VALOR>)value ?? Enumerable.Empty<PRD_ARTIGO_VARIANTE_VALOR>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// Follows the LCF_ORIGEM_MERCADORIA link of a SKU product; a missing product gives null, a
        /// product without that link gives an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LCF_ORIGEM_MERCADORIA> GetPRD_SKU_PRODUTO__LCF_ORIGEM_MERCADORIA(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is LCF_ORIGEM_MERCADORIA)
                    return new[] { (LCF_ORIGEM_MERCADORIA)value }.AsQueryable();
                else
                    return ((IEnumerable<LCF_ORIGEM_MERCADORIA>)value ?? Enumerable.Empty<LCF_ORIGEM_MERCADORIA>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// Target LCF_AGRUPADOR_REGRA_PRODUTO; parent lookup and wrapping match the PRD_ARTIGO
        /// action above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LCF_AGRUPADOR_REGRA_PRODUTO> GetPRD_SKU_PRODUTO__LCF_AGRUPADOR_REGRA_PRODUTO(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                // Example: a product linked to one grouping rule returns one element; a collection
                // property holding four rules returns all four as loaded.
                if (value is LCF_AGRUPADOR_REGRA_PRODUTO)
                    return new[] { (LCF_AGRUPADOR_REGRA_PRODUTO)value }.AsQueryable();
                else
                    return ((IEnumerable<LCF_AGRUPADOR_REGRA_PRODUTO>)value ?? Enumerable.Empty<LCF_AGRUPADOR_REGRA_PRODUTO>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// LCF_FINALIDADE navigation of a SKU product, loaded in one query together with the
        /// parent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LCF_FINALIDADE> GetPRD_SKU_PRODUTO__LCF_FINALIDADE(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                // Only a value that is itself an LCF_FINALIDADE takes the single-element branch.
                if (value is LCF_FINALIDADE)
                    return new[] { (LCF_FINALIDADE)value }.AsQueryable();
                else
                    return ((IEnumerable<LCF_FINALIDADE>)value ?? Enumerable.Empty<LCF_FINALIDADE>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// LCF_CLASSIFICACAO_FISCAL navigation of the product found by ID_SKU.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LCF_CLASSIFICACAO_FISCAL> GetPRD_SKU_PRODUTO__LCF_CLASSIFICACAO_FISCAL(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                // The returned sequence holds the objects loaded by the Include query, with no
                // further database access.
                if (value is LCF_CLASSIFICACAO_FISCAL)
                    return new[] { (LCF_CLASSIFICACAO_FISCAL)value }.AsQueryable();
                else
                    return ((IEnumerable<LCF_CLASSIFICACAO_FISCAL>)value ?? Enumerable.Empty<LCF_CLASSIFICACAO_FISCAL>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// LCF_COD_ESPECIFICADOR_ST navigation of the product found by ID_SKU.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LCF_COD_ESPECIFICADOR_ST> GetPRD_SKU_PRODUTO__LCF_COD_ESPECIFICADOR_ST(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is LCF_COD_ESPECIFICADOR_ST)
                    return new[] { (LCF_COD_ESPECIFICADOR_ST)value }.AsQueryable();
                else
                    return ((IEnumerable<LCF_COD_ESPECIFICADOR_ST>)value ?? Enumerable.Empty<LCF_COD_ESPECIFICADOR_ST>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// CRM_CARGA_LOJA_VENDA_ITEM rows linked to a product; for a collection link the loaded
        /// collection is returned as is, with no paging applied here.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<CRM_CARGA_LOJA_VENDA_ITEM> GetPRD_SKU_PRODUTO__CRM_CARGA_LOJA_VENDA_ITEM(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is CRM_CARGA_LOJA_VENDA_ITEM)
                    return new[] { (CRM_CARGA_LOJA_VENDA_ITEM)value }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CARGA_LOJA_VENDA_ITEM>)value ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_ITEM>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// LCF_AGRUPADOR_REGRA_LOCAL_PRD navigation, same null and empty rules as the other product
        /// actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LCF_AGRUPADOR_REGRA_LOCAL_PRD> GetPRD_SKU_PRODUTO__LCF_AGRUPADOR_REGRA_LOCAL_PRD(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is LCF_AGRUPADOR_REGRA_LOCAL_PRD)
                    return new[] { (LCF_AGRUPADOR_REGRA_LOCAL_PRD)value }.AsQueryable();
                else
                    return ((IEnumerable<LCF_AGRUPADOR_REGRA_LOCAL_PRD>)value ?? Enumerable.Empty<LCF_AGRUPADOR_REGRA_LOCAL_PRD>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// GALRALIO_PEDIDO_CONFERENCIA navigation of a SKU product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<GALRALIO_PEDIDO_CONFERENCIA> GetPRD_SKU_PRODUTO__GALRALIO_PEDIDO_CONFERENCIA(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is GALRALIO_PEDIDO_CONFERENCIA)
                    return new[] { (GALRALIO_PEDIDO_CONFERENCIA)value }.AsQueryable();
                else
                    return ((IEnumerable<GALRALIO_PEDIDO_CONFERENCIA>)value ?? Enumerable.Empty<GALRALIO_PEDIDO_CONFERENCIA>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// GALRALIO_PEDIDO_ITEM navigation; a product with no such items gives an empty sequence,
        /// not null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<GALRALIO_PEDIDO_ITEM> GetPRD_SKU_PRODUTO__GALRALIO_PEDIDO_ITEM(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is GALRALIO_PEDIDO_ITEM)
                    return new[] { (GALRALIO_PEDIDO_ITEM)value }.AsQueryable();
                else
                    return ((IEnumerable<GALRALIO_PEDIDO_ITEM>)value ?? Enumerable.Empty<GALRALIO_PEDIDO_ITEM>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// GALRALIO_PEDIDO_LOTE_ITEM navigation of the product found by ID_SKU.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<GALRALIO_PEDIDO_LOTE_ITEM> GetPRD_SKU_PRODUTO__GALRALIO_PEDIDO_LOTE_ITEM(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is GALRALIO_PEDIDO_LOTE_ITEM)
                    return new[] { (GALRALIO_PEDIDO_LOTE_ITEM)value }.AsQueryable();
                else
                    return ((IEnumerable<GALRALIO_PEDIDO_LOTE_ITEM>)value ?? Enumerable.Empty<GALRALIO_PEDIDO_LOTE_ITEM>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// GALRALIO_REQUISICAO_ITEM navigation of a SKU product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<GALRALIO_REQUISICAO_ITEM> GetPRD_SKU_PRODUTO__GALRALIO_REQUISICAO_ITEM(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is GALRALIO_REQUISICAO_ITEM)
                    return new[] { (GALRALIO_REQUISICAO_ITEM)value }.AsQueryable();
                else
                    return ((IEnumerable<GALRALIO_REQUISICAO_ITEM>)value ?? Enumerable.Empty<GALRALIO_REQUISICAO_ITEM>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// LJV_ATENDIMENTO_ITEM navigation; results are in-memory, so later query options do not
        /// reach the database.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_ATENDIMENTO_ITEM> GetPRD_SKU_PRODUTO__LJV_ATENDIMENTO_ITEM(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is LJV_ATENDIMENTO_ITEM)
                    return new[] { (LJV_ATENDIMENTO_ITEM)value }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO_ITEM>)value ?? Enumerable.Empty<LJV_ATENDIMENTO_ITEM>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// LJV_COMISSAO_REGRA_PRODUTO navigation of a SKU product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_COMISSAO_REGRA_PRODUTO> GetPRD_SKU_PRODUTO__LJV_COMISSAO_REGRA_PRODUTO(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is LJV_COMISSAO_REGRA_PRODUTO)
                    return new[] { (LJV_COMISSAO_REGRA_PRODUTO)value }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_PRODUTO>)value ?? Enumerable.Empty<LJV_COMISSAO_REGRA_PRODUTO>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// LJV_INTEGRACAO_FISCAL navigation of the product found by ID_SKU.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_INTEGRACAO_FISCAL> GetPRD_SKU_PRODUTO__LJV_INTEGRACAO_FISCAL(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is LJV_INTEGRACAO_FISCAL)
                    return new[] { (LJV_INTEGRACAO_FISCAL)value }.AsQueryable();
                else
                    return ((IEnumerable<LJV_INTEGRACAO_FISCAL>)value ?? Enumerable.Empty<LJV_INTEGRACAO_FISCAL>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// LJV_PEDIDO_ITEM navigation of a SKU product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_PEDIDO_ITEM> GetPRD_SKU_PRODUTO__LJV_PEDIDO_ITEM(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is LJV_PEDIDO_ITEM)
                    return new[] { (LJV_PEDIDO_ITEM)value }.AsQueryable();
                else
                    return ((IEnumerable<LJV_PEDIDO_ITEM>)value ?? Enumerable.Empty<LJV_PEDIDO_ITEM>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// LJV_REGRA_FISCAL_SKU navigation, same lookup and wrapping rules.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LJV_REGRA_FISCAL_SKU> GetPRD_SKU_PRODUTO__LJV_REGRA_FISCAL_SKU(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is LJV_REGRA_FISCAL_SKU)
                    return new[] { (LJV_REGRA_FISCAL_SKU)value }.AsQueryable();
                else
                    return ((IEnumerable<LJV_REGRA_FISCAL_SKU>)value ?? Enumerable.Empty<LJV_REGRA_FISCAL_SKU>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// LNF_CONDICAO_PAGAMENTO_FILTRO navigation of a SKU product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<LNF_CONDICAO_PAGAMENTO_FILTRO> GetPRD_SKU_PRODUTO__LNF_CONDICAO_PAGAMENTO_FILTRO(int key, string navigation)
        {
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                if (value is LNF_CONDICAO_PAGAMENTO_FILTRO)
                    return new[] { (LNF_CONDICAO_PAGAMENTO_FILTRO)value }.AsQueryable();
                else
                    return ((IEnumerable<LNF_CONDICAO_PAGAMENTO_FILTRO>)value ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO_FILTRO>()).AsQueryable();
            }
            else return null;
        }

        /// <summary>
        /// PRD_SKU_CEST navigation of a SKU product.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute()]
        public IQueryable<PRD_SKU_CEST> GetPRD_SKU_PRODUTO__PRD_SKU_CEST(int key, string navigation)
        {
            // A key with no matching ID_SKU ends here with getting null and the action returning
            // null.
            var getting = Context.PRD_SKU_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
            if (getting != null)
            {
                var value = getting.GetPropertyValue(navigation);
                // A single PRD_SKU_CEST becomes a one-element sequence; a collection is returned
                // as loaded, and a null link becomes empty.
                if (value is PRD_SKU_CEST)
                    return new[] { (PRD_SKU_CEST)value }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_CEST>)value ?? Enumerable.Empty<PRD_SKU_CEST>()).AsQueryable();
            }
            else return null;
        }
    }
}
