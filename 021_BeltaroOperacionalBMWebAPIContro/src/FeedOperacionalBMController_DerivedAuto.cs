/*
 * Serves read-only queries over several stock entity sets through one OData controller, all of
 * them reading from the shared Context. For each set, a parameterless method returns the whole
 * set, and a keyed method filters it on its identifier. Neither of these runs a query until the
 * caller enumerates the result. Navigation methods take a key and a navigation name, load the
 * first matching entity with that navigation included, read the named property, and reshape it
 * into a queryable of the target type. Each method carries the
 * FeedOperacionalBMControllerAuthorize attribute, and none of them writes to Context.
 */
using Beltaro.Operacional.BM;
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
        /// <summary>STK_ROMANEIO_NF</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LNF_CONDICAO_PAGAMENTO> GetSTK_ROMANEIO_NF__LNF_CONDICAO_PAGAMENTO(long key, string navigation)
        {
            // FirstOrDefault runs the query at once, so the parent row and the navigation named by
            // the caller are fetched here. The same navigation string goes to Include and later to
            // GetPropertyValue, so both steps always name the same member.
            var currentItem = Context.STK_ROMANEIO_NF
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_ROMANEIO == key);            
            // A key with no matching STK_ROMANEIO_NF row skips the property read and falls through
            // to the null return below. The keyed entity-set methods differ: they give an empty
            // query for an unknown key.
            if (currentItem != null)
            {
                // The related value is typed as object because this one body serves whatever
                // navigation name arrives; the type test below decides how to shape it.
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // Worked case: a single LNF_CONDICAO_PAGAMENTO reference gives a one-element
                // query, a sequence of three of them gives three, and null gives an empty query. A
                // non-null value that is neither the type nor an IEnumerable of it makes the cast
                // throw InvalidCastException.
                if (relatedItem is LNF_CONDICAO_PAGAMENTO)
                    return new[] { (LNF_CONDICAO_PAGAMENTO)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<LNF_CONDICAO_PAGAMENTO>)relatedItem ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO>()).AsQueryable();
            }
            // Reached only when no parent row matched the key, so callers see null here rather
            // than an empty sequence.
            return null;
        }

        /// <summary>STK_ROMANEIO_NF</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_PFJ> GetSTK_ROMANEIO_NF__CRM_PFJ(long key, string navigation)
        {
            // Same load as the other STK_ROMANEIO_NF navigation methods, with the key compared
            // against ID_STK_ROMANEIO; only the target type CRM_PFJ differs.
            var currentItem = Context.STK_ROMANEIO_NF
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_ROMANEIO == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // A CRM_PFJ reference becomes a one-element array; anything else must be a
                // sequence of CRM_PFJ or null.
                if (relatedItem is CRM_PFJ)
                    return new[] { (CRM_PFJ)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<CRM_PFJ>)relatedItem ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
            }
            // Null, not empty, marks a missing parent row.
            return null;
        }

        /// <summary>STK_ROMANEIO_NF</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GEO_UNIDADE_FEDERACAO> GetSTK_ROMANEIO_NF__GEO_UNIDADE_FEDERACAO(long key, string navigation)
        {
            // The parent is looked up again for every call; nothing is cached between navigation
            // requests on the same key.
            var currentItem = Context.STK_ROMANEIO_NF
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_ROMANEIO == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // Single reference or collection is settled only at run time by this test, so the
                // body works for either shape of GEO_UNIDADE_FEDERACAO navigation.
                if (relatedItem is GEO_UNIDADE_FEDERACAO)
                    return new[] { (GEO_UNIDADE_FEDERACAO)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<GEO_UNIDADE_FEDERACAO>)relatedItem ?? Enumerable.Empty<GEO_UNIDADE_FEDERACAO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>STK_ROMANEIO_NF</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_INTERMEDIADOR_TRANSACAO> GetSTK_ROMANEIO_NF__TBC_INTERMEDIADOR_TRANSACAO(long key, string navigation)
        {
            // Include and FirstOrDefault are chained before the property read, so the related data
            // has been requested by the time the value is taken from the entity.
            var currentItem = Context.STK_ROMANEIO_NF
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_ROMANEIO == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // Null from the property read falls to the else branch and the null-coalescing
                // operator turns it into an empty TBC_INTERMEDIADOR_TRANSACAO sequence.
                if (relatedItem is TBC_INTERMEDIADOR_TRANSACAO)
                    return new[] { (TBC_INTERMEDIADOR_TRANSACAO)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<TBC_INTERMEDIADOR_TRANSACAO>)relatedItem ?? Enumerable.Empty<TBC_INTERMEDIADOR_TRANSACAO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed lookup for STK_ROMANEIO_NF_PAGAMENTO; this set is keyed by int while the
        /// STK_ROMANEIO_NF methods above take long.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO_NF_PAGAMENTO> GetSTK_ROMANEIO_NF_PAGAMENTO(int key)
        {
            // Where builds a deferred filter, so an unknown key yields an empty result rather than
            // null, and nothing is read until the result is enumerated.
            return Context.STK_ROMANEIO_NF_PAGAMENTO.Where(e => e.ID_STK_ROMANEIO_NF_PAGAMENTO == key);
        }

        /// <summary>
        /// Parameterless overload of the same name; the two are told apart only by the presence of
        /// the key argument.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO_NF_PAGAMENTO> GetSTK_ROMANEIO_NF_PAGAMENTO()
        {
            // Returns the set itself as IQueryable, so any filtering, ordering or paging a caller
            // adds is composed onto the same deferred query.
            return Context.STK_ROMANEIO_NF_PAGAMENTO;
        }

        /// <summary>STK_ROMANEIO_NF_PAGAMENTO</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO> GetSTK_ROMANEIO_NF_PAGAMENTO__STK_ROMANEIO(int key, string navigation)
        {
            // The lookup matches on ID_STK_ROMANEIO_NF_PAGAMENTO with an int key and includes the
            // requested navigation before taking the first row.
            var currentItem = Context.STK_ROMANEIO_NF_PAGAMENTO
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_ROMANEIO_NF_PAGAMENTO == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // A reference to STK_ROMANEIO is wrapped into one element. Any other value is
                // treated as a collection of STK_ROMANEIO, and null as an empty one.
                if (relatedItem is STK_ROMANEIO)
                    return new[] { (STK_ROMANEIO)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO>)relatedItem ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
            }
            // Missing payment row: null is returned and no property is read.
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO_NF_RELACIONADA> GetSTK_ROMANEIO_NF_RELACIONADA(long key)
        {
            // Deferred filter on ID_ROMANEIO_NF_RELACIONADA with a long key; an unmatched key
            // gives an empty query.
            return Context.STK_ROMANEIO_NF_RELACIONADA.Where(e => e.ID_ROMANEIO_NF_RELACIONADA == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO_NF_RELACIONADA> GetSTK_ROMANEIO_NF_RELACIONADA()
        {
            // The whole STK_ROMANEIO_NF_RELACIONADA set, unfiltered and not yet executed.
            return Context.STK_ROMANEIO_NF_RELACIONADA;
        }

        /// <summary>STK_ROMANEIO_NF_RELACIONADA</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_PFJ> GetSTK_ROMANEIO_NF_RELACIONADA__TBC_PFJ(long key, string navigation)
        {
            // Loads the related-invoice row by ID_ROMANEIO_NF_RELACIONADA together with the
            // navigation the caller names.
            var currentItem = Context.STK_ROMANEIO_NF_RELACIONADA
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_ROMANEIO_NF_RELACIONADA == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // A TBC_PFJ instance is wrapped in a one-element array; a sequence of TBC_PFJ
                // passes through as is.
                if (relatedItem is TBC_PFJ)
                    return new[] { (TBC_PFJ)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<TBC_PFJ>)relatedItem ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable();
            }
            return null;
        }

        /// <summary>STK_ROMANEIO_NF_RELACIONADA</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_MODELO_FISCAL> GetSTK_ROMANEIO_NF_RELACIONADA__LCF_MODELO_FISCAL(long key, string navigation)
        {
            // Same lookup as the other STK_ROMANEIO_NF_RELACIONADA navigation methods; the
            // navigation string decides which property is included and read.
            var currentItem = Context.STK_ROMANEIO_NF_RELACIONADA
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_ROMANEIO_NF_RELACIONADA == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // If the named property holds some other type that is not a sequence of
                // LCF_MODELO_FISCAL, the cast in the else branch throws.
                if (relatedItem is LCF_MODELO_FISCAL)
                    return new[] { (LCF_MODELO_FISCAL)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<LCF_MODELO_FISCAL>)relatedItem ?? Enumerable.Empty<LCF_MODELO_FISCAL>()).AsQueryable();
            }
            return null;
        }

        /// <summary>STK_ROMANEIO_NF_RELACIONADA</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO_ITEM_RELACAO> GetSTK_ROMANEIO_NF_RELACIONADA__STK_ROMANEIO_ITEM_RELACAO(long key, string navigation)
        {
            // The query runs here, before the null check, so a database error surfaces from this
            // statement.
            var currentItem = Context.STK_ROMANEIO_NF_RELACIONADA
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_ROMANEIO_NF_RELACIONADA == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // For a collection navigation, the loaded sequence is exposed through AsQueryable,
                // so later composition runs in memory over the included rows.
                if (relatedItem is STK_ROMANEIO_ITEM_RELACAO)
                    return new[] { (STK_ROMANEIO_ITEM_RELACAO)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO_ITEM_RELACAO>)relatedItem ?? Enumerable.Empty<STK_ROMANEIO_ITEM_RELACAO>()).AsQueryable();
            }
            // Null marks an unknown parent key, distinct from an empty related set.
            return null;
        }

        /// <summary>
        /// Keyed lookup for STK_SALDO_DETALHE, which takes an int key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_DETALHE> GetSTK_SALDO_DETALHE(int key)
        {
            // Deferred Where on ID_STK_SALDO_DETALHE; zero or several matching rows simply give
            // that many results.
            return Context.STK_SALDO_DETALHE.Where(e => e.ID_STK_SALDO_DETALHE == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_DETALHE> GetSTK_SALDO_DETALHE()
        {
            // Whole STK_SALDO_DETALHE set, returned without executing.
            return Context.STK_SALDO_DETALHE;
        }

        /// <summary>STK_SALDO_DETALHE</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_SKU> GetSTK_SALDO_DETALHE__STK_SALDO_SKU(int key, string navigation)
        {
            // Loads the balance-detail row by ID_STK_SALDO_DETALHE with the named navigation
            // included.
            var currentItem = Context.STK_SALDO_DETALHE
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_SALDO_DETALHE == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // Worked case: a detail row whose named property holds one STK_SALDO_SKU yields a
                // query with exactly that element.
                if (relatedItem is STK_SALDO_SKU)
                    return new[] { (STK_SALDO_SKU)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<STK_SALDO_SKU>)relatedItem ?? Enumerable.Empty<STK_SALDO_SKU>()).AsQueryable();
            }
            return null;
        }

        /// <summary>STK_SALDO_DETALHE</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_LOTE> GetSTK_SALDO_DETALHE__STK_LOTE(int key, string navigation)
        {
            // Same parent load as the other STK_SALDO_DETALHE navigation methods, repeated per
            // call.
            var currentItem = Context.STK_SALDO_DETALHE
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_SALDO_DETALHE == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // A null STK_LOTE reference gives an empty query, not null; null is kept for a
                // missing parent.
                if (relatedItem is STK_LOTE)
                    return new[] { (STK_LOTE)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<STK_LOTE>)relatedItem ?? Enumerable.Empty<STK_LOTE>()).AsQueryable();
            }
            return null;
        }

        /// <summary>STK_SALDO_DETALHE</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_LOCALIZACAO> GetSTK_SALDO_DETALHE__STK_LOCALIZACAO(int key, string navigation)
        {
            // The navigation name passed to Include is also the one read back from the loaded
            // entity below.
            var currentItem = Context.STK_SALDO_DETALHE
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_SALDO_DETALHE == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                if (relatedItem is STK_LOCALIZACAO)
                    return new[] { (STK_LOCALIZACAO)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<STK_LOCALIZACAO>)relatedItem ?? Enumerable.Empty<STK_LOCALIZACAO>()).AsQueryable();
            }
            // No detail row for the key, so null is returned.
            return null;
        }

        /// <summary>STK_SALDO_DETALHE</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_NUMERO_SERIE> GetSTK_SALDO_DETALHE__STK_NUMERO_SERIE(int key, string navigation)
        {
            // Loads the detail row for the STK_NUMERO_SERIE navigation; only the target type
            // differs from the methods above.
            var currentItem = Context.STK_SALDO_DETALHE
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_SALDO_DETALHE == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // A single serial-number reference is wrapped in an array; otherwise the value is
                // treated as a sequence or as empty.
                if (relatedItem is STK_NUMERO_SERIE)
                    return new[] { (STK_NUMERO_SERIE)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<STK_NUMERO_SERIE>)relatedItem ?? Enumerable.Empty<STK_NUMERO_SERIE>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Keyed lookup for STK_SALDO_LOTE_EXTERNO with a long key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_LOTE_EXTERNO> GetSTK_SALDO_LOTE_EXTERNO(long key)
        {
            // Deferred filter on ID_STK_SALDO_LOTE_EXTERNO; nothing runs until enumeration.
            return Context.STK_SALDO_LOTE_EXTERNO.Where(e => e.ID_STK_SALDO_LOTE_EXTERNO == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_LOTE_EXTERNO> GetSTK_SALDO_LOTE_EXTERNO()
        {
            // Whole external-lot set as a composable query.
            return Context.STK_SALDO_LOTE_EXTERNO;
        }

        /// <summary>STK_SALDO_LOTE_EXTERNO</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_DEPOSITO> GetSTK_SALDO_LOTE_EXTERNO__STK_DEPOSITO(long key, string navigation)
        {
            // Loads the external-lot row by ID_STK_SALDO_LOTE_EXTERNO with the requested
            // navigation included.
            var currentItem = Context.STK_SALDO_LOTE_EXTERNO
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_SALDO_LOTE_EXTERNO == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // An STK_DEPOSITO reference becomes one element; a null reference becomes an empty
                // query.
                if (relatedItem is STK_DEPOSITO)
                    return new[] { (STK_DEPOSITO)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<STK_DEPOSITO>)relatedItem ?? Enumerable.Empty<STK_DEPOSITO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>STK_SALDO_LOTE_EXTERNO</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetSTK_SALDO_LOTE_EXTERNO__LJV_LOJA(long key, string navigation)
        {
            // Same external-lot lookup, here serving an LJV_LOJA navigation.
            var currentItem = Context.STK_SALDO_LOTE_EXTERNO
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_SALDO_LOTE_EXTERNO == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                if (relatedItem is LJV_LOJA)
                    return new[] { (LJV_LOJA)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)relatedItem ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            return null;
        }

        /// <summary>STK_SALDO_LOTE_EXTERNO</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_LOTE_ITEM_EXTERNO> GetSTK_SALDO_LOTE_EXTERNO__STK_SALDO_LOTE_ITEM_EXTERNO(long key, string navigation)
        {
            // Same lookup for the STK_SALDO_LOTE_ITEM_EXTERNO navigation. Whether that property
            // holds one item or many is decided only by the type test below.
            var currentItem = Context.STK_SALDO_LOTE_EXTERNO
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_SALDO_LOTE_EXTERNO == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // A sequence of STK_SALDO_LOTE_ITEM_EXTERNO passes through the else branch
                // unchanged apart from AsQueryable.
                if (relatedItem is STK_SALDO_LOTE_ITEM_EXTERNO)
                    return new[] { (STK_SALDO_LOTE_ITEM_EXTERNO)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<STK_SALDO_LOTE_ITEM_EXTERNO>)relatedItem ?? Enumerable.Empty<STK_SALDO_LOTE_ITEM_EXTERNO>()).AsQueryable();
            }
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_LOTE_ITEM_EXTERNO> GetSTK_SALDO_LOTE_ITEM_EXTERNO(long key)
        {
            // Deferred filter on ID_STK_SALDO_LOTE_ITEM_EXTERNO; an unmatched long key yields an
            // empty result.
            return Context.STK_SALDO_LOTE_ITEM_EXTERNO.Where(e => e.ID_STK_SALDO_LOTE_ITEM_EXTERNO == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_LOTE_ITEM_EXTERNO> GetSTK_SALDO_LOTE_ITEM_EXTERNO()
        {
            // Whole external-lot-item set, not yet executed.
            return Context.STK_SALDO_LOTE_ITEM_EXTERNO;
        }

        /// <summary>STK_SALDO_LOTE_ITEM_EXTERNO</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_LOTE_EXTERNO> GetSTK_SALDO_LOTE_ITEM_EXTERNO__STK_SALDO_LOTE_EXTERNO(long key, string navigation)
        {
            // Loads the item row by ID_STK_SALDO_LOTE_ITEM_EXTERNO and includes the navigation
            // that leads back to its lot.
            var currentItem = Context.STK_SALDO_LOTE_ITEM_EXTERNO
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_SALDO_LOTE_ITEM_EXTERNO == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // The parent STK_SALDO_LOTE_EXTERNO reference is returned as a one-element query.
                if (relatedItem is STK_SALDO_LOTE_EXTERNO)
                    return new[] { (STK_SALDO_LOTE_EXTERNO)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<STK_SALDO_LOTE_EXTERNO>)relatedItem ?? Enumerable.Empty<STK_SALDO_LOTE_EXTERNO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>STK_SALDO_LOTE_ITEM_EXTERNO</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_SKU> GetSTK_SALDO_LOTE_ITEM_EXTERNO__STK_SALDO_SKU(long key, string navigation)
        {
            // Same item lookup, here serving an STK_SALDO_SKU navigation.
            var currentItem = Context.STK_SALDO_LOTE_ITEM_EXTERNO
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_SALDO_LOTE_ITEM_EXTERNO == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                if (relatedItem is STK_SALDO_SKU)
                    return new[] { (STK_SALDO_SKU)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<STK_SALDO_SKU>)relatedItem ?? Enumerable.Empty<STK_SALDO_SKU>()).AsQueryable();
            }
            return null;
        }

        /// <summary>STK_SALDO_LOTE_ITEM_EXTERNO</summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_PRODUTO> GetSTK_SALDO_LOTE_ITEM_EXTERNO__PRD_SKU_PRODUTO(long key, string navigation)
        {
            // Same item lookup for a PRD_SKU_PRODUTO navigation; each call queries the item again.
            var currentItem = Context.STK_SALDO_LOTE_ITEM_EXTERNO
                                                .Include(navigation)
                                                .FirstOrDefault(e => e.ID_STK_SALDO_LOTE_ITEM_EXTERNO == key);            
            if (currentItem != null)
            {
                object relatedItem = currentItem.GetPropertyValue(navigation);
                // A PRD_SKU_PRODUTO reference is wrapped as one element. A null reference gives an
                // empty query, and a value of another type fails at the cast.
                if (relatedItem is PRD_SKU_PRODUTO)
                    return new[] { (PRD_SKU_PRODUTO)relatedItem }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRODUTO>)relatedItem ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }
            // Null for an unknown item key, consistent with the other navigation methods.
            return null;
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_SKU> GetSTK_SALDO_SKU(int key)
        {
            // Deferred filter on ID_STK_SALDO_SKU with an int key; an unknown key gives an empty
            // query.
            return Context.STK_SALDO_SKU.Where(e => e.ID_STK_SALDO_SKU == key);
        }

        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_SALDO_SKU> GetSTK_SALDO_SKU()
        {
            // Whole STK_SALDO_SKU set, returned as an unexecuted composable query.
            return Context.STK_SALDO_SKU;
        }
    }
}
