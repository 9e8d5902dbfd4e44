/*
 * Serves read-only OData GET actions over several entity sets reached through Context, each action
 * carrying the FeedOperacionalBMControllerAuthorize attribute. Each entity set gets three kinds of
 * action: one returns the whole set, one filters it by its key columns, and the rest start from
 * one keyed entity and return what sits behind a navigation property named by the navigation
 * argument. The plain and keyed actions return deferred queries. The navigation actions run their
 * query at once, read the related value, and turn a single object, a collection or null into a
 * queryable. Context is the only state these actions share, and they need no particular call
 * order.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	/// <summary>
	/// Servico Classe Base
	/// </summary>
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// GET: CRM_SEGMENTO_CLIENTE
		/// </summary>
		/// <param name="key"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE> GetCRM_SEGMENTO_CLIENTE(int key)
		{
			// Where builds a query that is not run here; it runs when the result is enumerated. A
			// key with no matching row gives an empty sequence, not null, unlike the navigation
			// actions below.
			return Context.CRM_SEGMENTO_CLIENTE.Where(e => e.ID_CRM_SEGMENTO_CLIENTE == key).AsQueryable();
		}

		/// <summary>
		/// GET: CRM_SEGMENTO_CLIENTE
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_SEGMENTO_CLIENTE> GetCRM_SEGMENTO_CLIENTE()
		{
			// Returns the entire set with no filter. Any narrowing or paging happens only when the
			// caller composes further operators onto the returned query before it is enumerated.
			return Context.CRM_SEGMENTO_CLIENTE.AsQueryable();
		}

		/// <summary>
		/// GET: CRM_SEGMENTO_CLIENTE/TBC_BANDEIRA_REDE
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE> GetCRM_SEGMENTO_CLIENTE__TBC_BANDEIRA_REDE(int key, string navigation)
		{
			// Include is given the navigation string exactly as received, so the related data
			// loads together with the parent row. FirstOrDefault runs the query now and yields
			// null when no row has this key.
			var entity = Context.CRM_SEGMENTO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CRM_SEGMENTO_CLIENTE == key);
			// The guard sends an unknown key straight to the null return, so GetPropertyValue is
			// never called on a missing entity.
			if (entity != null)
			{
				// The value read here may be a single related entity, a collection of them, or
				// null, depending on the property that navigation names.
				var o = entity.GetPropertyValue(navigation);
				// A single entity is wrapped in a one-element array, so reference and collection
				// navigations both come back as a queryable of the same type.
				if (o is global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)
					return new global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE[] { (global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>()).AsQueryable();
			}
			// Reached only when no parent row matched the key. The caller gets null, not an empty
			// queryable, and it must handle that case separately.
			return null;
		}
		/// <summary>
		/// GET: CRM_SEGMENTO_CLIENTE/CRM_PFJ
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_PFJ> GetCRM_SEGMENTO_CLIENTE__CRM_PFJ(int key, string navigation)
		{
			// Follows the same steps as the TBC_BANDEIRA_REDE action above, with CRM_PFJ as the
			// target type.
			var entity = Context.CRM_SEGMENTO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CRM_SEGMENTO_CLIENTE == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				// `o is CRM_PFJ` is false for null, so a reference with no related row goes to the
				// else branch. There the cast of null gives null, and `??` turns it into an empty
				// sequence. A collection holding 3 rows becomes a 3-row queryable. A value of any
				// other type makes the cast throw InvalidCastException.
				if (o is global::Beltaro.Operacional.BM.CRM_PFJ)
					return new global::Beltaro.Operacional.BM.CRM_PFJ[] { (global::Beltaro.Operacional.BM.CRM_PFJ)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.CRM_PFJ>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.CRM_PFJ>()).AsQueryable();
			}
			// As above, null here means the CRM_SEGMENTO_CLIENTE key was not found, not that the
			// navigation was empty.
			return null;
		}
		/// <summary>
		/// GET: CRM_SUBTIPO_CLIENTE
		/// </summary>
		/// <param name="key"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE> GetCRM_SUBTIPO_CLIENTE(int key)
		{
			// Filters on ID_CRM_SUBTIPO_CLIENTE, and the query stays deferred until it is
			// enumerated.
			return Context.CRM_SUBTIPO_CLIENTE.Where(e => e.ID_CRM_SUBTIPO_CLIENTE == key).AsQueryable();
		}

		/// <summary>
		/// GET: CRM_SUBTIPO_CLIENTE
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE> GetCRM_SUBTIPO_CLIENTE()
		{
			// Returns every CRM_SUBTIPO_CLIENTE row, unfiltered.
			return Context.CRM_SUBTIPO_CLIENTE.AsQueryable();
		}

		/// <summary>
		/// GET: CRM_SUBTIPO_CLIENTE/TBC_BANDEIRA_REDE
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE> GetCRM_SUBTIPO_CLIENTE__TBC_BANDEIRA_REDE(int key, string navigation)
		{
			// Loads the CRM_SUBTIPO_CLIENTE row together with the navigation named by the caller.
			// The database is queried at this point.
			var entity = Context.CRM_SUBTIPO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CRM_SUBTIPO_CLIENTE == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				// A single related row is wrapped in an array. A collection or null goes to the
				// cast in the else branch, where null becomes an empty sequence.
				if (o is global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)
					return new global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE[] { (global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>()).AsQueryable();
			}
			// Null signals an unknown CRM_SUBTIPO_CLIENTE key.
			return null;
		}
		/// <summary>
		/// GET: CRM_SUBTIPO_CLIENTE/CRM_TIPO_CLIENTE
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_TIPO_CLIENTE> GetCRM_SUBTIPO_CLIENTE__CRM_TIPO_CLIENTE(int key, string navigation)
		{
			// Same lookup as above. Here the expected related type is CRM_TIPO_CLIENTE, the entity
			// that the CRM_TIPO_CLIENTE actions further down navigate back from.
			var entity = Context.CRM_SUBTIPO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CRM_SUBTIPO_CLIENTE == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				// Whether this branch or the else branch runs depends only on the runtime type of
				// the value read, not on the name in navigation.
				if (o is global::Beltaro.Operacional.BM.CRM_TIPO_CLIENTE)
					return new global::Beltaro.Operacional.BM.CRM_TIPO_CLIENTE[] { (global::Beltaro.Operacional.BM.CRM_TIPO_CLIENTE)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.CRM_TIPO_CLIENTE>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.CRM_TIPO_CLIENTE>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// GET: CRM_SUBTIPO_CLIENTE/CRM_PFJ
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_PFJ> GetCRM_SUBTIPO_CLIENTE__CRM_PFJ(int key, string navigation)
		{
			// Same shape again, with CRM_PFJ as the target type.
			var entity = Context.CRM_SUBTIPO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CRM_SUBTIPO_CLIENTE == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				if (o is global::Beltaro.Operacional.BM.CRM_PFJ)
					return new global::Beltaro.Operacional.BM.CRM_PFJ[] { (global::Beltaro.Operacional.BM.CRM_PFJ)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.CRM_PFJ>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.CRM_PFJ>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// GET: CRM_TIPO_CLIENTE
		/// </summary>
		/// <param name="key"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_TIPO_CLIENTE> GetCRM_TIPO_CLIENTE(int key)
		{
			// Filters on ID_CRM_TIPO_CLIENTE. A missing key yields an empty sequence.
			return Context.CRM_TIPO_CLIENTE.Where(e => e.ID_CRM_TIPO_CLIENTE == key).AsQueryable();
		}

		/// <summary>
		/// GET: CRM_TIPO_CLIENTE
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_TIPO_CLIENTE> GetCRM_TIPO_CLIENTE()
		{
			// Returns the whole CRM_TIPO_CLIENTE set.
			return Context.CRM_TIPO_CLIENTE.AsQueryable();
		}

		/// <summary>
		/// GET: CRM_TIPO_CLIENTE/TBC_BANDEIRA_REDE
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE> GetCRM_TIPO_CLIENTE__TBC_BANDEIRA_REDE(int key, string navigation)
		{
			// Starting at a CRM_TIPO_CLIENTE row, this action and the next three each run one
			// query for the parent row and its named navigation.
			var entity = Context.CRM_TIPO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CRM_TIPO_CLIENTE == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				if (o is global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)
					return new global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE[] { (global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.TBC_BANDEIRA_REDE>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// GET: CRM_TIPO_CLIENTE/CRM_PFJ
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_PFJ> GetCRM_TIPO_CLIENTE__CRM_PFJ(int key, string navigation)
		{
			// Same as the action above, but the related value must be CRM_PFJ or a collection of
			// CRM_PFJ.
			var entity = Context.CRM_TIPO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CRM_TIPO_CLIENTE == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				if (o is global::Beltaro.Operacional.BM.CRM_PFJ)
					return new global::Beltaro.Operacional.BM.CRM_PFJ[] { (global::Beltaro.Operacional.BM.CRM_PFJ)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.CRM_PFJ>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.CRM_PFJ>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// GET: CRM_TIPO_CLIENTE/CRM_SUBTIPO_CLIENTE
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE> GetCRM_TIPO_CLIENTE__CRM_SUBTIPO_CLIENTE(int key, string navigation)
		{
			// The target type here is CRM_SUBTIPO_CLIENTE, the reverse direction of the
			// CRM_SUBTIPO_CLIENTE to CRM_TIPO_CLIENTE action above.
			var entity = Context.CRM_TIPO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CRM_TIPO_CLIENTE == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				if (o is global::Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE)
					return new global::Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE[] { (global::Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.CRM_SUBTIPO_CLIENTE>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// GET: CRM_TIPO_CLIENTE/LJV_OPERACAO_VENDA_TIPO_CLIENTE
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_TIPO_CLIENTE> GetCRM_TIPO_CLIENTE__LJV_OPERACAO_VENDA_TIPO_CLIENTE(int key, string navigation)
		{
			// Targets LJV_OPERACAO_VENDA_TIPO_CLIENTE. A collection value passes through the
			// IEnumerable cast in the else branch.
			var entity = Context.CRM_TIPO_CLIENTE.Include(navigation).FirstOrDefault(e => e.ID_CRM_TIPO_CLIENTE == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				if (o is global::Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_TIPO_CLIENTE)
					return new global::Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_TIPO_CLIENTE[] { (global::Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_TIPO_CLIENTE)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_TIPO_CLIENTE>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_TIPO_CLIENTE>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// GET: CRM_TIPO_OFERTA
		/// </summary>
		/// <param name="key"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_TIPO_OFERTA> GetCRM_TIPO_OFERTA(int key)
		{
			// The key column for this set is ID_TIPO_OFERTA, so the filter uses that property
			// rather than one named after the entity.
			return Context.CRM_TIPO_OFERTA.Where(e => e.ID_TIPO_OFERTA == key).AsQueryable();
		}

		/// <summary>
		/// GET: CRM_TIPO_OFERTA
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_TIPO_OFERTA> GetCRM_TIPO_OFERTA()
		{
			// Returns the whole CRM_TIPO_OFERTA set.
			return Context.CRM_TIPO_OFERTA.AsQueryable();
		}

		/// <summary>
		/// GET: CRM_TIPO_OFERTA/CRM_CAMPANHA_ACAO
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO> GetCRM_TIPO_OFERTA__CRM_CAMPANHA_ACAO(int key, string navigation)
		{
			// Looks up the parent by ID_TIPO_OFERTA, matching the keyed GET above, and loads the
			// named navigation with it.
			var entity = Context.CRM_TIPO_OFERTA.Include(navigation).FirstOrDefault(e => e.ID_TIPO_OFERTA == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				if (o is global::Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO)
					return new global::Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO[] { (global::Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.CRM_CAMPANHA_ACAO>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// GET: DOC_CLASSIFICADOR
		/// </summary>
		/// <param name="key"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_CLASSIFICADOR> GetDOC_CLASSIFICADOR(long key)
		{
			// This set uses a long key. The key parameter type has to match the type of
			// ID_DOC_CLASSIFICADOR for the comparison to compile.
			return Context.DOC_CLASSIFICADOR.Where(e => e.ID_DOC_CLASSIFICADOR == key).AsQueryable();
		}

		/// <summary>
		/// GET: DOC_CLASSIFICADOR
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_CLASSIFICADOR> GetDOC_CLASSIFICADOR()
		{
			// Returns every DOC_CLASSIFICADOR row.
			return Context.DOC_CLASSIFICADOR.AsQueryable();
		}

		/// <summary>
		/// GET: DOC_CLASSIFICADOR/DOC_MULTIMIDIA
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA> GetDOC_CLASSIFICADOR__DOC_MULTIMIDIA(long key, string navigation)
		{
			// The key is a long matched against ID_DOC_CLASSIFICADOR. The same
			// single-or-collection handling follows.
			var entity = Context.DOC_CLASSIFICADOR.Include(navigation).FirstOrDefault(e => e.ID_DOC_CLASSIFICADOR == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				if (o is global::Beltaro.Operacional.BM.DOC_MULTIMIDIA)
					return new global::Beltaro.Operacional.BM.DOC_MULTIMIDIA[] { (global::Beltaro.Operacional.BM.DOC_MULTIMIDIA)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// GET: DOC_MULTIMIDIA
		/// </summary>
		/// <param name="key"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA> GetDOC_MULTIMIDIA(global::System.Guid key)
		{
			// A Guid key is compared with UID_DOCUMENTO, and the query stays deferred.
			return Context.DOC_MULTIMIDIA.Where(e => e.UID_DOCUMENTO == key).AsQueryable();
		}

		/// <summary>
		/// GET: DOC_MULTIMIDIA
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA> GetDOC_MULTIMIDIA()
		{
			// Returns the whole DOC_MULTIMIDIA set.
			return Context.DOC_MULTIMIDIA.AsQueryable();
		}

		/// <summary>
		/// GET: DOC_MULTIMIDIA/DOC_CLASSIFICADOR
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_CLASSIFICADOR> GetDOC_MULTIMIDIA__DOC_CLASSIFICADOR(global::System.Guid key, string navigation)
		{
			// The parent is found by its Guid UID_DOCUMENTO and loaded with the named navigation.
			var entity = Context.DOC_MULTIMIDIA.Include(navigation).FirstOrDefault(e => e.UID_DOCUMENTO == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				if (o is global::Beltaro.Operacional.BM.DOC_CLASSIFICADOR)
					return new global::Beltaro.Operacional.BM.DOC_CLASSIFICADOR[] { (global::Beltaro.Operacional.BM.DOC_CLASSIFICADOR)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.DOC_CLASSIFICADOR>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.DOC_CLASSIFICADOR>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// GET: DOC_MULTIMIDIA/DOC_MULTIMIDIA
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA> GetDOC_MULTIMIDIA__DOC_MULTIMIDIA(global::System.Guid key, string navigation)
		{
			// The parent and the target are both DOC_MULTIMIDIA, so this navigation relates
			// documents to other documents in the same set.
			var entity = Context.DOC_MULTIMIDIA.Include(navigation).FirstOrDefault(e => e.UID_DOCUMENTO == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				if (o is global::Beltaro.Operacional.BM.DOC_MULTIMIDIA)
					return new global::Beltaro.Operacional.BM.DOC_MULTIMIDIA[] { (global::Beltaro.Operacional.BM.DOC_MULTIMIDIA)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// GET: DOC_MULTIMIDIA/DOC_MULTIMIDIA_TABELA
		/// </summary>
		/// <param name="key"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA_TABELA> GetDOC_MULTIMIDIA__DOC_MULTIMIDIA_TABELA(global::System.Guid key, string navigation)
		{
			// Targets DOC_MULTIMIDIA_TABELA, whose own key has four parts and begins with this
			// document's UID_DOCUMENTO.
			var entity = Context.DOC_MULTIMIDIA.Include(navigation).FirstOrDefault(e => e.UID_DOCUMENTO == key);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				if (o is global::Beltaro.Operacional.BM.DOC_MULTIMIDIA_TABELA)
					return new global::Beltaro.Operacional.BM.DOC_MULTIMIDIA_TABELA[] { (global::Beltaro.Operacional.BM.DOC_MULTIMIDIA_TABELA)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA_TABELA>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA_TABELA>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// GET: DOC_MULTIMIDIA_CONFIG
		/// </summary>
		/// <param name="key"></param>
		/// <param name="key1"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA_CONFIG> GetDOC_MULTIMIDIA_CONFIG(int key, byte key1)
		{
			// Uses a two-part key: key must equal ID_TCS_APLICATIVO and key1, a byte, must equal
			// LX_USO_MULTIMIDIA. A row must match both parts to be returned.
			return Context.DOC_MULTIMIDIA_CONFIG.Where(e => e.ID_TCS_APLICATIVO == key && e.LX_USO_MULTIMIDIA == key1).AsQueryable();
		}

		/// <summary>
		/// GET: DOC_MULTIMIDIA_CONFIG
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA_CONFIG> GetDOC_MULTIMIDIA_CONFIG()
		{
			// Returns every DOC_MULTIMIDIA_CONFIG row. No navigation action is defined for this
			// set.
			return Context.DOC_MULTIMIDIA_CONFIG.AsQueryable();
		}

		/// <summary>
		/// GET: DOC_MULTIMIDIA_TABELA
		/// </summary>
		/// <param name="key"></param>
		/// <param name="key1"></param>
		/// <param name="key2"></param>
		/// <param name="key3"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA_TABELA> GetDOC_MULTIMIDIA_TABELA(global::System.Guid key, long key1, global::System.Guid key2, global::System.Guid key3)
		{
			// Uses a four-part key: UID_DOCUMENTO, ID_CHAVE, UID_CHAVE and UID_TABELA must all
			// equal the arguments, in this order of parameters.
			return Context.DOC_MULTIMIDIA_TABELA.Where(e => e.UID_DOCUMENTO == key && e.ID_CHAVE == key1 && e.UID_CHAVE == key2 && e.UID_TABELA == key3).AsQueryable();
		}

		/// <summary>
		/// GET: DOC_MULTIMIDIA_TABELA
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA_TABELA> GetDOC_MULTIMIDIA_TABELA()
		{
			// Returns the whole DOC_MULTIMIDIA_TABELA set.
			return Context.DOC_MULTIMIDIA_TABELA.AsQueryable();
		}

		/// <summary>
		/// GET: DOC_MULTIMIDIA_TABELA/DOC_MULTIMIDIA
		/// </summary>
		/// <param name="key"></param>
		/// <param name="key1"></param>
		/// <param name="key2"></param>
		/// <param name="key3"></param>
		/// <param name="navigation"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA> GetDOC_MULTIMIDIA_TABELA__DOC_MULTIMIDIA(global::System.Guid key, long key1, global::System.Guid key2, global::System.Guid key3, string navigation)
		{
			// Finds the parent by the same four-part match as the keyed GET. If more than one row
			// matched, FirstOrDefault would take only the first one the database returns.
			var entity = Context.DOC_MULTIMIDIA_TABELA.Include(navigation).FirstOrDefault(e => e.UID_DOCUMENTO == key && e.ID_CHAVE == key1 && e.UID_CHAVE == key2 && e.UID_TABELA == key3);
			if (entity != null)
			{
				var o = entity.GetPropertyValue(navigation);
				// A single DOC_MULTIMIDIA is wrapped in an array. A collection or null goes
				// through the cast in the else branch, where null becomes an empty sequence.
				if (o is global::Beltaro.Operacional.BM.DOC_MULTIMIDIA)
					return new global::Beltaro.Operacional.BM.DOC_MULTIMIDIA[] { (global::Beltaro.Operacional.BM.DOC_MULTIMIDIA)o }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA>)o ?? Enumerable.Empty<global::Beltaro.Operacional.BM.DOC_MULTIMIDIA>()).AsQueryable();
			}
			// Null here means no DOC_MULTIMIDIA_TABELA row matched all four key values.
			return null;
		}
		/// <summary>
		/// GET: FIN_CREDENCIADORA_CARTAO
		/// </summary>
		/// <param name="key"></param>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO> GetFIN_CREDENCIADORA_CARTAO(int key)
		{
			// Filters on ID_CREDENCIADORA_CARTAO. A missing key yields an empty sequence, not
			// null.
			return Context.FIN_CREDENCIADORA_CARTAO.Where(e => e.ID_CREDENCIADORA_CARTAO == key).AsQueryable();
		}

		/// <summary>
		/// GET: FIN_CREDENCIADORA_CARTAO
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<global::Beltaro.Operacional.BM.FIN_CREDENCIADORA_CARTAO> GetFIN_CREDENCIADORA_CARTAO()
		{
			// Returns every FIN_CREDENCIADORA_CARTAO row. No navigation action is defined for this
			// set.
			return Context.FIN_CREDENCIADORA_CARTAO.AsQueryable();
		}
	}
}
