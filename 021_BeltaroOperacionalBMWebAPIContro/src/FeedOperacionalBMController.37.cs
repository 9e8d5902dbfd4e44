/*
 * Serves reads of LJV_COMISSAO_REGRA_* entities and the entities they link to, and every action
 * carries the same authorize attribute and reads from this.Context. The set actions return the
 * context's query either unchanged or filtered by the integer key, so nothing runs until the
 * result is enumerated. The navigation actions work in two steps. First they load one parent row
 * by key with the named navigation included, then they read that same navigation from the row and
 * turn its value into a queryable: one item for a single linked entity, or the whole collection
 * otherwise. A missing parent gives null, while a found parent with an empty link gives an empty
 * sequence.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        //=======================================================
        // matriz 1-n com alias: LJV_COMISSAO_REGRA LJV_COMISSAO_REGRA_BASE
        //=======================================================

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_META_SUPERAR> GetLJV_COMISSAO_REGRA_BASE__LJV_COMISSAO_REGRA_META_SUPERAR(int key, string navigation)
        {
            // The key is matched against ID_COMISSAO_REGRA_VENDEDOR, so callers must pass that
            // column's value for the BASE row. FirstOrDefault runs the lookup at once and gives
            // null when no row has that value.
            var single = this.Context.LJV_COMISSAO_REGRA_BASE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_VENDEDOR == key);
            // A missing parent falls through to the null return below, which is not the same as a
            // found parent with an empty link. For example, key 5 with no matching row gives null,
            // while a row whose link holds nothing gives an empty sequence.
            if (single != null)
            {
                // The navigation string passed to Include is used again here to read the member,
                // so both calls depend on it naming one real property. The value comes back
                // untyped and is sorted out only by the checks that follow.
                var propertyValue = single.GetPropertyValue(navigation);
                // The type test chooses between a link to one entity and a link to a collection. A
                // null value fails the is test and goes to the else branch, where casting null
                // succeeds and ?? puts an empty sequence in its place.
                if (propertyValue is LJV_COMISSAO_REGRA_META_SUPERAR)
                    return new[] { (LJV_COMISSAO_REGRA_META_SUPERAR)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_META_SUPERAR>)propertyValue ?? Enumerable.Empty<LJV_COMISSAO_REGRA_META_SUPERAR>()).AsQueryable();
            }
            // Null here tells the caller that the parent key was not found, not that the parent
            // has no linked rows.
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_OPERACAO> GetLJV_COMISSAO_REGRA_BASE__LJV_COMISSAO_REGRA_OPERACAO(int key, string navigation)
        {
            // This is the same lookup as the other BASE actions. Each action loads the parent
            // again on every call, so reading several links of one BASE row takes one lookup per
            // link.
            var single = this.Context.LJV_COMISSAO_REGRA_BASE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_VENDEDOR == key);
            if (single != null)
            {
                // A single OPERACAO is wrapped in a one-item array. Any other value is cast as a
                // collection of OPERACAO, and a value of another type fails that cast at run time.
                // A null value (an empty link) gives an empty sequence.
                var propertyValue = single.GetPropertyValue(navigation);
                if (propertyValue is LJV_COMISSAO_REGRA_OPERACAO)
                    return new[] { (LJV_COMISSAO_REGRA_OPERACAO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_OPERACAO>)propertyValue ?? Enumerable.Empty<LJV_COMISSAO_REGRA_OPERACAO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_PRODUTO> GetLJV_COMISSAO_REGRA_BASE__LJV_COMISSAO_REGRA_PRODUTO(int key, string navigation)
        {
            // Only the element type differs from the neighbouring BASE actions. The key column,
            // the use of Include and the null and empty rules are the same.
            var single = this.Context.LJV_COMISSAO_REGRA_BASE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_VENDEDOR == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                // Example: if the navigation holds one PRODUTO, the result is a one-item
                // queryable. If it holds a collection of three, all three are returned in the
                // collection's own order.
                if (propertyValue is LJV_COMISSAO_REGRA_PRODUTO)
                    return new[] { (LJV_COMISSAO_REGRA_PRODUTO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_PRODUTO>)propertyValue ?? Enumerable.Empty<LJV_COMISSAO_REGRA_PRODUTO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_PROMOCAO> GetLJV_COMISSAO_REGRA_BASE__LJV_COMISSAO_REGRA_PROMOCAO(int key, string navigation)
        {
            // The results are arrays or loaded collections wrapped with AsQueryable. Any query
            // operators applied to them later therefore run in memory over rows that are already
            // loaded, not against the context.
            var single = this.Context.LJV_COMISSAO_REGRA_BASE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_VENDEDOR == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                if (propertyValue is LJV_COMISSAO_REGRA_PROMOCAO)
                    return new[] { (LJV_COMISSAO_REGRA_PROMOCAO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_PROMOCAO>)propertyValue ?? Enumerable.Empty<LJV_COMISSAO_REGRA_PROMOCAO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_TIPO_PGTO> GetLJV_COMISSAO_REGRA_BASE__LJV_COMISSAO_REGRA_TIPO_PGTO(int key, string navigation)
        {
            var single = this.Context.LJV_COMISSAO_REGRA_BASE.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_VENDEDOR == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                // A value that is neither a TIPO_PGTO nor a collection of them fails the cast in
                // the else branch with an exception instead of giving an empty result.
                if (propertyValue is LJV_COMISSAO_REGRA_TIPO_PGTO)
                    return new[] { (LJV_COMISSAO_REGRA_TIPO_PGTO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_TIPO_PGTO>)propertyValue ?? Enumerable.Empty<LJV_COMISSAO_REGRA_TIPO_PGTO>()).AsQueryable();
            }
            return null;
        }

        //=======================================================
        // matriz 1-n com alias: LJV_COMISSAO_REGRA_META_SUPERAR LJV_COMISSAO_REGRA_META_SUPERAR
        //=======================================================

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_META_SUPERAR> GetLJV_COMISSAO_REGRA_META_SUPERAR(int key)
        {
            // Where only builds a filtered query, which runs when the result is enumerated. A key
            // with no match gives an empty sequence, not the null that the navigation actions
            // return for a missing parent.
            return this.Context.LJV_COMISSAO_REGRA_META_SUPERAR.Where(e => e.ID_COMISSAO_REGRA_META_SUPERAR == key);
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_META_SUPERAR> GetLJV_COMISSAO_REGRA_META_SUPERAR()
        {
            // Returns the whole set as a query, so how many rows are read depends on any filtering
            // the caller adds before enumerating it.
            return this.Context.LJV_COMISSAO_REGRA_META_SUPERAR;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_BASE> GetLJV_COMISSAO_REGRA_META_SUPERAR__LJV_COMISSAO_REGRA_BASE(int key, string navigation)
        {
            // Here the parent is matched on its own ID_COMISSAO_REGRA_META_SUPERAR, the same
            // column the single-key action above filters on. This differs from the BASE actions,
            // which match on ID_COMISSAO_REGRA_VENDEDOR.
            var single = this.Context.LJV_COMISSAO_REGRA_META_SUPERAR.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_META_SUPERAR == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                // A link holding one BASE row is wrapped in a one-item array, so callers get a
                // sequence whether the link points to one row or to many.
                if (propertyValue is LJV_COMISSAO_REGRA_BASE)
                    return new[] { (LJV_COMISSAO_REGRA_BASE)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_BASE>)propertyValue ?? Enumerable.Empty<LJV_COMISSAO_REGRA_BASE>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_PERIODO_DETALHE> GetLJV_COMISSAO_REGRA_META_SUPERAR__LJV_COMISSAO_PERIODO_DETALHE(int key, string navigation)
        {
            var single = this.Context.LJV_COMISSAO_REGRA_META_SUPERAR.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_META_SUPERAR == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                // Example: a navigation holding one detail row gives a one-item queryable, one
                // holding three rows gives those three, and an empty link gives none.
                if (propertyValue is LJV_COMISSAO_PERIODO_DETALHE)
                    return new[] { (LJV_COMISSAO_PERIODO_DETALHE)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_PERIODO_DETALHE>)propertyValue ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_DETALHE>()).AsQueryable();
            }
            return null;
        }

        //=======================================================
        // matriz 1-n com alias: LJV_COMISSAO_REGRA_OPERACAO LJV_COMISSAO_REGRA_OPERACAO
        //=======================================================

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_OPERACAO> GetLJV_COMISSAO_REGRA_OPERACAO(int key)
        {
            // A key with no matching row gives an empty sequence, because Where never returns
            // null.
            return this.Context.LJV_COMISSAO_REGRA_OPERACAO.Where(e => e.ID_COMISSAO_REGRA_OPERACAO == key);
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_OPERACAO> GetLJV_COMISSAO_REGRA_OPERACAO()
        {
            // No filter is applied, so the caller receives every row of the set as a query that
            // has not yet run.
            return this.Context.LJV_COMISSAO_REGRA_OPERACAO;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA> GetLJV_COMISSAO_REGRA_OPERACAO__LJV_COMISSAO_REGRA(int key, string navigation)
        {
            // The key matches ID_COMISSAO_REGRA_OPERACAO. All four navigation actions in this
            // group share this lookup and differ only in the element type they test and cast to.
            var single = this.Context.LJV_COMISSAO_REGRA_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_OPERACAO == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                if (propertyValue is LJV_COMISSAO_REGRA)
                    return new[] { (LJV_COMISSAO_REGRA)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA>)propertyValue ?? Enumerable.Empty<LJV_COMISSAO_REGRA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_OPERACAO_VENDA> GetLJV_COMISSAO_REGRA_OPERACAO__LJV_OPERACAO_VENDA(int key, string navigation)
        {
            var single = this.Context.LJV_COMISSAO_REGRA_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_OPERACAO == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                // The is test only picks out a single LJV_OPERACAO_VENDA. Anything else is treated
                // as a collection of that type.
                if (propertyValue is LJV_OPERACAO_VENDA)
                    return new[] { (LJV_OPERACAO_VENDA)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_OPERACAO_VENDA>)propertyValue ?? Enumerable.Empty<LJV_OPERACAO_VENDA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetLJV_COMISSAO_REGRA_OPERACAO__LJV_LOJA(int key, string navigation)
        {
            var single = this.Context.LJV_COMISSAO_REGRA_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_OPERACAO == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                // LJV_LOJA can be reached from both OPERACAO and PRODUTO rows. The two actions
                // differ only in the parent set and the key column they search.
                if (propertyValue is LJV_LOJA)
                    return new[] { (LJV_LOJA)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)propertyValue ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_BASE> GetLJV_COMISSAO_REGRA_OPERACAO__LJV_COMISSAO_REGRA_BASE(int key, string navigation)
        {
            var single = this.Context.LJV_COMISSAO_REGRA_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_OPERACAO == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                // This goes in the opposite direction from the BASE-to-OPERACAO action. That
                // action finds BASE by ID_COMISSAO_REGRA_VENDEDOR, while this one finds OPERACAO
                // by its own ID.
                if (propertyValue is LJV_COMISSAO_REGRA_BASE)
                    return new[] { (LJV_COMISSAO_REGRA_BASE)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA_BASE>)propertyValue ?? Enumerable.Empty<LJV_COMISSAO_REGRA_BASE>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_PERIODO_DETALHE> GetLJV_COMISSAO_REGRA_OPERACAO__LJV_COMISSAO_PERIODO_DETALHE(int key, string navigation)
        {
            var single = this.Context.LJV_COMISSAO_REGRA_OPERACAO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_OPERACAO == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                // As in the META_SUPERAR group, a detail link holding nothing gives an empty
                // sequence and does not fall through to the null return.
                if (propertyValue is LJV_COMISSAO_PERIODO_DETALHE)
                    return new[] { (LJV_COMISSAO_PERIODO_DETALHE)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_PERIODO_DETALHE>)propertyValue ?? Enumerable.Empty<LJV_COMISSAO_PERIODO_DETALHE>()).AsQueryable();
            }
            return null;
        }

        //=======================================================
        // matriz 1-n com alias: LJV_COMISSAO_REGRA_PRODUTO LJV_COMISSAO_REGRA_PRODUTO
        //=======================================================

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_PRODUTO> GetLJV_COMISSAO_REGRA_PRODUTO(int key)
        {
            // Filters by ID_COMISSAO_REGRA_PRODUTO. The navigation actions below search the same
            // column when they load their parent.
            return this.Context.LJV_COMISSAO_REGRA_PRODUTO.Where(e => e.ID_COMISSAO_REGRA_PRODUTO == key);
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA_PRODUTO> GetLJV_COMISSAO_REGRA_PRODUTO()
        {
            // The unfiltered set of PRODUTO rows, returned as a query that has not yet run.
            return this.Context.LJV_COMISSAO_REGRA_PRODUTO;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_COMISSAO_REGRA> GetLJV_COMISSAO_REGRA_PRODUTO__LJV_COMISSAO_REGRA(int key, string navigation)
        {
            // The parent row is loaded fresh on each call, so the value read below reflects the
            // context's current data for that key.
            var single = this.Context.LJV_COMISSAO_REGRA_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PRODUTO == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                if (propertyValue is LJV_COMISSAO_REGRA)
                    return new[] { (LJV_COMISSAO_REGRA)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_COMISSAO_REGRA>)propertyValue ?? Enumerable.Empty<LJV_COMISSAO_REGRA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_ARTIGO> GetLJV_COMISSAO_REGRA_PRODUTO__PRD_ARTIGO(int key, string navigation)
        {
            // PRD_ARTIGO, PRD_SKU_PRODUTO and TCS_ATRIBUTO are all read from the same PRODUTO row.
            // Any of these links may be empty, and each action then returns an empty sequence
            // rather than null.
            var single = this.Context.LJV_COMISSAO_REGRA_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PRODUTO == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                if (propertyValue is PRD_ARTIGO)
                    return new[] { (PRD_ARTIGO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_ARTIGO>)propertyValue ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRODUTO> GetLJV_COMISSAO_REGRA_PRODUTO__PRD_SKU_PRODUTO(int key, string navigation)
        {
            var single = this.Context.LJV_COMISSAO_REGRA_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PRODUTO == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                // A single SKU is wrapped in a one-item array. A collection of SKUs is returned as
                // it is, wrapped with AsQueryable.
                if (propertyValue is PRD_SKU_PRODUTO)
                    return new[] { (PRD_SKU_PRODUTO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRODUTO>)propertyValue ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetLJV_COMISSAO_REGRA_PRODUTO__TCS_ATRIBUTO(int key, string navigation)
        {
            var single = this.Context.LJV_COMISSAO_REGRA_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PRODUTO == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                // The cast in the else branch assumes the named navigation holds TCS_ATRIBUTO
                // items. It only succeeds when the navigation matches the element type this action
                // returns.
                if (propertyValue is TCS_ATRIBUTO)
                    return new[] { (TCS_ATRIBUTO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO>)propertyValue ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetLJV_COMISSAO_REGRA_PRODUTO__LJV_LOJA(int key, string navigation)
        {
            var single = this.Context.LJV_COMISSAO_REGRA_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PRODUTO == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                // Uses the same single-or-collection rule as the OPERACAO-to-LJV_LOJA action, but
                // the parent is looked up in the PRODUTO set.
                if (propertyValue is LJV_LOJA)
                    return new[] { (LJV_LOJA)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)propertyValue ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_VENDEDOR> GetLJV_COMISSAO_REGRA_PRODUTO__LJV_VENDEDOR(int key, string navigation)
        {
            var single = this.Context.LJV_COMISSAO_REGRA_PRODUTO.Include(navigation).FirstOrDefault(e => e.ID_COMISSAO_REGRA_PRODUTO == key);
            if (single != null)
            {
                var propertyValue = single.GetPropertyValue(navigation);
                // One LJV_VENDEDOR is returned as a one-item sequence, and a null link becomes an
                // empty sequence through the ?? fallback.
                if (propertyValue is LJV_VENDEDOR)
                    return new[] { (LJV_VENDEDOR)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_VENDEDOR>)propertyValue ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
            }
            // Null means no PRODUTO row has this key. Callers have to tell that apart from the
            // empty sequence returned for a found row with no linked LJV_VENDEDOR.
            return null;
        }
    }
}
