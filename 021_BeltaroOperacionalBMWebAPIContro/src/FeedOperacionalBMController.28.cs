/*
 * Exposes read-only OData query actions over LJV_ATENDIMENTO and its related tables through the
 * shared Context. Plain actions return one table, either whole or filtered by that table's own ID
 * column, and leave the query deferred. Navigation actions load one parent row by key with the
 * named navigation requested, read that member back by name, and wrap what it holds as an
 * IQueryable of the target type. That member may hold a single entity or a collection. Every
 * action carries FeedOperacionalBMControllerAuthorize, and none of them writes to Context.
 */
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Transactions;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Returns the promotion-action rows reached from one LJV_ATENDIMENTO, and its steps set
        /// the pattern every navigation action here follows. For key 42 with a navigation holding
        /// three rows, the result has three rows. If that member is unset, the result is empty. If
        /// no LJV_ATENDIMENTO has ID_ATENDIMENTO 42, the result is null rather than empty.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ATENDIMENTO_ACAO_PROMOCAO> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_ACAO_PROMOCAO(long key, string navigation)
        {
            // The same navigation string both names what Include brings in with the row and,
            // below, which member is read. FirstOrDefault runs the query at once and yields null
            // when no row has this ID_ATENDIMENTO.
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                // GetPropertyValue reads the member named in navigation from the loaded row. The
                // result is typed object, so the branches below work out whether it is nothing,
                // one entity or a sequence.
                var value = queryODataResult.GetPropertyValue(navigation);
                // A null member, such as a reference with no related row, gives an empty
                // queryable. An unset relation therefore answers with no rows, while only a
                // missing parent answers null.
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO_ACAO_PROMOCAO>().AsQueryable();
                }
                // The single-entity test must come before the collection cast. One entity is not
                // an IEnumerable of its own type, so casting it directly would throw
                // InvalidCastException.
                if (value is LJV_ATENDIMENTO_ACAO_PROMOCAO)
                {
                    // Wrapping the one entity in a one-element array lets reference and collection
                    // navigations share the same IQueryable return type.
                    return new[] { (LJV_ATENDIMENTO_ACAO_PROMOCAO)value }.AsQueryable();
                }
                else
                {
                    // A value that is neither the target entity nor an IEnumerable of it makes
                    // this cast throw InvalidCastException, for instance when navigation names a
                    // member of another type. Unless the value is already an IQueryable,
                    // AsQueryable gives an in-memory queryable, so operators applied afterwards
                    // run over rows already loaded.
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_ACAO_PROMOCAO>)value ).AsQueryable();

                }
            }
            // Reached only when no parent row matched key. Callers must tell this null apart from
            // the empty result returned for an unset navigation.
            return null;
        }
        /// <summary>
        /// Same steps as the promotion-action navigation above, typed for LJV_ATENDIMENTO_ATRIBUTO.
        /// The key still selects the LJV_ATENDIMENTO row by ID_ATENDIMENTO, not an attribute row by
        /// its own ID.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_ATRIBUTO> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_ATRIBUTO(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO_ATRIBUTO>().AsQueryable();
                }
                if (value is LJV_ATENDIMENTO_ATRIBUTO)
                {
                    return new[] { (LJV_ATENDIMENTO_ATRIBUTO)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_ATRIBUTO>)value ).AsQueryable();

                }
            }
            return null;
        }
        /// <summary>
        /// Typed for LJV_ATENDIMENTO_DESCONTO. Whether one row or many comes back depends on what
        /// the member named by navigation holds, not on this method's name.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_DESCONTO> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_DESCONTO(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO_DESCONTO>().AsQueryable();
                }
                if (value is LJV_ATENDIMENTO_DESCONTO)
                {
                    return new[] { (LJV_ATENDIMENTO_DESCONTO)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_DESCONTO>)value ).AsQueryable();

                }
            }
            return null;
        }
        /// <summary>
        /// The return type only fixes the casts; navigation still decides which member is read. It
        /// therefore has to name a member holding LJV_ATENDIMENTO_DOC_FISCAL values, or the final
        /// cast throws.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_DOC_FISCAL> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_DOC_FISCAL(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO_DOC_FISCAL>().AsQueryable();
                }
                if (value is LJV_ATENDIMENTO_DOC_FISCAL)
                {
                    return new[] { (LJV_ATENDIMENTO_DOC_FISCAL)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_DOC_FISCAL>)value ).AsQueryable();

                }
            }
            return null;
        }
        /// <summary>
        /// Typed for LJV_ATENDIMENTO_ENTREGA and built on the same three outcomes: null for an
        /// unknown key, empty for an unset member, otherwise the member's rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_ENTREGA> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_ENTREGA(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO_ENTREGA>().AsQueryable();
                }
                if (value is LJV_ATENDIMENTO_ENTREGA)
                {
                    return new[] { (LJV_ATENDIMENTO_ENTREGA)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_ENTREGA>)value ).AsQueryable();

                }
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_FIDELIDADE> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_FIDELIDADE(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO_FIDELIDADE>().AsQueryable();
                }
                if (value is LJV_ATENDIMENTO_FIDELIDADE)
                {
                    return new[] { (LJV_ATENDIMENTO_FIDELIDADE)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_FIDELIDADE>)value ).AsQueryable();

                }
            }
            return null;
        }
        /// <summary>
        /// Each call loads the parent row again through FirstOrDefault. This method keeps nothing
        /// between calls, so repeated requests for the same key each query Context.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_ITEM(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO_ITEM>().AsQueryable();
                }
                if (value is LJV_ATENDIMENTO_ITEM)
                {
                    return new[] { (LJV_ATENDIMENTO_ITEM)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_ITEM>)value ).AsQueryable();

                }
            }
            return null;
        }
        /// <summary>
        /// Typed for LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO. The member it reads must hold that exact
        /// element type, because the generic IEnumerable cast is checked against it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO>().AsQueryable();
                }
                if (value is LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO)
                {
                    return new[] { (LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO>)value ).AsQueryable();

                }
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_PGTO(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO_PGTO>().AsQueryable();
                }
                if (value is LJV_ATENDIMENTO_PGTO)
                {
                    return new[] { (LJV_ATENDIMENTO_PGTO)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_PGTO>)value ).AsQueryable();

                }
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_VENDEDOR> GetLJV_ATENDIMENTO__LJV_ATENDIMENTO_VENDEDOR(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO_VENDEDOR>().AsQueryable();
                }
                if (value is LJV_ATENDIMENTO_VENDEDOR)
                {
                    return new[] { (LJV_ATENDIMENTO_VENDEDOR)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_VENDEDOR>)value ).AsQueryable();

                }
            }
            return null;
        }
        /// <summary>
        /// The target is LJV_GIFT_CARD_TRANSACAO rather than an LJV_ATENDIMENTO_ table. The lookup
        /// still runs against LJV_ATENDIMENTO by ID_ATENDIMENTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_GIFT_CARD_TRANSACAO> GetLJV_ATENDIMENTO__LJV_GIFT_CARD_TRANSACAO(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_GIFT_CARD_TRANSACAO>().AsQueryable();
                }
                if (value is LJV_GIFT_CARD_TRANSACAO)
                {
                    return new[] { (LJV_GIFT_CARD_TRANSACAO)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_GIFT_CARD_TRANSACAO>)value ).AsQueryable();

                }
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_INTEGRACAO_FISCAL> GetLJV_ATENDIMENTO__LJV_INTEGRACAO_FISCAL(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_INTEGRACAO_FISCAL>().AsQueryable();
                }
                if (value is LJV_INTEGRACAO_FISCAL)
                {
                    return new[] { (LJV_INTEGRACAO_FISCAL)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_INTEGRACAO_FISCAL>)value ).AsQueryable();

                }
            }
            return null;
        }
        /// <summary>
        /// Last of the navigation actions whose parent is LJV_ATENDIMENTO, typed for LJV_TEF_LOG.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_TEF_LOG> GetLJV_ATENDIMENTO__LJV_TEF_LOG(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_TEF_LOG>().AsQueryable();
                }
                if (value is LJV_TEF_LOG)
                {
                    return new[] { (LJV_TEF_LOG)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_TEF_LOG>)value ).AsQueryable();

                }
            }
            return null;
        }
        /// <summary>
        /// Keyed read of LJV_ATENDIMENTO_ACAO_PROMOCAO by its own ID column.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_ACAO_PROMOCAO> GetLJV_ATENDIMENTO_ACAO_PROMOCAO(long key)
        {
            // Where keeps the query deferred, so nothing is read until the result is enumerated. A
            // key with no match yields zero rows, never null, and every row sharing the ID would
            // be returned.
            return Context.LJV_ATENDIMENTO_ACAO_PROMOCAO.Where( e => e.ID_ATENDIMENTO_ACAO_PROMOCAO == key);
        }
        /// <summary>
        /// Unkeyed overload over the same table; the key parameter alone separates it from the
        /// overload above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_ACAO_PROMOCAO> GetLJV_ATENDIMENTO_ACAO_PROMOCAO()
        {
            // The set is returned as-is and unfiltered. Any narrowing has to be applied to the
            // returned query before it is enumerated.
            return Context.LJV_ATENDIMENTO_ACAO_PROMOCAO;
        }
        /// <summary>
        /// Navigation in the other direction: the parent is now a promotion-action row found by
        /// ID_ATENDIMENTO_ACAO_PROMOCAO, and the target is LJV_ATENDIMENTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_ACAO_PROMOCAO__LJV_ATENDIMENTO(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO_ACAO_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ACAO_PROMOCAO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO>().AsQueryable();
                }
                // When navigation names a reference to one LJV_ATENDIMENTO, this branch produces
                // the one-row result. For key 7 linked to one LJV_ATENDIMENTO, the caller gets a
                // single row.
                if (value is LJV_ATENDIMENTO)
                {
                    return new[] { (LJV_ATENDIMENTO)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO>)value ).AsQueryable();

                }
            }
            return null;
        }
        /// <summary>
        /// From a promotion-action row to CRM_CAMPANHA_ACAO, with the same lookup by
        /// ID_ATENDIMENTO_ACAO_PROMOCAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<CRM_CAMPANHA_ACAO> GetLJV_ATENDIMENTO_ACAO_PROMOCAO__CRM_CAMPANHA_ACAO(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO_ACAO_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ACAO_PROMOCAO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<CRM_CAMPANHA_ACAO>().AsQueryable();
                }
                if (value is CRM_CAMPANHA_ACAO)
                {
                    return new[] { (CRM_CAMPANHA_ACAO)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<CRM_CAMPANHA_ACAO>)value ).AsQueryable();

                }
            }
            return null;
        }
        /// <summary>
        /// From a promotion-action row to PRM_PROMOCAO; null still means the promotion-action key
        /// itself was not found.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<PRM_PROMOCAO> GetLJV_ATENDIMENTO_ACAO_PROMOCAO__PRM_PROMOCAO(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO_ACAO_PROMOCAO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ACAO_PROMOCAO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<PRM_PROMOCAO>().AsQueryable();
                }
                if (value is PRM_PROMOCAO)
                {
                    return new[] { (PRM_PROMOCAO)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<PRM_PROMOCAO>)value ).AsQueryable();

                }
            }
            return null;
        }
        /// <summary>
        /// Keyed read of LJV_ATENDIMENTO_ATRIBUTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_ATRIBUTO> GetLJV_ATENDIMENTO_ATRIBUTO(long key)
        {
            // Deferred and filtered on ID_ATENDIMENTO_ATRIBUTO, so an unknown key gives an empty
            // query rather than null.
            return Context.LJV_ATENDIMENTO_ATRIBUTO.Where( e => e.ID_ATENDIMENTO_ATRIBUTO == key);
        }
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO_ATRIBUTO> GetLJV_ATENDIMENTO_ATRIBUTO()
        {
            // Whole attribute set, unfiltered and still deferred.
            return Context.LJV_ATENDIMENTO_ATRIBUTO;
        }
        /// <summary>
        /// Navigation from one attribute row, found by ID_ATENDIMENTO_ATRIBUTO, to the
        /// LJV_ATENDIMENTO it reaches.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]


            public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_ATRIBUTO__LJV_ATENDIMENTO(long key, string navigation)
        {
            var queryODataResult = Context.LJV_ATENDIMENTO_ATRIBUTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ATRIBUTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO>().AsQueryable();
                }
                if (value is LJV_ATENDIMENTO)
                {
                    return new[] { (LJV_ATENDIMENTO)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO>)value ).AsQueryable();

                }
            }
            return null;
        }
        
        /// <summary>
        /// Returns the whole LJV_ATENDIMENTO_CLASSIFICACAO_W1 set with no key parameter. The query
        /// stays deferred, and all filtering is left to whatever is applied afterwards.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]



            public IQueryable<LJV_ATENDIMENTO_CLASSIFICACAO_W1> GetLJV_ATENDIMENTO_CLASSIFICACAO_W1()
        {
            return Context.LJV_ATENDIMENTO_CLASSIFICACAO_W1;
        }
        /// <summary>
        /// Keyed read of LJV_ATENDIMENTO_DESCONTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]



            public IQueryable<LJV_ATENDIMENTO_DESCONTO> GetLJV_ATENDIMENTO_DESCONTO(long key)
        {
            // Filters on ID_ATENDIMENTO_DESCONTO and stays deferred, so an unknown key gives zero
            // rows.
            return Context.LJV_ATENDIMENTO_DESCONTO.Where( e => e.ID_ATENDIMENTO_DESCONTO == key);
        }
        [FeedOperacionalBMControllerAuthorize]



            public IQueryable<LJV_ATENDIMENTO_DESCONTO> GetLJV_ATENDIMENTO_DESCONTO()
        {
            // Whole discount set, unfiltered.
            return Context.LJV_ATENDIMENTO_DESCONTO;
        }
        /// <summary>
        /// Navigation from one discount row, found by ID_ATENDIMENTO_DESCONTO, to LJV_ATENDIMENTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]



            public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_DESCONTO__LJV_ATENDIMENTO(long key, string navigation)
        {
            // FirstOrDefault runs here, so an unknown discount ID returns null at the end of the
            // method instead of an empty result.
            var queryODataResult = Context.LJV_ATENDIMENTO_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_DESCONTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO>().AsQueryable();
                }
                if (value is LJV_ATENDIMENTO)
                {
                    return new[] { (LJV_ATENDIMENTO)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO>)value ).AsQueryable();

                }
            }
            return null;
        }
        /// <summary>
        /// From one discount row to LJV_ATENDIMENTO_ITEM. A reference to a single item comes back
        /// as a one-row queryable; a collection comes back with all its loaded rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]



            public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_ATENDIMENTO_DESCONTO__LJV_ATENDIMENTO_ITEM(long key, string navigation)
        {
            // The discount row is looked up with the navigation requested alongside it. If
            // navigation names no member holding LJV_ATENDIMENTO_ITEM values, the closing cast
            // throws.
            var queryODataResult = Context.LJV_ATENDIMENTO_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_DESCONTO == key);
            if (queryODataResult != null)
            {
                var value = queryODataResult.GetPropertyValue(navigation);
                if (value == null)
                {
                    return Enumerable.Empty<LJV_ATENDIMENTO_ITEM>().AsQueryable();
                }
                if (value is LJV_ATENDIMENTO_ITEM)
                {
                    return new[] { (LJV_ATENDIMENTO_ITEM)value }.AsQueryable();
                }
                else
                {
                    return ( (System.Collections.Generic.IEnumerable<LJV_ATENDIMENTO_ITEM>)value ).AsQueryable();

                }
            }
            // As in every navigation action here, null marks only a missing parent row; the empty
            // and non-empty results above all mean the row was found.
            return null;
        }
    }
}
