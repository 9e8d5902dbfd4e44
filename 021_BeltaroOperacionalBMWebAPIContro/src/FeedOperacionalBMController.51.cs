/*
 * Serves read-only OData queries over order-related entity sets taken from the controller's
 * Context. For each set there is a query for the whole set, a query by key, and a navigation query
 * for each related type. The set and by-key methods return deferred queries, so nothing runs
 * against the store until the result is enumerated. Each navigation method loads one parent row
 * with the requested navigation included and reads that property by its runtime name. It then
 * wraps whatever the property holds, one entity or a sequence, into an IQueryable of the target
 * type. Every method carries the same authorization attribute.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// This navigation method is the only one here with an int key. It loads one
        /// LJV_OPERACAO_VENDA_TIPO_CLIENTE and returns the CRM_TIPO_CLIENTE content of the property
        /// named by navigation.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_TIPO_CLIENTE> GetLJV_OPERACAO_VENDA_TIPO_CLIENTE__CRM_TIPO_CLIENTE(int key, string navigation)
        {
            // The navigation name is passed to Include so the related data is requested with the
            // parent row. FirstOrDefault yields null when no row has this key, and the null check
            // below relies on that.
            var ret = this.Context.LJV_OPERACAO_VENDA_TIPO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_VENDA_TIPO_CLIENTE == key);
            if (ret != null)
            {
                // The property is read by name at runtime. The as-cast gives null both when the
                // property holds a sequence and when the reference is empty, so both cases fall
                // through to the else branch.
                var pi = ret.GetPropertyValue(navigation) as CRM_TIPO_CLIENTE;
                // A single reference is wrapped in a one-element array so both shapes return the
                // same IQueryable type. In the else branch, ?? turns a failed sequence cast into
                // an empty result.
                if (pi != null)
                    return new CRM_TIPO_CLIENTE[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<CRM_TIPO_CLIENTE> ?? Enumerable.Empty<CRM_TIPO_CLIENTE>()).AsQueryable();
            };

            // This is reached only when no parent matches key. Callers get null here, not an empty
            // query, so a missing parent differs from a parent with no related rows.
            return null;
        }

        /// <summary>
        /// Filters on ID_PEDIDO and returns a query rather than an entity, so an unknown key gives
        /// an empty sequence instead of null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO(long key)
        {
            return this.Context.LJV_PEDIDO.Where(e => e.ID_PEDIDO == key).AsQueryable();
        }

        /// <summary>
        /// An unfiltered query over every LJV_PEDIDO row. Nothing is materialized here, so any
        /// further operators applied to the returned IQueryable compose onto the same query before
        /// it executes.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO()
        {
            return this.Context.LJV_PEDIDO.AsQueryable();
        }

        /// <summary>
        /// Each LJV_PEDIDO navigation method below repeats one pattern with a long key: fetch the
        /// order by ID_PEDIDO with the named navigation, then return its TBC_FILIAL content as a
        /// query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_FILIAL> GetLJV_PEDIDO__TBC_FILIAL(long key, string navigation)
        {
            // If navigation names a property of another type, both casts below fail and the method
            // returns an empty query rather than null.
            var ret = this.Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as TBC_FILIAL;
                // Worked case: order 10 holding a TBC_FILIAL gives a one-item query. If order 10's
                // reference is null, the sequence cast also yields null, so ?? substitutes an
                // empty sequence.
                if (pi != null)
                    return new TBC_FILIAL[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<TBC_FILIAL> ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
            };

            // A null here means the order itself was not found, not merely that it lacks a
            // TBC_FILIAL.
            return null;
        }

        /// <summary>
        /// Same flow as the TBC_FILIAL method, targeting LJV_LOJA. FirstOrDefault means at most one
        /// matching order is considered.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetLJV_PEDIDO__LJV_LOJA(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            if (ret != null)
            {
                // In the else branch the property is read again rather than reusing pi, because pi
                // is already null there.
                var pi = ret.GetPropertyValue(navigation) as LJV_LOJA;
                if (pi != null)
                    return new LJV_LOJA[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_LOJA> ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Same flow, returning the TBC_GRUPO_ECONOMICO reached from the order.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_PEDIDO__TBC_GRUPO_ECONOMICO(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as TBC_GRUPO_ECONOMICO;
                // One related TBC_GRUPO_ECONOMICO becomes a one-element query. A sequence or an
                // empty value goes to the else branch.
                if (pi != null)
                    return new TBC_GRUPO_ECONOMICO[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<TBC_GRUPO_ECONOMICO> ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Same flow, returning the CRM_PFJ content of the named navigation on the order.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetLJV_PEDIDO__CRM_PFJ(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as CRM_PFJ;
                // The single-entity check comes first. A CRM_PFJ reference would fail the
                // IEnumerable<CRM_PFJ> cast and could otherwise only produce an empty result.
                if (pi != null)
                    return new CRM_PFJ[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<CRM_PFJ> ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Handles both shapes, so it works whether the order's property holds one
        /// LJV_ATENDIMENTO_ITEM or a sequence of them.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_PEDIDO__LJV_ATENDIMENTO_ITEM(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as LJV_ATENDIMENTO_ITEM;
                if (pi != null)
                    return new LJV_ATENDIMENTO_ITEM[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_ATENDIMENTO_ITEM> ?? Enumerable.Empty<LJV_ATENDIMENTO_ITEM>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Same flow for LJV_PEDIDO_ENTREGA_LISTA. The returned query is built in memory from the
        /// loaded value, not from a new database query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_ENTREGA_LISTA> GetLJV_PEDIDO__LJV_PEDIDO_ENTREGA_LISTA(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as LJV_PEDIDO_ENTREGA_LISTA;
                if (pi != null)
                    return new LJV_PEDIDO_ENTREGA_LISTA[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_PEDIDO_ENTREGA_LISTA> ?? Enumerable.Empty<LJV_PEDIDO_ENTREGA_LISTA>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Same flow, returning the LJV_PEDIDO_ENTREGA content of the navigation on the order.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_ENTREGA> GetLJV_PEDIDO__LJV_PEDIDO_ENTREGA(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as LJV_PEDIDO_ENTREGA;
                if (pi != null)
                    return new LJV_PEDIDO_ENTREGA[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_PEDIDO_ENTREGA> ?? Enumerable.Empty<LJV_PEDIDO_ENTREGA>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Same flow for LJV_PEDIDO_ITEM.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_ITEM> GetLJV_PEDIDO__LJV_PEDIDO_ITEM(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as LJV_PEDIDO_ITEM;
                // Example: an order whose navigation holds three LJV_PEDIDO_ITEM entries fails the
                // single cast, takes the else branch and returns those three items.
                if (pi != null)
                    return new LJV_PEDIDO_ITEM[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_PEDIDO_ITEM> ?? Enumerable.Empty<LJV_PEDIDO_ITEM>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Same flow, returning the LJV_PEDIDO_LOG content of the navigation on the order.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_LOG> GetLJV_PEDIDO__LJV_PEDIDO_LOG(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as LJV_PEDIDO_LOG;
                if (pi != null)
                    return new LJV_PEDIDO_LOG[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_PEDIDO_LOG> ?? Enumerable.Empty<LJV_PEDIDO_LOG>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Same flow, returning the LJV_PEDIDO_PGTO content of the navigation on the order.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_PGTO> GetLJV_PEDIDO__LJV_PEDIDO_PGTO(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as LJV_PEDIDO_PGTO;
                if (pi != null)
                    return new LJV_PEDIDO_PGTO[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_PEDIDO_PGTO> ?? Enumerable.Empty<LJV_PEDIDO_PGTO>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Filters LJV_PEDIDO_ENTREGA on ID_PEDIDO_ENTREGA. An unmatched key yields an empty query,
        /// not null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_ENTREGA> GetLJV_PEDIDO_ENTREGA(long key)
        {
            return this.Context.LJV_PEDIDO_ENTREGA.Where(e => e.ID_PEDIDO_ENTREGA == key).AsQueryable();
        }

        /// <summary>
        /// Unfiltered, deferred query over all LJV_PEDIDO_ENTREGA rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_ENTREGA> GetLJV_PEDIDO_ENTREGA()
        {
            return this.Context.LJV_PEDIDO_ENTREGA.AsQueryable();
        }

        /// <summary>
        /// Navigates from an LJV_PEDIDO_ENTREGA back to an LJV_PEDIDO. The parent is matched on
        /// ID_PEDIDO_ENTREGA, not on ID_PEDIDO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO_ENTREGA__LJV_PEDIDO(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO_ENTREGA.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_ENTREGA == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as LJV_PEDIDO;
                if (pi != null)
                    return new LJV_PEDIDO[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_PEDIDO> ?? Enumerable.Empty<LJV_PEDIDO>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Same flow, returning the CRM_PFJ_ENDERECO content of the navigation on the
        /// LJV_PEDIDO_ENTREGA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ_ENDERECO> GetLJV_PEDIDO_ENTREGA__CRM_PFJ_ENDERECO(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO_ENTREGA.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_ENTREGA == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as CRM_PFJ_ENDERECO;
                if (pi != null)
                    return new CRM_PFJ_ENDERECO[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<CRM_PFJ_ENDERECO> ?? Enumerable.Empty<CRM_PFJ_ENDERECO>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Same flow for LJV_PEDIDO_PGTO_RATEIO, whether the navigation holds one entity or a
        /// sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_PGTO_RATEIO> GetLJV_PEDIDO_ENTREGA__LJV_PEDIDO_PGTO_RATEIO(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO_ENTREGA.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_ENTREGA == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as LJV_PEDIDO_PGTO_RATEIO;
                if (pi != null)
                    return new LJV_PEDIDO_PGTO_RATEIO[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_PEDIDO_PGTO_RATEIO> ?? Enumerable.Empty<LJV_PEDIDO_PGTO_RATEIO>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Filters LJV_PEDIDO_ENTREGA_LISTA on ID_PEDIDO_ENTREGA_LISTA and defers execution like
        /// the other by-key methods.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_ENTREGA_LISTA> GetLJV_PEDIDO_ENTREGA_LISTA(long key)
        {
            return this.Context.LJV_PEDIDO_ENTREGA_LISTA.Where(e => e.ID_PEDIDO_ENTREGA_LISTA == key).AsQueryable();
        }

        /// <summary>
        /// Unfiltered, deferred query over all LJV_PEDIDO_ENTREGA_LISTA rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_ENTREGA_LISTA> GetLJV_PEDIDO_ENTREGA_LISTA()
        {
            return this.Context.LJV_PEDIDO_ENTREGA_LISTA.AsQueryable();
        }

        /// <summary>
        /// Navigates from an LJV_PEDIDO_ENTREGA_LISTA, matched on ID_PEDIDO_ENTREGA_LISTA, to its
        /// LJV_PEDIDO content. The method returns null only when that list row is absent.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO_ENTREGA_LISTA__LJV_PEDIDO(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO_ENTREGA_LISTA.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_ENTREGA_LISTA == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as LJV_PEDIDO;
                if (pi != null)
                    return new LJV_PEDIDO[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_PEDIDO> ?? Enumerable.Empty<LJV_PEDIDO>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Filters LJV_PEDIDO_ITEM on ID_PEDIDO_ITEM. An unknown key gives an empty query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_ITEM> GetLJV_PEDIDO_ITEM(long key)
        {
            return this.Context.LJV_PEDIDO_ITEM.Where(e => e.ID_PEDIDO_ITEM == key).AsQueryable();
        }

        /// <summary>
        /// Unfiltered, deferred query over all LJV_PEDIDO_ITEM rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_ITEM> GetLJV_PEDIDO_ITEM()
        {
            return this.Context.LJV_PEDIDO_ITEM.AsQueryable();
        }

        /// <summary>
        /// Navigates from an order item, matched on ID_PEDIDO_ITEM, to the LJV_PEDIDO held in the
        /// named property.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO_ITEM__LJV_PEDIDO(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_ITEM == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as LJV_PEDIDO;
                if (pi != null)
                    return new LJV_PEDIDO[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_PEDIDO> ?? Enumerable.Empty<LJV_PEDIDO>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Same flow, returning the PRD_SKU_PRODUTO content of the navigation on the order item.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_PRODUTO> GetLJV_PEDIDO_ITEM__PRD_SKU_PRODUTO(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_ITEM == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as PRD_SKU_PRODUTO;
                if (pi != null)
                    return new PRD_SKU_PRODUTO[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<PRD_SKU_PRODUTO> ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Filters LJV_PEDIDO_LOG on ID_PEDIDO_LOG and defers execution.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_LOG> GetLJV_PEDIDO_LOG(long key)
        {
            return this.Context.LJV_PEDIDO_LOG.Where(e => e.ID_PEDIDO_LOG == key).AsQueryable();
        }

        /// <summary>
        /// Unfiltered, deferred query over all LJV_PEDIDO_LOG rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_LOG> GetLJV_PEDIDO_LOG()
        {
            return this.Context.LJV_PEDIDO_LOG.AsQueryable();
        }

        /// <summary>
        /// Navigates from a log row, matched on ID_PEDIDO_LOG, to the LJV_PEDIDO held in the named
        /// property.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO_LOG__LJV_PEDIDO(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO_LOG.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_LOG == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as LJV_PEDIDO;
                if (pi != null)
                    return new LJV_PEDIDO[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_PEDIDO> ?? Enumerable.Empty<LJV_PEDIDO>()).AsQueryable();
            };

            return null;
        }

        /// <summary>
        /// Filters LJV_PEDIDO_PGTO on ID_PEDIDO_PGTO. An unmatched key returns an empty query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_PGTO> GetLJV_PEDIDO_PGTO(long key)
        {
            return this.Context.LJV_PEDIDO_PGTO.Where(e => e.ID_PEDIDO_PGTO == key).AsQueryable();
        }

        /// <summary>
        /// Unfiltered, deferred query over all LJV_PEDIDO_PGTO rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO_PGTO> GetLJV_PEDIDO_PGTO()
        {
            return this.Context.LJV_PEDIDO_PGTO.AsQueryable();
        }

        /// <summary>
        /// Navigates from a payment row, matched on ID_PEDIDO_PGTO, to the LJV_PEDIDO held in the
        /// named property.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_PEDIDO> GetLJV_PEDIDO_PGTO__LJV_PEDIDO(long key, string navigation)
        {
            var ret = this.Context.LJV_PEDIDO_PGTO.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_PGTO == key);
            if (ret != null)
            {
                var pi = ret.GetPropertyValue(navigation) as LJV_PEDIDO;
                if (pi != null)
                    return new LJV_PEDIDO[] { pi }.AsQueryable();
                else
                    return (ret.GetPropertyValue(navigation) as IEnumerable<LJV_PEDIDO> ?? Enumerable.Empty<LJV_PEDIDO>()).AsQueryable();
            };

            // A null result means no LJV_PEDIDO_PGTO row has this key. A found row with an empty
            // or mismatched navigation gives an empty query instead.
            return null;
        }
    }
}
