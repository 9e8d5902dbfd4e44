/*
 * Serves OData read requests for several geographic entity sets, and for the entities reachable
 * from one of their rows through a named navigation property. The key-only and parameterless
 * actions return an Entity Framework query over the controller's Context without running it. Any
 * operators composed onto that result before it is enumerated become part of the same database
 * query. Each navigation action runs its query at once: it loads the parent by its short key with
 * the navigation eagerly included, reads the navigation's value, and turns a single reference, a
 * collection or an empty link into an in-memory IQueryable. A missing parent yields null, while a
 * parent with nothing linked yields an empty sequence.
 */
using System.Linq;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using System.Web.Http;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Net.Http;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// Loads one GEO_PAIS by ID_PAIS and returns what its navigation property holds as
		/// GEO_UNIDADE_FEDERACAO items. The method name does not constrain the navigation string:
		/// any property name can be passed, and only the type of its value decides which branch
		/// runs. Example: a navigation holding three GEO_UNIDADE_FEDERACAO items yields a
		/// three-item sequence, and a navigation holding a single GEO_UNIDADE_FEDERACAO yields a
		/// one-item sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_UNIDADE_FEDERACAO> GetGEO_PAIS__GEO_UNIDADE_FEDERACAO(short key, string navigation)
		{
			// Include with the same string makes Entity Framework fetch the navigation in the same
			// query as the parent row. FirstOrDefault executes that query immediately, so the
			// parent and its related rows are already materialized when GetPropertyValue reads
			// them. If several rows shared the key, only the first one returned would be used.
			var result = this.Context.GEO_PAIS
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_PAIS == key);

			// Separates an unknown key, which ends in null below, from a known parent whose
			// navigation is empty, which yields an empty sequence.
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				// A navigation may be a single reference or a collection. A reference is wrapped
				// in a one-element array so both shapes return IQueryable. If a reference is
				// unset, value is null, the type test fails, and the null sequence from the cast
				// is replaced by an empty one.
				if (value is GEO_UNIDADE_FEDERACAO)
					return new[] { (GEO_UNIDADE_FEDERACAO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<GEO_UNIDADE_FEDERACAO>)value ?? new GEO_UNIDADE_FEDERACAO[0]).AsQueryable();
			}
			// Reached only when no GEO_PAIS row has this ID_PAIS, so callers get null rather than
			// an empty sequence.
			return null;
		}

		/// <summary>
		/// Same steps as the previous action, with LCF_AGRUPADOR_REGRA as the expected type.
		/// Suppose the navigation holds a value that is neither an LCF_AGRUPADOR_REGRA nor an
		/// IEnumerable of it, such as a single object of another entity type. Then the explicit
		/// cast throws InvalidCastException instead of returning an empty result.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_AGRUPADOR_REGRA> GetGEO_PAIS__LCF_AGRUPADOR_REGRA(short key, string navigation)
		{
			var result = this.Context.GEO_PAIS
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_PAIS == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LCF_AGRUPADOR_REGRA)
					return new[] { (LCF_AGRUPADOR_REGRA)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<LCF_AGRUPADOR_REGRA>)value ?? new LCF_AGRUPADOR_REGRA[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Returns the LCF_INDICADOR_FISCAL_PFJ rows linked to one GEO_PAIS. The result is an array
		/// or loaded collection wrapped by AsQueryable, so further LINQ operators applied to it run
		/// in memory over the loaded rows, not in the database.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_INDICADOR_FISCAL_PFJ> GetGEO_PAIS__LCF_INDICADOR_FISCAL_PFJ(short key, string navigation)
		{
			var result = this.Context.GEO_PAIS
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_PAIS == key);

			if (result != null)
			{
				// The value comes from data already loaded by the Include above, not from a second
				// query issued here.
				var value = result.GetPropertyValue(navigation);
				if (value is LCF_INDICADOR_FISCAL_PFJ)
					return new[] { (LCF_INDICADOR_FISCAL_PFJ)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<LCF_INDICADOR_FISCAL_PFJ>)value ?? new LCF_INDICADOR_FISCAL_PFJ[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_REGIME_TRIBUTARIO> GetGEO_PAIS__LCF_REGIME_TRIBUTARIO(short key, string navigation)
		{
			var result = this.Context.GEO_PAIS
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_PAIS == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LCF_REGIME_TRIBUTARIO)
					return new[] { (LCF_REGIME_TRIBUTARIO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<LCF_REGIME_TRIBUTARIO>)value ?? new LCF_REGIME_TRIBUTARIO[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_REMARCACAO> GetGEO_PAIS__PRD_REMARCACAO(short key, string navigation)
		{
			var result = this.Context.GEO_PAIS
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_PAIS == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is PRD_REMARCACAO)
					return new[] { (PRD_REMARCACAO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<PRD_REMARCACAO>)value ?? new PRD_REMARCACAO[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_FILTRO_LOJA> GetGEO_PAIS__PRM_PROMOCAO_FILTRO_LOJA(short key, string navigation)
		{
			var result = this.Context.GEO_PAIS
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_PAIS == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is PRM_PROMOCAO_FILTRO_LOJA)
					return new[] { (PRM_PROMOCAO_FILTRO_LOJA)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<PRM_PROMOCAO_FILTRO_LOJA>)value ?? new PRM_PROMOCAO_FILTRO_LOJA[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Worked case: a parent whose navigation is a collection of two TBC_PFJ rows fails the
		/// type test. The cast then succeeds and a two-item queryable is returned. If the
		/// navigation holds null, the ?? operator substitutes a zero-length TBC_PFJ array.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_PFJ> GetGEO_PAIS__TBC_PFJ(short key, string navigation)
		{
			var result = this.Context.GEO_PAIS
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_PAIS == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is TBC_PFJ)
					return new[] { (TBC_PFJ)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<TBC_PFJ>)value ?? new TBC_PFJ[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Filters GEO_REGIAO by ID_GEO_REGIAO without running the query. An unknown key gives an
		/// empty sequence here, not the null the navigation actions return. AsQueryable on an
		/// IQueryable hands back the same query, so the filter still runs in the database once the
		/// result is enumerated.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_REGIAO> GetGEO_REGIAO(short key)
		{
			return this.Context.GEO_REGIAO
						  .Where(e => e.ID_GEO_REGIAO == key)
						  .AsQueryable();
		}

		/// <summary>
		/// Returns the entire GEO_REGIAO set with no filter. Any narrowing is left to operators
		/// composed onto the returned query before it is enumerated.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_REGIAO> GetGEO_REGIAO()
		{
			return this.Context.GEO_REGIAO.AsQueryable();
		}

		/// <summary>
		/// Loads one GEO_REGIAO by ID_GEO_REGIAO and returns the GEO_REGIAO rows reached from it
		/// through the named navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_REGIAO> GetGEO_REGIAO__GEO_REGIAO(short key, string navigation)
		{
			var result = this.Context.GEO_REGIAO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_GEO_REGIAO == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				// Because the parent and child types are the same here, a navigation to any
				// GEO_REGIAO reference passes the type test. Only a collection or an empty link
				// reaches the cast.
				if (value is GEO_REGIAO)
					return new[] { (GEO_REGIAO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<GEO_REGIAO>)value ?? new GEO_REGIAO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same lookup on GEO_REGIAO, returning GEO_REGIAO_MEMBRO rows from the named navigation. A
		/// region row with no linked members gives an empty sequence, and an unknown ID_GEO_REGIAO
		/// gives null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_REGIAO_MEMBRO> GetGEO_REGIAO__GEO_REGIAO_MEMBRO(short key, string navigation)
		{
			var result = this.Context.GEO_REGIAO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_GEO_REGIAO == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is GEO_REGIAO_MEMBRO)
					return new[] { (GEO_REGIAO_MEMBRO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<GEO_REGIAO_MEMBRO>)value ?? new GEO_REGIAO_MEMBRO[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_REMARCACAO> GetGEO_REGIAO__PRD_REMARCACAO(short key, string navigation)
		{
			var result = this.Context.GEO_REGIAO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_GEO_REGIAO == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				// As in the other actions, a single PRD_REMARCACAO reference is wrapped in a
				// one-element array so the return shape matches the collection case.
				if (value is PRD_REMARCACAO)
					return new[] { (PRD_REMARCACAO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<PRD_REMARCACAO>)value ?? new PRD_REMARCACAO[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_FILTRO_LOJA> GetGEO_REGIAO__PRM_PROMOCAO_FILTRO_LOJA(short key, string navigation)
		{
			var result = this.Context.GEO_REGIAO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_GEO_REGIAO == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is PRM_PROMOCAO_FILTRO_LOJA)
					return new[] { (PRM_PROMOCAO_FILTRO_LOJA)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<PRM_PROMOCAO_FILTRO_LOJA>)value ?? new PRM_PROMOCAO_FILTRO_LOJA[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Key lookup for GEO_REGIAO_MEMBRO on ID_MEMBRO_GEO_REGIAO. Like the other key-only
		/// actions, it stays a deferred database query that can return zero or more rows.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_REGIAO_MEMBRO> GetGEO_REGIAO_MEMBRO(short key)
		{
			return this.Context.GEO_REGIAO_MEMBRO
						  .Where(e => e.ID_MEMBRO_GEO_REGIAO == key)
						  .AsQueryable();
		}

		/// <summary>
		/// Unfiltered GEO_REGIAO_MEMBRO set, deferred in the same way as the parameterless
		/// GEO_REGIAO action.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_REGIAO_MEMBRO> GetGEO_REGIAO_MEMBRO()
		{
			return this.Context.GEO_REGIAO_MEMBRO.AsQueryable();
		}

		/// <summary>
		/// The GEO_REGIAO_MEMBRO navigation actions from here up to the GEO_UNIDADE_FEDERACAO key
		/// lookup all find the parent by ID_MEMBRO_GEO_REGIAO. They differ only in the element type
		/// they expect from the navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_CEP> GetGEO_REGIAO_MEMBRO__GEO_CEP(short key, string navigation)
		{
			var result = this.Context.GEO_REGIAO_MEMBRO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_MEMBRO_GEO_REGIAO == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				// A member usually points to a single place, so this branch is the common one. An
				// empty link gives a null value, which the cast path turns into an empty result.
				if (value is GEO_CEP)
					return new[] { (GEO_CEP)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<GEO_CEP>)value ?? new GEO_CEP[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_MUNICIPIO> GetGEO_REGIAO_MEMBRO__GEO_MUNICIPIO(short key, string navigation)
		{
			var result = this.Context.GEO_REGIAO_MEMBRO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_MEMBRO_GEO_REGIAO == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is GEO_MUNICIPIO)
					return new[] { (GEO_MUNICIPIO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<GEO_MUNICIPIO>)value ?? new GEO_MUNICIPIO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Returns GEO_PAIS reached from a region member, the reverse direction of the GEO_PAIS
		/// actions above. A null reference, meaning the member has no GEO_PAIS linked, gives an
		/// empty sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_PAIS> GetGEO_REGIAO_MEMBRO__GEO_PAIS(short key, string navigation)
		{
			var result = this.Context.GEO_REGIAO_MEMBRO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_MEMBRO_GEO_REGIAO == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is GEO_PAIS)
					return new[] { (GEO_PAIS)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<GEO_PAIS>)value ?? new GEO_PAIS[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_REGIAO> GetGEO_REGIAO_MEMBRO__GEO_REGIAO(short key, string navigation)
		{
			var result = this.Context.GEO_REGIAO_MEMBRO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_MEMBRO_GEO_REGIAO == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is GEO_REGIAO)
					return new[] { (GEO_REGIAO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<GEO_REGIAO>)value ?? new GEO_REGIAO[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_UNIDADE_FEDERACAO> GetGEO_REGIAO_MEMBRO__GEO_UNIDADE_FEDERACAO(short key, string navigation)
		{
			var result = this.Context.GEO_REGIAO_MEMBRO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_MEMBRO_GEO_REGIAO == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is GEO_UNIDADE_FEDERACAO)
					return new[] { (GEO_UNIDADE_FEDERACAO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<GEO_UNIDADE_FEDERACAO>)value ?? new GEO_UNIDADE_FEDERACAO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Key lookup on ID_UF for GEO_UNIDADE_FEDERACAO. The query is built here and runs only
		/// when the result is enumerated.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_UNIDADE_FEDERACAO> GetGEO_UNIDADE_FEDERACAO(short key)
		{
			return this.Context.GEO_UNIDADE_FEDERACAO
						  .Where(e => e.ID_UF == key)
						  .AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_UNIDADE_FEDERACAO> GetGEO_UNIDADE_FEDERACAO()
		{
			return this.Context.GEO_UNIDADE_FEDERACAO.AsQueryable();
		}

		/// <summary>
		/// Loads one GEO_UNIDADE_FEDERACAO by ID_UF with the named navigation included. A reference
		/// becomes a sequence of zero or one GEO_PAIS items, and a collection becomes a sequence
		/// with as many items as it holds.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_PAIS> GetGEO_UNIDADE_FEDERACAO__GEO_PAIS(short key, string navigation)
		{
			var result = this.Context.GEO_UNIDADE_FEDERACAO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_UF == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is GEO_PAIS)
					return new[] { (GEO_PAIS)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<GEO_PAIS>)value ?? new GEO_PAIS[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_MUNICIPIO> GetGEO_UNIDADE_FEDERACAO__GEO_MUNICIPIO(short key, string navigation)
		{
			var result = this.Context.GEO_UNIDADE_FEDERACAO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_UF == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is GEO_MUNICIPIO)
					return new[] { (GEO_MUNICIPIO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<GEO_MUNICIPIO>)value ?? new GEO_MUNICIPIO[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_REGIAO_MEMBRO> GetGEO_UNIDADE_FEDERACAO__GEO_REGIAO_MEMBRO(short key, string navigation)
		{
			var result = this.Context.GEO_UNIDADE_FEDERACAO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_UF == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is GEO_REGIAO_MEMBRO)
					return new[] { (GEO_REGIAO_MEMBRO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<GEO_REGIAO_MEMBRO>)value ?? new GEO_REGIAO_MEMBRO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same pattern with LCF_OPERACAO_PRAZO_RETORNO. Because wrapping with AsQueryable happens
		/// after loading, the whole navigation collection sits in memory before the result is
		/// returned.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_OPERACAO_PRAZO_RETORNO> GetGEO_UNIDADE_FEDERACAO__LCF_OPERACAO_PRAZO_RETORNO(short key, string navigation)
		{
			var result = this.Context.GEO_UNIDADE_FEDERACAO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_UF == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LCF_OPERACAO_PRAZO_RETORNO)
					return new[] { (LCF_OPERACAO_PRAZO_RETORNO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<LCF_OPERACAO_PRAZO_RETORNO>)value ?? new LCF_OPERACAO_PRAZO_RETORNO[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_COMISSAO_REGRA_BASE> GetGEO_UNIDADE_FEDERACAO__LJV_COMISSAO_REGRA_BASE(short key, string navigation)
		{
			var result = this.Context.GEO_UNIDADE_FEDERACAO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_UF == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LJV_COMISSAO_REGRA_BASE)
					return new[] { (LJV_COMISSAO_REGRA_BASE)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<LJV_COMISSAO_REGRA_BASE>)value ?? new LJV_COMISSAO_REGRA_BASE[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// PRD_REMARCACAO is reachable from GEO_PAIS, GEO_REGIAO and GEO_UNIDADE_FEDERACAO through
		/// separate actions. Each one loads a different parent set by its own key column, so the
		/// same key value can refer to unrelated parents depending on which action is routed.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_REMARCACAO> GetGEO_UNIDADE_FEDERACAO__PRD_REMARCACAO(short key, string navigation)
		{
			var result = this.Context.GEO_UNIDADE_FEDERACAO
						  .Include(navigation)
						  .FirstOrDefault(e => e.ID_UF == key);

			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is PRD_REMARCACAO)
					return new[] { (PRD_REMARCACAO)value }.AsQueryable();
				else
					return ((System.Collections.Generic.IEnumerable<PRD_REMARCACAO>)value ?? new PRD_REMARCACAO[0]).AsQueryable();
			}
			// Null here signals only that ID_UF matched no GEO_UNIDADE_FEDERACAO row. An empty
			// navigation is reported as an empty sequence instead.
			return null;
		}
	}
}
