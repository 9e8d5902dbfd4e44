/*
 * Serves reads over price tables, price-table groups, price-table stores and a measure-table
 * entity, all taken from the shared Context. The key and set actions return deferred Entity
 * Framework queries, so OData options composed afterwards still run in the database. The
 * navigation actions work differently. Each loads one parent by key with Include on the requested
 * path, reads that property off the loaded object, and turns it into an in-memory IQueryable of
 * the target type. A missing parent gives null from a navigation action but an empty sequence from
 * a key action.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using System.Web.Http.Results;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
		/// <summary>
		/// The navigation string is used twice: once as the Include path and once as the property
		/// name handed to GetPropertyValue. It must name a navigation property of
		/// PRD_TABELA_MEDIDA_PRODUTO so that both steps refer to the same data.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_MEDIDA_PRODUTO> GetPRD_TABELA_MEDIDA_PRODUTO__PRD_MEDIDA_PRODUTO(int key, string navigation)
        {
            // Include with a string path only adds eager loading to a query that has not run yet,
            // so the related rows arrive in the same round trip as the parent when FirstOrDefault
            // executes.
            var entitySet = Context.PRD_TABELA_MEDIDA_PRODUTO.Include(navigation);
    
            // FirstOrDefault runs the query and yields null when no row has this
            // ID_TABELA_MEDIDA_ATRIBUTO, which leads to the null return at the bottom rather than
            // an empty set.
            var entity = entitySet.FirstOrDefault(e => e.ID_TABELA_MEDIDA_ATRIBUTO == key);
            if (entity != null)
            {
                // A reference navigation yields a single object and a collection navigation yields
                // a sequence, and the type test below tells the two shapes apart.
                var propertyValue = entity.GetPropertyValue(navigation);
                // Example: a reference holding one PRD_MEDIDA_PRODUTO becomes a one-element array,
                // and a collection of three becomes three elements. A null reference fails the is
                // test, casts to a null IEnumerable, and the ?? swaps in an empty sequence, so the
                // caller gets an empty result. Either way the data is now in memory, so later
                // OData options run as LINQ to Objects, not SQL.
                if (propertyValue is PRD_MEDIDA_PRODUTO)
                    return new [] { (PRD_MEDIDA_PRODUTO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_MEDIDA_PRODUTO>)propertyValue ?? Enumerable.Empty<PRD_MEDIDA_PRODUTO>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Follows the same load, unwrap and normalise steps as the action above, here for the
        /// TCS_ATRIBUTO side of PRD_TABELA_MEDIDA_PRODUTO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_ATRIBUTO> GetPRD_TABELA_MEDIDA_PRODUTO__TCS_ATRIBUTO(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_MEDIDA_PRODUTO.Include(navigation);
    
            // The parent is matched on ID_TABELA_MEDIDA_ATRIBUTO, the same column the previous
            // action uses, so one key value reaches both navigations of the same row.
            var entity = entitySet.FirstOrDefault(e => e.ID_TABELA_MEDIDA_ATRIBUTO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is TCS_ATRIBUTO)
                    return new [] { (TCS_ATRIBUTO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TCS_ATRIBUTO>)propertyValue ?? Enumerable.Empty<TCS_ATRIBUTO>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Returns a filtered query rather than an entity, so an unknown key gives an empty
        /// sequence and never null. The Where stays deferred and executes in the database together
        /// with any OData options applied to it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_PRECO> GetPRD_TABELA_PRECO(int key)
        {
            return Context.PRD_TABELA_PRECO.Where(e => e.ID_TAB_PRECO == key).AsQueryable();
        }
        /// <summary>
        /// Nothing filters the set here. Any narrowing, ordering or paging comes only from what is
        /// composed onto the returned query before it is enumerated.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_PRECO> GetPRD_TABELA_PRECO()
        {    
			// Calling AsQueryable on the DbSet keeps it an Entity Framework query, so further
			// composition is still translated to SQL.
			return Context.PRD_TABELA_PRECO.AsQueryable();
        }
        /// <summary>
        /// Every navigation action on PRD_TABELA_PRECO from here through STK_ROMANEIO follows one
        /// shape. It includes the requested path, fetches the row whose ID_TAB_PRECO equals key,
        /// then unwraps the property into a queryable of the declared element type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_PRECO_GRUPO> GetPRD_TABELA_PRECO__PRD_TABELA_PRECO_GRUPO(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            // Example: for key 7, the price table with ID_TAB_PRECO 7 is loaded with the named
            // navigation filled in, and a single related group comes back as a one-element result.
            // If no price table has ID 7, the method returns null instead.
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_TABELA_PRECO_GRUPO)
                    return new [] { (PRD_TABELA_PRECO_GRUPO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_TABELA_PRECO_GRUPO>)propertyValue ?? Enumerable.Empty<PRD_TABELA_PRECO_GRUPO>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Source and target types are both PRD_TABELA_PRECO. The is test accepts a single related
        /// price table, and the cast branch handles a collection of them. The loaded parent itself
        /// is never part of the result.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_PRECO> GetPRD_TABELA_PRECO__PRD_TABELA_PRECO(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_TABELA_PRECO)
                    return new [] { (PRD_TABELA_PRECO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_TABELA_PRECO>)propertyValue ?? Enumerable.Empty<PRD_TABELA_PRECO>()).AsQueryable();
            }
            else
                return null;
        }
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TCS_MOEDA_INDICADOR> GetPRD_TABELA_PRECO__TCS_MOEDA_INDICADOR(int key, string navigation)
        {
            // The query is built fresh from Context on each call, so no loaded data carries over
            // between calls through this method.
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                // No AsNoTracking appears in the query, so the loaded parent and its included
                // navigation are tracked entities of Context for as long as that context lives.
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is TCS_MOEDA_INDICADOR)
                    return new [] { (TCS_MOEDA_INDICADOR)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TCS_MOEDA_INDICADOR>)propertyValue ?? Enumerable.Empty<TCS_MOEDA_INDICADOR>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// The result has four outcomes: one element for a single TBC_BANDEIRA_REDE, the
        /// collection's elements for a sequence, empty for a null value, and null only when the
        /// price table itself is missing.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_BANDEIRA_REDE> GetPRD_TABELA_PRECO__TBC_BANDEIRA_REDE(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is TBC_BANDEIRA_REDE)
                    return new [] { (TBC_BANDEIRA_REDE)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_BANDEIRA_REDE>)propertyValue ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// CRM_CARGA_LOJA_VENDA rows arrive through the Include in the same query as the price
        /// table, so the whole navigation is in memory before any OData option applies.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<CRM_CARGA_LOJA_VENDA> GetPRD_TABELA_PRECO__CRM_CARGA_LOJA_VENDA(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is CRM_CARGA_LOJA_VENDA)
                    return new [] { (CRM_CARGA_LOJA_VENDA)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<CRM_CARGA_LOJA_VENDA>)propertyValue ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// This is the same pattern, cast to GALRALIO_PEDIDO.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<GALRALIO_PEDIDO> GetPRD_TABELA_PRECO__GALRALIO_PEDIDO(int key, string navigation)
        {
            // When the value is neither a GALRALIO_PEDIDO nor null, the cast below expects it to
            // be an IEnumerable of GALRALIO_PEDIDO.
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is GALRALIO_PEDIDO)
                    return new [] { (GALRALIO_PEDIDO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<GALRALIO_PEDIDO>)propertyValue ?? Enumerable.Empty<GALRALIO_PEDIDO>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Because the unwrapped result is an in-memory array or sequence, a large LJV_ATENDIMENTO
        /// collection is fully loaded before any $top or $filter from the request trims it.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_ATENDIMENTO> GetPRD_TABELA_PRECO__LJV_ATENDIMENTO(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is LJV_ATENDIMENTO)
                    return new [] { (LJV_ATENDIMENTO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_ATENDIMENTO>)propertyValue ?? Enumerable.Empty<LJV_ATENDIMENTO>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// A price table with no LJV_LOJA related through this navigation gives an empty sequence,
        /// which a caller can tell apart from the null returned for an unknown key.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_LOJA> GetPRD_TABELA_PRECO__LJV_LOJA(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is LJV_LOJA)
                    return new [] { (LJV_LOJA)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_LOJA>)propertyValue ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// The parent is looked up by ID_TAB_PRECO, as in the other price-table navigations, so the
        /// same key addresses every related set of one price table.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<LJV_OPERACAO_VENDA> GetPRD_TABELA_PRECO__LJV_OPERACAO_VENDA(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is LJV_OPERACAO_VENDA)
                    return new [] { (LJV_OPERACAO_VENDA)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<LJV_OPERACAO_VENDA>)propertyValue ?? Enumerable.Empty<LJV_OPERACAO_VENDA>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// The navigation value is read from the already loaded entity, so no second database query
        /// is issued for the PRD_REMARCACAO rows.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_REMARCACAO> GetPRD_TABELA_PRECO__PRD_REMARCACAO(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_REMARCACAO)
                    return new [] { (PRD_REMARCACAO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_REMARCACAO>)propertyValue ?? Enumerable.Empty<PRD_REMARCACAO>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// PRD_REMARCACAO_STG is reached through the same price-table lookup as PRD_REMARCACAO
        /// above. Only the element type tested and cast differs.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_REMARCACAO_STG> GetPRD_TABELA_PRECO__PRD_REMARCACAO_STG(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_REMARCACAO_STG)
                    return new [] { (PRD_REMARCACAO_STG)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_REMARCACAO_STG>)propertyValue ?? Enumerable.Empty<PRD_REMARCACAO_STG>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// An empty collection of PRD_SKU_LIMITE_DESCONTO passes straight through the cast branch
        /// and comes back as an empty queryable.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_LIMITE_DESCONTO> GetPRD_TABELA_PRECO__PRD_SKU_LIMITE_DESCONTO(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_SKU_LIMITE_DESCONTO)
                    return new [] { (PRD_SKU_LIMITE_DESCONTO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_LIMITE_DESCONTO>)propertyValue ?? Enumerable.Empty<PRD_SKU_LIMITE_DESCONTO>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Every PRD_SKU_PRECO_HISTORICO linked to the price table is included and materialised,
        /// and only then can request options narrow it in memory.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRECO_HISTORICO> GetPRD_TABELA_PRECO__PRD_SKU_PRECO_HISTORICO(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_SKU_PRECO_HISTORICO)
                    return new [] { (PRD_SKU_PRECO_HISTORICO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRECO_HISTORICO>)propertyValue ?? Enumerable.Empty<PRD_SKU_PRECO_HISTORICO>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// The single-object branch and the collection branch both end in AsQueryable, so callers
        /// see the same return type whichever shape the navigation has.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRECO> GetPRD_TABELA_PRECO__PRD_SKU_PRECO(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_SKU_PRECO)
                    return new [] { (PRD_SKU_PRECO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRECO>)propertyValue ?? Enumerable.Empty<PRD_SKU_PRECO>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// PRD_SKU_PRECO_STK is handled exactly like the PRD_SKU_PRECO action above, with the type
        /// test and cast switched to this element type.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_SKU_PRECO_STK> GetPRD_TABELA_PRECO__PRD_SKU_PRECO_STK(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_SKU_PRECO_STK)
                    return new [] { (PRD_SKU_PRECO_STK)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_SKU_PRECO_STK>)propertyValue ?? Enumerable.Empty<PRD_SKU_PRECO_STK>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// This is the last price-table navigation. STK_ROMANEIO rows follow the same null, single
        /// and collection handling as the others.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<STK_ROMANEIO> GetPRD_TABELA_PRECO__STK_ROMANEIO(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is STK_ROMANEIO)
                    return new [] { (STK_ROMANEIO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<STK_ROMANEIO>)propertyValue ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Price-table groups are keyed by ID_GRUPO_TAB_PRECO. An unknown key yields an empty
        /// deferred query, as with the price-table key lookup.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_PRECO_GRUPO> GetPRD_TABELA_PRECO_GRUPO(int key)
        {
            return Context.PRD_TABELA_PRECO_GRUPO.Where(e => e.ID_GRUPO_TAB_PRECO == key).AsQueryable();
        }
        /// <summary>
        /// Returns the whole PRD_TABELA_PRECO_GRUPO set as a deferred query, leaving filtering and
        /// paging to later composition.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_PRECO_GRUPO> GetPRD_TABELA_PRECO_GRUPO()
        {    
			return Context.PRD_TABELA_PRECO_GRUPO.AsQueryable();
        }
        /// <summary>
        /// Group navigation actions fetch the parent by ID_GRUPO_TAB_PRECO instead of ID_TAB_PRECO.
        /// Otherwise the include, unwrap and null rules match the price-table ones.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<TBC_GRUPO_ECONOMICO> GetPRD_TABELA_PRECO_GRUPO__TBC_GRUPO_ECONOMICO(int key, string navigation)
        {
            // Include runs against PRD_TABELA_PRECO_GRUPO here, so the navigation string must name
            // a property of the group type.
            var entitySet = Context.PRD_TABELA_PRECO_GRUPO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_GRUPO_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is TBC_GRUPO_ECONOMICO)
                    return new [] { (TBC_GRUPO_ECONOMICO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<TBC_GRUPO_ECONOMICO>)propertyValue ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// When the group has no PRD_TABELA_PRECO_LOJA, the null or empty value becomes an empty
        /// queryable. A null return still means only that the group key was not found.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_PRECO_LOJA> GetPRD_TABELA_PRECO_GRUPO__PRD_TABELA_PRECO_LOJA(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO_GRUPO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_GRUPO_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_TABELA_PRECO_LOJA)
                    return new [] { (PRD_TABELA_PRECO_LOJA)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_TABELA_PRECO_LOJA>)propertyValue ?? Enumerable.Empty<PRD_TABELA_PRECO_LOJA>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// This mirrors the price-table-to-group action. A single price table becomes one element,
        /// and a set of them becomes a sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_PRECO> GetPRD_TABELA_PRECO_GRUPO__PRD_TABELA_PRECO(int key, string navigation)
        {
            var entitySet = Context.PRD_TABELA_PRECO_GRUPO.Include(navigation);
    
            var entity = entitySet.FirstOrDefault(e => e.ID_GRUPO_TAB_PRECO == key);
            if (entity != null)
            {
                var propertyValue = entity.GetPropertyValue(navigation);
                if (propertyValue is PRD_TABELA_PRECO)
                    return new [] { (PRD_TABELA_PRECO)propertyValue }.AsQueryable();
                else
                    return ((IEnumerable<PRD_TABELA_PRECO>)propertyValue ?? Enumerable.Empty<PRD_TABELA_PRECO>()).AsQueryable();
            }
            else
                return null;
        }
        /// <summary>
        /// Store price tables are keyed by ID_PRD_TABELA_PRECO_LOJA. The result is a deferred query
        /// that may be empty but is never null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_PRECO_LOJA> GetPRD_TABELA_PRECO_LOJA(int key)
        {
            return Context.PRD_TABELA_PRECO_LOJA.Where(e => e.ID_PRD_TABELA_PRECO_LOJA == key).AsQueryable();
        }
        /// <summary>
        /// Returns every PRD_TABELA_PRECO_LOJA row as a deferred Entity Framework query. Any OData
        /// filtering or paging composed onto it still runs in the database.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<PRD_TABELA_PRECO_LOJA> GetPRD_TABELA_PRECO_LOJA()
        {    
			return Context.PRD_TABELA_PRECO_LOJA.AsQueryable();
        }
    }
}
