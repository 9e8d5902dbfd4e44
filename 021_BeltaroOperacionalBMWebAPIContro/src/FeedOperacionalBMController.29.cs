/*
 * Exposes entity tables as read-only OData endpoints. For each entity, a keyed get filters the
 * table by its identifier, an unkeyed get returns the whole table, and navigation gets load one
 * row with a named related property eagerly included, then read that property back and shape it as
 * a queryable. Every action here carries the FeedOperacionalBMControllerAuthorize attribute. Keyed
 * and unkeyed gets return unexecuted queries, so the database is hit when the caller enumerates
 * them, while navigation gets run their lookup at once. A navigation get returns null when the
 * parent row is missing and an empty queryable when the related value is null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.ModelBinding;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Routing;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Interception;
using System.Web;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Collections;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		#region Actions do LJV_ATENDIMENTO_DESCONTO
		/// <summary>
		/// Finds a discount row by ID_ATENDIMENTO_DESCONTO and returns its navigation value as
		/// LJV_ATENDIMENTO_PGTO items. The navigation string is used twice, as the Include path and
		/// as the property name read back, so both uses must name the same property.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_ATENDIMENTO_DESCONTO__LJV_ATENDIMENTO_PGTO(long key, string navigation)
		{
			// Include with a string path is the Entity Framework eager-load form, so the related
			// data arrives with the parent in one query. FirstOrDefault runs that query here and
			// gives null when no row has this key.
			var entity = Context.LJV_ATENDIMENTO_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_DESCONTO == key);
			// A missing parent returns null, not an empty set, so callers must tell "no such row"
			// apart from "row with nothing related".
			if (entity != null)
			{
				// The result's type is settled by the checks below, not by the method's return
				// type. A property of another entity type matches neither test and fails in the
				// collection cast.
				var genericResult = entity.GetPropertyValue(navigation);
				// A navigation can be a single reference or a collection. A single reference is
				// wrapped in a one-element array so both shapes return as IQueryable. Anything
				// else goes to the collection cast, which throws if the value is not an
				// IEnumerable of this type; a null reference is not matched by the type test
				// and gives an empty result instead.
				if (genericResult is LJV_ATENDIMENTO_PGTO)
					return new LJV_ATENDIMENTO_PGTO[] { (LJV_ATENDIMENTO_PGTO)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_ATENDIMENTO_PGTO>().AsQueryable();
				else
					return ((IEnumerable<LJV_ATENDIMENTO_PGTO>)genericResult).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Same lookup and shaping as the payment navigation above, typed as LJV_MOTIVO_DESCONTO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_MOTIVO_DESCONTO> GetLJV_ATENDIMENTO_DESCONTO__LJV_MOTIVO_DESCONTO(long key, string navigation)
		{
			var entity = Context.LJV_ATENDIMENTO_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_DESCONTO == key);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				// Example: a discount with a reason attached gives a one-element result, and a
				// discount whose reason is null gives an empty one.
				if (genericResult is LJV_MOTIVO_DESCONTO)
					return new LJV_MOTIVO_DESCONTO[] { (LJV_MOTIVO_DESCONTO)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_MOTIVO_DESCONTO>().AsQueryable();
				else
					return ((IEnumerable<LJV_MOTIVO_DESCONTO>)genericResult).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Same pattern, typed as LJV_VENDEDOR; the key still selects the discount row, not the
		/// seller.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_VENDEDOR> GetLJV_ATENDIMENTO_DESCONTO__LJV_VENDEDOR(long key, string navigation)
		{
			var entity = Context.LJV_ATENDIMENTO_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_DESCONTO == key);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				if (genericResult is LJV_VENDEDOR)
					return new LJV_VENDEDOR[] { (LJV_VENDEDOR)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_VENDEDOR>().AsQueryable();
				else
					return ((IEnumerable<LJV_VENDEDOR>)genericResult).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Same pattern, typed as PRM_PROMOCAO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO> GetLJV_ATENDIMENTO_DESCONTO__PRM_PROMOCAO(long key, string navigation)
		{
			var entity = Context.LJV_ATENDIMENTO_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_DESCONTO == key);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				// A single promotion reference yields at most one element; only a
				// collection-valued navigation can yield more.
				if (genericResult is PRM_PROMOCAO)
					return new PRM_PROMOCAO[] { (PRM_PROMOCAO)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<PRM_PROMOCAO>().AsQueryable();
				else
					return ((IEnumerable<PRM_PROMOCAO>)genericResult).AsQueryable();
			}
			else
				return null;
		}
		#endregion

		#region Actions do LJV_ATENDIMENTO_DOC_FISCAL
		/// <summary>
		/// Keyed get for fiscal documents. A key with no match gives an empty result, not null,
		/// unlike the navigation actions.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_DOC_FISCAL> GetLJV_ATENDIMENTO_DOC_FISCAL(long key)
		{
			// Calling Queryable.Where as a static method builds the same filter as the extension
			// form, and the trailing AsQueryable leaves the type as it is. Nothing executes until
			// the result is enumerated.
			return Queryable.Where(Context.LJV_ATENDIMENTO_DOC_FISCAL, e => e.ID_ATENDIMENTO_DOC_FISCAL == key).AsQueryable();
		}

		/// <summary>
		/// Returns the whole table as a deferred query. Any filter or paging has to be composed
		/// onto it before enumeration, or every row is read.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_DOC_FISCAL> GetLJV_ATENDIMENTO_DOC_FISCAL()
		{
			return Context.LJV_ATENDIMENTO_DOC_FISCAL.AsQueryable();
		}

		/// <summary>
		/// Loads the fiscal document by ID_ATENDIMENTO_DOC_FISCAL and returns its navigation value
		/// as LJV_ATENDIMENTO items.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_DOC_FISCAL__LJV_ATENDIMENTO(long key, string navigation)
		{
			// The lookup runs here, so a bad Include path fails during this call rather than when
			// the result is enumerated.
			var entity = Context.LJV_ATENDIMENTO_DOC_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_DOC_FISCAL == key);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				if (genericResult is LJV_ATENDIMENTO)
					return new LJV_ATENDIMENTO[] { (LJV_ATENDIMENTO)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_ATENDIMENTO>().AsQueryable();
				else
					return ((IEnumerable<LJV_ATENDIMENTO>)genericResult).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Same pattern for the document's LCF_OPERACAO_FINALIDADE navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_OPERACAO_FINALIDADE> GetLJV_ATENDIMENTO_DOC_FISCAL__LCF_OPERACAO_FINALIDADE(long key, string navigation)
		{
			var entity = Context.LJV_ATENDIMENTO_DOC_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_DOC_FISCAL == key);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				if (genericResult is LCF_OPERACAO_FINALIDADE)
					return new LCF_OPERACAO_FINALIDADE[] { (LCF_OPERACAO_FINALIDADE)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LCF_OPERACAO_FINALIDADE>().AsQueryable();
				else
					return ((IEnumerable<LCF_OPERACAO_FINALIDADE>)genericResult).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Same pattern for LJV_INTEGRACAO_FISCAL. If navigation names a collection, every element
		/// is returned. For example, three related rows give a three-element queryable.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_INTEGRACAO_FISCAL> GetLJV_ATENDIMENTO_DOC_FISCAL__LJV_INTEGRACAO_FISCAL(long key, string navigation)
		{
			var entity = Context.LJV_ATENDIMENTO_DOC_FISCAL.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_DOC_FISCAL == key);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				if (genericResult is LJV_INTEGRACAO_FISCAL)
					return new LJV_INTEGRACAO_FISCAL[] { (LJV_INTEGRACAO_FISCAL)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_INTEGRACAO_FISCAL>().AsQueryable();
				else
					return ((IEnumerable<LJV_INTEGRACAO_FISCAL>)genericResult).AsQueryable();
			}
			else
				return null;
		}
		#endregion

		#region Actions do LJV_ATENDIMENTO_ENTREGA
		/// <summary>
		/// Keyed get for deliveries, filtered on ID_ATENDIMENTO_ENTREGA. It is deferred like the
		/// other keyed gets.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ENTREGA> GetLJV_ATENDIMENTO_ENTREGA(long key)
		{
			return Queryable.Where(Context.LJV_ATENDIMENTO_ENTREGA, e => e.ID_ATENDIMENTO_ENTREGA == key).AsQueryable();
		}

		/// <summary>
		/// Unkeyed delivery get; the whole table as an unexecuted query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ENTREGA> GetLJV_ATENDIMENTO_ENTREGA()
		{
			return Context.LJV_ATENDIMENTO_ENTREGA.AsQueryable();
		}

		/// <summary>
		/// Loads a delivery by ID_ATENDIMENTO_ENTREGA and returns its navigation value as
		/// LJV_ATENDIMENTO items.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_ENTREGA__LJV_ATENDIMENTO(long key, string navigation)
		{
			var entity = Context.LJV_ATENDIMENTO_ENTREGA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ENTREGA == key);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				if (genericResult is LJV_ATENDIMENTO)
					return new LJV_ATENDIMENTO[] { (LJV_ATENDIMENTO)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_ATENDIMENTO>().AsQueryable();
				else
					return ((IEnumerable<LJV_ATENDIMENTO>)genericResult).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Same pattern for the delivery's address navigation, typed as
		/// LJV_ATENDIMENTO_ENTREGA_ENDERECO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ENTREGA_ENDERECO> GetLJV_ATENDIMENTO_ENTREGA__LJV_ATENDIMENTO_ENTREGA_ENDERECO(long key, string navigation)
		{
			var entity = Context.LJV_ATENDIMENTO_ENTREGA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ENTREGA == key);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				if (genericResult is LJV_ATENDIMENTO_ENTREGA_ENDERECO)
					return new LJV_ATENDIMENTO_ENTREGA_ENDERECO[] { (LJV_ATENDIMENTO_ENTREGA_ENDERECO)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_ATENDIMENTO_ENTREGA_ENDERECO>().AsQueryable();
				else
					return ((IEnumerable<LJV_ATENDIMENTO_ENTREGA_ENDERECO>)genericResult).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Same pattern for the delivery's carrier navigation, typed as
		/// LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA> GetLJV_ATENDIMENTO_ENTREGA__LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA(long key, string navigation)
		{
			var entity = Context.LJV_ATENDIMENTO_ENTREGA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ENTREGA == key);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				if (genericResult is LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA)
					return new LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA[] { (LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA>().AsQueryable();
				else
					return ((IEnumerable<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA>)genericResult).AsQueryable();
			}
			else
				return null;
		}
		#endregion

		#region Actions do LJV_ATENDIMENTO_ENTREGA_ENDERECO
		/// <summary>
		/// Keyed get for delivery addresses, filtered on ID_ATENDIMENTO_ENTREGA_ENDERECO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ENTREGA_ENDERECO> GetLJV_ATENDIMENTO_ENTREGA_ENDERECO(long key)
		{
			return Queryable.Where(Context.LJV_ATENDIMENTO_ENTREGA_ENDERECO, e => e.ID_ATENDIMENTO_ENTREGA_ENDERECO == key).AsQueryable();
		}

		/// <summary>
		/// Unkeyed address get, returned unexecuted.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ENTREGA_ENDERECO> GetLJV_ATENDIMENTO_ENTREGA_ENDERECO()
		{
			return Context.LJV_ATENDIMENTO_ENTREGA_ENDERECO.AsQueryable();
		}

		/// <summary>
		/// Walks from an address back to its delivery. A null delivery reference gives an empty
		/// result, while a missing address gives null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ENTREGA> GetLJV_ATENDIMENTO_ENTREGA_ENDERECO__LJV_ATENDIMENTO_ENTREGA(long key, string navigation)
		{
			var entity = Context.LJV_ATENDIMENTO_ENTREGA_ENDERECO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ENTREGA_ENDERECO == key);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				if (genericResult is LJV_ATENDIMENTO_ENTREGA)
					return new LJV_ATENDIMENTO_ENTREGA[] { (LJV_ATENDIMENTO_ENTREGA)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_ATENDIMENTO_ENTREGA>().AsQueryable();
				else
					return ((IEnumerable<LJV_ATENDIMENTO_ENTREGA>)genericResult).AsQueryable();
			}
			else
				return null;
		}
		#endregion

		#region Actions do LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA
		/// <summary>
		/// Keyed get for delivery carriers, filtered on ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA> GetLJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA(long key)
		{
			return Queryable.Where(Context.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA, e => e.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA == key).AsQueryable();
		}

		/// <summary>
		/// Unkeyed carrier get, returned unexecuted.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA> GetLJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA()
		{
			return Context.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.AsQueryable();
		}

		/// <summary>
		/// Walks from a carrier row back to its delivery, shaped as LJV_ATENDIMENTO_ENTREGA.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ENTREGA> GetLJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA__LJV_ATENDIMENTO_ENTREGA(long key, string navigation)
		{
			var entity = Context.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA == key);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				if (genericResult is LJV_ATENDIMENTO_ENTREGA)
					return new LJV_ATENDIMENTO_ENTREGA[] { (LJV_ATENDIMENTO_ENTREGA)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_ATENDIMENTO_ENTREGA>().AsQueryable();
				else
					return ((IEnumerable<LJV_ATENDIMENTO_ENTREGA>)genericResult).AsQueryable();
			}
			else
				return null;
		}
		#endregion

		#region Actions do LJV_ATENDIMENTO_FIDELIDADE
		/// <summary>
		/// Keyed get with a two-part key. A row matches only when ID_ATENDIMENTO equals key and
		/// ID_FIDELIDADE_PROGRAMA equals key1. Because key1 is a short, only values from -32768 to
		/// 32767 can be passed.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_FIDELIDADE> GetLJV_ATENDIMENTO_FIDELIDADE(long key, short key1)
		{
			// Example: key 10 with key1 3 selects only the row pairing 10 with 3. Key 10 with any
			// other key1 matches nothing, so there is no lookup by one part alone.
			return Queryable.Where(Context.LJV_ATENDIMENTO_FIDELIDADE, e => e.ID_ATENDIMENTO == key && e.ID_FIDELIDADE_PROGRAMA == key1).AsQueryable();
		}

		/// <summary>
		/// Unkeyed loyalty get; the whole table, deferred.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_FIDELIDADE> GetLJV_ATENDIMENTO_FIDELIDADE()
		{
			return Context.LJV_ATENDIMENTO_FIDELIDADE.AsQueryable();
		}

		/// <summary>
		/// Navigation from a loyalty row; both key parts must match for the parent to be found,
		/// otherwise null comes back.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_FIDELIDADE__LJV_ATENDIMENTO(long key, short key1, string navigation)
		{
			// FirstOrDefault picks the first match. Under the two-part key, at most one row is
			// expected.
			var entity = Context.LJV_ATENDIMENTO_FIDELIDADE.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key && e.ID_FIDELIDADE_PROGRAMA == key1);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				if (genericResult is LJV_ATENDIMENTO)
					return new LJV_ATENDIMENTO[] { (LJV_ATENDIMENTO)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_ATENDIMENTO>().AsQueryable();
				else
					return ((IEnumerable<LJV_ATENDIMENTO>)genericResult).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Same two-part lookup, shaped as LJV_FIDELIDADE_PROGRAMA.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_FIDELIDADE_PROGRAMA> GetLJV_ATENDIMENTO_FIDELIDADE__LJV_FIDELIDADE_PROGRAMA(long key, short key1, string navigation)
		{
			var entity = Context.LJV_ATENDIMENTO_FIDELIDADE.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key && e.ID_FIDELIDADE_PROGRAMA == key1);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				if (genericResult is LJV_FIDELIDADE_PROGRAMA)
					return new LJV_FIDELIDADE_PROGRAMA[] { (LJV_FIDELIDADE_PROGRAMA)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_FIDELIDADE_PROGRAMA>().AsQueryable();
				else
					return ((IEnumerable<LJV_FIDELIDADE_PROGRAMA>)genericResult).AsQueryable();
			}
			else
				return null;
		}
		#endregion

		#region Actions do LJV_ATENDIMENTO_FISICO_W1
		/// <summary>
		/// Returns all rows of LJV_ATENDIMENTO_FISICO_W1 as a deferred query with no key filter.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_FISICO_W1> GetLJV_ATENDIMENTO_FISICO_W1()
		{
			return Context.LJV_ATENDIMENTO_FISICO_W1.AsQueryable();
		}
		#endregion

		#region Actions do LJV_ATENDIMENTO_IMPOSTO
		/// <summary>
		/// Keyed get for tax rows, filtered on ID_ATENDIMENTO_IMPOSTO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_IMPOSTO> GetLJV_ATENDIMENTO_IMPOSTO(long key)
		{
			return Queryable.Where(Context.LJV_ATENDIMENTO_IMPOSTO, e => e.ID_ATENDIMENTO_IMPOSTO == key).AsQueryable();
		}

		/// <summary>
		/// Unkeyed tax get, returned unexecuted.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_IMPOSTO> GetLJV_ATENDIMENTO_IMPOSTO()
		{
			return Context.LJV_ATENDIMENTO_IMPOSTO.AsQueryable();
		}

		/// <summary>
		/// Loads a tax row by ID_ATENDIMENTO_IMPOSTO and returns its navigation value as
		/// LJV_ATENDIMENTO_ITEM items.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_ATENDIMENTO_IMPOSTO__LJV_ATENDIMENTO_ITEM(long key, string navigation)
		{
			var entity = Context.LJV_ATENDIMENTO_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_IMPOSTO == key);
			if (entity != null)
			{
				var genericResult = entity.GetPropertyValue(navigation);
				// A single item reference becomes a one-element array. Any non-null value that is
				// neither an item nor a sequence of items throws in the cast.
				if (genericResult is LJV_ATENDIMENTO_ITEM)
					return new LJV_ATENDIMENTO_ITEM[] { (LJV_ATENDIMENTO_ITEM)genericResult }.AsQueryable();
				else if (genericResult == null)
					return Enumerable.Empty<LJV_ATENDIMENTO_ITEM>().AsQueryable();
				else
					return ((IEnumerable<LJV_ATENDIMENTO_ITEM>)genericResult).AsQueryable();
			}
			else
				return null;
		}
		#endregion

	}
}
