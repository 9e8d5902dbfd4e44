/*
 * Serves read-only OData GET endpoints over several entity sets of the controller's Context, and
 * every action carries FeedOperacionalBMControllerAuthorize. Most sets get a by-key action, which
 * returns a Where-filtered IQueryable, and a whole-set action, which returns the set unfiltered.
 * Navigation actions load one parent row with Include(navigation) and read the property with that
 * same name through GetPropertyValue. They then turn a single related entity or a collection into
 * an IQueryable of the target type. The by-key and whole-set actions return deferred queries, so
 * nothing reaches the database until the result is enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Data.Entity;
using System.Web.Http.OData;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		#region PRD_SKU_LIMITE_DESCONTO
		/// <summary>
		/// Loads the PRD_SKU_LIMITE_DESCONTO row whose ID_PRD_SKU_LIMITE_DESCONTO equals key and
		/// returns the related TBC_GRUPO_ECONOMICO data named by navigation. The same navigation
		/// string drives both Include and GetPropertyValue, so it must name a property of this
		/// entity.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<TBC_GRUPO_ECONOMICO> GetPRD_SKU_LIMITE_DESCONTO__TBC_GRUPO_ECONOMICO([FromODataUri] int key, string navigation)
		{
			// FirstOrDefault runs the query at once and yields null when no row has this key. That
			// null reaches the else branch, so the caller gets null rather than an empty sequence.
			PRD_SKU_LIMITE_DESCONTO result = Context.PRD_SKU_LIMITE_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_PRD_SKU_LIMITE_DESCONTO == key);
			if (result != null)
			{
				// Reads the property named by navigation from the already loaded entity. The value
				// is typed as object because it can be a single entity, a collection, or null.
				var data = result.GetPropertyValue(navigation);

				// A reference navigation is wrapped in a one-element array. Any other value is
				// cast to IEnumerable of the target type, so a collection passes through
				// unchanged. A null value becomes an empty sequence through the ?? operator,
				// because casting null yields null. A value of an unrelated type makes the cast
				// throw InvalidCastException.
				if (data is TBC_GRUPO_ECONOMICO)
					return new TBC_GRUPO_ECONOMICO[] { (TBC_GRUPO_ECONOMICO)data }.AsQueryable();
				else
					return ((IEnumerable<TBC_GRUPO_ECONOMICO>)data ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Uses the same lookup on ID_PRD_SKU_LIMITE_DESCONTO as the action above, but the result
		/// is typed as PRD_TABELA_PRECO. A single entity therefore gives one element, null gives an
		/// empty set, and an unknown key gives null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_TABELA_PRECO> GetPRD_SKU_LIMITE_DESCONTO__PRD_TABELA_PRECO([FromODataUri] int key, string navigation)
		{
			PRD_SKU_LIMITE_DESCONTO result = Context.PRD_SKU_LIMITE_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_PRD_SKU_LIMITE_DESCONTO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is PRD_TABELA_PRECO)
					return new PRD_TABELA_PRECO[] { (PRD_TABELA_PRECO)data }.AsQueryable();
				else
					return ((IEnumerable<PRD_TABELA_PRECO>)data ?? Enumerable.Empty<PRD_TABELA_PRECO>()).AsQueryable();
			}
			else return null;
		}
		#endregion


		#region PRD_SKU_LOJA
		/// <summary>
		/// Filters on ID_SKU_LOJA and returns the query instead of an entity. An unmatched key
		/// therefore produces an empty result, not null, unlike the navigation actions.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_LOJA> GetPRD_SKU_LOJA([FromODataUri] int key)
		{
			return  Context.PRD_SKU_LOJA.Where(e => e.ID_SKU_LOJA == key).AsQueryable();
		}

		/// <summary>
		/// Returns the whole PRD_SKU_LOJA set with no filter. Any narrowing or paging has to come
		/// from query composition applied to the returned IQueryable.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_LOJA> GetPRD_SKU_LOJA()
		{
			return Context.PRD_SKU_LOJA.AsQueryable();
		}

		/// <summary>
		/// Loads the PRD_SKU_LOJA row by ID_SKU_LOJA with the navigation path included. It returns
		/// the LJV_LOJA data as one element, as a collection, or as empty, and it returns null when
		/// the key is unknown.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<LJV_LOJA> GetPRD_SKU_LOJA__LJV_LOJA([FromODataUri] int key, string navigation)
		{
			PRD_SKU_LOJA result = Context.PRD_SKU_LOJA.Include(navigation).FirstOrDefault(e => e.ID_SKU_LOJA == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is LJV_LOJA)
					return new LJV_LOJA[] { (LJV_LOJA)data }.AsQueryable();
				else
					return ((IEnumerable<LJV_LOJA>)data ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same pattern for the TBC_BANDEIRA_REDE navigation of PRD_SKU_LOJA. If
		/// navigation names a property of a different type, the cast in the else branch throws.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<TBC_BANDEIRA_REDE> GetPRD_SKU_LOJA__TBC_BANDEIRA_REDE([FromODataUri] int key, string navigation)
		{
			PRD_SKU_LOJA result = Context.PRD_SKU_LOJA.Include(navigation).FirstOrDefault(e => e.ID_SKU_LOJA == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is TBC_BANDEIRA_REDE)
					return new TBC_BANDEIRA_REDE[] { (TBC_BANDEIRA_REDE)data }.AsQueryable();
				else
					return ((IEnumerable<TBC_BANDEIRA_REDE>)data ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same pattern for the PRD_SKU_PRODUTO navigation of PRD_SKU_LOJA, keyed on
		/// ID_SKU_LOJA.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_LOJA__PRD_SKU_PRODUTO([FromODataUri] int key, string navigation)
		{
			PRD_SKU_LOJA result = Context.PRD_SKU_LOJA.Include(navigation).FirstOrDefault(e => e.ID_SKU_LOJA == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is PRD_SKU_PRODUTO)
					return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)data }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_PRODUTO>)data ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else return null;
		}
		#endregion


		#region PRD_SKU_NVE
		/// <summary>
		/// Filters PRD_SKU_NVE on ID_SKU, not on an ID_SKU_NVE column. Every row whose ID_SKU
		/// equals key is returned, and a key with no rows yields an empty result.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_NVE> GetPRD_SKU_NVE([FromODataUri] int key)
		{
			return  Context.PRD_SKU_NVE.Where(e => e.ID_SKU == key).AsQueryable();
		}

		/// <summary>
		/// Returns the full PRD_SKU_NVE set as a deferred query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_NVE> GetPRD_SKU_NVE()
		{
			return Context.PRD_SKU_NVE.AsQueryable();
		}

		/// <summary>
		/// Loads the PRD_SKU_NVE row by ID_SKU with the navigation path included. If several rows
		/// share that ID_SKU, FirstOrDefault keeps only the first one the database returns, and
		/// only its PRD_SKU_PRODUTO data is used.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_NVE__PRD_SKU_PRODUTO([FromODataUri] int key, string navigation)
		{
			PRD_SKU_NVE result = Context.PRD_SKU_NVE.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is PRD_SKU_PRODUTO)
					return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)data }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_PRODUTO>)data ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same ID_SKU lookup for the LCF_NVE_ATRIBUTO navigation. Null related data
		/// becomes an empty sequence, and a missing key returns null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<LCF_NVE_ATRIBUTO> GetPRD_SKU_NVE__LCF_NVE_ATRIBUTO([FromODataUri] int key, string navigation)
		{
			PRD_SKU_NVE result = Context.PRD_SKU_NVE.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is LCF_NVE_ATRIBUTO)
					return new LCF_NVE_ATRIBUTO[] { (LCF_NVE_ATRIBUTO)data }.AsQueryable();
				else
					return ((IEnumerable<LCF_NVE_ATRIBUTO>)data ?? Enumerable.Empty<LCF_NVE_ATRIBUTO>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same ID_SKU lookup for the LCF_NVE_ESPECIFICACAO navigation. This is the
		/// last navigation action over PRD_SKU_NVE.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<LCF_NVE_ESPECIFICACAO> GetPRD_SKU_NVE__LCF_NVE_ESPECIFICACAO([FromODataUri] int key, string navigation)
		{
			PRD_SKU_NVE result = Context.PRD_SKU_NVE.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is LCF_NVE_ESPECIFICACAO)
					return new LCF_NVE_ESPECIFICACAO[] { (LCF_NVE_ESPECIFICACAO)data }.AsQueryable();
				else
					return ((IEnumerable<LCF_NVE_ESPECIFICACAO>)data ?? Enumerable.Empty<LCF_NVE_ESPECIFICACAO>()).AsQueryable();
			}
			else return null;
		}
		#endregion


		#region PRD_SKU_PRECO
		/// <summary>
		/// Filters PRD_SKU_PRECO on ID_SKU_PRECO and returns the query. An unknown key gives an
		/// empty result.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_PRECO> GetPRD_SKU_PRECO([FromODataUri] int key)
		{
			return  Context.PRD_SKU_PRECO.Where(e => e.ID_SKU_PRECO == key).AsQueryable();
		}

		/// <summary>
		/// Returns the full PRD_SKU_PRECO set as a deferred query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_PRECO> GetPRD_SKU_PRECO()
		{
			return Context.PRD_SKU_PRECO.AsQueryable();
		}

		/// <summary>
		/// Loads the PRD_SKU_PRECO row by ID_SKU_PRECO with the navigation path included. It
		/// returns its PRD_TABELA_PRECO data normalized to an IQueryable, or null when the key
		/// matches no row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_TABELA_PRECO> GetPRD_SKU_PRECO__PRD_TABELA_PRECO([FromODataUri] int key, string navigation)
		{
			PRD_SKU_PRECO result = Context.PRD_SKU_PRECO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is PRD_TABELA_PRECO)
					return new PRD_TABELA_PRECO[] { (PRD_TABELA_PRECO)data }.AsQueryable();
				else
					return ((IEnumerable<PRD_TABELA_PRECO>)data ?? Enumerable.Empty<PRD_TABELA_PRECO>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same pattern for PRD_SKU_REMARCACAO. If navigation is a collection property,
		/// its items pass through unchanged. If it is a single reference, the result has exactly
		/// one element.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_REMARCACAO> GetPRD_SKU_PRECO__PRD_SKU_REMARCACAO([FromODataUri] int key, string navigation)
		{
			PRD_SKU_PRECO result = Context.PRD_SKU_PRECO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is PRD_SKU_REMARCACAO)
					return new PRD_SKU_REMARCACAO[] { (PRD_SKU_REMARCACAO)data }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_REMARCACAO>)data ?? Enumerable.Empty<PRD_SKU_REMARCACAO>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same pattern for the LJV_LOJA navigation of PRD_SKU_PRECO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<LJV_LOJA> GetPRD_SKU_PRECO__LJV_LOJA([FromODataUri] int key, string navigation)
		{
			PRD_SKU_PRECO result = Context.PRD_SKU_PRECO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is LJV_LOJA)
					return new LJV_LOJA[] { (LJV_LOJA)data }.AsQueryable();
				else
					return ((IEnumerable<LJV_LOJA>)data ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same pattern for the PRD_SKU_PRODUTO navigation of PRD_SKU_PRECO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_PRECO__PRD_SKU_PRODUTO([FromODataUri] int key, string navigation)
		{
			PRD_SKU_PRECO result = Context.PRD_SKU_PRECO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is PRD_SKU_PRODUTO)
					return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)data }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_PRODUTO>)data ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same pattern for the TBC_FILIAL navigation of PRD_SKU_PRECO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<TBC_FILIAL> GetPRD_SKU_PRECO__TBC_FILIAL([FromODataUri] int key, string navigation)
		{
			PRD_SKU_PRECO result = Context.PRD_SKU_PRECO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is TBC_FILIAL)
					return new TBC_FILIAL[] { (TBC_FILIAL)data }.AsQueryable();
				else
					return ((IEnumerable<TBC_FILIAL>)data ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same pattern for the PRD_ARTIGO navigation. This is the last navigation
		/// action over PRD_SKU_PRECO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_ARTIGO> GetPRD_SKU_PRECO__PRD_ARTIGO([FromODataUri] int key, string navigation)
		{
			PRD_SKU_PRECO result = Context.PRD_SKU_PRECO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is PRD_ARTIGO)
					return new PRD_ARTIGO[] { (PRD_ARTIGO)data }.AsQueryable();
				else
					return ((IEnumerable<PRD_ARTIGO>)data ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
			}
			else return null;
		}
		#endregion


		#region PRD_SKU_PRECO_HISTORICO
		/// <summary>
		/// Takes a long key, unlike the int keys elsewhere in this class, because it is compared
		/// with ID_SKU_PRECO_HISTORICO. It returns the filtered query, which is empty for an
		/// unknown key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_PRECO_HISTORICO> GetPRD_SKU_PRECO_HISTORICO([FromODataUri] long key)
		{
			return  Context.PRD_SKU_PRECO_HISTORICO.Where(e => e.ID_SKU_PRECO_HISTORICO == key).AsQueryable();
		}

		/// <summary>
		/// Returns the full PRD_SKU_PRECO_HISTORICO set as a deferred query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_PRECO_HISTORICO> GetPRD_SKU_PRECO_HISTORICO()
		{
			return Context.PRD_SKU_PRECO_HISTORICO.AsQueryable();
		}

		/// <summary>
		/// Loads the history row by its long ID_SKU_PRECO_HISTORICO with the navigation path
		/// included. It returns the PRD_TABELA_PRECO data as one element, as a collection, or as
		/// empty, and it returns null when no row matches.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_TABELA_PRECO> GetPRD_SKU_PRECO_HISTORICO__PRD_TABELA_PRECO([FromODataUri] long key, string navigation)
		{
			PRD_SKU_PRECO_HISTORICO result = Context.PRD_SKU_PRECO_HISTORICO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO_HISTORICO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is PRD_TABELA_PRECO)
					return new PRD_TABELA_PRECO[] { (PRD_TABELA_PRECO)data }.AsQueryable();
				else
					return ((IEnumerable<PRD_TABELA_PRECO>)data ?? Enumerable.Empty<PRD_TABELA_PRECO>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same long-key lookup for the PRD_SKU_REMARCACAO navigation of the history
		/// row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_REMARCACAO> GetPRD_SKU_PRECO_HISTORICO__PRD_SKU_REMARCACAO([FromODataUri] long key, string navigation)
		{
			PRD_SKU_PRECO_HISTORICO result = Context.PRD_SKU_PRECO_HISTORICO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO_HISTORICO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is PRD_SKU_REMARCACAO)
					return new PRD_SKU_REMARCACAO[] { (PRD_SKU_REMARCACAO)data }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_REMARCACAO>)data ?? Enumerable.Empty<PRD_SKU_REMARCACAO>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same long-key lookup for the LJV_LOJA navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<LJV_LOJA> GetPRD_SKU_PRECO_HISTORICO__LJV_LOJA([FromODataUri] long key, string navigation)
		{
			PRD_SKU_PRECO_HISTORICO result = Context.PRD_SKU_PRECO_HISTORICO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO_HISTORICO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is LJV_LOJA)
					return new LJV_LOJA[] { (LJV_LOJA)data }.AsQueryable();
				else
					return ((IEnumerable<LJV_LOJA>)data ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same long-key lookup for the PRD_SKU_PRODUTO navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_PRECO_HISTORICO__PRD_SKU_PRODUTO([FromODataUri] long key, string navigation)
		{
			PRD_SKU_PRECO_HISTORICO result = Context.PRD_SKU_PRECO_HISTORICO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO_HISTORICO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is PRD_SKU_PRODUTO)
					return new PRD_SKU_PRODUTO[] { (PRD_SKU_PRODUTO)data }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_PRODUTO>)data ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same long-key lookup for the TBC_FILIAL navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<TBC_FILIAL> GetPRD_SKU_PRECO_HISTORICO__TBC_FILIAL([FromODataUri] long key, string navigation)
		{
			PRD_SKU_PRECO_HISTORICO result = Context.PRD_SKU_PRECO_HISTORICO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO_HISTORICO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is TBC_FILIAL)
					return new TBC_FILIAL[] { (TBC_FILIAL)data }.AsQueryable();
				else
					return ((IEnumerable<TBC_FILIAL>)data ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
			}
			else return null;
		}

		/// <summary>
		/// Follows the same long-key lookup for the PRD_ARTIGO navigation. This is the last
		/// navigation action over PRD_SKU_PRECO_HISTORICO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_ARTIGO> GetPRD_SKU_PRECO_HISTORICO__PRD_ARTIGO([FromODataUri] long key, string navigation)
		{
			PRD_SKU_PRECO_HISTORICO result = Context.PRD_SKU_PRECO_HISTORICO.Include(navigation).FirstOrDefault(e => e.ID_SKU_PRECO_HISTORICO == key);
			if (result != null)
			{
				var data = result.GetPropertyValue(navigation);

				if (data is PRD_ARTIGO)
					return new PRD_ARTIGO[] { (PRD_ARTIGO)data }.AsQueryable();
				else
					return ((IEnumerable<PRD_ARTIGO>)data ?? Enumerable.Empty<PRD_ARTIGO>()).AsQueryable();
			}
			else return null;
		}
		#endregion


		#region PRD_SKU_PRECO_STK
		/// <summary>
		/// Filters PRD_SKU_PRECO_STK on ID_PRD_SKU_PRECO_STK and returns the query. This set has
		/// only the by-key and whole-set actions and no navigation actions.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_PRECO_STK> GetPRD_SKU_PRECO_STK([FromODataUri] int key)
		{
			return  Context.PRD_SKU_PRECO_STK.Where(e => e.ID_PRD_SKU_PRECO_STK == key).AsQueryable();
		}

		/// <summary>
		/// Returns the full PRD_SKU_PRECO_STK set as a deferred query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<PRD_SKU_PRECO_STK> GetPRD_SKU_PRECO_STK()
		{
			return Context.PRD_SKU_PRECO_STK.AsQueryable();
		}
		#endregion


	}
}
