/*
 * Serves OData read actions over entity sets, in three shapes per set: a whole-set query, a query
 * filtered by key, and a navigation read from one keyed row to its related rows. Whole-set and
 * by-key actions return deferred queries, so nothing is read until the result is enumerated.
 * Navigation actions do run a query at once: they eager-load the path given by the navigation
 * argument and fetch the parent row. They then read the related value, which is either a single
 * entity or a sequence, and reshape it into an IQueryable of the target type. Each action here
 * carries FeedOperacionalBMControllerAuthorize, and each reads through this.Context.
 */
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using System.Linq;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Net.Http;
using System.Security.Principal;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.DataService;
using ENTITIES = Beltaro.Operacional.BM;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
    public partial class FeedOperacionalBMController : ODataController
	{ 
		/// <summary>
		/// Gets the rows an LCF_OPERACAO_FINALIDADE links to as LJV_LOJA. The result is null when
		/// the parent row is missing. Otherwise it is an in-memory queryable of zero, one or many
		/// rows, depending on what the navigation holds.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_LOJA> GetLCF_OPERACAO_FINALIDADE__LJV_LOJA([FromODataUri] int key, string navigation)
		{
			// Include takes the navigation string as a path, so the related data arrives with the
			// parent. FirstOrDefault runs the query now, and it returns null when no row has the
			// key. For example, key 7 with no ID_OPERACAO_FINALIDADE of 7 gives null here.
			var temp = this.Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);

			if (temp != null)
			{
				// val is whatever GetPropertyValue returns for the navigation name. The steps
				// below accept three cases: a single LJV_LOJA, a sequence of LJV_LOJA, or null.
				object val = temp.GetPropertyValue(navigation);

				// A reference navigation gives one entity, which gets wrapped in a one-element
				// array. This test must come before the cast below, because a lone entity is not
				// an IEnumerable of its type and that cast would throw.
				if ((val as LJV_LOJA) != null)
					return new LJV_LOJA[1] { (LJV_LOJA)val }.AsQueryable();

				// A null value, such as an empty reference or an unloaded collection, becomes an
				// empty sequence. A collection of three rows yields a queryable of those three
				// rows. Any other value type makes the cast throw InvalidCastException.
				return ((IEnumerable<LJV_LOJA>)val ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
			}

			// Returning null rather than an empty queryable keeps a missing parent row distinct
			// from a parent with nothing linked.
			return null;

		}

		/// <summary>
		/// Same include, read and wrap steps, but the navigation must resolve to
		/// LNF_OPERACAO_FILTRO values.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LNF_OPERACAO_FILTRO> GetLCF_OPERACAO_FINALIDADE__LNF_OPERACAO_FILTRO([FromODataUri] int key, string navigation)
		{
			var temp = this.Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as LNF_OPERACAO_FILTRO) != null)
					return new LNF_OPERACAO_FILTRO[1] { (LNF_OPERACAO_FILTRO)val }.AsQueryable();

				return ((IEnumerable<LNF_OPERACAO_FILTRO>)val ?? Enumerable.Empty<LNF_OPERACAO_FILTRO>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// The navigation must lead to PRD_TIPO_PRECO_OPERACAO_FINALIDADE rows or a single such
		/// row. Otherwise the final cast throws.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_TIPO_PRECO_OPERACAO_FINALIDADE> GetLCF_OPERACAO_FINALIDADE__PRD_TIPO_PRECO_OPERACAO_FINALIDADE([FromODataUri] int key, string navigation)
		{
			var temp = this.Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as PRD_TIPO_PRECO_OPERACAO_FINALIDADE) != null)
					return new PRD_TIPO_PRECO_OPERACAO_FINALIDADE[1] { (PRD_TIPO_PRECO_OPERACAO_FINALIDADE)val }.AsQueryable();

				return ((IEnumerable<PRD_TIPO_PRECO_OPERACAO_FINALIDADE>)val ?? Enumerable.Empty<PRD_TIPO_PRECO_OPERACAO_FINALIDADE>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// Reads STK_ROMANEIO rows linked from an LCF_OPERACAO_FINALIDADE. The parent is found by
		/// ID_OPERACAO_FINALIDADE, just as in the three actions above.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_ROMANEIO> GetLCF_OPERACAO_FINALIDADE__STK_ROMANEIO([FromODataUri] int key, string navigation)
		{
			var temp = this.Context.LCF_OPERACAO_FINALIDADE.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_FINALIDADE == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as STK_ROMANEIO) != null)
					return new STK_ROMANEIO[1] { (STK_ROMANEIO)val }.AsQueryable();

				return ((IEnumerable<STK_ROMANEIO>)val ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// Where keeps the result a query of zero or one rows rather than an entity. A key with no
		/// match yields an empty result, not null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_OPERACAO_PERFIL> GetLCF_OPERACAO_PERFIL([FromODataUri] int key)
		{
			return this.Context.LCF_OPERACAO_PERFIL.Where(e => e.ID_OPERACAO_PERFIL == key);
		}
		
		/// <summary>
		/// Returns the set itself, unfiltered, as a deferred query. No rows are read until the
		/// caller enumerates it.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_OPERACAO_PERFIL> GetLCF_OPERACAO_PERFIL()
		{
			return this.Context.LCF_OPERACAO_PERFIL;
		}

		/// <summary>
		/// The LCF_OPERACAO_PERFIL navigation actions all locate the parent by ID_OPERACAO_PERFIL.
		/// This one expects TBC_GRUPO_ECONOMICO values.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_GRUPO_ECONOMICO> GetLCF_OPERACAO_PERFIL__TBC_GRUPO_ECONOMICO([FromODataUri] int key, string navigation)
		{
			var temp = this.Context.LCF_OPERACAO_PERFIL.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_PERFIL == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as TBC_GRUPO_ECONOMICO) != null)
					return new TBC_GRUPO_ECONOMICO[1] { (TBC_GRUPO_ECONOMICO)val }.AsQueryable();

				return ((IEnumerable<TBC_GRUPO_ECONOMICO>)val ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// Expects the navigation to yield TCS_PERFIL, either one entity or a sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TCS_PERFIL> GetLCF_OPERACAO_PERFIL__TCS_PERFIL([FromODataUri] int key, string navigation)
		{
			var temp = this.Context.LCF_OPERACAO_PERFIL.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_PERFIL == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as TCS_PERFIL) != null)
					return new TCS_PERFIL[1] { (TCS_PERFIL)val }.AsQueryable();

				return ((IEnumerable<TCS_PERFIL>)val ?? Enumerable.Empty<TCS_PERFIL>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// Expects LCF_OPERACAO values behind the navigation. A null value gives an empty result,
		/// while a missing parent gives null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_OPERACAO> GetLCF_OPERACAO_PERFIL__LCF_OPERACAO([FromODataUri] int key, string navigation)
		{
			var temp = this.Context.LCF_OPERACAO_PERFIL.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_PERFIL == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as LCF_OPERACAO) != null)
					return new LCF_OPERACAO[1] { (LCF_OPERACAO)val }.AsQueryable();

				return ((IEnumerable<LCF_OPERACAO>)val ?? Enumerable.Empty<LCF_OPERACAO>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// By-key filter on ID_OPERACAO_PRAZO_RETORNO. The int key type matches the navigation
		/// actions that follow.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_OPERACAO_PRAZO_RETORNO> GetLCF_OPERACAO_PRAZO_RETORNO([FromODataUri] int key)
		{
			return this.Context.LCF_OPERACAO_PRAZO_RETORNO.Where(e => e.ID_OPERACAO_PRAZO_RETORNO == key);
		}
		
		/// <summary>
		/// Unfiltered, deferred query over LCF_OPERACAO_PRAZO_RETORNO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_OPERACAO_PRAZO_RETORNO> GetLCF_OPERACAO_PRAZO_RETORNO()
		{
			return this.Context.LCF_OPERACAO_PRAZO_RETORNO;
		}

		/// <summary>
		/// Goes from an LCF_OPERACAO_PRAZO_RETORNO to LCF_OPERACAO_FINALIDADE. The parent is
		/// fetched with the navigation eager-loaded.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_OPERACAO_FINALIDADE> GetLCF_OPERACAO_PRAZO_RETORNO__LCF_OPERACAO_FINALIDADE([FromODataUri] int key, string navigation)
		{
			var temp = this.Context.LCF_OPERACAO_PRAZO_RETORNO.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_PRAZO_RETORNO == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as LCF_OPERACAO_FINALIDADE) != null)
					return new LCF_OPERACAO_FINALIDADE[1] { (LCF_OPERACAO_FINALIDADE)val }.AsQueryable();

				return ((IEnumerable<LCF_OPERACAO_FINALIDADE>)val ?? Enumerable.Empty<LCF_OPERACAO_FINALIDADE>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// Expects GEO_UNIDADE_FEDERACAO behind the navigation. A single reference comes back as a
		/// one-row queryable.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_UNIDADE_FEDERACAO> GetLCF_OPERACAO_PRAZO_RETORNO__GEO_UNIDADE_FEDERACAO([FromODataUri] int key, string navigation)
		{
			var temp = this.Context.LCF_OPERACAO_PRAZO_RETORNO.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_PRAZO_RETORNO == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as GEO_UNIDADE_FEDERACAO) != null)
					return new GEO_UNIDADE_FEDERACAO[1] { (GEO_UNIDADE_FEDERACAO)val }.AsQueryable();

				return ((IEnumerable<GEO_UNIDADE_FEDERACAO>)val ?? Enumerable.Empty<GEO_UNIDADE_FEDERACAO>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// By-key filter on ID_OPERACAO_RELACIONADA. It returns an empty query rather than null
		/// when nothing matches.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_OPERACAO_RELACIONADA> GetLCF_OPERACAO_RELACIONADA([FromODataUri] int key)
		{
			return this.Context.LCF_OPERACAO_RELACIONADA.Where(e => e.ID_OPERACAO_RELACIONADA == key);
		}
		
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_OPERACAO_RELACIONADA> GetLCF_OPERACAO_RELACIONADA()
		{
			return this.Context.LCF_OPERACAO_RELACIONADA;
		}

		/// <summary>
		/// Goes from an LCF_OPERACAO_RELACIONADA to LCF_OPERACAO_FINALIDADE using the shared
		/// include, read and wrap steps.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_OPERACAO_FINALIDADE> GetLCF_OPERACAO_RELACIONADA__LCF_OPERACAO_FINALIDADE([FromODataUri] int key, string navigation)
		{
			var temp = this.Context.LCF_OPERACAO_RELACIONADA.Include(navigation).FirstOrDefault(e => e.ID_OPERACAO_RELACIONADA == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as LCF_OPERACAO_FINALIDADE) != null)
					return new LCF_OPERACAO_FINALIDADE[1] { (LCF_OPERACAO_FINALIDADE)val }.AsQueryable();

				return ((IEnumerable<LCF_OPERACAO_FINALIDADE>)val ?? Enumerable.Empty<LCF_OPERACAO_FINALIDADE>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// The key is a byte here, not an int, to match the ID_ORIGEM_MERCADORIA comparison. The
		/// navigation action below takes the same byte key, so both routes accept the same key
		/// values.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_ORIGEM_MERCADORIA> GetLCF_ORIGEM_MERCADORIA([FromODataUri] byte key)
		{
			return this.Context.LCF_ORIGEM_MERCADORIA.Where(e => e.ID_ORIGEM_MERCADORIA == key);
		}
		
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_ORIGEM_MERCADORIA> GetLCF_ORIGEM_MERCADORIA()
		{
			return this.Context.LCF_ORIGEM_MERCADORIA;
		}

		/// <summary>
		/// Reads PRD_SKU_PRODUTO values linked from an LCF_ORIGEM_MERCADORIA, which is located by
		/// its byte key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRODUTO> GetLCF_ORIGEM_MERCADORIA__PRD_SKU_PRODUTO([FromODataUri] byte key, string navigation)
		{
			var temp = this.Context.LCF_ORIGEM_MERCADORIA.Include(navigation).FirstOrDefault(e => e.ID_ORIGEM_MERCADORIA == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as PRD_SKU_PRODUTO) != null)
					return new PRD_SKU_PRODUTO[1] { (PRD_SKU_PRODUTO)val }.AsQueryable();

				return ((IEnumerable<PRD_SKU_PRODUTO>)val ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// The LCF_REGIME_TRIBUTARIO actions take a short key, compared against
		/// ID_REGIME_TRIBUTARIO in each of them.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_REGIME_TRIBUTARIO> GetLCF_REGIME_TRIBUTARIO([FromODataUri] short key)
		{
			return this.Context.LCF_REGIME_TRIBUTARIO.Where(e => e.ID_REGIME_TRIBUTARIO == key);
		}
		
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_REGIME_TRIBUTARIO> GetLCF_REGIME_TRIBUTARIO()
		{
			return this.Context.LCF_REGIME_TRIBUTARIO;
		}

		/// <summary>
		/// Expects GEO_PAIS behind the navigation. A non-null value of any other type makes the
		/// final cast throw.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_PAIS> GetLCF_REGIME_TRIBUTARIO__GEO_PAIS([FromODataUri] short key, string navigation)
		{
			var temp = this.Context.LCF_REGIME_TRIBUTARIO.Include(navigation).FirstOrDefault(e => e.ID_REGIME_TRIBUTARIO == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as GEO_PAIS) != null)
					return new GEO_PAIS[1] { (GEO_PAIS)val }.AsQueryable();

				return ((IEnumerable<GEO_PAIS>)val ?? Enumerable.Empty<GEO_PAIS>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// Expects CRM_PFJ values. A parent that is found but has a null navigation value returns
		/// an empty queryable.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_PFJ> GetLCF_REGIME_TRIBUTARIO__CRM_PFJ([FromODataUri] short key, string navigation)
		{
			var temp = this.Context.LCF_REGIME_TRIBUTARIO.Include(navigation).FirstOrDefault(e => e.ID_REGIME_TRIBUTARIO == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as CRM_PFJ) != null)
					return new CRM_PFJ[1] { (CRM_PFJ)val }.AsQueryable();

				return ((IEnumerable<CRM_PFJ>)val ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// Expects PRD_REMARCACAO values, either one entity or a sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_REMARCACAO> GetLCF_REGIME_TRIBUTARIO__PRD_REMARCACAO([FromODataUri] short key, string navigation)
		{
			var temp = this.Context.LCF_REGIME_TRIBUTARIO.Include(navigation).FirstOrDefault(e => e.ID_REGIME_TRIBUTARIO == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as PRD_REMARCACAO) != null)
					return new PRD_REMARCACAO[1] { (PRD_REMARCACAO)val }.AsQueryable();

				return ((IEnumerable<PRD_REMARCACAO>)val ?? Enumerable.Empty<PRD_REMARCACAO>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// Expects TBC_PFJ values, using the same short key as the other LCF_REGIME_TRIBUTARIO
		/// actions.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_PFJ> GetLCF_REGIME_TRIBUTARIO__TBC_PFJ([FromODataUri] short key, string navigation)
		{
			var temp = this.Context.LCF_REGIME_TRIBUTARIO.Include(navigation).FirstOrDefault(e => e.ID_REGIME_TRIBUTARIO == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as TBC_PFJ) != null)
					return new TBC_PFJ[1] { (TBC_PFJ)val }.AsQueryable();

				return ((IEnumerable<TBC_PFJ>)val ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// By-key filter on ID_FINALIDADE_CONSUMO_INTEGRACAO, returned as a deferred query of zero
		/// or one rows.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LDC_FINALIDADE_CONSUMO_INTEGRACAO> GetLDC_FINALIDADE_CONSUMO_INTEGRACAO([FromODataUri] int key)
		{
			return this.Context.LDC_FINALIDADE_CONSUMO_INTEGRACAO.Where(e => e.ID_FINALIDADE_CONSUMO_INTEGRACAO == key);
		}
		
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LDC_FINALIDADE_CONSUMO_INTEGRACAO> GetLDC_FINALIDADE_CONSUMO_INTEGRACAO()
		{
			return this.Context.LDC_FINALIDADE_CONSUMO_INTEGRACAO;
		}

		/// <summary>
		/// Goes from an LDC_FINALIDADE_CONSUMO_INTEGRACAO to LCF_FINALIDADE. FirstOrDefault runs
		/// the query before the value is read.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_FINALIDADE> GetLDC_FINALIDADE_CONSUMO_INTEGRACAO__LCF_FINALIDADE([FromODataUri] int key, string navigation)
		{
			var temp = this.Context.LDC_FINALIDADE_CONSUMO_INTEGRACAO.Include(navigation).FirstOrDefault(e => e.ID_FINALIDADE_CONSUMO_INTEGRACAO == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as LCF_FINALIDADE) != null)
					return new LCF_FINALIDADE[1] { (LCF_FINALIDADE)val }.AsQueryable();

				return ((IEnumerable<LCF_FINALIDADE>)val ?? Enumerable.Empty<LCF_FINALIDADE>()).AsQueryable();
			}

			return null;

		}

		/// <summary>
		/// GALRALIO_PEDIDO is keyed by ID_GALRALIO_PEDIDO, not ID_PEDIDO, so the filter must use that name.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GALRALIO_PEDIDO> GetGALRALIO_PEDIDO([FromODataUri] int key)
		{
			return this.Context.GALRALIO_PEDIDO.Where(e => e.ID_GALRALIO_PEDIDO == key);
		}
		
		/// <summary>
		/// Unfiltered, deferred query over GALRALIO_PEDIDO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GALRALIO_PEDIDO> GetGALRALIO_PEDIDO()
		{
			return this.Context.GALRALIO_PEDIDO;
		}

		/// <summary>
		/// Follows a link from an GALRALIO_PEDIDO to TBC_FORNECEDOR with the same include, read and wrap
		/// steps as the other navigation actions.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_FORNECEDOR> GetGALRALIO_PEDIDO__TBC_FORNECEDOR([FromODataUri] int key, string navigation)
		{
			// The include path comes straight from the navigation argument, so each call
			// eager-loads only the path it names.
			var temp = this.Context.GALRALIO_PEDIDO.Include(navigation).FirstOrDefault(e => e.ID_GALRALIO_PEDIDO == key);

			if (temp != null)
			{
				object val = temp.GetPropertyValue(navigation);

				if ((val as TBC_FORNECEDOR) != null)
					return new TBC_FORNECEDOR[1] { (TBC_FORNECEDOR)val }.AsQueryable();

				return ((IEnumerable<TBC_FORNECEDOR>)val ?? Enumerable.Empty<TBC_FORNECEDOR>()).AsQueryable();
			}

			// Null here means no GALRALIO_PEDIDO row had the key. It does not mean the supplier
			// link was empty.
			return null;

		}

	}
}
