/*
 * Serves read queries over a set of CRM, store-sale and lookup entities through the shared
 * Context. Each entity set gets up to three kinds of action: one returning the whole set, one
 * filtering it by its integer key, and navigation actions that load one parent row by key and
 * return a related entity or collection. The whole-set and key actions return deferred queries
 * that the caller can compose further. The navigation actions run their lookup at once and wrap
 * the in-memory result in a queryable. Every action carries the same authorization attribute.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// Resolves a navigation from one CRM_CARGA_LOJA_VENDA_PGTO row to LJV_CONDICAO_PAGAMENTO.
		/// The navigation string chooses the property both for eager loading and for reading, so
		/// those two steps always use the same member. The return type only fixes the element type
		/// the result is cast to.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_CONDICAO_PAGAMENTO> GetCRM_CARGA_LOJA_VENDA_PGTO__LJV_CONDICAO_PAGAMENTO(int key, string navigation)
		{
		    // Include with the runtime navigation name loads the related data in the same query.
		    // FirstOrDefault then executes that query immediately, so a missing key gives null
		    // here rather than an exception.
		    var result = Context.CRM_CARGA_LOJA_VENDA_PGTO.Include(navigation).FirstOrDefault((e) => e.ID_ATENDIMENTO_CARGA_PGTO == key);
			if(result != null)
			{
				// The property is read by the same name that was passed to Include, so it reflects
				// the data loaded by the query above.
				var propValue = result.GetPropertyValue(navigation);
				// A single reference becomes a one-element array, and anything else is treated as
				// a collection. For example, a null reference fails the is test, the cast of null
				// yields null, and the ?? turns it into an empty sequence, so the caller gets zero
				// rows instead of null. A non-null value of any other type makes the cast throw
				// InvalidCastException.
				if(propValue is LJV_CONDICAO_PAGAMENTO)
					return new LJV_CONDICAO_PAGAMENTO[]{ (LJV_CONDICAO_PAGAMENTO)propValue }.AsQueryable();
				else
					return ((IEnumerable<LJV_CONDICAO_PAGAMENTO>)propValue ?? Enumerable.Empty<LJV_CONDICAO_PAGAMENTO>()).AsQueryable();
			}
			
			// Null is returned only when no row has the key. A found row whose navigation is null
			// or empty yields an empty queryable instead, so callers must handle both outcomes.
			return null;
		}
		/// <summary>
		/// Filters by ID_ATENDIMENTO_CARGA_PROMOCAO without executing the query. An unknown key
		/// yields an empty sequence, not the null that the navigation actions return.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDA_PROMOCAO> GetCRM_CARGA_LOJA_VENDA_PROMOCAO(int key)
		{
			return Context.CRM_CARGA_LOJA_VENDA_PROMOCAO.Where(e => e.ID_ATENDIMENTO_CARGA_PROMOCAO == key);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDA_PROMOCAO> GetCRM_CARGA_LOJA_VENDA_PROMOCAO()
		{
			// Returns the whole set as an unexecuted query, so any filtering, ordering or paging
			// applied later to this IQueryable is composed into the same query before it runs.
			return Context.CRM_CARGA_LOJA_VENDA_PROMOCAO;
		}

		/// <summary>
		/// Three actions share this parent lookup by ID_ATENDIMENTO_CARGA_PROMOCAO and differ only
		/// in the element type of the result. Each call runs its own parent query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDA> GetCRM_CARGA_LOJA_VENDA_PROMOCAO__CRM_CARGA_LOJA_VENDA(int key, string navigation)
		{
		    var result = Context.CRM_CARGA_LOJA_VENDA_PROMOCAO.Include(navigation).FirstOrDefault((e) => e.ID_ATENDIMENTO_CARGA_PROMOCAO == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is CRM_CARGA_LOJA_VENDA)
					return new CRM_CARGA_LOJA_VENDA[]{ (CRM_CARGA_LOJA_VENDA)propValue }.AsQueryable();
				else
					return ((IEnumerable<CRM_CARGA_LOJA_VENDA>)propValue ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable();
			}
			
			return null;
		}
		/// <summary>
		/// If the navigation name points to a property holding something other than
		/// CRM_CAMPANHA_ACAO or a sequence of it, the cast below throws. The name and this action's
		/// element type must therefore match.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CAMPANHA_ACAO> GetCRM_CARGA_LOJA_VENDA_PROMOCAO__CRM_CAMPANHA_ACAO(int key, string navigation)
		{
		    var result = Context.CRM_CARGA_LOJA_VENDA_PROMOCAO.Include(navigation).FirstOrDefault((e) => e.ID_ATENDIMENTO_CARGA_PROMOCAO == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is CRM_CAMPANHA_ACAO)
					return new CRM_CAMPANHA_ACAO[]{ (CRM_CAMPANHA_ACAO)propValue }.AsQueryable();
				else
					return ((IEnumerable<CRM_CAMPANHA_ACAO>)propValue ?? Enumerable.Empty<CRM_CAMPANHA_ACAO>()).AsQueryable();
			}
			
			return null;
		}
		/// <summary>
		/// Same shape as its two siblings above. A PRM_PROMOCAO reference is returned as a one-row
		/// queryable, and a missing promotion row yields null rather than an empty set.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO> GetCRM_CARGA_LOJA_VENDA_PROMOCAO__PRM_PROMOCAO(int key, string navigation)
		{
		    var result = Context.CRM_CARGA_LOJA_VENDA_PROMOCAO.Include(navigation).FirstOrDefault((e) => e.ID_ATENDIMENTO_CARGA_PROMOCAO == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is PRM_PROMOCAO)
					return new PRM_PROMOCAO[]{ (PRM_PROMOCAO)propValue }.AsQueryable();
				else
					return ((IEnumerable<PRM_PROMOCAO>)propValue ?? Enumerable.Empty<PRM_PROMOCAO>()).AsQueryable();
			}
			
			return null;
		}
		/// <summary>
		/// Keyed on ID_ATENDIMENTO_CARGA_VENDEDOR. Like the other key filters, this defers
		/// execution until the result is enumerated.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDA_VENDEDOR> GetCRM_CARGA_LOJA_VENDA_VENDEDOR(int key)
		{
			return Context.CRM_CARGA_LOJA_VENDA_VENDEDOR.Where(e => e.ID_ATENDIMENTO_CARGA_VENDEDOR == key);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDA_VENDEDOR> GetCRM_CARGA_LOJA_VENDA_VENDEDOR()
		{
			return Context.CRM_CARGA_LOJA_VENDA_VENDEDOR;
		}

		/// <summary>
		/// The row is looked up by ID_ATENDIMENTO_CARGA_VENDEDOR. Three actions here reach
		/// CRM_CARGA_LOJA_VENDA, CRM_CARGA_LOJA_VENDA_ITEM and CRM_CARGA_LOJA_VENDEDOR from it, and
		/// the navigation name decides which property is loaded.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDA> GetCRM_CARGA_LOJA_VENDA_VENDEDOR__CRM_CARGA_LOJA_VENDA(int key, string navigation)
		{
		    var result = Context.CRM_CARGA_LOJA_VENDA_VENDEDOR.Include(navigation).FirstOrDefault((e) => e.ID_ATENDIMENTO_CARGA_VENDEDOR == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is CRM_CARGA_LOJA_VENDA)
					return new CRM_CARGA_LOJA_VENDA[]{ (CRM_CARGA_LOJA_VENDA)propValue }.AsQueryable();
				else
					return ((IEnumerable<CRM_CARGA_LOJA_VENDA>)propValue ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable();
			}
			
			return null;
		}
		/// <summary>
		/// If the named property is a collection of CRM_CARGA_LOJA_VENDA_ITEM, it is passed through
		/// as is. With three items, for example, the queryable holds those three in-memory objects,
		/// and any further query operators run over them in memory.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDA_ITEM> GetCRM_CARGA_LOJA_VENDA_VENDEDOR__CRM_CARGA_LOJA_VENDA_ITEM(int key, string navigation)
		{
		    var result = Context.CRM_CARGA_LOJA_VENDA_VENDEDOR.Include(navigation).FirstOrDefault((e) => e.ID_ATENDIMENTO_CARGA_VENDEDOR == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is CRM_CARGA_LOJA_VENDA_ITEM)
					return new CRM_CARGA_LOJA_VENDA_ITEM[]{ (CRM_CARGA_LOJA_VENDA_ITEM)propValue }.AsQueryable();
				else
					return ((IEnumerable<CRM_CARGA_LOJA_VENDA_ITEM>)propValue ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_ITEM>()).AsQueryable();
			}
			
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDEDOR> GetCRM_CARGA_LOJA_VENDA_VENDEDOR__CRM_CARGA_LOJA_VENDEDOR(int key, string navigation)
		{
		    var result = Context.CRM_CARGA_LOJA_VENDA_VENDEDOR.Include(navigation).FirstOrDefault((e) => e.ID_ATENDIMENTO_CARGA_VENDEDOR == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is CRM_CARGA_LOJA_VENDEDOR)
					return new CRM_CARGA_LOJA_VENDEDOR[]{ (CRM_CARGA_LOJA_VENDEDOR)propValue }.AsQueryable();
				else
					return ((IEnumerable<CRM_CARGA_LOJA_VENDEDOR>)propValue ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDEDOR>()).AsQueryable();
			}
			
			return null;
		}
		/// <summary>
		/// Keyed on ID_CARGA_LOJA_VENDEDOR, a different key column from the one used by the
		/// CRM_CARGA_LOJA_VENDA_VENDEDOR set above.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDEDOR> GetCRM_CARGA_LOJA_VENDEDOR(int key)
		{
			return Context.CRM_CARGA_LOJA_VENDEDOR.Where(e => e.ID_CARGA_LOJA_VENDEDOR == key);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDEDOR> GetCRM_CARGA_LOJA_VENDEDOR()
		{
			return Context.CRM_CARGA_LOJA_VENDEDOR;
		}

		/// <summary>
		/// Both navigations from CRM_CARGA_LOJA_VENDEDOR find the parent by ID_CARGA_LOJA_VENDEDOR.
		/// Whether the result holds one row or many depends only on the runtime type of the named
		/// property.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDA> GetCRM_CARGA_LOJA_VENDEDOR__CRM_CARGA_LOJA_VENDA(int key, string navigation)
		{
		    var result = Context.CRM_CARGA_LOJA_VENDEDOR.Include(navigation).FirstOrDefault((e) => e.ID_CARGA_LOJA_VENDEDOR == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is CRM_CARGA_LOJA_VENDA)
					return new CRM_CARGA_LOJA_VENDA[]{ (CRM_CARGA_LOJA_VENDA)propValue }.AsQueryable();
				else
					return ((IEnumerable<CRM_CARGA_LOJA_VENDA>)propValue ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable();
			}
			
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDA_VENDEDOR> GetCRM_CARGA_LOJA_VENDEDOR__CRM_CARGA_LOJA_VENDA_VENDEDOR(int key, string navigation)
		{
		    var result = Context.CRM_CARGA_LOJA_VENDEDOR.Include(navigation).FirstOrDefault((e) => e.ID_CARGA_LOJA_VENDEDOR == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is CRM_CARGA_LOJA_VENDA_VENDEDOR)
					return new CRM_CARGA_LOJA_VENDA_VENDEDOR[]{ (CRM_CARGA_LOJA_VENDA_VENDEDOR)propValue }.AsQueryable();
				else
					return ((IEnumerable<CRM_CARGA_LOJA_VENDA_VENDEDOR>)propValue ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_VENDEDOR>()).AsQueryable();
			}
			
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARTEIRA> GetCRM_CARTEIRA(int key)
		{
			return Context.CRM_CARTEIRA.Where(e => e.ID_CARTEIRA == key);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARTEIRA> GetCRM_CARTEIRA()
		{
			return Context.CRM_CARTEIRA;
		}

		/// <summary>
		/// Five actions share this ID_CARTEIRA lookup, for LJV_LOJA, LJV_VENDEDOR,
		/// CRM_ACAO_LOG_CONTATO, CRM_CAMPANHA_ACAO_ITEM and CRM_CAMPANHA_ACAO_LIMITADOR. None of
		/// them calls a common helper, so a change to how the parent is found has to be repeated in
		/// each.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_LOJA> GetCRM_CARTEIRA__LJV_LOJA(int key, string navigation)
		{
		    var result = Context.CRM_CARTEIRA.Include(navigation).FirstOrDefault((e) => e.ID_CARTEIRA == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is LJV_LOJA)
					return new LJV_LOJA[]{ (LJV_LOJA)propValue }.AsQueryable();
				else
					return ((IEnumerable<LJV_LOJA>)propValue ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
			}
			
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_VENDEDOR> GetCRM_CARTEIRA__LJV_VENDEDOR(int key, string navigation)
		{
		    var result = Context.CRM_CARTEIRA.Include(navigation).FirstOrDefault((e) => e.ID_CARTEIRA == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is LJV_VENDEDOR)
					return new LJV_VENDEDOR[]{ (LJV_VENDEDOR)propValue }.AsQueryable();
				else
					return ((IEnumerable<LJV_VENDEDOR>)propValue ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
			}
			
			return null;
		}
		/// <summary>
		/// When the named property is a collection, the cast to IEnumerable of CRM_ACAO_LOG_CONTATO
		/// keeps every loaded element. A parent with no log entries gives an empty queryable,
		/// whether the collection is empty or null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_ACAO_LOG_CONTATO> GetCRM_CARTEIRA__CRM_ACAO_LOG_CONTATO(int key, string navigation)
		{
		    var result = Context.CRM_CARTEIRA.Include(navigation).FirstOrDefault((e) => e.ID_CARTEIRA == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is CRM_ACAO_LOG_CONTATO)
					return new CRM_ACAO_LOG_CONTATO[]{ (CRM_ACAO_LOG_CONTATO)propValue }.AsQueryable();
				else
					return ((IEnumerable<CRM_ACAO_LOG_CONTATO>)propValue ?? Enumerable.Empty<CRM_ACAO_LOG_CONTATO>()).AsQueryable();
			}
			
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CAMPANHA_ACAO_ITEM> GetCRM_CARTEIRA__CRM_CAMPANHA_ACAO_ITEM(int key, string navigation)
		{
		    var result = Context.CRM_CARTEIRA.Include(navigation).FirstOrDefault((e) => e.ID_CARTEIRA == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is CRM_CAMPANHA_ACAO_ITEM)
					return new CRM_CAMPANHA_ACAO_ITEM[]{ (CRM_CAMPANHA_ACAO_ITEM)propValue }.AsQueryable();
				else
					return ((IEnumerable<CRM_CAMPANHA_ACAO_ITEM>)propValue ?? Enumerable.Empty<CRM_CAMPANHA_ACAO_ITEM>()).AsQueryable();
			}
			
			return null;
		}
		/// <summary>
		/// The last CRM_CARTEIRA navigation behaves like the four above: it returns null for an
		/// unknown ID_CARTEIRA and an empty queryable for a null property.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CAMPANHA_ACAO_LIMITADOR> GetCRM_CARTEIRA__CRM_CAMPANHA_ACAO_LIMITADOR(int key, string navigation)
		{
		    var result = Context.CRM_CARTEIRA.Include(navigation).FirstOrDefault((e) => e.ID_CARTEIRA == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is CRM_CAMPANHA_ACAO_LIMITADOR)
					return new CRM_CAMPANHA_ACAO_LIMITADOR[]{ (CRM_CAMPANHA_ACAO_LIMITADOR)propValue }.AsQueryable();
				else
					return ((IEnumerable<CRM_CAMPANHA_ACAO_LIMITADOR>)propValue ?? Enumerable.Empty<CRM_CAMPANHA_ACAO_LIMITADOR>()).AsQueryable();
			}
			
			return null;
		}
		/// <summary>
		/// CRM_CATEGORIA is keyed on ID_CATEGORIA, and its only navigation in this part leads to
		/// TBC_BANDEIRA_REDE.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CATEGORIA> GetCRM_CATEGORIA(int key)
		{
			return Context.CRM_CATEGORIA.Where(e => e.ID_CATEGORIA == key);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CATEGORIA> GetCRM_CATEGORIA()
		{
			return Context.CRM_CATEGORIA;
		}

		/// <summary>
		/// A category's TBC_BANDEIRA_REDE reference comes back as a one-element queryable. A
		/// category with no such reference comes back as an empty one.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_BANDEIRA_REDE> GetCRM_CATEGORIA__TBC_BANDEIRA_REDE(int key, string navigation)
		{
		    var result = Context.CRM_CATEGORIA.Include(navigation).FirstOrDefault((e) => e.ID_CATEGORIA == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is TBC_BANDEIRA_REDE)
					return new TBC_BANDEIRA_REDE[]{ (TBC_BANDEIRA_REDE)propValue }.AsQueryable();
				else
					return ((IEnumerable<TBC_BANDEIRA_REDE>)propValue ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
			}
			
			return null;
		}
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CATEGORIA_CUSTOMIZADA> GetCRM_CATEGORIA_CUSTOMIZADA(int key)
		{
			return Context.CRM_CATEGORIA_CUSTOMIZADA.Where(e => e.ID_CATEGORIA_CUSTOMIZADA == key);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CATEGORIA_CUSTOMIZADA> GetCRM_CATEGORIA_CUSTOMIZADA()
		{
			return Context.CRM_CATEGORIA_CUSTOMIZADA;
		}

		/// <summary>
		/// Mirrors the CRM_CATEGORIA navigation with the same target type, TBC_BANDEIRA_REDE, but
		/// matches the parent on ID_CATEGORIA_CUSTOMIZADA.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_BANDEIRA_REDE> GetCRM_CATEGORIA_CUSTOMIZADA__TBC_BANDEIRA_REDE(int key, string navigation)
		{
		    var result = Context.CRM_CATEGORIA_CUSTOMIZADA.Include(navigation).FirstOrDefault((e) => e.ID_CATEGORIA_CUSTOMIZADA == key);
			if(result != null)
			{
				var propValue = result.GetPropertyValue(navigation);
				if(propValue is TBC_BANDEIRA_REDE)
					return new TBC_BANDEIRA_REDE[]{ (TBC_BANDEIRA_REDE)propValue }.AsQueryable();
				else
					return ((IEnumerable<TBC_BANDEIRA_REDE>)propValue ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
			}
			
			return null;
		}
		/// <summary>
		/// Filters CRM_CATEGORIA_FAIXA_FREQUENCIA by ID_CATEGORIA_FAIXA_FREQUENCIA. Like the other
		/// key filters, it returns an unexecuted query that is empty for an unknown key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CATEGORIA_FAIXA_FREQUENCIA> GetCRM_CATEGORIA_FAIXA_FREQUENCIA(int key)
		{
			return Context.CRM_CATEGORIA_FAIXA_FREQUENCIA.Where(e => e.ID_CATEGORIA_FAIXA_FREQUENCIA == key);
		}
	}
}
