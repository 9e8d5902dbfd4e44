/*
 * Serves read-only actions of an OData Web API controller over TBC_FILIAL and TBC_FORNECEDOR rows
 * reached through the shared Context member. Most actions follow one pattern. They load a single
 * parent row by integer key, pass the caller's navigation string to Include, and read the value of
 * that navigation from the loaded entity with GetPropertyValue. They then return it as an
 * IQueryable of the expected element type, whether it held one entity or a collection. The two
 * GetTBC_FORNECEDOR overloads instead return deferred queries over the supplier set, and every
 * action carries the FeedOperacionalBMControllerAuthorize attribute.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// Returns the LJV_CTRL value reached from the branch whose ID_FILIAL_PFJ equals key,
		/// through the navigation named by the navigation argument. Traced outcomes: if no row
		/// matches key 5, the result is null. If a matching row's navigation value is null, the
		/// result is an empty queryable. A single LJV_CTRL gives a one-element queryable, and a
		/// collection of three gives a queryable over those three. Callers must tell null (no
		/// parent) apart from empty (a parent with no related rows).
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_CTRL> GetTBC_FILIAL__LJV_CTRL(int key, string navigation)
		{
			// FirstOrDefault runs the query at once, so the parent and whatever Include brings in
			// are materialised here; every later step works on objects in memory. Nothing here
			// checks the navigation string before it reaches Include and GetPropertyValue.
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			// The only path that returns null is a missing parent; every other path returns a
			// sequence, possibly empty.
			if (currentObject != null)
			{
				// The same string that was passed to Include picks the property that is read, so
				// the loaded data and the returned data are tied to one navigation name.
				var navigationObject = currentObject.GetPropertyValue(navigation);

				// A reference navigation holds a single entity. Wrapping it in a one-element array
				// keeps one IQueryable return type for reference and collection navigations alike.
				// A null value fails this is-test and falls through to the next line.
				if (navigationObject is LJV_CTRL)
					return new LJV_CTRL[] { (LJV_CTRL)navigationObject }.AsQueryable();

				// A null navigation value casts to a null sequence, and ?? replaces it with an
				// empty one. Any other value must implement IEnumerable<LJV_CTRL>; if navigation
				// names a property of some other type, the explicit cast throws
				// InvalidCastException. AsQueryable over an in-memory sequence makes any later
				// query operators run in memory, unless the value already is an IQueryable, which
				// is returned as it is.
				return ((IEnumerable<LJV_CTRL>)navigationObject ?? Enumerable.Empty<LJV_CTRL>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Same load, read and wrap steps as the LJV_CTRL action, typed for LJV_ECF. Only the
		/// element type changes, in the return type, the is-test, both casts and the empty
		/// fallback, so all of them must stay in step when this pattern is copied.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ECF> GetTBC_FILIAL__LJV_ECF(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is LJV_ECF)
					return new LJV_ECF[] { (LJV_ECF)navigationObject }.AsQueryable();

				return ((IEnumerable<LJV_ECF>)navigationObject ?? Enumerable.Empty<LJV_ECF>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Typed for LJV_LOJA; the parent is still matched on ID_FILIAL_PFJ, so key is always a
		/// branch key, whatever navigation is requested.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_LOJA> GetTBC_FILIAL__LJV_LOJA(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is LJV_LOJA)
					return new LJV_LOJA[] { (LJV_LOJA)navigationObject }.AsQueryable();

				return ((IEnumerable<LJV_LOJA>)navigationObject ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_LOJA_TRANSF_FILIAL> GetTBC_FILIAL__LJV_LOJA_TRANSF_FILIAL(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is LJV_LOJA_TRANSF_FILIAL)
					return new LJV_LOJA_TRANSF_FILIAL[] { (LJV_LOJA_TRANSF_FILIAL)navigationObject }.AsQueryable();

				return ((IEnumerable<LJV_LOJA_TRANSF_FILIAL>)navigationObject ?? Enumerable.Empty<LJV_LOJA_TRANSF_FILIAL>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Typed for LJV_PEDIDO. A navigation that names a property of a different element type
		/// passes Include but fails at the cast below.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_PEDIDO> GetTBC_FILIAL__LJV_PEDIDO(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is LJV_PEDIDO)
					return new LJV_PEDIDO[] { (LJV_PEDIDO)navigationObject }.AsQueryable();

				return ((IEnumerable<LJV_PEDIDO>)navigationObject ?? Enumerable.Empty<LJV_PEDIDO>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_PERFIL_FILIAL> GetTBC_FILIAL__LJV_PERFIL_FILIAL(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is LJV_PERFIL_FILIAL)
					return new LJV_PERFIL_FILIAL[] { (LJV_PERFIL_FILIAL)navigationObject }.AsQueryable();

				return ((IEnumerable<LJV_PERFIL_FILIAL>)navigationObject ?? Enumerable.Empty<LJV_PERFIL_FILIAL>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LNF_CONDICAO_PAGAMENTO_FILTRO> GetTBC_FILIAL__LNF_CONDICAO_PAGAMENTO_FILTRO(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is LNF_CONDICAO_PAGAMENTO_FILTRO)
					return new LNF_CONDICAO_PAGAMENTO_FILTRO[] { (LNF_CONDICAO_PAGAMENTO_FILTRO)navigationObject }.AsQueryable();

				return ((IEnumerable<LNF_CONDICAO_PAGAMENTO_FILTRO>)navigationObject ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO_FILTRO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Typed for PRD_REMARCACAO_FILIAL; the element type is fixed by the method, while the
		/// property read comes from the caller's string.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_REMARCACAO_FILIAL> GetTBC_FILIAL__PRD_REMARCACAO_FILIAL(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is PRD_REMARCACAO_FILIAL)
					return new PRD_REMARCACAO_FILIAL[] { (PRD_REMARCACAO_FILIAL)navigationObject }.AsQueryable();

				return ((IEnumerable<PRD_REMARCACAO_FILIAL>)navigationObject ?? Enumerable.Empty<PRD_REMARCACAO_FILIAL>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_REMARCACAO> GetTBC_FILIAL__PRD_REMARCACAO(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is PRD_REMARCACAO)
					return new PRD_REMARCACAO[] { (PRD_REMARCACAO)navigationObject }.AsQueryable();

				return ((IEnumerable<PRD_REMARCACAO>)navigationObject ?? Enumerable.Empty<PRD_REMARCACAO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Typed for PRD_SKU_FILIAL; a collection navigation is returned in full, since no
		/// filtering happens before AsQueryable.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_FILIAL> GetTBC_FILIAL__PRD_SKU_FILIAL(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is PRD_SKU_FILIAL)
					return new PRD_SKU_FILIAL[] { (PRD_SKU_FILIAL)navigationObject }.AsQueryable();

				return ((IEnumerable<PRD_SKU_FILIAL>)navigationObject ?? Enumerable.Empty<PRD_SKU_FILIAL>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_LIMITE_DESCONTO> GetTBC_FILIAL__PRD_SKU_LIMITE_DESCONTO(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is PRD_SKU_LIMITE_DESCONTO)
					return new PRD_SKU_LIMITE_DESCONTO[] { (PRD_SKU_LIMITE_DESCONTO)navigationObject }.AsQueryable();

				return ((IEnumerable<PRD_SKU_LIMITE_DESCONTO>)navigationObject ?? Enumerable.Empty<PRD_SKU_LIMITE_DESCONTO>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRECO_HISTORICO> GetTBC_FILIAL__PRD_SKU_PRECO_HISTORICO(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is PRD_SKU_PRECO_HISTORICO)
					return new PRD_SKU_PRECO_HISTORICO[] { (PRD_SKU_PRECO_HISTORICO)navigationObject }.AsQueryable();

				return ((IEnumerable<PRD_SKU_PRECO_HISTORICO>)navigationObject ?? Enumerable.Empty<PRD_SKU_PRECO_HISTORICO>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRECO> GetTBC_FILIAL__PRD_SKU_PRECO(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is PRD_SKU_PRECO)
					return new PRD_SKU_PRECO[] { (PRD_SKU_PRECO)navigationObject }.AsQueryable();

				return ((IEnumerable<PRD_SKU_PRECO>)navigationObject ?? Enumerable.Empty<PRD_SKU_PRECO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Typed for STK_CUSTO, with the same null-versus-empty outcomes as the other branch
		/// actions.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_CUSTO> GetTBC_FILIAL__STK_CUSTO(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is STK_CUSTO)
					return new STK_CUSTO[] { (STK_CUSTO)navigationObject }.AsQueryable();

				return ((IEnumerable<STK_CUSTO>)navigationObject ?? Enumerable.Empty<STK_CUSTO>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_DEPOSITO> GetTBC_FILIAL__STK_DEPOSITO(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is STK_DEPOSITO)
					return new STK_DEPOSITO[] { (STK_DEPOSITO)navigationObject }.AsQueryable();

				return ((IEnumerable<STK_DEPOSITO>)navigationObject ?? Enumerable.Empty<STK_DEPOSITO>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_INVENTARIO_DOME> GetTBC_FILIAL__STK_INVENTARIO_DOME(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is STK_INVENTARIO_DOME)
					return new STK_INVENTARIO_DOME[] { (STK_INVENTARIO_DOME)navigationObject }.AsQueryable();

				return ((IEnumerable<STK_INVENTARIO_DOME>)navigationObject ?? Enumerable.Empty<STK_INVENTARIO_DOME>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Typed for STK_MOV_SKU_INTEGRACAO_LOG; any paging or filtering applied to the result runs
		/// over the already loaded collection.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_MOV_SKU_INTEGRACAO_LOG> GetTBC_FILIAL__STK_MOV_SKU_INTEGRACAO_LOG(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is STK_MOV_SKU_INTEGRACAO_LOG)
					return new STK_MOV_SKU_INTEGRACAO_LOG[] { (STK_MOV_SKU_INTEGRACAO_LOG)navigationObject }.AsQueryable();

				return ((IEnumerable<STK_MOV_SKU_INTEGRACAO_LOG>)navigationObject ?? Enumerable.Empty<STK_MOV_SKU_INTEGRACAO_LOG>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_MOV_SKU_INTEGRACAO> GetTBC_FILIAL__STK_MOV_SKU_INTEGRACAO(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is STK_MOV_SKU_INTEGRACAO)
					return new STK_MOV_SKU_INTEGRACAO[] { (STK_MOV_SKU_INTEGRACAO)navigationObject }.AsQueryable();

				return ((IEnumerable<STK_MOV_SKU_INTEGRACAO>)navigationObject ?? Enumerable.Empty<STK_MOV_SKU_INTEGRACAO>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_PAF_ECF_ESTOQUE_CONTROLE> GetTBC_FILIAL__STK_PAF_ECF_ESTOQUE_CONTROLE(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is STK_PAF_ECF_ESTOQUE_CONTROLE)
					return new STK_PAF_ECF_ESTOQUE_CONTROLE[] { (STK_PAF_ECF_ESTOQUE_CONTROLE)navigationObject }.AsQueryable();

				return ((IEnumerable<STK_PAF_ECF_ESTOQUE_CONTROLE>)navigationObject ?? Enumerable.Empty<STK_PAF_ECF_ESTOQUE_CONTROLE>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_ROMANEIO_AJUSTE_INTEGRACAO> GetTBC_FILIAL__STK_ROMANEIO_AJUSTE_INTEGRACAO(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is STK_ROMANEIO_AJUSTE_INTEGRACAO)
					return new STK_ROMANEIO_AJUSTE_INTEGRACAO[] { (STK_ROMANEIO_AJUSTE_INTEGRACAO)navigationObject }.AsQueryable();

				return ((IEnumerable<STK_ROMANEIO_AJUSTE_INTEGRACAO>)navigationObject ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_INTEGRACAO>()).AsQueryable();
			}

			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_ROMANEIO> GetTBC_FILIAL__STK_ROMANEIO(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is STK_ROMANEIO)
					return new STK_ROMANEIO[] { (STK_ROMANEIO)navigationObject }.AsQueryable();

				return ((IEnumerable<STK_ROMANEIO>)navigationObject ?? Enumerable.Empty<STK_ROMANEIO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Last branch navigation action, typed for TBC_INTERMEDIADOR_TRANSACAO_FILIAL and built
		/// the same way as the ones above.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> GetTBC_FILIAL__TBC_INTERMEDIADOR_TRANSACAO_FILIAL(int key, string navigation)
		{
			var currentObject = Context.TBC_FILIAL.Include(navigation).FirstOrDefault(e => e.ID_FILIAL_PFJ == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is TBC_INTERMEDIADOR_TRANSACAO_FILIAL)
					return new TBC_INTERMEDIADOR_TRANSACAO_FILIAL[] { (TBC_INTERMEDIADOR_TRANSACAO_FILIAL)navigationObject }.AsQueryable();

				return ((IEnumerable<TBC_INTERMEDIADOR_TRANSACAO_FILIAL>)navigationObject ?? Enumerable.Empty<TBC_INTERMEDIADOR_TRANSACAO_FILIAL>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Filters the supplier set by ID_FORNECEDOR but stays a deferred query, so nothing runs
		/// until the result is enumerated. An unknown key gives an empty result, not the null that
		/// the navigation actions return for a missing parent.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_FORNECEDOR> GetTBC_FORNECEDOR(int key)
		{
			// AsQueryable on a value that already is queryable returns the same query, so
			// operators composed on it later can still be translated by its provider.
			return Context.TBC_FORNECEDOR.Where(e => e.ID_FORNECEDOR == key).AsQueryable();
		}

		/// <summary>
		/// Parameterless overload, told apart from the keyed one only by its signature. It returns
		/// the whole supplier set unfiltered, so any limit on size has to come from whatever
		/// composes on or enumerates the query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_FORNECEDOR> GetTBC_FORNECEDOR()
		{
			return Context.TBC_FORNECEDOR.AsQueryable();
		}

		/// <summary>
		/// Navigation lookup that starts from a supplier instead of a branch. The parent is found
		/// by ID_FORNECEDOR, and the related value is returned as TCS_MOEDA_INDICADOR.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TCS_MOEDA_INDICADOR> GetTBC_FORNECEDOR__TCS_MOEDA_INDICADOR(int key, string navigation)
		{
			// Include and the key match run against TBC_FORNECEDOR here, so navigation must name a
			// path of the supplier entity, not of the branch entity used above.
			var currentObject = Context.TBC_FORNECEDOR.Include(navigation).FirstOrDefault(e => e.ID_FORNECEDOR == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is TCS_MOEDA_INDICADOR)
					return new TCS_MOEDA_INDICADOR[] { (TCS_MOEDA_INDICADOR)navigationObject }.AsQueryable();

				return ((IEnumerable<TCS_MOEDA_INDICADOR>)navigationObject ?? Enumerable.Empty<TCS_MOEDA_INDICADOR>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Typed for TBC_PFJ. If the named navigation holds a single TBC_PFJ, the result has
		/// exactly one element.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_PFJ> GetTBC_FORNECEDOR__TBC_PFJ(int key, string navigation)
		{
			var currentObject = Context.TBC_FORNECEDOR.Include(navigation).FirstOrDefault(e => e.ID_FORNECEDOR == key);

			if (currentObject != null)
			{
				var navigationObject = currentObject.GetPropertyValue(navigation);

				if (navigationObject is TBC_PFJ)
					return new TBC_PFJ[] { (TBC_PFJ)navigationObject }.AsQueryable();

				return ((IEnumerable<TBC_PFJ>)navigationObject ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable();
			}

			// As in the branch actions, null here means that no supplier matched key.
			return null;
		}

	}
}
