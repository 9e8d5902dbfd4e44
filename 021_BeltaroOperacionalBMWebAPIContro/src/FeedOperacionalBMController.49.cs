/*
 * Exposes GET actions over six sets reached through Context: three reason sets keyed by short and
 * three linked flag sets keyed by int. Each set has an action filtered to one key, an action
 * returning the whole set, and one action per related type that loads a row by key and returns
 * what one of its navigations holds. The key and whole-set actions return a query that has not run
 * yet, so the database is hit only when the result is enumerated. The navigation actions run their
 * query at once and wrap the loaded value in an in-memory queryable, or return null when no row
 * has the key.
 */
using Beltaro.Operacional.BM;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Data.Entity;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
    {
        #region "Métodos GET" 
        
        /// <summary>
        /// Filters the reason set to rows whose ID_MOTIVO_CANCELAMENTO equals key. A key that
        /// matches no row gives an empty sequence, not null, unlike the navigation actions further
        /// down.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO> GetLJV_MOTIVO_CANCELAMENTO([FromODataUri] short key)
        {
			// The Where is only composed here. The SQL runs when the returned query is enumerated,
			// so a database failure shows up at that point and not inside this method.
			return Context.LJV_MOTIVO_CANCELAMENTO
				.Where(e => e.ID_MOTIVO_CANCELAMENTO == key)
				.AsQueryable();
        }
        
        /// <summary>
        /// Returns every row of the set with no filter or paging of its own, so any limit has to
        /// come from whatever composes on or enumerates the result.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO> GetLJV_MOTIVO_CANCELAMENTO()
        {
			return Context.LJV_MOTIVO_CANCELAMENTO
				.AsQueryable();
        }
        
        /// <summary>
        /// Loads one reason row by key, eagerly including the path named in navigation, and returns
        /// what that navigation holds as LJV_ATENDIMENTO_ITEM values. The same string drives both
        /// the Include and the value lookup, so it must name a member whose value is one
        /// LJV_ATENDIMENTO_ITEM or a sequence of them.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM> GetLJV_MOTIVO_CANCELAMENTO__LJV_ATENDIMENTO_ITEM([FromODataUri] short key, string navigation)
		{
			// FirstOrDefault runs the query immediately. The Include brings the related rows back
			// in the same load, and a key with no row gives null here.
			var queryResult = Context.LJV_MOTIVO_CANCELAMENTO.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_CANCELAMENTO == key);

			// A null row means no entity has this key, and the method then answers null rather
			// than an empty sequence.
			if (queryResult != null)
			{
				// GetPropertyValue is asked for the value of the member named by navigation on the
				// entity just loaded.
				var navigationValue = queryResult.GetPropertyValue(navigation);

				// A reference navigation gives a single entity, which is wrapped in a one-item
				// list so that both kinds of navigation return the same shape. Anything else is
				// treated as a collection of the target type, and a null value (an empty link)
				// gives an empty sequence.
				if (navigationValue is Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM)
					return new List<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM>() { ((Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM>()).AsQueryable();
			}
			// Reached only when no row matched the key. Callers must tell this null apart from an
			// empty sequence, which means the row exists but its navigation holds nothing.
			return null;
		}
		
		/// <summary>
		/// Returns the LJV_ATENDIMENTO values reached from one reason row, following the same load,
		/// read and wrap steps as the previous action.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO> GetLJV_MOTIVO_CANCELAMENTO__LJV_ATENDIMENTO([FromODataUri] short key, string navigation)
		{
			// The Include path comes straight from the caller. If it does not name a navigation
			// path of the entity, Entity Framework rejects it when FirstOrDefault runs the query.
			var queryResult = Context.LJV_MOTIVO_CANCELAMENTO.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_CANCELAMENTO == key);

			if (queryResult != null)
			{
				// The result is built from the loaded value in memory, so any query operators
				// applied to it later run over this list and not as SQL.
				var navigationValue = queryResult.GetPropertyValue(navigation);

				// A value that is neither an LJV_ATENDIMENTO nor null has to be an IEnumerable of
				// LJV_ATENDIMENTO, or the cast in the else branch throws InvalidCastException. For
				// example, a collection of three rows comes back as those three, and a single
				// reference comes back as a list of one.
				if (navigationValue is Beltaro.Operacional.BM.LJV_ATENDIMENTO)
					return new List<Beltaro.Operacional.BM.LJV_ATENDIMENTO>() { ((Beltaro.Operacional.BM.LJV_ATENDIMENTO)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ATENDIMENTO>()).AsQueryable();
			}
			// Null here signals that no reason row has this key.
			return null;
		}
		
		/// <summary>
		/// Returns the LJV_MOTIVO_CANCELAMENTO_BANDEIRA values reached from one reason row. The key
		/// stays a short, matching the ID_MOTIVO_CANCELAMENTO comparison used by every action on
		/// this reason set.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA> GetLJV_MOTIVO_CANCELAMENTO__LJV_MOTIVO_CANCELAMENTO_BANDEIRA([FromODataUri] short key, string navigation)
		{
			var queryResult = Context.LJV_MOTIVO_CANCELAMENTO.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_CANCELAMENTO == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				// Worked case: a reason row linked to two flag rows yields a queryable of those
				// two, and a reason row with an empty collection yields zero items, not null.
				if (navigationValue is Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA)
					return new List<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA>() { ((Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA>()).AsQueryable();
			}
			// No reason row has this key.
			return null;
		}
		

        /// <summary>
        /// Flag rows are compared on an int ID_MOTIVO_CANCELAMENTO_BANDEIRA, so this key accepts a
        /// wider range than the short keys of the reason actions.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA> GetLJV_MOTIVO_CANCELAMENTO_BANDEIRA([FromODataUri] int key)
        {
			return Context.LJV_MOTIVO_CANCELAMENTO_BANDEIRA
				.Where(e => e.ID_MOTIVO_CANCELAMENTO_BANDEIRA == key)
				.AsQueryable();
        }
        
        /// <summary>
        /// Whole flag set, left as a query that has not run yet.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO_BANDEIRA> GetLJV_MOTIVO_CANCELAMENTO_BANDEIRA()
        {
			return Context.LJV_MOTIVO_CANCELAMENTO_BANDEIRA
				.AsQueryable();
        }
        
        /// <summary>
        /// Walks from a flag row back to its reason. A single reference gives a one-element
        /// queryable, and an empty reference makes the value null, so the coalesce returns an empty
        /// sequence.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO> GetLJV_MOTIVO_CANCELAMENTO_BANDEIRA__LJV_MOTIVO_CANCELAMENTO([FromODataUri] int key, string navigation)
		{
			// FirstOrDefault takes the first row whose ID_MOTIVO_CANCELAMENTO_BANDEIRA equals key,
			// loading the named path along with it.
			var queryResult = Context.LJV_MOTIVO_CANCELAMENTO_BANDEIRA.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_CANCELAMENTO_BANDEIRA == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				if (navigationValue is Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO)
					return new List<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO>() { ((Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO>()).AsQueryable();
			}
			// Null only for a flag key that matches no row, never for an empty navigation.
			return null;
		}
		
		/// <summary>
		/// Returns the TBC_BANDEIRA_REDE values reached from one flag row. The navigation string
		/// must lead to TBC_BANDEIRA_REDE values, or the cast below fails.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE> GetLJV_MOTIVO_CANCELAMENTO_BANDEIRA__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
		{
			var queryResult = Context.LJV_MOTIVO_CANCELAMENTO_BANDEIRA.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_CANCELAMENTO_BANDEIRA == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				// One TBC_BANDEIRA_REDE becomes a list of one; anything else non-null is cast to a
				// sequence of that type.
				if (navigationValue is Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)
					return new List<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>() { ((Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>()).AsQueryable();
			}
			return null;
		}
		

        /// <summary>
        /// Discount reasons are keyed by a short ID_MOTIVO_DESCONTO. An unmatched key gives an
        /// empty query result.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO> GetLJV_MOTIVO_DESCONTO([FromODataUri] short key)
        {
			return Context.LJV_MOTIVO_DESCONTO
				.Where(e => e.ID_MOTIVO_DESCONTO == key)
				.AsQueryable();
        }
        
        /// <summary>
        /// Whole discount reason set, returned as a query that has not run yet.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO> GetLJV_MOTIVO_DESCONTO()
        {
			return Context.LJV_MOTIVO_DESCONTO
				.AsQueryable();
        }
        
        /// <summary>
        /// Returns the TBC_GRUPO_ECONOMICO values reached from one discount reason, loading the row
        /// and its named navigation in one query.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO> GetLJV_MOTIVO_DESCONTO__TBC_GRUPO_ECONOMICO([FromODataUri] short key, string navigation)
		{
			// The caller's navigation string is both the Include path and the member read next, so
			// the two always refer to the same relation.
			var queryResult = Context.LJV_MOTIVO_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_DESCONTO == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				if (navigationValue is Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO)
					return new List<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO>() { ((Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO>()).AsQueryable();
			}
			return null;
		}
		
		/// <summary>
		/// Returns the LJV_ATENDIMENTO_DESCONTO values tied to one discount reason. A missing
		/// reason row gives null, and an existing one with no links gives an empty sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO> GetLJV_MOTIVO_DESCONTO__LJV_ATENDIMENTO_DESCONTO([FromODataUri] short key, string navigation)
		{
			var queryResult = Context.LJV_MOTIVO_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_DESCONTO == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				if (navigationValue is Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO)
					return new List<Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO>() { ((Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO>()).AsQueryable();
			}
			return null;
		}
		
		/// <summary>
		/// Returns the LJV_MOTIVO_DESCONTO_BANDEIRA values reached from one discount reason.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA> GetLJV_MOTIVO_DESCONTO__LJV_MOTIVO_DESCONTO_BANDEIRA([FromODataUri] short key, string navigation)
		{
			var queryResult = Context.LJV_MOTIVO_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_DESCONTO == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				// A single loaded LJV_MOTIVO_DESCONTO_BANDEIRA is wrapped so that the result is a
				// queryable of one either way.
				if (navigationValue is Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA)
					return new List<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA>() { ((Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA>()).AsQueryable();
			}
			return null;
		}
		

        /// <summary>
        /// Discount flag rows use an int key, ID_MOTIVO_DESCONTO_BANDEIRA, unlike the short key of
        /// their reason.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA> GetLJV_MOTIVO_DESCONTO_BANDEIRA([FromODataUri] int key)
        {
			return Context.LJV_MOTIVO_DESCONTO_BANDEIRA
				.Where(e => e.ID_MOTIVO_DESCONTO_BANDEIRA == key)
				.AsQueryable();
        }
        
        /// <summary>
        /// Whole discount flag set, returned as a query that has not run yet.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO_BANDEIRA> GetLJV_MOTIVO_DESCONTO_BANDEIRA()
        {
			return Context.LJV_MOTIVO_DESCONTO_BANDEIRA
				.AsQueryable();
        }
        
        /// <summary>
        /// Walks from a discount flag row to its LJV_MOTIVO_DESCONTO. The result is a list of one
        /// when the reference is set, and empty when it is null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO> GetLJV_MOTIVO_DESCONTO_BANDEIRA__LJV_MOTIVO_DESCONTO([FromODataUri] int key, string navigation)
		{
			var queryResult = Context.LJV_MOTIVO_DESCONTO_BANDEIRA.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_DESCONTO_BANDEIRA == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				if (navigationValue is Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO)
					return new List<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO>() { ((Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_MOTIVO_DESCONTO>()).AsQueryable();
			}
			return null;
		}
		
		/// <summary>
		/// Returns the TBC_BANDEIRA_REDE values reached from one discount flag row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE> GetLJV_MOTIVO_DESCONTO_BANDEIRA__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
		{
			var queryResult = Context.LJV_MOTIVO_DESCONTO_BANDEIRA.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_DESCONTO_BANDEIRA == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				if (navigationValue is Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)
					return new List<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>() { ((Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>()).AsQueryable();
			}
			// Null only when no discount flag row has this key.
			return null;
		}
		

        /// <summary>
        /// Return reasons are keyed by a short ID_MOTIVO_DEVOLUCAO. An unmatched key gives an empty
        /// result, not null.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO> GetLJV_MOTIVO_DEVOLUCAO([FromODataUri] short key)
        {
			return Context.LJV_MOTIVO_DEVOLUCAO
				.Where(e => e.ID_MOTIVO_DEVOLUCAO == key)
				.AsQueryable();
        }
        
        /// <summary>
        /// Whole return reason set, returned as a query that has not run yet.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO> GetLJV_MOTIVO_DEVOLUCAO()
        {
			return Context.LJV_MOTIVO_DEVOLUCAO
				.AsQueryable();
        }
        
        /// <summary>
        /// Returns the CRM_CARGA_LOJA_VENDA values reached from one return reason, via the
        /// navigation named by the caller.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA> GetLJV_MOTIVO_DEVOLUCAO__CRM_CARGA_LOJA_VENDA([FromODataUri] short key, string navigation)
		{
			var queryResult = Context.LJV_MOTIVO_DEVOLUCAO.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_DEVOLUCAO == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				// The type test decides between wrapping one entity and casting a collection. A
				// value of any other type makes that cast throw InvalidCastException.
				if (navigationValue is Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA)
					return new List<Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA>() { ((Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA>()).AsQueryable();
			}
			return null;
		}
		
		/// <summary>
		/// Returns the LJV_ATENDIMENTO values reached from one return reason.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO> GetLJV_MOTIVO_DEVOLUCAO__LJV_ATENDIMENTO([FromODataUri] short key, string navigation)
		{
			var queryResult = Context.LJV_MOTIVO_DEVOLUCAO.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_DEVOLUCAO == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				if (navigationValue is Beltaro.Operacional.BM.LJV_ATENDIMENTO)
					return new List<Beltaro.Operacional.BM.LJV_ATENDIMENTO>() { ((Beltaro.Operacional.BM.LJV_ATENDIMENTO)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_ATENDIMENTO>()).AsQueryable();
			}
			return null;
		}
		
		/// <summary>
		/// Returns the LJV_MOTIVO_DEVOLUCAO_BANDEIRA values reached from one return reason.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA> GetLJV_MOTIVO_DEVOLUCAO__LJV_MOTIVO_DEVOLUCAO_BANDEIRA([FromODataUri] short key, string navigation)
		{
			var queryResult = Context.LJV_MOTIVO_DEVOLUCAO.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_DEVOLUCAO == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				if (navigationValue is Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA)
					return new List<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA>() { ((Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA>()).AsQueryable();
			}
			// Null marks a return reason key with no row.
			return null;
		}
		

        /// <summary>
        /// Return flag rows use an int key, ID_MOTIVO_DEVOLUCAO_BANDEIRA.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA> GetLJV_MOTIVO_DEVOLUCAO_BANDEIRA([FromODataUri] int key)
        {
			return Context.LJV_MOTIVO_DEVOLUCAO_BANDEIRA
				.Where(e => e.ID_MOTIVO_DEVOLUCAO_BANDEIRA == key)
				.AsQueryable();
        }
        
        /// <summary>
        /// Whole return flag set, returned as a query that has not run yet.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA> GetLJV_MOTIVO_DEVOLUCAO_BANDEIRA()
        {
			return Context.LJV_MOTIVO_DEVOLUCAO_BANDEIRA
				.AsQueryable();
        }
        
        /// <summary>
        /// Walks from a return flag row back to its LJV_MOTIVO_DEVOLUCAO. A set reference gives one
        /// item and a null reference gives none.
        /// </summary>
        [FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO> GetLJV_MOTIVO_DEVOLUCAO_BANDEIRA__LJV_MOTIVO_DEVOLUCAO([FromODataUri] int key, string navigation)
		{
			var queryResult = Context.LJV_MOTIVO_DEVOLUCAO_BANDEIRA.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_DEVOLUCAO_BANDEIRA == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				if (navigationValue is Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO)
					return new List<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO>() { ((Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO>()).AsQueryable();
			}
			return null;
		}
		
		/// <summary>
		/// Returns the TBC_BANDEIRA_REDE values reached from one return flag row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
        public IQueryable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE> GetLJV_MOTIVO_DEVOLUCAO_BANDEIRA__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
		{
			var queryResult = Context.LJV_MOTIVO_DEVOLUCAO_BANDEIRA.Include(navigation).FirstOrDefault(e => e.ID_MOTIVO_DEVOLUCAO_BANDEIRA == key);

			if (queryResult != null)
			{
				var navigationValue = queryResult.GetPropertyValue(navigation);

				// For example, a flag row whose network reference is loaded yields exactly one
				// TBC_BANDEIRA_REDE, and one whose reference is null yields an empty sequence.
				if (navigationValue is Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)
					return new List<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>() { ((Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)navigationValue) }.AsQueryable();
				else
					return ((IEnumerable<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>)navigationValue ?? Enumerable.Empty<Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>()).AsQueryable();
			}
			// Null only when no return flag row has this key.
			return null;
		}
		
        #endregion
    }
}
