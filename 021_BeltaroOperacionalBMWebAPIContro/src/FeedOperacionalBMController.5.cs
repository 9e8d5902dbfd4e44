/*
 * Serves read-only OData feeds over the entity sets of a shared data context, as one part of a
 * partial controller. There are two kinds of action. Entity-set getters return a whole set, or a
 * subset filtered by key, as a deferred query. Navigation getters load one parent row by its
 * integer key with the named navigation included, read that navigation's value from the loaded
 * object, and reshape it into an IQueryable of the target type. Every action carries the
 * FeedOperacionalBMControllerAuthorize attribute and reads through Context. Each navigation getter
 * runs its database query inside the call, while the set getters run nothing until their result is
 * enumerated.
 */
namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Query;
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class FeedOperacionalBMController : ODataController
    {
        
        #region CRM_CARGA_LOJA_VENDA
        
        /// <summary>
        /// Returns the TBC_GRUPO_ECONOMICO value or values reached from the CRM_CARGA_LOJA_VENDA
        /// whose ID_ATENDIMENTO_CARGA equals key, by following the property named by navigation.
        /// The same load, read and reshape steps repeat in every navigation getter below, which
        /// differ only in source set, key column and target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetCRM_CARGA_LOJA_VENDA__TBC_GRUPO_ECONOMICO([FromODataUri] global::System.Int32 key, string navigation)
        {
            // The navigation string is passed to Include so the related rows come back with the
            // parent in the same query. FirstOrDefault executes the query at this point and yields
            // null when no row has this key.
            var obj = Context.CRM_CARGA_LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA == key);
            // A missing parent produces null. A parent whose navigation is empty or unset goes
            // through the branch below and produces an empty sequence instead.
            if (obj != null)
            {
                // The value is held as object because the navigation may be a single reference or
                // a collection; the return statement decides which.
                object result = obj.GetPropertyValue(navigation);
                // There are three cases. A single TBC_GRUPO_ECONOMICO is wrapped in a one-element
                // array. Null fails the "is" test, casts to a null IEnumerable and is replaced by
                // Enumerable.Empty, giving zero rows. Anything else is cast to
                // IEnumerable<TBC_GRUPO_ECONOMICO>, so a collection passes through and a value of
                // any other type throws InvalidCastException. For example, a reference holding one
                // group gives a count of 1 and an unset reference gives 0. The in-memory result
                // made queryable here is queried by LINQ to Objects, not by the database.
                return
                    result is TBC_GRUPO_ECONOMICO
                        ? new[] { (TBC_GRUPO_ECONOMICO)result }.AsQueryable()
                        : ((IEnumerable<TBC_GRUPO_ECONOMICO>)result ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            // Reached only when no CRM_CARGA_LOJA_VENDA matches key.
            return null;
        }

        /// <summary>
        /// Same steps as the getter above, with CRM_CARGA_LOJA_VENDEDOR as the target type; a
        /// single seller is wrapped, null becomes empty, and a collection passes through.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDEDOR> GetCRM_CARGA_LOJA_VENDA__CRM_CARGA_LOJA_VENDEDOR([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is CRM_CARGA_LOJA_VENDEDOR
                        ? new[] { (CRM_CARGA_LOJA_VENDEDOR)result }.AsQueryable()
                        : ((IEnumerable<CRM_CARGA_LOJA_VENDEDOR>)result ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDEDOR>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern with CRM_CAMPANHA_ACAO_VENDA as the target type, still keyed on
        /// ID_ATENDIMENTO_CARGA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CAMPANHA_ACAO_VENDA> GetCRM_CARGA_LOJA_VENDA__CRM_CAMPANHA_ACAO_VENDA([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is CRM_CAMPANHA_ACAO_VENDA
                        ? new[] { (CRM_CAMPANHA_ACAO_VENDA)result }.AsQueryable()
                        : ((IEnumerable<CRM_CAMPANHA_ACAO_VENDA>)result ?? Enumerable.Empty<CRM_CAMPANHA_ACAO_VENDA>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// The target type CRM_CARGA_LOJA_VENDA_ITEM is also the set served by
        /// GetCRM_CARGA_LOJA_VENDA_ITEM below, so items can be reached either through a sale key or
        /// directly by their own key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA_ITEM> GetCRM_CARGA_LOJA_VENDA__CRM_CARGA_LOJA_VENDA_ITEM([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is CRM_CARGA_LOJA_VENDA_ITEM
                        ? new[] { (CRM_CARGA_LOJA_VENDA_ITEM)result }.AsQueryable()
                        : ((IEnumerable<CRM_CARGA_LOJA_VENDA_ITEM>)result ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_ITEM>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern with CRM_CARGA_LOJA_VENDA_PGTO as the target type, whose own set and key
        /// lookup appear further down.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA_PGTO> GetCRM_CARGA_LOJA_VENDA__CRM_CARGA_LOJA_VENDA_PGTO([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is CRM_CARGA_LOJA_VENDA_PGTO
                        ? new[] { (CRM_CARGA_LOJA_VENDA_PGTO)result }.AsQueryable()
                        : ((IEnumerable<CRM_CARGA_LOJA_VENDA_PGTO>)result ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_PGTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern with CRM_CARGA_LOJA_VENDA_PROMOCAO as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA_PROMOCAO> GetCRM_CARGA_LOJA_VENDA__CRM_CARGA_LOJA_VENDA_PROMOCAO([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is CRM_CARGA_LOJA_VENDA_PROMOCAO
                        ? new[] { (CRM_CARGA_LOJA_VENDA_PROMOCAO)result }.AsQueryable()
                        : ((IEnumerable<CRM_CARGA_LOJA_VENDA_PROMOCAO>)result ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_PROMOCAO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern with CRM_CARGA_LOJA_VENDA_VENDEDOR as the target type; the item block below
        /// has a getter returning the same type, starting from an item key instead.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA_VENDEDOR> GetCRM_CARGA_LOJA_VENDA__CRM_CARGA_LOJA_VENDA_VENDEDOR([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is CRM_CARGA_LOJA_VENDA_VENDEDOR
                        ? new[] { (CRM_CARGA_LOJA_VENDA_VENDEDOR)result }.AsQueryable()
                        : ((IEnumerable<CRM_CARGA_LOJA_VENDA_VENDEDOR>)result ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_VENDEDOR>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern with CRM_FID_CPF_BLOQUEIO_VENDA as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_CPF_BLOQUEIO_VENDA> GetCRM_CARGA_LOJA_VENDA__CRM_FID_CPF_BLOQUEIO_VENDA([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is CRM_FID_CPF_BLOQUEIO_VENDA
                        ? new[] { (CRM_FID_CPF_BLOQUEIO_VENDA)result }.AsQueryable()
                        : ((IEnumerable<CRM_FID_CPF_BLOQUEIO_VENDA>)result ?? Enumerable.Empty<CRM_FID_CPF_BLOQUEIO_VENDA>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern with CRM_FID_LANCAMENTO as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_FID_LANCAMENTO> GetCRM_CARGA_LOJA_VENDA__CRM_FID_LANCAMENTO([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is CRM_FID_LANCAMENTO
                        ? new[] { (CRM_FID_LANCAMENTO)result }.AsQueryable()
                        : ((IEnumerable<CRM_FID_LANCAMENTO>)result ?? Enumerable.Empty<CRM_FID_LANCAMENTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern with LJV_ATENDIMENTO as the target type; this is the last navigation getter
        /// keyed on ID_ATENDIMENTO_CARGA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ATENDIMENTO> GetCRM_CARGA_LOJA_VENDA__LJV_ATENDIMENTO([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is LJV_ATENDIMENTO
                        ? new[] { (LJV_ATENDIMENTO)result }.AsQueryable()
                        : ((IEnumerable<LJV_ATENDIMENTO>)result ?? Enumerable.Empty<LJV_ATENDIMENTO>()).AsQueryable();
            }
            return null;
        }
        #endregion CRM_CARGA_LOJA_VENDA
        
        #region CRM_CARGA_LOJA_VENDA_ITEM
        
        /// <summary>
        /// Looks up by ID_ATENDIMENTO_CARGA_ITEM with Where rather than FirstOrDefault. It returns
        /// a sequence of zero or one rows, so an unknown key gives an empty result and not null,
        /// unlike the navigation getters. The query is deferred, and nothing reaches the database
        /// until the result is enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA_ITEM> GetCRM_CARGA_LOJA_VENDA_ITEM([FromODataUri] global::System.Int32 key)
        {
            return Context.CRM_CARGA_LOJA_VENDA_ITEM.Where(e => e.ID_ATENDIMENTO_CARGA_ITEM == key);
        }

        /// <summary>
        /// Returns the whole CRM_CARGA_LOJA_VENDA_ITEM set as an unexecuted query. The method
        /// applies no filter or size limit of its own, so any limiting has to be composed on top
        /// before enumeration.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA_ITEM> GetCRM_CARGA_LOJA_VENDA_ITEM()
        {
            return Context.CRM_CARGA_LOJA_VENDA_ITEM;
        }
        
        /// <summary>
        /// Walks from an item back to a CRM_CARGA_LOJA_VENDA. The parent row is found by
        /// ID_ATENDIMENTO_CARGA_ITEM, not by the sale key used in the block above.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA> GetCRM_CARGA_LOJA_VENDA_ITEM__CRM_CARGA_LOJA_VENDA([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA_ITEM == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is CRM_CARGA_LOJA_VENDA
                        ? new[] { (CRM_CARGA_LOJA_VENDA)result }.AsQueryable()
                        : ((IEnumerable<CRM_CARGA_LOJA_VENDA>)result ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Source and target are both CRM_CARGA_LOJA_VENDA_ITEM, so navigation names a property on
        /// an item that refers to other items. The first branch handles a single related item and
        /// the cast handles a collection of them.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA_ITEM> GetCRM_CARGA_LOJA_VENDA_ITEM__CRM_CARGA_LOJA_VENDA_ITEM([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA_ITEM == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is CRM_CARGA_LOJA_VENDA_ITEM
                        ? new[] { (CRM_CARGA_LOJA_VENDA_ITEM)result }.AsQueryable()
                        : ((IEnumerable<CRM_CARGA_LOJA_VENDA_ITEM>)result ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_ITEM>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same load, read and reshape steps from an item key, with PRD_SKU_PRODUTO as the target
        /// type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<PRD_SKU_PRODUTO> GetCRM_CARGA_LOJA_VENDA_ITEM__PRD_SKU_PRODUTO([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA_ITEM == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is PRD_SKU_PRODUTO
                        ? new[] { (PRD_SKU_PRODUTO)result }.AsQueryable()
                        : ((IEnumerable<PRD_SKU_PRODUTO>)result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern from an item key, with STK_ROMANEIO_ITEM as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<STK_ROMANEIO_ITEM> GetCRM_CARGA_LOJA_VENDA_ITEM__STK_ROMANEIO_ITEM([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA_ITEM == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is STK_ROMANEIO_ITEM
                        ? new[] { (STK_ROMANEIO_ITEM)result }.AsQueryable()
                        : ((IEnumerable<STK_ROMANEIO_ITEM>)result ?? Enumerable.Empty<STK_ROMANEIO_ITEM>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern from an item key, with CRM_CARGA_LOJA_VENDA_VENDEDOR as the target type; an
        /// unknown item key returns null rather than an empty sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA_VENDEDOR> GetCRM_CARGA_LOJA_VENDA_ITEM__CRM_CARGA_LOJA_VENDA_VENDEDOR([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA_ITEM == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is CRM_CARGA_LOJA_VENDA_VENDEDOR
                        ? new[] { (CRM_CARGA_LOJA_VENDA_VENDEDOR)result }.AsQueryable()
                        : ((IEnumerable<CRM_CARGA_LOJA_VENDA_VENDEDOR>)result ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_VENDEDOR>()).AsQueryable();
            }
            return null;
        }
        #endregion CRM_CARGA_LOJA_VENDA_ITEM
        
        #region CRM_CARGA_LOJA_VENDA_PGTO
        
        /// <summary>
        /// Deferred lookup by ID_ATENDIMENTO_CARGA_PGTO. Like the item lookup above, it returns
        /// zero or one rows and never null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA_PGTO> GetCRM_CARGA_LOJA_VENDA_PGTO([FromODataUri] global::System.Int32 key)
        {
            return Context.CRM_CARGA_LOJA_VENDA_PGTO.Where(e => e.ID_ATENDIMENTO_CARGA_PGTO == key);
        }

        /// <summary>
        /// Returns the whole CRM_CARGA_LOJA_VENDA_PGTO set unfiltered and unexecuted.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA_PGTO> GetCRM_CARGA_LOJA_VENDA_PGTO()
        {
            return Context.CRM_CARGA_LOJA_VENDA_PGTO;
        }
        
        /// <summary>
        /// Walks from a payment back to a CRM_CARGA_LOJA_VENDA. The parent is loaded by
        /// ID_ATENDIMENTO_CARGA_PGTO, and the navigation's value is reshaped by the same three-way
        /// rule.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<CRM_CARGA_LOJA_VENDA> GetCRM_CARGA_LOJA_VENDA_PGTO__CRM_CARGA_LOJA_VENDA([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA_PGTO == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is CRM_CARGA_LOJA_VENDA
                        ? new[] { (CRM_CARGA_LOJA_VENDA)result }.AsQueryable()
                        : ((IEnumerable<CRM_CARGA_LOJA_VENDA>)result ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern from a payment key, with LJV_TIPO_PGTO as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_TIPO_PGTO> GetCRM_CARGA_LOJA_VENDA_PGTO__LJV_TIPO_PGTO([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA_PGTO == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is LJV_TIPO_PGTO
                        ? new[] { (LJV_TIPO_PGTO)result }.AsQueryable()
                        : ((IEnumerable<LJV_TIPO_PGTO>)result ?? Enumerable.Empty<LJV_TIPO_PGTO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern from a payment key, with LJV_ADM_CARTAO as the target type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<LJV_ADM_CARTAO> GetCRM_CARGA_LOJA_VENDA_PGTO__LJV_ADM_CARTAO([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA_PGTO == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is LJV_ADM_CARTAO
                        ? new[] { (LJV_ADM_CARTAO)result }.AsQueryable()
                        : ((IEnumerable<LJV_ADM_CARTAO>)result ?? Enumerable.Empty<LJV_ADM_CARTAO>()).AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// Same pattern from a payment key, with TCS_MOEDA_INDICADOR as the target type. A value
        /// that is neither one TCS_MOEDA_INDICADOR, nor null, nor an IEnumerable of them makes the
        /// cast throw.
        /// </summary>
        [FeedOperacionalBMControllerAuthorize]
        public IQueryable<TCS_MOEDA_INDICADOR> GetCRM_CARGA_LOJA_VENDA_PGTO__TCS_MOEDA_INDICADOR([FromODataUri] global::System.Int32 key, string navigation)
        {
            var obj = Context.CRM_CARGA_LOJA_VENDA_PGTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_CARGA_PGTO == key);
            if (obj != null)
            {
                object result = obj.GetPropertyValue(navigation);
                return
                    result is TCS_MOEDA_INDICADOR
                        ? new[] { (TCS_MOEDA_INDICADOR)result }.AsQueryable()
                        : ((IEnumerable<TCS_MOEDA_INDICADOR>)result ?? Enumerable.Empty<TCS_MOEDA_INDICADOR>()).AsQueryable();
            }
            // Reached only when no CRM_CARGA_LOJA_VENDA_PGTO has this key.
            return null;
        }
        #endregion CRM_CARGA_LOJA_VENDA_PGTO
        
    }
}
