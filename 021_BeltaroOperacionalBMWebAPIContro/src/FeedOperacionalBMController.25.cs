/*
 * Serves read-only OData GET actions for a group of order, batch, installment, status and
 * requisition entity sets, all reading through the shared Context. Each entity set gets up to
 * three kinds of action. The keyed and unkeyed actions only compose a deferred query, which runs
 * in the database when the caller enumerates it. A navigation action instead loads one parent row
 * at once, with the caller's navigation eagerly included. It then reads that navigation's value by
 * name and turns a single entity, a collection or null into a sequence of the expected element
 * type. The navigation actions return null when no parent row matches the key.
 */
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.Collections.Generic;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
    
        #region duplicados
        /// <summary>
        /// Every action in this region carries this same attribute and returns IQueryable. This one
        /// reads a navigation of a GALRALIO_PEDIDO_ITEM row and expects STK_LOJA_SORTIMENTO_SKU
        /// elements.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_LOJA_SORTIMENTO_SKU> GetGALRALIO_PEDIDO_ITEM__STK_LOJA_SORTIMENTO_SKU([FromODataUri] int key, string navigation)
            {
                // Include has to be chained before FirstOrDefault so the navigation comes back in
                // the same database query. FirstOrDefault runs that query immediately and yields
                // the first row whose ID_GALRALIO_PEDIDO_ITEM equals key, or null.
                var loadExpression = Context.GALRALIO_PEDIDO_ITEM
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_ITEM == key);
    
                // A key that matches no row ends in the else branch with null, not an empty
                // sequence. The keyed actions such as GetGALRALIO_PEDIDO_LOTE(key) return an empty
                // query in that case.
                if (loadExpression != null)
                {
                    // The same navigation string is used both as the Include path and as the
                    // property name read here, so it has to work for both. The value arrives as
                    // object, which is why the type tests below are needed.
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // A navigation holding one entity of the expected type becomes a one-element
                    // array. Anything else goes to the else branch. A null value passes the cast
                    // as null, and the ?? turns it into an empty sequence. A non-null value that
                    // is not IEnumerable<STK_LOJA_SORTIMENTO_SKU> makes the cast throw
                    // InvalidCastException.
                    if (entity is STK_LOJA_SORTIMENTO_SKU)
                        return new STK_LOJA_SORTIMENTO_SKU[] { (STK_LOJA_SORTIMENTO_SKU)entity }.AsQueryable();
                    else
                        return ((IEnumerable<STK_LOJA_SORTIMENTO_SKU>)entity ?? Enumerable.Empty<STK_LOJA_SORTIMENTO_SKU>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Same load, test and cast steps as the action above, again starting from
        /// GALRALIO_PEDIDO_ITEM, with GALRALIO_REQUISICAO_ITEM_PEDIDO as the element type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO_ITEM_PEDIDO> GetGALRALIO_PEDIDO_ITEM__GALRALIO_REQUISICAO_ITEM_PEDIDO([FromODataUri] int key, string navigation)
            {
                // Example: key 7 with a navigation holding three linked rows loads row 7 with
                // those rows and returns all three. If there is no row 7, the method returns null.
                var loadExpression = Context.GALRALIO_PEDIDO_ITEM
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_ITEM == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // Both branches wrap objects that are already loaded, so further query
                    // composition on this result runs in memory, not in the database.
                    if (entity is GALRALIO_REQUISICAO_ITEM_PEDIDO)
                        return new GALRALIO_REQUISICAO_ITEM_PEDIDO[] { (GALRALIO_REQUISICAO_ITEM_PEDIDO)entity }.AsQueryable();
                    else
                        return ((IEnumerable<GALRALIO_REQUISICAO_ITEM_PEDIDO>)entity ?? Enumerable.Empty<GALRALIO_REQUISICAO_ITEM_PEDIDO>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Order item to STK_ROMANEIO_ITEM. The element type is fixed by the signature, but the
        /// navigation name comes from the caller, and only the casts tie the two together.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO_ITEM> GetGALRALIO_PEDIDO_ITEM__STK_ROMANEIO_ITEM([FromODataUri] int key, string navigation)
            {
                var loadExpression = Context.GALRALIO_PEDIDO_ITEM
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_ITEM == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // If the named reference is null, the is test fails and the caller gets an
                    // empty sequence. Null is returned only when the order item itself is missing.
                    if (entity is STK_ROMANEIO_ITEM)
                        return new STK_ROMANEIO_ITEM[] { (STK_ROMANEIO_ITEM)entity }.AsQueryable();
                    else
                        return ((IEnumerable<STK_ROMANEIO_ITEM>)entity ?? Enumerable.Empty<STK_ROMANEIO_ITEM>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Keyed batch lookup. Nothing is loaded here; the method only builds a Where over the set.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_LOTE> GetGALRALIO_PEDIDO_LOTE([FromODataUri] int key)
            {
                // The cast to IEnumerable followed by AsQueryable keeps the database provider,
                // because Queryable.AsQueryable returns the source itself when it already
                // implements IQueryable<T>. The filter therefore still runs in the database. Key
                // 12 yields the batches whose ID_GALRALIO_PEDIDO_LOTE is 12, or an empty result.
                return ((IEnumerable<GALRALIO_PEDIDO_LOTE>)Context.GALRALIO_PEDIDO_LOTE.Where(e => e.ID_GALRALIO_PEDIDO_LOTE == key)).AsQueryable();
            }
        /// <summary>
        /// Unfiltered variant. It returns the whole batch set as a deferred query, so no row is
        /// read until the result is enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_LOTE> GetGALRALIO_PEDIDO_LOTE()
            {
                return ((IEnumerable<GALRALIO_PEDIDO_LOTE>)Context.GALRALIO_PEDIDO_LOTE).AsQueryable();
            }
        /// <summary>
        /// The batch-to-store navigation matches the parent on ID_GALRALIO_PEDIDO_LOTE with an int
        /// key, the same column as the keyed batch action.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetGALRALIO_PEDIDO_LOTE__LJV_LOJA([FromODataUri] int key, string navigation)
            {
                var loadExpression = Context.GALRALIO_PEDIDO_LOTE
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_LOTE == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // An LJV_LOJA reference becomes one row. A collection of stores is passed
                    // through unchanged as a sequence.
                    if (entity is LJV_LOJA)
                        return new LJV_LOJA[] { (LJV_LOJA)entity }.AsQueryable();
                    else
                        return ((IEnumerable<LJV_LOJA>)entity ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
                }
                else
                    return null;
            }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO> GetGALRALIO_PEDIDO_LOTE__GALRALIO_PEDIDO([FromODataUri] int key, string navigation)
            {
                // The batch-to-order navigation follows the same load, test and cast steps. Here
                // the element type is GALRALIO_PEDIDO.
                var loadExpression = Context.GALRALIO_PEDIDO_LOTE
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_LOTE == key);
    
                // As in the order-item navigations, a missing batch returns null. An existing
                // batch whose order reference is null returns an empty sequence.
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    if (entity is GALRALIO_PEDIDO)
                        return new GALRALIO_PEDIDO[] { (GALRALIO_PEDIDO)entity }.AsQueryable();
                    else
                        return ((IEnumerable<GALRALIO_PEDIDO>)entity ?? Enumerable.Empty<GALRALIO_PEDIDO>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Batch to TBC_GRUPO_ECONOMICO, using the same steps and the same int key on
        /// ID_GALRALIO_PEDIDO_LOTE.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetGALRALIO_PEDIDO_LOTE__TBC_GRUPO_ECONOMICO([FromODataUri] int key, string navigation)
            {
                var loadExpression = Context.GALRALIO_PEDIDO_LOTE
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_LOTE == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // A navigation that holds some other entity type is neither
                    // TBC_GRUPO_ECONOMICO nor IEnumerable of it, so the cast in the else branch
                    // throws.
                    if (entity is TBC_GRUPO_ECONOMICO)
                        return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)entity }.AsQueryable();
                    else
                        return ((IEnumerable<TBC_GRUPO_ECONOMICO>)entity ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Batch to its batch items. Whether the navigation is one reference or a collection is
        /// decided at run time by the is test, not by the signature.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_LOTE_ITEM> GetGALRALIO_PEDIDO_LOTE__GALRALIO_PEDIDO_LOTE_ITEM([FromODataUri] int key, string navigation)
            {
                var loadExpression = Context.GALRALIO_PEDIDO_LOTE
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_LOTE == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // For a collection navigation, the loaded items are returned in the order the
                    // property enumerates them. An empty collection gives an empty result.
                    if (entity is GALRALIO_PEDIDO_LOTE_ITEM)
                        return new GALRALIO_PEDIDO_LOTE_ITEM[] { (GALRALIO_PEDIDO_LOTE_ITEM)entity }.AsQueryable();
                    else
                        return ((IEnumerable<GALRALIO_PEDIDO_LOTE_ITEM>)entity ?? Enumerable.Empty<GALRALIO_PEDIDO_LOTE_ITEM>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Keyed batch-item lookup on ID_GALRALIO_PEDIDO_LOTE_ITEM. The query stays deferred and
        /// database-backed, like the other keyed actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_LOTE_ITEM> GetGALRALIO_PEDIDO_LOTE_ITEM([FromODataUri] int key)
            {
                return ((IEnumerable<GALRALIO_PEDIDO_LOTE_ITEM>)Context.GALRALIO_PEDIDO_LOTE_ITEM.Where(e => e.ID_GALRALIO_PEDIDO_LOTE_ITEM == key)).AsQueryable();
            }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_LOTE_ITEM> GetGALRALIO_PEDIDO_LOTE_ITEM()
            {
                // Returns every batch item as an unexecuted query.
                return ((IEnumerable<GALRALIO_PEDIDO_LOTE_ITEM>)Context.GALRALIO_PEDIDO_LOTE_ITEM).AsQueryable();
            }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_LOTE> GetGALRALIO_PEDIDO_LOTE_ITEM__GALRALIO_PEDIDO_LOTE([FromODataUri] int key, string navigation)
            {
                // Going from a batch item back to its batch yields one GALRALIO_PEDIDO_LOTE. The array
                // wrap turns it into a one-row sequence.
                var loadExpression = Context.GALRALIO_PEDIDO_LOTE_ITEM
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_LOTE_ITEM == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // A null batch reference on an existing batch item produces an empty sequence,
                    // not null.
                    if (entity is GALRALIO_PEDIDO_LOTE)
                        return new GALRALIO_PEDIDO_LOTE[] { (GALRALIO_PEDIDO_LOTE)entity }.AsQueryable();
                    else
                        return ((IEnumerable<GALRALIO_PEDIDO_LOTE>)entity ?? Enumerable.Empty<GALRALIO_PEDIDO_LOTE>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Batch item to PRD_SKU_PRODUTO, loaded through the batch-item key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_PRODUTO> GetGALRALIO_PEDIDO_LOTE_ITEM__PRD_SKU_PRODUTO([FromODataUri] int key, string navigation)
            {
                var loadExpression = Context.GALRALIO_PEDIDO_LOTE_ITEM
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_PEDIDO_LOTE_ITEM == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // One product becomes a single-row array. Otherwise the value must be a
                    // product sequence or null.
                    if (entity is PRD_SKU_PRODUTO)
                        return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)entity }.AsQueryable();
                    else
                        return ((IEnumerable<PRD_SKU_PRODUTO>)entity ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Installment actions take an int key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_PARCELA> GetGALRALIO_PEDIDO_PARCELA([FromODataUri] int key)
            {
                // The key is compared to ID_PEDIDO_PARCELA, which has no GALRALIO_ prefix, unlike the
                // batch and requisition keys.
                return ((IEnumerable<GALRALIO_PEDIDO_PARCELA>)Context.GALRALIO_PEDIDO_PARCELA.Where(e => e.ID_PEDIDO_PARCELA == key)).AsQueryable();
            }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_PARCELA> GetGALRALIO_PEDIDO_PARCELA()
            {
                // Returns all installments, deferred until enumeration.
                return ((IEnumerable<GALRALIO_PEDIDO_PARCELA>)Context.GALRALIO_PEDIDO_PARCELA).AsQueryable();
            }
        /// <summary>
        /// Installment to order. The parent is matched on the same ID_PEDIDO_PARCELA column as the
        /// keyed installment action, so both find the same row for a given key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO> GetGALRALIO_PEDIDO_PARCELA__GALRALIO_PEDIDO([FromODataUri] int key, string navigation)
            {
                var loadExpression = Context.GALRALIO_PEDIDO_PARCELA
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_PEDIDO_PARCELA == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // One order becomes a one-row array. A null order reference gives an empty
                    // sequence.
                    if (entity is GALRALIO_PEDIDO)
                        return new GALRALIO_PEDIDO[] { (GALRALIO_PEDIDO)entity }.AsQueryable();
                    else
                        return ((IEnumerable<GALRALIO_PEDIDO>)entity ?? Enumerable.Empty<GALRALIO_PEDIDO>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Status actions take an int key compared to ID_PEDIDO_STATUS.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_STATUS> GetGALRALIO_PEDIDO_STATUS([FromODataUri] int key)
            {
                // Key 3 builds a query for the statuses whose ID_PEDIDO_STATUS is 3. It runs only
                // when enumerated and is empty if none match.
                return ((IEnumerable<GALRALIO_PEDIDO_STATUS>)Context.GALRALIO_PEDIDO_STATUS.Where(e => e.ID_PEDIDO_STATUS == key)).AsQueryable();
            }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_STATUS> GetGALRALIO_PEDIDO_STATUS()
            {
                // Returns all statuses as a deferred query.
                return ((IEnumerable<GALRALIO_PEDIDO_STATUS>)Context.GALRALIO_PEDIDO_STATUS).AsQueryable();
            }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO_ITEM> GetGALRALIO_PEDIDO_STATUS__GALRALIO_PEDIDO_ITEM([FromODataUri] int key, string navigation)
            {
                // From a status, order items are reached through the requested navigation. The
                // casts expect GALRALIO_PEDIDO_ITEM.
                var loadExpression = Context.GALRALIO_PEDIDO_STATUS
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_PEDIDO_STATUS == key);
    
                // A status with no row for the key returns null before the navigation is read.
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // For a collection of order items the else branch applies. A single
                    // GALRALIO_PEDIDO_ITEM reference is wrapped as one row.
                    if (entity is GALRALIO_PEDIDO_ITEM)
                        return new GALRALIO_PEDIDO_ITEM[] { (GALRALIO_PEDIDO_ITEM)entity }.AsQueryable();
                    else
                        return ((IEnumerable<GALRALIO_PEDIDO_ITEM>)entity ?? Enumerable.Empty<GALRALIO_PEDIDO_ITEM>()).AsQueryable();
                }
                else
                    return null;
            }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_PEDIDO> GetGALRALIO_PEDIDO_STATUS__GALRALIO_PEDIDO([FromODataUri] int key, string navigation)
            {
                // From a status, orders are reached through the requested navigation. The casts
                // expect GALRALIO_PEDIDO.
                var loadExpression = Context.GALRALIO_PEDIDO_STATUS
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_PEDIDO_STATUS == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // The orders returned here are already loaded with the status, so the result
                    // is an in-memory sequence.
                    if (entity is GALRALIO_PEDIDO)
                        return new GALRALIO_PEDIDO[] { (GALRALIO_PEDIDO)entity }.AsQueryable();
                    else
                        return ((IEnumerable<GALRALIO_PEDIDO>)entity ?? Enumerable.Empty<GALRALIO_PEDIDO>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Requisition actions bind a long key from the URI, while the order, batch, installment
        /// and status actions above bind int.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO> GetGALRALIO_REQUISICAO([FromODataUri] long key)
            {
                // The long key is compared to ID_GALRALIO_REQUISICAO in a deferred,
                // database-backed query.
                return ((IEnumerable<GALRALIO_REQUISICAO>)Context.GALRALIO_REQUISICAO.Where(e => e.ID_GALRALIO_REQUISICAO == key)).AsQueryable();
            }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO> GetGALRALIO_REQUISICAO()
            {
                // Returns every requisition as an unexecuted query.
                return ((IEnumerable<GALRALIO_REQUISICAO>)Context.GALRALIO_REQUISICAO).AsQueryable();
            }
        /// <summary>
        /// Requisition to TBC_GRUPO_ECONOMICO, using the same steps as the batch version but keyed
        /// by long.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetGALRALIO_REQUISICAO__TBC_GRUPO_ECONOMICO([FromODataUri] long key, string navigation)
            {
                var loadExpression = Context.GALRALIO_REQUISICAO
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_REQUISICAO == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // A null group reference yields an empty sequence, and an unexpected value
                    // type throws on the cast.
                    if (entity is TBC_GRUPO_ECONOMICO)
                        return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)entity }.AsQueryable();
                    else
                        return ((IEnumerable<TBC_GRUPO_ECONOMICO>)entity ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
                }
                else
                    return null;
            }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_FILIAL> GetGALRALIO_REQUISICAO__TBC_FILIAL([FromODataUri] long key, string navigation)
            {
                // Loads the requisition with the branch navigation. The long key is compared to
                // ID_GALRALIO_REQUISICAO.
                var loadExpression = Context.GALRALIO_REQUISICAO
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_REQUISICAO == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // One TBC_FILIAL becomes a one-row array. A collection of branches passes
                    // through as its own sequence.
                    if (entity is TBC_FILIAL)
                        return new TBC_FILIAL[] { (TBC_FILIAL)entity }.AsQueryable();
                    else
                        return ((IEnumerable<TBC_FILIAL>)entity ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Requisition to LJV_LOJA. The steps match the batch-to-store navigation except for the
        /// long key and the ID_GALRALIO_REQUISICAO column.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_LOJA> GetGALRALIO_REQUISICAO__LJV_LOJA([FromODataUri] long key, string navigation)
            {
                var loadExpression = Context.GALRALIO_REQUISICAO
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_REQUISICAO == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    if (entity is LJV_LOJA)
                        return new LJV_LOJA[] { (LJV_LOJA)entity }.AsQueryable();
                    else
                        return ((IEnumerable<LJV_LOJA>)entity ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Requisition to MVD_DOCUMENTO_TIPO, using the same load, test and cast steps.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<MVD_DOCUMENTO_TIPO> GetGALRALIO_REQUISICAO__MVD_DOCUMENTO_TIPO([FromODataUri] long key, string navigation)
            {
                var loadExpression = Context.GALRALIO_REQUISICAO
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_REQUISICAO == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // A missing requisition returns null, and an existing one with no document
                    // type returns an empty sequence.
                    if (entity is MVD_DOCUMENTO_TIPO)
                        return new MVD_DOCUMENTO_TIPO[] { (MVD_DOCUMENTO_TIPO)entity }.AsQueryable();
                    else
                        return ((IEnumerable<MVD_DOCUMENTO_TIPO>)entity ?? Enumerable.Empty<MVD_DOCUMENTO_TIPO>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Requisition to LCF_OPERACAO_FINALIDADE, keyed by long on ID_GALRALIO_REQUISICAO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LCF_OPERACAO_FINALIDADE> GetGALRALIO_REQUISICAO__LCF_OPERACAO_FINALIDADE([FromODataUri] long key, string navigation)
            {
                var loadExpression = Context.GALRALIO_REQUISICAO
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_REQUISICAO == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // The single-reference and collection cases are handled exactly as in the
                    // other navigations.
                    if (entity is LCF_OPERACAO_FINALIDADE)
                        return new LCF_OPERACAO_FINALIDADE[] { (LCF_OPERACAO_FINALIDADE)entity }.AsQueryable();
                    else
                        return ((IEnumerable<LCF_OPERACAO_FINALIDADE>)entity ?? Enumerable.Empty<LCF_OPERACAO_FINALIDADE>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Requisition to its items. If this navigation is a collection, the else branch returns
        /// the loaded items.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO_ITEM> GetGALRALIO_REQUISICAO__GALRALIO_REQUISICAO_ITEM([FromODataUri] long key, string navigation)
            {
                var loadExpression = Context.GALRALIO_REQUISICAO
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_REQUISICAO == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // Example: a requisition with two items yields those two. One with a null or
                    // empty item collection yields an empty sequence.
                    if (entity is GALRALIO_REQUISICAO_ITEM)
                        return new GALRALIO_REQUISICAO_ITEM[] { (GALRALIO_REQUISICAO_ITEM)entity }.AsQueryable();
                    else
                        return ((IEnumerable<GALRALIO_REQUISICAO_ITEM>)entity ?? Enumerable.Empty<GALRALIO_REQUISICAO_ITEM>()).AsQueryable();
                }
                else
                    return null;
            }
        /// <summary>
        /// Keyed requisition-item lookup with a long key on ID_GALRALIO_REQUISICAO_ITEM, left
        /// deferred for the database.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO_ITEM> GetGALRALIO_REQUISICAO_ITEM([FromODataUri] long key)
            {
                return ((IEnumerable<GALRALIO_REQUISICAO_ITEM>)Context.GALRALIO_REQUISICAO_ITEM.Where(e => e.ID_GALRALIO_REQUISICAO_ITEM == key)).AsQueryable();
            }
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO_ITEM> GetGALRALIO_REQUISICAO_ITEM()
            {
                // Returns all requisition items as an unexecuted query.
                return ((IEnumerable<GALRALIO_REQUISICAO_ITEM>)Context.GALRALIO_REQUISICAO_ITEM).AsQueryable();
            }
        /// <summary>
        /// Requisition item back to its requisition, matched on ID_GALRALIO_REQUISICAO_ITEM with a
        /// long key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<GALRALIO_REQUISICAO> GetGALRALIO_REQUISICAO_ITEM__GALRALIO_REQUISICAO([FromODataUri] long key, string navigation)
            {
                var loadExpression = Context.GALRALIO_REQUISICAO_ITEM
                    .Include(navigation)
                    .FirstOrDefault(e => e.ID_GALRALIO_REQUISICAO_ITEM == key);
    
                if (loadExpression != null)
                {
                    var entity = loadExpression.GetPropertyValue(navigation);
                    // One parent requisition is wrapped as a single row. A null parent reference
                    // gives an empty sequence.
                    if (entity is GALRALIO_REQUISICAO)
                        return new GALRALIO_REQUISICAO[] { (GALRALIO_REQUISICAO)entity }.AsQueryable();
                    else
                        return ((IEnumerable<GALRALIO_REQUISICAO>)entity ?? Enumerable.Empty<GALRALIO_REQUISICAO>()).AsQueryable();
                }
                else
                    return null;
            }
    #endregion
    }
}
