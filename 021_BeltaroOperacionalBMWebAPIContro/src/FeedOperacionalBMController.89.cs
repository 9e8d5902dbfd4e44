/*
 * Serves read-only OData GET actions over entity sets held in Context, in two shapes. Set actions
 * return either a whole set or the rows whose id column equals key, as a deferred query that runs
 * only when it is enumerated. Navigation actions load one parent row by key with the path named in
 * navigation included, then read that property by name through GetPropertyValue. What comes back
 * is normalised into an IQueryable: a single related entity becomes a one-element sequence, a
 * collection passes through, and a null value becomes an empty sequence. A missing parent yields
 * null instead of a sequence.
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
		/// Returns the PRD_SKU_FORNECEDOR rows reached through the property named by navigation
		/// from the TBC_GRUPO_ECONOMICO whose ID_GPECON equals key. The other TBC_GRUPO_ECONOMICO
		/// navigation actions below take the same steps and differ only in the element type.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_FORNECEDOR> GetTBC_GRUPO_ECONOMICO__PRD_SKU_FORNECEDOR(int key, string navigation)
		{
			// Include(navigation) loads the named path together with the parent, so the property
			// read below is already filled. FirstOrDefault runs the query at once, so unlike the
			// set actions this method reads the database before returning; no matching row gives
			// null.
			TBC_GRUPO_ECONOMICO value = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			// Only a found parent is inspected, since GetPropertyValue is an instance call on
			// value.
			if (value != null)
			{
				// The property is resolved by name at run time, so navigation must name a property
				// whose value is a PRD_SKU_FORNECEDOR or a sequence of them.
				object result = value.GetPropertyValue(navigation);
				// A single PRD_SKU_FORNECEDOR object passes this test and is wrapped in a
				// one-element array. A collection is cast to IEnumerable<PRD_SKU_FORNECEDOR>. A
				// null value fails the test, the cast of null stays null, and ?? turns it into an
				// empty sequence. Any other non-null value makes the explicit cast throw
				// InvalidCastException.
				if (result is PRD_SKU_FORNECEDOR)
					return (new PRD_SKU_FORNECEDOR[] { ((PRD_SKU_FORNECEDOR)result) }).AsQueryable();
				else return ((IEnumerable<PRD_SKU_FORNECEDOR>)result ?? Enumerable.Empty<PRD_SKU_FORNECEDOR>()).AsQueryable();
			}
			// Reached only when no row has ID_GPECON equal to key, so a missing group gives null
			// while a group with nothing related gives an empty sequence.
			return null;
		}

		/// <summary>
		/// Same lookup for PRD_SKU_LIMITE_DESCONTO: for key 7 with no group 7 the result is null;
		/// for group 7 with an empty collection it is an empty sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_LIMITE_DESCONTO> GetTBC_GRUPO_ECONOMICO__PRD_SKU_LIMITE_DESCONTO(int key, string navigation)
		{
			TBC_GRUPO_ECONOMICO value = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is PRD_SKU_LIMITE_DESCONTO)
					return (new PRD_SKU_LIMITE_DESCONTO[] { ((PRD_SKU_LIMITE_DESCONTO)result) }).AsQueryable();
				else return ((IEnumerable<PRD_SKU_LIMITE_DESCONTO>)result ?? Enumerable.Empty<PRD_SKU_LIMITE_DESCONTO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same lookup for PRD_TABELA_PRECO_GRUPO; the element type in the is test and the cast
		/// must match the return type, or a collection property fails the cast.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_TABELA_PRECO_GRUPO> GetTBC_GRUPO_ECONOMICO__PRD_TABELA_PRECO_GRUPO(int key, string navigation)
		{
			TBC_GRUPO_ECONOMICO value = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is PRD_TABELA_PRECO_GRUPO)
					return (new PRD_TABELA_PRECO_GRUPO[] { ((PRD_TABELA_PRECO_GRUPO)result) }).AsQueryable();
				else return ((IEnumerable<PRD_TABELA_PRECO_GRUPO>)result ?? Enumerable.Empty<PRD_TABELA_PRECO_GRUPO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same lookup for PRM_PROMOCAO_FILTRO_LOJA; because the parent query runs inside this
		/// method, an Include path that does not exist on TBC_GRUPO_ECONOMICO surfaces as an
		/// exception here rather than when the result is enumerated.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_FILTRO_LOJA> GetTBC_GRUPO_ECONOMICO__PRM_PROMOCAO_FILTRO_LOJA(int key, string navigation)
		{
			TBC_GRUPO_ECONOMICO value = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is PRM_PROMOCAO_FILTRO_LOJA)
					return (new PRM_PROMOCAO_FILTRO_LOJA[] { ((PRM_PROMOCAO_FILTRO_LOJA)result) }).AsQueryable();
				else return ((IEnumerable<PRM_PROMOCAO_FILTRO_LOJA>)result ?? Enumerable.Empty<PRM_PROMOCAO_FILTRO_LOJA>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same lookup for STK_LOJA_SORTIMENTO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_LOJA_SORTIMENTO> GetTBC_GRUPO_ECONOMICO__STK_LOJA_SORTIMENTO(int key, string navigation)
		{
			TBC_GRUPO_ECONOMICO value = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is STK_LOJA_SORTIMENTO)
					return (new STK_LOJA_SORTIMENTO[] { ((STK_LOJA_SORTIMENTO)result) }).AsQueryable();
				else return ((IEnumerable<STK_LOJA_SORTIMENTO>)result ?? Enumerable.Empty<STK_LOJA_SORTIMENTO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same lookup for STK_PAF_ECF_ESTOQUE_CONTROLE.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_PAF_ECF_ESTOQUE_CONTROLE> GetTBC_GRUPO_ECONOMICO__STK_PAF_ECF_ESTOQUE_CONTROLE(int key, string navigation)
		{
			TBC_GRUPO_ECONOMICO value = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is STK_PAF_ECF_ESTOQUE_CONTROLE)
					return (new STK_PAF_ECF_ESTOQUE_CONTROLE[] { ((STK_PAF_ECF_ESTOQUE_CONTROLE)result) }).AsQueryable();
				else return ((IEnumerable<STK_PAF_ECF_ESTOQUE_CONTROLE>)result ?? Enumerable.Empty<STK_PAF_ECF_ESTOQUE_CONTROLE>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same lookup for STK_ROMANEIO_AJUSTE_INTEGRACAO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO> GetTBC_GRUPO_ECONOMICO__STK_ROMANEIO_AJUSTE_INTEGRACAO(int key, string navigation)
		{
			TBC_GRUPO_ECONOMICO value = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is STK_ROMANEIO_AJUSTE_INTEGRACAO)
					return (new STK_ROMANEIO_AJUSTE_INTEGRACAO[] { ((STK_ROMANEIO_AJUSTE_INTEGRACAO)result) }).AsQueryable();
				else return ((IEnumerable<STK_ROMANEIO_AJUSTE_INTEGRACAO>)result ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_INTEGRACAO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same lookup for STK_ROMANEIO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_ROMANEIO> GetTBC_GRUPO_ECONOMICO__STK_ROMANEIO(int key, string navigation)
		{
			TBC_GRUPO_ECONOMICO value = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is STK_ROMANEIO)
					return (new STK_ROMANEIO[] { ((STK_ROMANEIO)result) }).AsQueryable();
				else return ((IEnumerable<STK_ROMANEIO>)result ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same lookup for TBC_FILIAL; TBC_FILIAL is also reachable from
		/// TBC_INTERMEDIADOR_TRANSACAO_FILIAL further down.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_FILIAL> GetTBC_GRUPO_ECONOMICO__TBC_FILIAL(int key, string navigation)
		{
			TBC_GRUPO_ECONOMICO value = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is TBC_FILIAL)
					return (new TBC_FILIAL[] { ((TBC_FILIAL)result) }).AsQueryable();
				else return ((IEnumerable<TBC_FILIAL>)result ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same lookup for TBC_GRUPO_ECONOMICO_TABELA; the reverse direction starts from that type
		/// below.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_GRUPO_ECONOMICO_TABELA> GetTBC_GRUPO_ECONOMICO__TBC_GRUPO_ECONOMICO_TABELA(int key, string navigation)
		{
			TBC_GRUPO_ECONOMICO value = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is TBC_GRUPO_ECONOMICO_TABELA)
					return (new TBC_GRUPO_ECONOMICO_TABELA[] { ((TBC_GRUPO_ECONOMICO_TABELA)result) }).AsQueryable();
				else return ((IEnumerable<TBC_GRUPO_ECONOMICO_TABELA>)result ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO_TABELA>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same lookup for TBC_REGIAO_COMERCIAL, the last of the TBC_GRUPO_ECONOMICO navigations in
		/// this class part.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_REGIAO_COMERCIAL> GetTBC_GRUPO_ECONOMICO__TBC_REGIAO_COMERCIAL(int key, string navigation)
		{
			TBC_GRUPO_ECONOMICO value = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is TBC_REGIAO_COMERCIAL)
					return (new TBC_REGIAO_COMERCIAL[] { ((TBC_REGIAO_COMERCIAL)result) }).AsQueryable();
				else return ((IEnumerable<TBC_REGIAO_COMERCIAL>)result ?? Enumerable.Empty<TBC_REGIAO_COMERCIAL>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Filters on ID_GRUPO_ECONOMICO_CONTROLE, the same column the navigation actions for this
		/// type use as key, so both agree on which row a key means. The query stays deferred and
		/// yields an empty sequence, not null, when nothing matches.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_GRUPO_ECONOMICO_TABELA> GetTBC_GRUPO_ECONOMICO_TABELA(int key)
		{
			return Context.TBC_GRUPO_ECONOMICO_TABELA.Where(e => e.ID_GRUPO_ECONOMICO_CONTROLE == key).AsQueryable();
		}

		/// <summary>
		/// Returns the whole set unfiltered; nothing is read until the caller enumerates the
		/// result.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_GRUPO_ECONOMICO_TABELA> GetTBC_GRUPO_ECONOMICO_TABELA()
		{
			return Context.TBC_GRUPO_ECONOMICO_TABELA.AsQueryable();
		}

		/// <summary>
		/// Runs the reverse of the group navigations: it loads a TBC_GRUPO_ECONOMICO_TABELA row by
		/// ID_GRUPO_ECONOMICO_CONTROLE and returns the TBC_GRUPO_ECONOMICO reached through
		/// navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_GRUPO_ECONOMICO> GetTBC_GRUPO_ECONOMICO_TABELA__TBC_GRUPO_ECONOMICO(int key, string navigation)
		{
			TBC_GRUPO_ECONOMICO_TABELA value = Context.TBC_GRUPO_ECONOMICO_TABELA.Include(navigation).FirstOrDefault(e => e.ID_GRUPO_ECONOMICO_CONTROLE == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				// When the property is a single reference, for example one group with ID_GPECON 3,
				// the test succeeds and the caller gets a sequence holding just that group.
				if (result is TBC_GRUPO_ECONOMICO)
					return (new TBC_GRUPO_ECONOMICO[] { ((TBC_GRUPO_ECONOMICO)result) }).AsQueryable();
				else return ((IEnumerable<TBC_GRUPO_ECONOMICO>)result ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Navigates from a TBC_GRUPO_ECONOMICO_TABELA row to rows of its own type, so parent and
		/// result share one element type.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_GRUPO_ECONOMICO_TABELA> GetTBC_GRUPO_ECONOMICO_TABELA__TBC_GRUPO_ECONOMICO_TABELA(int key, string navigation)
		{
			TBC_GRUPO_ECONOMICO_TABELA value = Context.TBC_GRUPO_ECONOMICO_TABELA.Include(navigation).FirstOrDefault(e => e.ID_GRUPO_ECONOMICO_CONTROLE == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is TBC_GRUPO_ECONOMICO_TABELA)
					return (new TBC_GRUPO_ECONOMICO_TABELA[] { ((TBC_GRUPO_ECONOMICO_TABELA)result) }).AsQueryable();
				else return ((IEnumerable<TBC_GRUPO_ECONOMICO_TABELA>)result ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO_TABELA>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Key lookup on ID_INTERMEDIADOR_TRANSACAO, deferred like the other set actions.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_INTERMEDIADOR_TRANSACAO> GetTBC_INTERMEDIADOR_TRANSACAO(int key)
		{
			return Context.TBC_INTERMEDIADOR_TRANSACAO.Where(e => e.ID_INTERMEDIADOR_TRANSACAO == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_INTERMEDIADOR_TRANSACAO> GetTBC_INTERMEDIADOR_TRANSACAO()
		{
			return Context.TBC_INTERMEDIADOR_TRANSACAO.AsQueryable();
		}

		/// <summary>
		/// Loads the TBC_INTERMEDIADOR_TRANSACAO whose ID_INTERMEDIADOR_TRANSACAO equals key and
		/// returns its STK_ROMANEIO_NF rows through navigation; a missing parent gives null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_ROMANEIO_NF> GetTBC_INTERMEDIADOR_TRANSACAO__STK_ROMANEIO_NF(int key, string navigation)
		{
			TBC_INTERMEDIADOR_TRANSACAO value = Context.TBC_INTERMEDIADOR_TRANSACAO.Include(navigation).FirstOrDefault(e => e.ID_INTERMEDIADOR_TRANSACAO == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is STK_ROMANEIO_NF)
					return (new STK_ROMANEIO_NF[] { ((STK_ROMANEIO_NF)result) }).AsQueryable();
				else return ((IEnumerable<STK_ROMANEIO_NF>)result ?? Enumerable.Empty<STK_ROMANEIO_NF>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same pattern, returning TBC_INTERMEDIADOR_TRANSACAO_FILIAL rows from the transaction
		/// intermediary.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> GetTBC_INTERMEDIADOR_TRANSACAO__TBC_INTERMEDIADOR_TRANSACAO_FILIAL(int key, string navigation)
		{
			TBC_INTERMEDIADOR_TRANSACAO value = Context.TBC_INTERMEDIADOR_TRANSACAO.Include(navigation).FirstOrDefault(e => e.ID_INTERMEDIADOR_TRANSACAO == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is TBC_INTERMEDIADOR_TRANSACAO_FILIAL)
					return (new TBC_INTERMEDIADOR_TRANSACAO_FILIAL[] { ((TBC_INTERMEDIADOR_TRANSACAO_FILIAL)result) }).AsQueryable();
				else return ((IEnumerable<TBC_INTERMEDIADOR_TRANSACAO_FILIAL>)result ?? Enumerable.Empty<TBC_INTERMEDIADOR_TRANSACAO_FILIAL>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Key lookup on ID_INTERMEDIADOR_TRANSACAO_FILIAL; the navigation actions for this type
		/// use the same column.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> GetTBC_INTERMEDIADOR_TRANSACAO_FILIAL(int key)
		{
			return Context.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Where(e => e.ID_INTERMEDIADOR_TRANSACAO_FILIAL == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> GetTBC_INTERMEDIADOR_TRANSACAO_FILIAL()
		{
			return Context.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.AsQueryable();
		}

		/// <summary>
		/// Reverse of the action at the intermediary: starts from
		/// TBC_INTERMEDIADOR_TRANSACAO_FILIAL and returns the TBC_INTERMEDIADOR_TRANSACAO it points
		/// to, normally as a one-element sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_INTERMEDIADOR_TRANSACAO> GetTBC_INTERMEDIADOR_TRANSACAO_FILIAL__TBC_INTERMEDIADOR_TRANSACAO(int key, string navigation)
		{
			TBC_INTERMEDIADOR_TRANSACAO_FILIAL value = Context.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_INTERMEDIADOR_TRANSACAO_FILIAL == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is TBC_INTERMEDIADOR_TRANSACAO)
					return (new TBC_INTERMEDIADOR_TRANSACAO[] { ((TBC_INTERMEDIADOR_TRANSACAO)result) }).AsQueryable();
				else return ((IEnumerable<TBC_INTERMEDIADOR_TRANSACAO>)result ?? Enumerable.Empty<TBC_INTERMEDIADOR_TRANSACAO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Starts from TBC_INTERMEDIADOR_TRANSACAO_FILIAL and returns the TBC_FILIAL reached
		/// through navigation, with the same null and empty rules.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_FILIAL> GetTBC_INTERMEDIADOR_TRANSACAO_FILIAL__TBC_FILIAL(int key, string navigation)
		{
			TBC_INTERMEDIADOR_TRANSACAO_FILIAL value = Context.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_INTERMEDIADOR_TRANSACAO_FILIAL == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is TBC_FILIAL)
					return (new TBC_FILIAL[] { ((TBC_FILIAL)result) }).AsQueryable();
				else return ((IEnumerable<TBC_FILIAL>)result ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Key lookup on ID_PFJ; no match gives an empty sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_PFJ> GetTBC_PFJ(int key)
		{
			return Context.TBC_PFJ.Where(e => e.ID_PFJ == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_PFJ> GetTBC_PFJ()
		{
			return Context.TBC_PFJ.AsQueryable();
		}

		/// <summary>
		/// Loads the TBC_PFJ whose ID_PFJ equals key and returns the GEO_CEP reached through
		/// navigation, wrapped as a one-element sequence when it is a single reference.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<GEO_CEP> GetTBC_PFJ__GEO_CEP(int key, string navigation)
		{
			TBC_PFJ value = Context.TBC_PFJ.Include(navigation).FirstOrDefault(e => e.ID_PFJ == key);
			if (value != null)
			{
				object result = value.GetPropertyValue(navigation);
				if (result is GEO_CEP)
					return (new GEO_CEP[] { ((GEO_CEP)result) }).AsQueryable();
				else return ((IEnumerable<GEO_CEP>)result ?? Enumerable.Empty<GEO_CEP>()).AsQueryable();
			}
			// Reached only when no TBC_PFJ has ID_PFJ equal to key.
			return null;
		}
	}
}
