/*
 * Exposes read-only OData endpoints over a set of loyalty-program tables, all reached through the
 * shared Context. Most tables here get a pair of actions: one returns the whole set and one
 * filters it by key. Both return an IQueryable, so the database query is built here but runs only
 * when the result is enumerated. Navigation actions work differently: they load one parent row by
 * key with the named navigation eager-loaded, read that property off the row, and return it as a
 * sequence whether the link is single-valued or a collection.
 */
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// Returns what the named navigation of the CRM_FID_PARCEIRO_PROGRAMA row with
		/// ID_PARCEIRO_PROGRAMA equal to key holds. A missing row gives null, while a row that
		/// exists with an empty link gives an empty sequence, so callers can tell the two cases
		/// apart.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO> GetCRM_FID_PARCEIRO_PROGRAMA__CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO(int key, string navigation)
		{
			// Unlike the key actions, FirstOrDefault runs the query immediately. The navigation
			// string is used both as the Include path and as the property name read next, so it
			// must name a property of this row for both steps to agree.
			var query = Context.CRM_FID_PARCEIRO_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_PARCEIRO_PROGRAMA == key);
			if (query != null)
			{
				// Because the row came through Include with the same name, the related data is
				// already loaded when the property is read.
				var value = query.GetPropertyValue(navigation);
				// A single-valued reference is wrapped in a one-element array so callers always
				// get a sequence. Any other value is cast to a collection, and that cast throws if
				// the property holds neither shape. A null value (an empty link) gives an empty
				// sequence.
				if (value is CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO) return new[] { (CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO>)value ?? Enumerable.Empty<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO>()).AsQueryable();
			}
			else
				return null;
		}
		#region CRM_FID_PEDIDO_RESGATE_BRINDE
		/// <summary>
		/// Filters by ID_PEDIDO_RESGATE_BRINDE and keeps the result as a sequence of zero or more
		/// rows rather than a single entity. An unknown key gives an empty sequence, not null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PEDIDO_RESGATE_BRINDE> GetCRM_FID_PEDIDO_RESGATE_BRINDE(int key)
		{
			return Context.CRM_FID_PEDIDO_RESGATE_BRINDE.Where(e => e.ID_PEDIDO_RESGATE_BRINDE == key).AsQueryable();
		}

		/// <summary>
		/// Returns the whole table as a deferred query, and nothing in this method limits how many
		/// rows it yields.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PEDIDO_RESGATE_BRINDE> GetCRM_FID_PEDIDO_RESGATE_BRINDE()
		{
			return Context.CRM_FID_PEDIDO_RESGATE_BRINDE.AsQueryable();
		}
		/// <summary>
		/// Uses the same load-then-read steps as the first navigation action, keyed on
		/// ID_PEDIDO_RESGATE_BRINDE. The five navigation actions in this region differ only in the
		/// element type they expect back.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_CLIENTE> GetCRM_FID_PEDIDO_RESGATE_BRINDE__CRM_FID_CLIENTE(int key, string navigation)
		{
			var query = Context.CRM_FID_PEDIDO_RESGATE_BRINDE.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_RESGATE_BRINDE == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				// Example: if navigation names a single reference holding a CRM_FID_CLIENTE, the
				// caller gets a one-element sequence. If the row exists but that reference is
				// null, the caller gets an empty sequence.
				if (value is CRM_FID_CLIENTE) return new[] { (CRM_FID_CLIENTE)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_CLIENTE>)value ?? Enumerable.Empty<CRM_FID_CLIENTE>()).AsQueryable();
			}
			else
				return null;
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PREMIO_BRINDE> GetCRM_FID_PEDIDO_RESGATE_BRINDE__CRM_FID_PREMIO_BRINDE(int key, string navigation)
		{
			// Same parent lookup as above, so an unknown key again returns null before any
			// property is read.
			var query = Context.CRM_FID_PEDIDO_RESGATE_BRINDE.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_RESGATE_BRINDE == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				if (value is CRM_FID_PREMIO_BRINDE) return new[] { (CRM_FID_PREMIO_BRINDE)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_PREMIO_BRINDE>)value ?? Enumerable.Empty<CRM_FID_PREMIO_BRINDE>()).AsQueryable();
			}
			else
				return null;
		}
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_LOJA> GetCRM_FID_PEDIDO_RESGATE_BRINDE__LJV_LOJA(int key, string navigation)
		{
			var query = Context.CRM_FID_PEDIDO_RESGATE_BRINDE.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_RESGATE_BRINDE == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				// A LJV_LOJA value passes the is-test and is wrapped. A collection of them fails
				// it and goes through the cast branch instead.
				if (value is LJV_LOJA) return new[] { (LJV_LOJA)value }.AsQueryable();
				else return ((IEnumerable<LJV_LOJA>)value ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
			}
			else
				return null;
		}
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_LANCAMENTO> GetCRM_FID_PEDIDO_RESGATE_BRINDE__CRM_FID_LANCAMENTO(int key, string navigation)
		{
			// Same parent lookup. Each call issues its own query, so reading several navigations
			// of one row costs one query per call.
			var query = Context.CRM_FID_PEDIDO_RESGATE_BRINDE.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_RESGATE_BRINDE == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				if (value is CRM_FID_LANCAMENTO) return new[] { (CRM_FID_LANCAMENTO)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_LANCAMENTO>)value ?? Enumerable.Empty<CRM_FID_LANCAMENTO>()).AsQueryable();
			}
			else
				return null;
		}
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG> GetCRM_FID_PEDIDO_RESGATE_BRINDE__CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG(int key, string navigation)
		{
			var query = Context.CRM_FID_PEDIDO_RESGATE_BRINDE.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_RESGATE_BRINDE == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				// The is-test runs whatever the property's shape. A collection value fails it and
				// is returned through the cast below without being copied into an array.
				if (value is CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG) return new[] { (CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG>)value ?? Enumerable.Empty<CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG>()).AsQueryable();
			}
			else
				return null;
		}
		#endregion
		#region CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG
		/// <summary>
		/// Rows in this table are matched on three key parts together: the order id, a byte status
		/// value and the time of the status change.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG> GetCRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG(int key, byte key1, DateTime key2)
		{
			// The DateTime comparison is an equality test, so key2 must equal the stored value
			// exactly. A timestamp that differs even slightly matches nothing and yields an empty
			// sequence.
			return Context.CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG.Where(e => e.ID_PEDIDO_RESGATE_BRINDE == key && e.LX_STATUS_PEDIDO_RESGATE_BRINDE == key1 && e.DATA_ALTERACAO_STATUS == key2).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG> GetCRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG()
		{
			return Context.CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG.AsQueryable();
		}
		/// <summary>
		/// The caller must supply all three key parts plus the navigation name.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PEDIDO_RESGATE_BRINDE> GetCRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG__CRM_FID_PEDIDO_RESGATE_BRINDE(int key, byte key1, DateTime key2, string navigation)
		{
			// Uses the same three-part match as the key action above, with FirstOrDefault taking
			// the first matching row. When nothing matches, the method returns null.
			var query = Context.CRM_FID_PEDIDO_RESGATE_BRINDE_STATUS_LOG.Include(navigation).FirstOrDefault(e => e.ID_PEDIDO_RESGATE_BRINDE == key && e.LX_STATUS_PEDIDO_RESGATE_BRINDE == key1 && e.DATA_ALTERACAO_STATUS == key2);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				if (value is CRM_FID_PEDIDO_RESGATE_BRINDE) return new[] { (CRM_FID_PEDIDO_RESGATE_BRINDE)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_PEDIDO_RESGATE_BRINDE>)value ?? Enumerable.Empty<CRM_FID_PEDIDO_RESGATE_BRINDE>()).AsQueryable();
			}
			else
				return null;
		}
		#endregion
		#region CRM_FID_PREMIO_BRINDE
		/// <summary>
		/// Filters by ID_PREMIO_BRINDE and returns zero or more rows as a deferred sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PREMIO_BRINDE> GetCRM_FID_PREMIO_BRINDE(int key)
		{
			return Context.CRM_FID_PREMIO_BRINDE.Where(e => e.ID_PREMIO_BRINDE == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PREMIO_BRINDE> GetCRM_FID_PREMIO_BRINDE()
		{
			return Context.CRM_FID_PREMIO_BRINDE.AsQueryable();
		}
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_PREMIO_BRINDE__CRM_FID_PROGRAMA(int key, string navigation)
		{
			// Loads one CRM_FID_PREMIO_BRINDE row with the named navigation included. A missing
			// row returns null.
			var query = Context.CRM_FID_PREMIO_BRINDE.Include(navigation).FirstOrDefault(e => e.ID_PREMIO_BRINDE == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				if (value is CRM_FID_PROGRAMA) return new[] { (CRM_FID_PROGRAMA)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_PROGRAMA>)value ?? Enumerable.Empty<CRM_FID_PROGRAMA>()).AsQueryable();
			}
			else
				return null;
		}
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PEDIDO_RESGATE_BRINDE> GetCRM_FID_PREMIO_BRINDE__CRM_FID_PEDIDO_RESGATE_BRINDE(int key, string navigation)
		{
			var query = Context.CRM_FID_PREMIO_BRINDE.Include(navigation).FirstOrDefault(e => e.ID_PREMIO_BRINDE == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				// A single CRM_FID_PEDIDO_RESGATE_BRINDE is wrapped, and a collection of them
				// passes through the cast branch.
				if (value is CRM_FID_PEDIDO_RESGATE_BRINDE) return new[] { (CRM_FID_PEDIDO_RESGATE_BRINDE)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_PEDIDO_RESGATE_BRINDE>)value ?? Enumerable.Empty<CRM_FID_PEDIDO_RESGATE_BRINDE>()).AsQueryable();
			}
			else
				return null;
		}
		#endregion
		#region CRM_FID_PREMIO_PONTOS
		/// <summary>
		/// Filters by ID_PREMIO_PONTOS, which is the key column for this table and for both
		/// navigation actions below it.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PREMIO_PONTOS> GetCRM_FID_PREMIO_PONTOS(int key)
		{
			return Context.CRM_FID_PREMIO_PONTOS.Where(e => e.ID_PREMIO_PONTOS == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PREMIO_PONTOS> GetCRM_FID_PREMIO_PONTOS()
		{
			return Context.CRM_FID_PREMIO_PONTOS.AsQueryable();
		}
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PARCEIRO_PROGRAMA> GetCRM_FID_PREMIO_PONTOS__CRM_FID_PARCEIRO_PROGRAMA(int key, string navigation)
		{
			// Same load-then-read steps. The navigation name must match a property whose value is
			// a CRM_FID_PARCEIRO_PROGRAMA or a collection of them.
			var query = Context.CRM_FID_PREMIO_PONTOS.Include(navigation).FirstOrDefault(e => e.ID_PREMIO_PONTOS == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				if (value is CRM_FID_PARCEIRO_PROGRAMA) return new[] { (CRM_FID_PARCEIRO_PROGRAMA)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_PARCEIRO_PROGRAMA>)value ?? Enumerable.Empty<CRM_FID_PARCEIRO_PROGRAMA>()).AsQueryable();
			}
			else
				return null;
		}
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO> GetCRM_FID_PREMIO_PONTOS__CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO(int key, string navigation)
		{
			// Same parent lookup as the previous action, expecting
			// CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO values instead.
			var query = Context.CRM_FID_PREMIO_PONTOS.Include(navigation).FirstOrDefault(e => e.ID_PREMIO_PONTOS == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				if (value is CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO) return new[] { (CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>)value ?? Enumerable.Empty<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO>()).AsQueryable();
			}
			else
				return null;
		}
		#endregion
		#region CRM_FID_PROGRAMA
		/// <summary>
		/// This table's key column is ID_FID_PROGRAMA, and the four navigation actions of this
		/// region filter on it too.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_PROGRAMA(int key)
		{
			return Context.CRM_FID_PROGRAMA.Where(e => e.ID_FID_PROGRAMA == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PROGRAMA> GetCRM_FID_PROGRAMA()
		{
			return Context.CRM_FID_PROGRAMA.AsQueryable();
		}
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<TBC_BANDEIRA_REDE> GetCRM_FID_PROGRAMA__TBC_BANDEIRA_REDE(int key, string navigation)
		{
			// Loads the CRM_FID_PROGRAMA row with the named navigation included. The result is
			// null for an unknown key and an empty sequence for an empty link.
			var query = Context.CRM_FID_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				if (value is TBC_BANDEIRA_REDE) return new[] { (TBC_BANDEIRA_REDE)value }.AsQueryable();
				else return ((IEnumerable<TBC_BANDEIRA_REDE>)value ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
			}
			else
				return null;
		}
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_CLIENTE> GetCRM_FID_PROGRAMA__CRM_FID_CLIENTE(int key, string navigation)
		{
			// Same lookup as above. Only the expected element type differs.
			var query = Context.CRM_FID_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				if (value is CRM_FID_CLIENTE) return new[] { (CRM_FID_CLIENTE)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_CLIENTE>)value ?? Enumerable.Empty<CRM_FID_CLIENTE>()).AsQueryable();
			}
			else
				return null;
		}
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_CPF_BLOQUEIO> GetCRM_FID_PROGRAMA__CRM_FID_CPF_BLOQUEIO(int key, string navigation)
		{
			// Same lookup, expecting CRM_FID_CPF_BLOQUEIO values.
			var query = Context.CRM_FID_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				if (value is CRM_FID_CPF_BLOQUEIO) return new[] { (CRM_FID_CPF_BLOQUEIO)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_CPF_BLOQUEIO>)value ?? Enumerable.Empty<CRM_FID_CPF_BLOQUEIO>()).AsQueryable();
			}
			else
				return null;
		}
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_LANCAMENTO> GetCRM_FID_PROGRAMA__CRM_FID_LANCAMENTO(int key, string navigation)
		{
			// Same lookup, expecting CRM_FID_LANCAMENTO values.
			var query = Context.CRM_FID_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				if (value is CRM_FID_LANCAMENTO) return new[] { (CRM_FID_LANCAMENTO)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_LANCAMENTO>)value ?? Enumerable.Empty<CRM_FID_LANCAMENTO>()).AsQueryable();
			}
			else
				return null;
		}
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_FID_PARCEIRO_PROGRAMA> GetCRM_FID_PROGRAMA__CRM_FID_PARCEIRO_PROGRAMA(int key, string navigation)
		{
			// Same lookup, expecting CRM_FID_PARCEIRO_PROGRAMA values. This closes the pattern
			// shared by every navigation action here.
			var query = Context.CRM_FID_PROGRAMA.Include(navigation).FirstOrDefault(e => e.ID_FID_PROGRAMA == key);
			if (query != null)
			{
				var value = query.GetPropertyValue(navigation);
				if (value is CRM_FID_PARCEIRO_PROGRAMA) return new[] { (CRM_FID_PARCEIRO_PROGRAMA)value }.AsQueryable();
				else return ((IEnumerable<CRM_FID_PARCEIRO_PROGRAMA>)value ?? Enumerable.Empty<CRM_FID_PARCEIRO_PROGRAMA>()).AsQueryable();
			}
			else
				return null;
		}
		#endregion
	}
}
