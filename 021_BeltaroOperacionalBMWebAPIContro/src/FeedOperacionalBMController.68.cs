/*
 * Serves read-only OData endpoints over the SKU-related sets of the shared Context: tax-code
 * links, barcodes, conversions, coordinated items, packaging, branch links, suppliers and discount
 * limits. Each set has up to three shapes: a by-key lookup that filters the set, a parameterless
 * method that returns the whole set, and navigation methods that load one parent row with the
 * named navigation included and return what that property holds. Every method carries
 * FeedOperacionalBMControllerAuthorize. Key and set results stay deferred queries until
 * enumerated, while navigation methods run their database query on the spot.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// Loads the PRD_SKU_CEST row whose ID_SKU_CEST equals key and returns its navigation
		/// property as a queryable of PRD_SKU_PRODUTO. The later navigation methods follow the same
		/// steps, so what is said here holds for them too.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_CEST__PRD_SKU_PRODUTO(long key,string navigation)
		{
			// Include(navigation) eager-loads the property named by the navigation string in the
			// same query. FirstOrDefault runs the query now and yields null when no row has the
			// key.
			var _value = Context.PRD_SKU_CEST.Include(navigation).FirstOrDefault(e => e.ID_SKU_CEST == key);
			// A missing parent row gives null, not an empty sequence, so callers can tell "no such
			// key" apart from "no related rows".
			if (_value != null)
			{
				// GetPropertyValue reads the property whose name is the navigation string, so the
				// result is typed only as object.
				var _result = _value.GetPropertyValue(navigation);
				// A single-valued navigation is wrapped in a one-element array. Otherwise the
				// value is cast to a collection. For example, a reference property left null fails
				// the "is" test, the cast of null gives null, and "??" turns it into an empty
				// queryable. A non-null value of any other type makes the explicit cast throw.
				if(_result is PRD_SKU_PRODUTO)
					return new PRD_SKU_PRODUTO[] { _result as PRD_SKU_PRODUTO }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_PRODUTO>)_result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else
				return null;
		}


		/// <summary>
		/// Same load-and-unwrap steps on PRD_SKU_CEST, typed for LCF_FINALIDADE. The navigation
		/// string must name a property of that type or a collection of it.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_FINALIDADE> GetPRD_SKU_CEST__LCF_FINALIDADE(long key,string navigation)
		{
			var _value = Context.PRD_SKU_CEST.Include(navigation).FirstOrDefault(e => e.ID_SKU_CEST == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is LCF_FINALIDADE)
					return new LCF_FINALIDADE[] { _result as LCF_FINALIDADE }.AsQueryable();
				else
					return ((IEnumerable<LCF_FINALIDADE>)_result ?? Enumerable.Empty<LCF_FINALIDADE>()).AsQueryable();
			}
			else
				return null;
		}


		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_COD_ESPECIFICADOR_ST> GetPRD_SKU_CEST__LCF_COD_ESPECIFICADOR_ST(long key,string navigation)
		{
			var _value = Context.PRD_SKU_CEST.Include(navigation).FirstOrDefault(e => e.ID_SKU_CEST == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is LCF_COD_ESPECIFICADOR_ST)
					return new LCF_COD_ESPECIFICADOR_ST[] { _result as LCF_COD_ESPECIFICADOR_ST }.AsQueryable();
				else
					return ((IEnumerable<LCF_COD_ESPECIFICADOR_ST>)_result ?? Enumerable.Empty<LCF_COD_ESPECIFICADOR_ST>()).AsQueryable();
			}
			else
				return null;
		}


		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_OPERACAO> GetPRD_SKU_CEST__LCF_OPERACAO(long key,string navigation)
		{
			var _value = Context.PRD_SKU_CEST.Include(navigation).FirstOrDefault(e => e.ID_SKU_CEST == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is LCF_OPERACAO)
					return new LCF_OPERACAO[] { _result as LCF_OPERACAO }.AsQueryable();
				else
					return ((IEnumerable<LCF_OPERACAO>)_result ?? Enumerable.Empty<LCF_OPERACAO>()).AsQueryable();
			}
			else
				return null;
		}


		/// <summary>
		/// Same steps on PRD_SKU_CEST, typed for GEO_UNIDADE_FEDERACAO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_UNIDADE_FEDERACAO> GetPRD_SKU_CEST__GEO_UNIDADE_FEDERACAO(long key,string navigation)
		{
			var _value = Context.PRD_SKU_CEST.Include(navigation).FirstOrDefault(e => e.ID_SKU_CEST == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is GEO_UNIDADE_FEDERACAO)
					return new GEO_UNIDADE_FEDERACAO[] { _result as GEO_UNIDADE_FEDERACAO }.AsQueryable();
				else
					return ((IEnumerable<GEO_UNIDADE_FEDERACAO>)_result ?? Enumerable.Empty<GEO_UNIDADE_FEDERACAO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Returns a filter rather than a single entity, so an unknown key gives an empty result
		/// instead of null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_CODIGO_BARRA> GetPRD_SKU_CODIGO_BARRA(long key)
		{
			// Where builds a deferred query, and nothing reaches the database until the result is
			// enumerated.
			return  Context.PRD_SKU_CODIGO_BARRA.Where(e => e.ID_SKU_CODIGO_BARRA == key);
		}

		/// <summary>
		/// Hands back the entire PRD_SKU_CODIGO_BARRA set with no filter. Any paging or filtering
		/// has to be applied to the returned query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_CODIGO_BARRA> GetPRD_SKU_CODIGO_BARRA()
		{
			return Context.PRD_SKU_CODIGO_BARRA;
		}

		/// <summary>
		/// Navigation lookup keyed by ID_SKU_CODIGO_BARRA. The key is a long here, while most sets
		/// below use int keys.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_CODIGO_BARRA__PRD_SKU_PRODUTO(long key,string navigation)
		{
			var _value = Context.PRD_SKU_CODIGO_BARRA.Include(navigation).FirstOrDefault(e => e.ID_SKU_CODIGO_BARRA == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is PRD_SKU_PRODUTO)
					return new PRD_SKU_PRODUTO[] { _result as PRD_SKU_PRODUTO }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_PRODUTO>)_result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Filters on ID_SKU, so every conversion row for that SKU is returned, not just one.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_CONVERSAO> GetPRD_SKU_CONVERSAO(int key)
		{
			return  Context.PRD_SKU_CONVERSAO.Where(e => e.ID_SKU == key);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_CONVERSAO> GetPRD_SKU_CONVERSAO()
		{
			return Context.PRD_SKU_CONVERSAO;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_CONVERSAO__PRD_SKU_PRODUTO(int key,string navigation)
		{
			// FirstOrDefault takes the first row with that ID_SKU. If several conversion rows
			// share it, only one row's navigation is returned.
			var _value = Context.PRD_SKU_CONVERSAO.Include(navigation).FirstOrDefault(e => e.ID_SKU == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is PRD_SKU_PRODUTO)
					return new PRD_SKU_PRODUTO[] { _result as PRD_SKU_PRODUTO }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_PRODUTO>)_result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Key lookup on ID_PRD_SKU_COORDENADO. Its two navigation methods below reuse the same key
		/// predicate.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_COORDENADO> GetPRD_SKU_COORDENADO(int key)
		{
			return  Context.PRD_SKU_COORDENADO.Where(e => e.ID_PRD_SKU_COORDENADO == key);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_COORDENADO> GetPRD_SKU_COORDENADO()
		{
			return Context.PRD_SKU_COORDENADO;
		}

		/// <summary>
		/// Loads one PRD_SKU_COORDENADO row and unwraps its navigation as PRD_COORDENADO_CARTELA.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_COORDENADO_CARTELA> GetPRD_SKU_COORDENADO__PRD_COORDENADO_CARTELA(int key,string navigation)
		{
			var _value = Context.PRD_SKU_COORDENADO.Include(navigation).FirstOrDefault(e => e.ID_PRD_SKU_COORDENADO == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is PRD_COORDENADO_CARTELA)
					return new PRD_COORDENADO_CARTELA[] { _result as PRD_COORDENADO_CARTELA }.AsQueryable();
				else
					return ((IEnumerable<PRD_COORDENADO_CARTELA>)_result ?? Enumerable.Empty<PRD_COORDENADO_CARTELA>()).AsQueryable();
			}
			else
				return null;
		}


		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_COORDENADO__PRD_SKU_PRODUTO(int key,string navigation)
		{
			var _value = Context.PRD_SKU_COORDENADO.Include(navigation).FirstOrDefault(e => e.ID_PRD_SKU_COORDENADO == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is PRD_SKU_PRODUTO)
					return new PRD_SKU_PRODUTO[] { _result as PRD_SKU_PRODUTO }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_PRODUTO>)_result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Composite key: key is matched to ID_SKU and key1 to ID_SKU_UNIDADE_MENOR. Both must
		/// match for a row to be returned.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_EMBALAGEM> GetPRD_SKU_EMBALAGEM(int key, int key1)
		{
			return  Context.PRD_SKU_EMBALAGEM.Where(e => e.ID_SKU == key && e.ID_SKU_UNIDADE_MENOR == key1);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_EMBALAGEM> GetPRD_SKU_EMBALAGEM()
		{
			return Context.PRD_SKU_EMBALAGEM;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_EMBALAGEM__PRD_SKU_PRODUTO(int key,int key1, string navigation)
		{
			// Uses the same two-part predicate as the key lookup, so the navigation is read from
			// the packaging row that matches both parts.
			var _value = Context.PRD_SKU_EMBALAGEM.Include(navigation).FirstOrDefault(e => e.ID_SKU == key && e.ID_SKU_UNIDADE_MENOR == key1);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is PRD_SKU_PRODUTO)
					return new PRD_SKU_PRODUTO[] { _result as PRD_SKU_PRODUTO }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_PRODUTO>)_result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Composite key of ID_SKU (key) and ID_FILIAL_PFJ (key1) identifies a SKU's link to one
		/// branch.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_FILIAL> GetPRD_SKU_FILIAL(int key, int key1)
		{
			return  Context.PRD_SKU_FILIAL.Where(e => e.ID_SKU == key && e.ID_FILIAL_PFJ == key1);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_FILIAL> GetPRD_SKU_FILIAL()
		{
			return Context.PRD_SKU_FILIAL;
		}

		/// <summary>
		/// Navigation from a SKU-branch row, matched on both key parts, to PRD_SKU_PRODUTO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_FILIAL__PRD_SKU_PRODUTO(int key,int key1, string navigation)
		{
			var _value = Context.PRD_SKU_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_SKU == key && e.ID_FILIAL_PFJ == key1);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is PRD_SKU_PRODUTO)
					return new PRD_SKU_PRODUTO[] { _result as PRD_SKU_PRODUTO }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_PRODUTO>)_result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else
				return null;
		}


		/// <summary>
		/// Same composite lookup as the method above, unwrapping the navigation as TBC_FILIAL
		/// instead.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_FILIAL> GetPRD_SKU_FILIAL__TBC_FILIAL(int key,int key1, string navigation)
		{
			var _value = Context.PRD_SKU_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_SKU == key && e.ID_FILIAL_PFJ == key1);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is TBC_FILIAL)
					return new TBC_FILIAL[] { _result as TBC_FILIAL }.AsQueryable();
				else
					return ((IEnumerable<TBC_FILIAL>)_result ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Single-key lookup on ID_SKU_FORNECEDOR. The four navigation methods that follow share
		/// this predicate.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_FORNECEDOR> GetPRD_SKU_FORNECEDOR(int key)
		{
			return  Context.PRD_SKU_FORNECEDOR.Where(e => e.ID_SKU_FORNECEDOR == key);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_FORNECEDOR> GetPRD_SKU_FORNECEDOR()
		{
			return Context.PRD_SKU_FORNECEDOR;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_FORNECEDOR__PRD_SKU_PRODUTO(int key,string navigation)
		{
			// Each supplier navigation method runs its own database query, so fetching several
			// navigations for one key loads the parent row once per call.
			var _value = Context.PRD_SKU_FORNECEDOR.Include(navigation).FirstOrDefault(e => e.ID_SKU_FORNECEDOR == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is PRD_SKU_PRODUTO)
					return new PRD_SKU_PRODUTO[] { _result as PRD_SKU_PRODUTO }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_PRODUTO>)_result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else
				return null;
		}


		/// <summary>
		/// Unwraps the navigation as TBC_UNIDADE_MEDIDA; a null reference gives an empty result.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_UNIDADE_MEDIDA> GetPRD_SKU_FORNECEDOR__TBC_UNIDADE_MEDIDA(int key,string navigation)
		{
			var _value = Context.PRD_SKU_FORNECEDOR.Include(navigation).FirstOrDefault(e => e.ID_SKU_FORNECEDOR == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is TBC_UNIDADE_MEDIDA)
					return new TBC_UNIDADE_MEDIDA[] { _result as TBC_UNIDADE_MEDIDA }.AsQueryable();
				else
					return ((IEnumerable<TBC_UNIDADE_MEDIDA>)_result ?? Enumerable.Empty<TBC_UNIDADE_MEDIDA>()).AsQueryable();
			}
			else
				return null;
		}


		/// <summary>
		/// Same steps on PRD_SKU_FORNECEDOR, typed for TBC_FORNECEDOR.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_FORNECEDOR> GetPRD_SKU_FORNECEDOR__TBC_FORNECEDOR(int key,string navigation)
		{
			var _value = Context.PRD_SKU_FORNECEDOR.Include(navigation).FirstOrDefault(e => e.ID_SKU_FORNECEDOR == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is TBC_FORNECEDOR)
					return new TBC_FORNECEDOR[] { _result as TBC_FORNECEDOR }.AsQueryable();
				else
					return ((IEnumerable<TBC_FORNECEDOR>)_result ?? Enumerable.Empty<TBC_FORNECEDOR>()).AsQueryable();
			}
			else
				return null;
		}


		/// <summary>
		/// Same steps on PRD_SKU_FORNECEDOR, typed for TBC_GRUPO_ECONOMICO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_GRUPO_ECONOMICO> GetPRD_SKU_FORNECEDOR__TBC_GRUPO_ECONOMICO(int key,string navigation)
		{
			var _value = Context.PRD_SKU_FORNECEDOR.Include(navigation).FirstOrDefault(e => e.ID_SKU_FORNECEDOR == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is TBC_GRUPO_ECONOMICO)
					return new TBC_GRUPO_ECONOMICO[] { _result as TBC_GRUPO_ECONOMICO }.AsQueryable();
				else
					return ((IEnumerable<TBC_GRUPO_ECONOMICO>)_result ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
			}
			else
				return null;
		}

		/// <summary>
		/// Key lookup on ID_PRD_SKU_LIMITE_DESCONTO, returned as a deferred filter.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_LIMITE_DESCONTO> GetPRD_SKU_LIMITE_DESCONTO(int key)
		{
			return  Context.PRD_SKU_LIMITE_DESCONTO.Where(e => e.ID_PRD_SKU_LIMITE_DESCONTO == key);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_LIMITE_DESCONTO> GetPRD_SKU_LIMITE_DESCONTO()
		{
			return Context.PRD_SKU_LIMITE_DESCONTO;
		}

		/// <summary>
		/// Navigation from a discount-limit row to PRD_SKU_PRODUTO. It returns null when the row is
		/// missing and an empty result when the navigation is null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRODUTO> GetPRD_SKU_LIMITE_DESCONTO__PRD_SKU_PRODUTO(int key,string navigation)
		{
			var _value = Context.PRD_SKU_LIMITE_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_PRD_SKU_LIMITE_DESCONTO == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is PRD_SKU_PRODUTO)
					return new PRD_SKU_PRODUTO[] { _result as PRD_SKU_PRODUTO }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_PRODUTO>)_result ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			else
				return null;
		}


		/// <summary>
		/// Same steps on PRD_SKU_LIMITE_DESCONTO, typed for TBC_FILIAL. The navigation string must
		/// name a branch reference or a collection of branches on that entity.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_FILIAL> GetPRD_SKU_LIMITE_DESCONTO__TBC_FILIAL(int key,string navigation)
		{
			var _value = Context.PRD_SKU_LIMITE_DESCONTO.Include(navigation).FirstOrDefault(e => e.ID_PRD_SKU_LIMITE_DESCONTO == key);
			if (_value != null)
			{
				var _result = _value.GetPropertyValue(navigation);
				if(_result is TBC_FILIAL)
					return new TBC_FILIAL[] { _result as TBC_FILIAL }.AsQueryable();
				else
					return ((IEnumerable<TBC_FILIAL>)_result ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
			}
			else
				return null;
		}
	}
}
