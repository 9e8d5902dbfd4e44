/*
 * Exposes read-only OData GET actions for the STK_ROMANEIO_ITEM, STK_ROMANEIO_ITEM_RELACAO,
 * STK_ROMANEIO_LOG and STK_ROMANEIO_NF sets. It also has navigation actions that start from one
 * STK_ROMANEIO_DETALHE, STK_ROMANEIO_ITEM, STK_ROMANEIO_ITEM_RELACAO, STK_ROMANEIO_LOG or
 * STK_ROMANEIO_NF row and return what one of its navigations holds. Every action reads through
 * Context and returns an IQueryable without enumerating it here. Entity-set actions return the set
 * or a key filter on it, so the query runs only when the caller enumerates the result. Navigation
 * actions load one source row with the named navigation included, read that navigation by the same
 * name, and turn a single reference or a collection into an IQueryable of the target type.
 */
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Collections.Generic;
using Breeze.WebApi2;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Like every action in this class part, this one carries
        /// FeedOperacionalBMControllerAuthorizeAttribute. An action added here without it would not
        /// get the check that attribute applies.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_ITEM> GetSTK_ROMANEIO_DETALHE__STK_ROMANEIO_ITEM([FromODataUri] long key, string navigation)
        {
            // The detail row is matched on ID_STK_ROMANEIO_ITEM, so the key here is an item id.
            // Include gets the raw navigation string from the request, and GetPropertyValue reads
            // the same name, so both steps follow one navigation. If several detail rows share the
            // key, FirstOrDefault keeps only one of them.
            STK_ROMANEIO_DETALHE origem = Context.STK_ROMANEIO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                // The navigation value is read only after the source row has been loaded with it
                // included. Its runtime type decides which of the two returns below is taken.
                object result = origem.GetPropertyValue(navigation);
                // A navigation may point to one entity or to a collection. A single entity is
                // wrapped in a one-element array so both shapes come back as IQueryable; a null
                // reference matches neither test and falls through to the collection cast, which
                // gives an empty result for it.
                if (result is STK_ROMANEIO_ITEM) return (new [] {result as STK_ROMANEIO_ITEM }).AsQueryable();
                else return (result as IEnumerable<STK_ROMANEIO_ITEM > ?? Enumerable.Empty<STK_ROMANEIO_ITEM>()).AsQueryable();
            }
            // A key with no matching source row returns null, not an empty sequence. Example: with
            // no detail row for key 42 the result is null, while a row 42 whose navigation holds
            // nothing gives an empty IQueryable.
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOTE> GetSTK_ROMANEIO_DETALHE__STK_LOTE([FromODataUri] long key, string navigation)
        {
            // This is the same detail lookup by item id as the previous action, typed for STK_LOTE
            // targets.
            STK_ROMANEIO_DETALHE origem = Context.STK_ROMANEIO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                // If navigation names a property of some other type, neither test matches and the
                // as-cast gives null, so the caller gets an empty STK_LOTE sequence, not an error.
                // Example: a single STK_LOTE gives one row, and a list of three gives three rows.
                if (result is STK_LOTE) return (new [] {result as STK_LOTE }).AsQueryable();
                else return (result as IEnumerable<STK_LOTE > ?? Enumerable.Empty<STK_LOTE>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOCALIZACAO> GetSTK_ROMANEIO_DETALHE__STK_LOCALIZACAO([FromODataUri] long key, string navigation)
        {
            // This is the STK_LOCALIZACAO variant of the detail lookup. The key is still compared
            // with ID_STK_ROMANEIO_ITEM.
            STK_ROMANEIO_DETALHE origem = Context.STK_ROMANEIO_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is STK_LOCALIZACAO) return (new [] {result as STK_LOCALIZACAO }).AsQueryable();
                else return (result as IEnumerable<STK_LOCALIZACAO > ?? Enumerable.Empty<STK_LOCALIZACAO>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_ITEM> GetSTK_ROMANEIO_ITEM([FromODataUri] long key)
        {
            // Where only builds the query. The query provider behind Context runs it when the
            // result is enumerated, so operators composed onto it later run in the same query. An
            // unknown key gives an empty sequence, not null.
            return Context.STK_ROMANEIO_ITEM.Where(e => e.ID_STK_ROMANEIO_ITEM == key);
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_ITEM> GetSTK_ROMANEIO_ITEM()
        {
            // Returns the whole set unfiltered. Any narrowing must be composed onto the returned
            // IQueryable before it is enumerated.
            return Context.STK_ROMANEIO_ITEM;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO> GetSTK_ROMANEIO_ITEM__STK_ROMANEIO([FromODataUri] long key, string navigation)
        {
            // The IQueryable returned here wraps objects already in memory. Operators applied to
            // it afterwards therefore run as in-memory LINQ and are not sent back through Context.
            STK_ROMANEIO_ITEM origem = Context.STK_ROMANEIO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is STK_ROMANEIO) return (new [] {result as STK_ROMANEIO }).AsQueryable();
                else return (result as IEnumerable<STK_ROMANEIO > ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_ITEM> GetSTK_ROMANEIO_ITEM__STK_ROMANEIO_ITEM([FromODataUri] long key, string navigation)
        {
            // Source and target are both STK_ROMANEIO_ITEM, so navigation may name a single item
            // reference or an item collection. The type tests below accept either one.
            STK_ROMANEIO_ITEM origem = Context.STK_ROMANEIO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is STK_ROMANEIO_ITEM) return (new [] {result as STK_ROMANEIO_ITEM }).AsQueryable();
                else return (result as IEnumerable<STK_ROMANEIO_ITEM > ?? Enumerable.Empty<STK_ROMANEIO_ITEM>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_DEPOSITO> GetSTK_ROMANEIO_ITEM__STK_DEPOSITO([FromODataUri] long key, string navigation)
        {
            STK_ROMANEIO_ITEM origem = Context.STK_ROMANEIO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                // The single-entity test runs first. A collection of STK_DEPOSITO fails the
                // is-test and is handled by the cast on the next line.
                if (result is STK_DEPOSITO) return (new [] {result as STK_DEPOSITO }).AsQueryable();
                else return (result as IEnumerable<STK_DEPOSITO > ?? Enumerable.Empty<STK_DEPOSITO>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_CUSTO> GetSTK_ROMANEIO_ITEM__STK_CUSTO([FromODataUri] long key, string navigation)
        {
            // Only the row whose ID_STK_ROMANEIO_ITEM equals key is used as the source. A
            // navigation that holds no STK_CUSTO gives an empty result.
            STK_ROMANEIO_ITEM origem = Context.STK_ROMANEIO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is STK_CUSTO) return (new [] {result as STK_CUSTO }).AsQueryable();
                else return (result as IEnumerable<STK_CUSTO > ?? Enumerable.Empty<STK_CUSTO>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRODUTO> GetSTK_ROMANEIO_ITEM__PRD_SKU_PRODUTO([FromODataUri] long key, string navigation)
        {
            // The PRD_SKU_PRODUTO target follows the same pattern: an unknown item id gives null,
            // and a null or wrong-typed navigation gives an empty sequence.
            STK_ROMANEIO_ITEM origem = Context.STK_ROMANEIO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is PRD_SKU_PRODUTO) return (new [] {result as PRD_SKU_PRODUTO }).AsQueryable();
                else return (result as IEnumerable<PRD_SKU_PRODUTO > ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<GALRALIO_PEDIDO_ITEM> GetSTK_ROMANEIO_ITEM__GALRALIO_PEDIDO_ITEM([FromODataUri] long key, string navigation)
        {
            // GALRALIO_PEDIDO_ITEM results come only from what the Include loaded for this item.
            // No second query is issued for them.
            STK_ROMANEIO_ITEM origem = Context.STK_ROMANEIO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is GALRALIO_PEDIDO_ITEM) return (new [] {result as GALRALIO_PEDIDO_ITEM }).AsQueryable();
                else return (result as IEnumerable<GALRALIO_PEDIDO_ITEM > ?? Enumerable.Empty<GALRALIO_PEDIDO_ITEM>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_CARGA_LOJA_VENDA_ITEM> GetSTK_ROMANEIO_ITEM__CRM_CARGA_LOJA_VENDA_ITEM([FromODataUri] long key, string navigation)
        {
            // Item lookup by ID_STK_ROMANEIO_ITEM, returning CRM_CARGA_LOJA_VENDA_ITEM entities
            // reached through the named navigation.
            STK_ROMANEIO_ITEM origem = Context.STK_ROMANEIO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is CRM_CARGA_LOJA_VENDA_ITEM) return (new [] {result as CRM_CARGA_LOJA_VENDA_ITEM }).AsQueryable();
                else return (result as IEnumerable<CRM_CARGA_LOJA_VENDA_ITEM > ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_ITEM>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_ITEM> GetSTK_ROMANEIO_ITEM__LJV_ATENDIMENTO_ITEM([FromODataUri] long key, string navigation)
        {
            // Item lookup for LJV_ATENDIMENTO_ITEM targets. A reference gives one row and a
            // collection gives all of its entries.
            STK_ROMANEIO_ITEM origem = Context.STK_ROMANEIO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is LJV_ATENDIMENTO_ITEM) return (new [] {result as LJV_ATENDIMENTO_ITEM }).AsQueryable();
                else return (result as IEnumerable<LJV_ATENDIMENTO_ITEM > ?? Enumerable.Empty<LJV_ATENDIMENTO_ITEM>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_REQUISICAO_CONSIGNACAO_PDV> GetSTK_ROMANEIO_ITEM__STK_REQUISICAO_CONSIGNACAO_PDV([FromODataUri] long key, string navigation)
        {
            // Item lookup for STK_REQUISICAO_CONSIGNACAO_PDV targets, with the same
            // null-versus-empty outcomes as the other navigation actions.
            STK_ROMANEIO_ITEM origem = Context.STK_ROMANEIO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is STK_REQUISICAO_CONSIGNACAO_PDV) return (new [] {result as STK_REQUISICAO_CONSIGNACAO_PDV }).AsQueryable();
                else return (result as IEnumerable<STK_REQUISICAO_CONSIGNACAO_PDV > ?? Enumerable.Empty<STK_REQUISICAO_CONSIGNACAO_PDV>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_DETALHE> GetSTK_ROMANEIO_ITEM__STK_ROMANEIO_DETALHE([FromODataUri] long key, string navigation)
        {
            // Here the navigation goes from an item to STK_ROMANEIO_DETALHE, the reverse of the
            // first action in this class part, which starts from a detail row.
            STK_ROMANEIO_ITEM origem = Context.STK_ROMANEIO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is STK_ROMANEIO_DETALHE) return (new [] {result as STK_ROMANEIO_DETALHE }).AsQueryable();
                else return (result as IEnumerable<STK_ROMANEIO_DETALHE > ?? Enumerable.Empty<STK_ROMANEIO_DETALHE>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_ITEM_RELACAO> GetSTK_ROMANEIO_ITEM__STK_ROMANEIO_ITEM_RELACAO([FromODataUri] long key, string navigation)
        {
            // Item lookup for STK_ROMANEIO_ITEM_RELACAO targets reached through the named
            // navigation.
            STK_ROMANEIO_ITEM origem = Context.STK_ROMANEIO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_ITEM == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is STK_ROMANEIO_ITEM_RELACAO) return (new [] {result as STK_ROMANEIO_ITEM_RELACAO }).AsQueryable();
                else return (result as IEnumerable<STK_ROMANEIO_ITEM_RELACAO > ?? Enumerable.Empty<STK_ROMANEIO_ITEM_RELACAO>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_ITEM_RELACAO> GetSTK_ROMANEIO_ITEM_RELACAO([FromODataUri] long key)
        {
            // Relation rows are keyed by ID_ROMANEIO_ITEM_RELACAO, not by an item id. A key with
            // no row gives an empty sequence.
            return Context.STK_ROMANEIO_ITEM_RELACAO.Where(e => e.ID_ROMANEIO_ITEM_RELACAO == key);
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_ITEM_RELACAO> GetSTK_ROMANEIO_ITEM_RELACAO()
        {
            // Unfiltered relation set, returned without being enumerated here.
            return Context.STK_ROMANEIO_ITEM_RELACAO;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_ITEM> GetSTK_ROMANEIO_ITEM_RELACAO__STK_ROMANEIO_ITEM([FromODataUri] long key, string navigation)
        {
            // The source is the relation row found by ID_ROMANEIO_ITEM_RELACAO, and the navigation
            // is expected to hold STK_ROMANEIO_ITEM entities.
            STK_ROMANEIO_ITEM_RELACAO origem = Context.STK_ROMANEIO_ITEM_RELACAO.Include(navigation).FirstOrDefault(e => e.ID_ROMANEIO_ITEM_RELACAO == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is STK_ROMANEIO_ITEM) return (new [] {result as STK_ROMANEIO_ITEM }).AsQueryable();
                else return (result as IEnumerable<STK_ROMANEIO_ITEM > ?? Enumerable.Empty<STK_ROMANEIO_ITEM>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_NF_RELACIONADA> GetSTK_ROMANEIO_ITEM_RELACAO__STK_ROMANEIO_NF_RELACIONADA([FromODataUri] long key, string navigation)
        {
            // Same relation lookup, typed for STK_ROMANEIO_NF_RELACIONADA targets.
            STK_ROMANEIO_ITEM_RELACAO origem = Context.STK_ROMANEIO_ITEM_RELACAO.Include(navigation).FirstOrDefault(e => e.ID_ROMANEIO_ITEM_RELACAO == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is STK_ROMANEIO_NF_RELACIONADA) return (new [] {result as STK_ROMANEIO_NF_RELACIONADA }).AsQueryable();
                else return (result as IEnumerable<STK_ROMANEIO_NF_RELACIONADA > ?? Enumerable.Empty<STK_ROMANEIO_NF_RELACIONADA>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_LOG> GetSTK_ROMANEIO_LOG([FromODataUri] int key)
        {
            // The key parameter is int, unlike the long keys used by the other actions in this
            // class part, and it is compared with ID_STK_ROMANEIO_LOG.
            return Context.STK_ROMANEIO_LOG.Where(e => e.ID_STK_ROMANEIO_LOG == key);
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_LOG> GetSTK_ROMANEIO_LOG()
        {
            return Context.STK_ROMANEIO_LOG;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO> GetSTK_ROMANEIO_LOG__STK_ROMANEIO([FromODataUri] int key, string navigation)
        {
            // The log row is looked up by its int key before the navigation to STK_ROMANEIO is
            // read.
            STK_ROMANEIO_LOG origem = Context.STK_ROMANEIO_LOG.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO_LOG == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is STK_ROMANEIO) return (new [] {result as STK_ROMANEIO }).AsQueryable();
                else return (result as IEnumerable<STK_ROMANEIO > ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_NF> GetSTK_ROMANEIO_NF([FromODataUri] long key)
        {
            // NF rows are filtered on ID_STK_ROMANEIO. If several NF rows share that value, all of
            // them are returned here, while the NF navigation actions below use only the first
            // match.
            return Context.STK_ROMANEIO_NF.Where(e => e.ID_STK_ROMANEIO == key);
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_NF> GetSTK_ROMANEIO_NF()
        {
            // Unfiltered NF set, returned without being enumerated here.
            return Context.STK_ROMANEIO_NF;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO> GetSTK_ROMANEIO_NF__STK_ROMANEIO([FromODataUri] long key, string navigation)
        {
            // FirstOrDefault has no ordering here, so if several NF rows share the romaneio id,
            // which one becomes the source is not fixed by this code.
            STK_ROMANEIO_NF origem = Context.STK_ROMANEIO_NF.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is STK_ROMANEIO) return (new [] {result as STK_ROMANEIO }).AsQueryable();
                else return (result as IEnumerable<STK_ROMANEIO > ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_PFJ> GetSTK_ROMANEIO_NF__TBC_PFJ([FromODataUri] long key, string navigation)
        {
            // NF lookup for TBC_PFJ targets. A null or wrong-typed navigation gives an empty
            // sequence.
            STK_ROMANEIO_NF origem = Context.STK_ROMANEIO_NF.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is TBC_PFJ) return (new [] {result as TBC_PFJ }).AsQueryable();
                else return (result as IEnumerable<TBC_PFJ > ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable();
            }
            return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_TRANSPORTADORA> GetSTK_ROMANEIO_NF__TBC_TRANSPORTADORA([FromODataUri] long key, string navigation)
        {
            // NF lookup for TBC_TRANSPORTADORA targets, with the same single-or-collection
            // handling as above.
            STK_ROMANEIO_NF origem = Context.STK_ROMANEIO_NF.Include(navigation).FirstOrDefault(e => e.ID_STK_ROMANEIO == key);
            if (origem != null)
            {
                object result = origem.GetPropertyValue(navigation);
                if (result is TBC_TRANSPORTADORA) return (new [] {result as TBC_TRANSPORTADORA }).AsQueryable();
                else return (result as IEnumerable<TBC_TRANSPORTADORA > ?? Enumerable.Empty<TBC_TRANSPORTADORA>()).AsQueryable();
            }
            // As in every navigation action, null is returned only when no source row matched the
            // key.
            return null;
        }
    }
}
