namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Web.Http;
    using System.Web.Http.OData;
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    /// <summary>
    /// Controller for Feed FeedOperacionalBM
    /// </summary>
    public partial class FeedOperacionalBMController : ODataController
    {
        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_COLETA_ITEM> GetSTK_COLETA__STK_COLETA_ITEM(int key, string navigation)
        {
            // Include loads the named navigation in the same query, so the property read below is
            // already filled when the row comes back. The string must name a navigation property
            // of STK_COLETA. FirstOrDefault runs the query here, so from this point on the work is
            // done in memory.
            var entity = this.Context.STK_COLETA.Include(navigation).FirstOrDefault(e => e.ID_COLETA == key);
            // A key that matches no row gives null rather than an empty set. This differs from the
            // plain keyed get, which gives an empty set for an unknown key.
            if (entity != null)
            {
                // The property is read by name because one action serves every navigation whose
                // target is STK_COLETA_ITEM.
                var value = entity.GetPropertyValue(navigation);
                // A reference navigation holds a single entity and a collection navigation holds
                // many. Both shapes are turned into the same queryable result type.
                if (value is STK_COLETA_ITEM)
                {
                    // A single related row is wrapped in a one-element array, so the caller always
                    // gets a sequence.
                    return new[] { (STK_COLETA_ITEM)value }.AsQueryable();
                }
                else
                {
                    // The related rows are already loaded, so any OData query options on this
                    // result are applied in memory rather than in SQL.
                    return ((IEnumerable<STK_COLETA_ITEM>)value ?? Enumerable.Empty<STK_COLETA_ITEM>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_COLETA_ITEM> GetSTK_COLETA_ITEM(int key)
        {
            // The Where is not run here. The OData layer composes the client's query options onto
            // it and then runs it, so an unknown key gives an empty set, not null.
            return this.Context.STK_COLETA_ITEM.Where(e => e.ID_COLETA_ITEM == key).AsQueryable();
        }

        /// <summary>
        /// Process get queryable data
        /// </summary>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_COLETA_ITEM> GetSTK_COLETA_ITEM()
        {
            // The whole set is returned without running it. Paging, filtering and ordering come
            // only from the query options composed on by the OData layer.
            return this.Context.STK_COLETA_ITEM.AsQueryable();
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_COLETA> GetSTK_COLETA_ITEM__STK_COLETA(int key, string navigation)
        {
            // The named navigation is loaded together with the item row. FirstOrDefault runs the
            // query at this point, and the navigation name must belong to STK_COLETA_ITEM.
            var entity = this.Context.STK_COLETA_ITEM.Include(navigation).FirstOrDefault(e => e.ID_COLETA_ITEM == key);
            // When no item has this key, the result is null rather than an empty set.
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                // A reference navigation to the parent count gives one entity. Any other value is
                // treated as a collection of STK_COLETA.
                if (value is STK_COLETA)
                {
                    // The single parent is wrapped so the result type matches the collection case.
                    return new[] { (STK_COLETA)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_COLETA>)value ?? Enumerable.Empty<STK_COLETA>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRODUTO> GetSTK_COLETA_ITEM__PRD_SKU_PRODUTO(int key, string navigation)
        {
            // The navigation named by the caller is loaded together with the item, and the query
            // runs immediately.
            var entity = this.Context.STK_COLETA_ITEM.Include(navigation).FirstOrDefault(e => e.ID_COLETA_ITEM == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                // A reference navigation gives one product SKU, and a collection navigation gives
                // a sequence of them.
                if (value is PRD_SKU_PRODUTO)
                {
                    // One related SKU is returned as a one-element sequence.
                    return new[] { (PRD_SKU_PRODUTO)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<PRD_SKU_PRODUTO>)value ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_COLETA_ITEM_DETALHE> GetSTK_COLETA_ITEM__STK_COLETA_ITEM_DETALHE(int key, string navigation)
        {
            // Loads the item with the named detail navigation. The result is read from memory
            // afterwards.
            var entity = this.Context.STK_COLETA_ITEM.Include(navigation).FirstOrDefault(e => e.ID_COLETA_ITEM == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                // A single detail entity is wrapped and a collection is passed through, so both
                // navigation shapes share one return type.
                if (value is STK_COLETA_ITEM_DETALHE)
                {
                    return new[] { (STK_COLETA_ITEM_DETALHE)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_COLETA_ITEM_DETALHE>)value ?? Enumerable.Empty<STK_COLETA_ITEM_DETALHE>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_COLETA_ITEM_DETALHE> GetSTK_COLETA_ITEM_DETALHE(int key)
        {
            // Matches on ID_COLETA_ITEM, so every detail row carrying that item id is returned,
            // and the query stays open for OData composition.
            return this.Context.STK_COLETA_ITEM_DETALHE.Where(e => e.ID_COLETA_ITEM == key).AsQueryable();
        }

        /// <summary>
        /// Process get queryable data
        /// </summary>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_COLETA_ITEM_DETALHE> GetSTK_COLETA_ITEM_DETALHE()
        {
            // The full detail set is returned unexecuted, and the client's query options decide
            // which rows come back.
            return this.Context.STK_COLETA_ITEM_DETALHE.AsQueryable();
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_COLETA_ITEM> GetSTK_COLETA_ITEM_DETALHE__STK_COLETA_ITEM(int key, string navigation)
        {
            // Looks up a detail row by ID_COLETA_ITEM. FirstOrDefault returns one of the rows
            // sharing that value, together with the named navigation.
            var entity = this.Context.STK_COLETA_ITEM_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COLETA_ITEM == key);
            // When no detail row carries this item id, the result is null.
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                // A reference back to the owning item gives one entity. Any other value is treated
                // as a collection of items.
                if (value is STK_COLETA_ITEM)
                {
                    return new[] { (STK_COLETA_ITEM)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_COLETA_ITEM>)value ?? Enumerable.Empty<STK_COLETA_ITEM>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOCALIZACAO> GetSTK_COLETA_ITEM_DETALHE__STK_LOCALIZACAO(int key, string navigation)
        {
            // Same lookup by ID_COLETA_ITEM as the other detail navigations. The named navigation
            // must lead to STK_LOCALIZACAO.
            var entity = this.Context.STK_COLETA_ITEM_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COLETA_ITEM == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                // A single location is wrapped in an array, and a collection of locations is
                // passed through as a sequence.
                if (value is STK_LOCALIZACAO)
                {
                    return new[] { (STK_LOCALIZACAO)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_LOCALIZACAO>)value ?? Enumerable.Empty<STK_LOCALIZACAO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOTE> GetSTK_COLETA_ITEM_DETALHE__STK_LOTE(int key, string navigation)
        {
            // Loads one detail row for this item id together with the named navigation to
            // STK_LOTE.
            var entity = this.Context.STK_COLETA_ITEM_DETALHE.Include(navigation).FirstOrDefault(e => e.ID_COLETA_ITEM == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                // A single lot is wrapped in an array, and a collection of lots is passed through
                // unchanged.
                if (value is STK_LOTE)
                {
                    return new[] { (STK_LOTE)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_LOTE>)value ?? Enumerable.Empty<STK_LOTE>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_CUSTO> GetSTK_CUSTO(long key)
        {
            // The key is a long, matching the type of ID_STK_CUSTO. Routing binds the URL key to
            // this parameter type.
            return this.Context.STK_CUSTO.Where(e => e.ID_STK_CUSTO == key).AsQueryable();
        }

        /// <summary>
        /// Process get queryable data
        /// </summary>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_CUSTO> GetSTK_CUSTO()
        {
            // The whole cost set is returned unexecuted so the OData layer can apply the client's
            // query options in SQL.
            return this.Context.STK_CUSTO.AsQueryable();
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_CUSTO> GetSTK_CUSTO__STK_CUSTO(long key, string navigation)
        {
            // The navigation's target type here is STK_CUSTO itself, so this action serves
            // navigations from a cost row to other cost rows.
            var entity = this.Context.STK_CUSTO.Include(navigation).FirstOrDefault(e => e.ID_STK_CUSTO == key);
            // When no cost row has this key, the result is null.
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                // A reference navigation gives one cost row, and a collection navigation gives
                // many.
                if (value is STK_CUSTO)
                {
                    return new[] { (STK_CUSTO)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_CUSTO>)value ?? Enumerable.Empty<STK_CUSTO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_FILIAL> GetSTK_CUSTO__TBC_FILIAL(long key, string navigation)
        {
            // Loads the cost row and the named navigation to TBC_FILIAL in one query, which runs
            // at this point.
            var entity = this.Context.STK_CUSTO.Include(navigation).FirstOrDefault(e => e.ID_STK_CUSTO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                // One related TBC_FILIAL is wrapped in an array, and a collection is passed
                // through as a sequence.
                if (value is TBC_FILIAL)
                {
                    return new[] { (TBC_FILIAL)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<TBC_FILIAL>)value ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRODUTO> GetSTK_CUSTO__PRD_SKU_PRODUTO(long key, string navigation)
        {
            // Loads the cost row with the named navigation to the product SKU.
            var entity = this.Context.STK_CUSTO.Include(navigation).FirstOrDefault(e => e.ID_STK_CUSTO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is PRD_SKU_PRODUTO)
                {
                    return new[] { (PRD_SKU_PRODUTO)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<PRD_SKU_PRODUTO>)value ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_ITEM> GetSTK_CUSTO__LJV_ATENDIMENTO_ITEM(long key, string navigation)
        {
            // Loads the cost row with the named navigation to LJV_ATENDIMENTO_ITEM. Those rows are
            // then served from memory.
            var entity = this.Context.STK_CUSTO.Include(navigation).FirstOrDefault(e => e.ID_STK_CUSTO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is LJV_ATENDIMENTO_ITEM)
                {
                    return new[] { (LJV_ATENDIMENTO_ITEM)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<LJV_ATENDIMENTO_ITEM>)value ?? Enumerable.Empty<LJV_ATENDIMENTO_ITEM>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_ITEM> GetSTK_CUSTO__STK_ROMANEIO_ITEM(long key, string navigation)
        {
            // Loads the cost row with the named navigation to STK_ROMANEIO_ITEM.
            var entity = this.Context.STK_CUSTO.Include(navigation).FirstOrDefault(e => e.ID_STK_CUSTO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is STK_ROMANEIO_ITEM)
                {
                    return new[] { (STK_ROMANEIO_ITEM)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_ROMANEIO_ITEM>)value ?? Enumerable.Empty<STK_ROMANEIO_ITEM>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_SALDO_SKU> GetSTK_CUSTO__STK_SALDO_SKU(long key, string navigation)
        {
            // Loads the cost row with the named navigation to STK_SALDO_SKU. A collection
            // navigation can bring many balance rows into memory at once.
            var entity = this.Context.STK_CUSTO.Include(navigation).FirstOrDefault(e => e.ID_STK_CUSTO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is STK_SALDO_SKU)
                {
                    return new[] { (STK_SALDO_SKU)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_SALDO_SKU>)value ?? Enumerable.Empty<STK_SALDO_SKU>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_DEPOSITO> GetSTK_DEPOSITO(int key)
        {
            // The key is an int, matching ID_STK_DEPOSITO. The query is left open for OData
            // composition.
            return this.Context.STK_DEPOSITO.Where(e => e.ID_STK_DEPOSITO == key).AsQueryable();
        }

        /// <summary>
        /// Process get queryable data
        /// </summary>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_DEPOSITO> GetSTK_DEPOSITO()
        {
            // The full warehouse set is returned unexecuted.
            return this.Context.STK_DEPOSITO.AsQueryable();
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_FILIAL> GetSTK_DEPOSITO__TBC_FILIAL(int key, string navigation)
        {
            // Loads the warehouse and the named navigation to TBC_FILIAL, and the query runs here.
            var entity = this.Context.STK_DEPOSITO.Include(navigation).FirstOrDefault(e => e.ID_STK_DEPOSITO == key);
            // When no warehouse has this key, the result is null.
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is TBC_FILIAL)
                {
                    return new[] { (TBC_FILIAL)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<TBC_FILIAL>)value ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetSTK_DEPOSITO__LJV_LOJA(int key, string navigation)
        {
            // Loads the warehouse with the named navigation to LJV_LOJA.
            var entity = this.Context.STK_DEPOSITO.Include(navigation).FirstOrDefault(e => e.ID_STK_DEPOSITO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is LJV_LOJA)
                {
                    return new[] { (LJV_LOJA)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<LJV_LOJA>)value ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<GALRALIO_PEDIDO_ITEM> GetSTK_DEPOSITO__GALRALIO_PEDIDO_ITEM(int key, string navigation)
        {
            // Loads the warehouse with the named navigation to GALRALIO_PEDIDO_ITEM. All related rows
            // are loaded before any client filter is applied.
            var entity = this.Context.STK_DEPOSITO.Include(navigation).FirstOrDefault(e => e.ID_STK_DEPOSITO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is GALRALIO_PEDIDO_ITEM)
                {
                    return new[] { (GALRALIO_PEDIDO_ITEM)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<GALRALIO_PEDIDO_ITEM>)value ?? Enumerable.Empty<GALRALIO_PEDIDO_ITEM>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO_ITEM> GetSTK_DEPOSITO__LJV_ATENDIMENTO_ITEM(int key, string navigation)
        {
            // Loads the warehouse with the named navigation to LJV_ATENDIMENTO_ITEM.
            var entity = this.Context.STK_DEPOSITO.Include(navigation).FirstOrDefault(e => e.ID_STK_DEPOSITO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is LJV_ATENDIMENTO_ITEM)
                {
                    return new[] { (LJV_ATENDIMENTO_ITEM)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<LJV_ATENDIMENTO_ITEM>)value ?? Enumerable.Empty<LJV_ATENDIMENTO_ITEM>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_LOCALIZACAO> GetSTK_DEPOSITO__STK_LOCALIZACAO(int key, string navigation)
        {
            // Loads the warehouse with the named navigation to STK_LOCALIZACAO.
            var entity = this.Context.STK_DEPOSITO.Include(navigation).FirstOrDefault(e => e.ID_STK_DEPOSITO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is STK_LOCALIZACAO)
                {
                    return new[] { (STK_LOCALIZACAO)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_LOCALIZACAO>)value ?? Enumerable.Empty<STK_LOCALIZACAO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_AJUSTE> GetSTK_DEPOSITO__STK_ROMANEIO_AJUSTE(int key, string navigation)
        {
            // Loads the warehouse with the named navigation to STK_ROMANEIO_AJUSTE.
            var entity = this.Context.STK_DEPOSITO.Include(navigation).FirstOrDefault(e => e.ID_STK_DEPOSITO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is STK_ROMANEIO_AJUSTE)
                {
                    return new[] { (STK_ROMANEIO_AJUSTE)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_ROMANEIO_AJUSTE>)value ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO_ITEM> GetSTK_DEPOSITO__STK_ROMANEIO_ITEM(int key, string navigation)
        {
            // Loads the warehouse with the named navigation to STK_ROMANEIO_ITEM.
            var entity = this.Context.STK_DEPOSITO.Include(navigation).FirstOrDefault(e => e.ID_STK_DEPOSITO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is STK_ROMANEIO_ITEM)
                {
                    return new[] { (STK_ROMANEIO_ITEM)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_ROMANEIO_ITEM>)value ?? Enumerable.Empty<STK_ROMANEIO_ITEM>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_SALDO_LOTE_EXTERNO> GetSTK_DEPOSITO__STK_SALDO_LOTE_EXTERNO(int key, string navigation)
        {
            // Loads the warehouse with the named navigation to STK_SALDO_LOTE_EXTERNO.
            var entity = this.Context.STK_DEPOSITO.Include(navigation).FirstOrDefault(e => e.ID_STK_DEPOSITO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is STK_SALDO_LOTE_EXTERNO)
                {
                    return new[] { (STK_SALDO_LOTE_EXTERNO)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_SALDO_LOTE_EXTERNO>)value ?? Enumerable.Empty<STK_SALDO_LOTE_EXTERNO>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <param name="navigation">Navigation property name</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_SALDO_SKU> GetSTK_DEPOSITO__STK_SALDO_SKU(int key, string navigation)
        {
            // Loads the warehouse with the named navigation to STK_SALDO_SKU.
            var entity = this.Context.STK_DEPOSITO.Include(navigation).FirstOrDefault(e => e.ID_STK_DEPOSITO == key);
            if (entity != null)
            {
                var value = entity.GetPropertyValue(navigation);
                if (value is STK_SALDO_SKU)
                {
                    return new[] { (STK_SALDO_SKU)value }.AsQueryable();
                }
                else
                {
                    return ((IEnumerable<STK_SALDO_SKU>)value ?? Enumerable.Empty<STK_SALDO_SKU>()).AsQueryable();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Process get the row to binding
        /// </summary>
        /// <param name="key">Keys to locate</param>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_INVENTARIO_DOME> GetSTK_INVENTARIO_DOME(long key)
        {
            // The key is a long, matching ID_STK_INVENTARIO_DOME. An unknown key gives an empty
            // set.
            return this.Context.STK_INVENTARIO_DOME.Where(e => e.ID_STK_INVENTARIO_DOME == key).AsQueryable();
        }

        /// <summary>
        /// Process get queryable data
        /// </summary>
        /// <returns>The queryable result.</returns>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_INVENTARIO_DOME> GetSTK_INVENTARIO_DOME()
        {
            // The full inventory set is returned unexecuted, and rows come back only as the
            // client's query options select them.
            return this.Context.STK_INVENTARIO_DOME.AsQueryable();
        }
    }
}
