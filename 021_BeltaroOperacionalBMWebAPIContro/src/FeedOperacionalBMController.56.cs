/*
 * Exposes entities of the context through OData GET actions of a partial controller, in two
 * shapes. Key and list actions return composable queries built straight on Context, so filtering
 * runs in the database when the result is enumerated. Navigation actions first load one parent row
 * by key with the named navigation path eagerly included. They then read that navigation from the
 * loaded entity and wrap it as an in-memory queryable: one element for a reference, the
 * collection's items for a collection, and null when no parent row has the key. Every action
 * carries FeedOperacionalBMControllerAuthorize.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Http;
using Beltaro.Tools;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Extensions;
using Beltaro.Business.Tools;


namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// Returns what the caller-named navigation of an LJV_TIPO_PGTO row holds, typed as
		/// CRM_CARGA_LOJA_VENDA_PGTO. The method name does not constrain navigation, so the string
		/// alone decides which property is read, and the type tests decide whether it fits.
		/// Example: a navigation holding 3 matching rows yields a queryable of 3 items, and one
		/// holding a single instance yields 1.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARGA_LOJA_VENDA_PGTO> GetLJV_TIPO_PGTO__CRM_CARGA_LOJA_VENDA_PGTO(byte key, string navigation)
		{
			// Include takes navigation as a path string, so a name that is not a navigation path
			// of LJV_TIPO_PGTO makes the query fail when FirstOrDefault runs it. FirstOrDefault
			// executes at once and gives null when no row has LX_ID_TIPO_PGTO equal to key. The
			// key is a byte, so only ids 0 to 255 can be requested.
			var result = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO ==  key);

			if(result != null)
			{
				// The value is read from the entity already loaded by the query above, so it holds
				// what Include brought in with that same query.
				var resultNavigation = result.GetPropertyValue(navigation);

				// A reference navigation is tested first because a single entity is not an
				// IEnumerable of its type. It is wrapped in a one-element array so both shapes
				// return the same IQueryable type.
				if(resultNavigation is CRM_CARGA_LOJA_VENDA_PGTO)
					return new [] {(CRM_CARGA_LOJA_VENDA_PGTO) resultNavigation}.AsQueryable();

				// Anything that is neither the single type nor an enumerable of it makes this cast
				// throw an InvalidCastException. A null reference navigation is not matched by the
				// "is" test above and gives an empty result.
				return ((IEnumerable<CRM_CARGA_LOJA_VENDA_PGTO>) resultNavigation ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA_PGTO>()).AsQueryable();
			}

			// Null, not an empty sequence, marks that no parent row matched the key. An empty
			// sequence instead means the parent exists and its navigation is empty or null.
			return null;
		}

		/// <summary>
		/// Same steps as the CRM_CARGA_LOJA_VENDA_PGTO action, with LJV_ATENDIMENTO_PGTO_ALTERACAO
		/// as the element type for both the single-entity test and the collection cast.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_PGTO_ALTERACAO> GetLJV_TIPO_PGTO__LJV_ATENDIMENTO_PGTO_ALTERACAO(byte key, string navigation)
		{
			var result = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_ATENDIMENTO_PGTO_ALTERACAO)
					return new [] {(LJV_ATENDIMENTO_PGTO_ALTERACAO) resultNavigation}.AsQueryable();

				// The returned queryable runs over objects already in memory, so any operators
				// applied to it afterwards run in the process, not in SQL.
				return ((IEnumerable<LJV_ATENDIMENTO_PGTO_ALTERACAO>) resultNavigation ?? Enumerable.Empty<LJV_ATENDIMENTO_PGTO_ALTERACAO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Reads a navigation of an LJV_TIPO_PGTO row as LJV_ATENDIMENTO_PGTO items, using the same
		/// load, type test and cast order as the actions above.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_PGTO> GetLJV_TIPO_PGTO__LJV_ATENDIMENTO_PGTO(byte key, string navigation)
		{
			// Each call issues its own query for the parent row, so asking for several navigations
			// of the same key loads that parent once per call.
			var result = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_ATENDIMENTO_PGTO)
					return new [] {(LJV_ATENDIMENTO_PGTO) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_ATENDIMENTO_PGTO>) resultNavigation ?? Enumerable.Empty<LJV_ATENDIMENTO_PGTO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves LJV_CAIXA_FECHAMENTO items from a navigation of one LJV_TIPO_PGTO row; an unknown
		/// key gives null rather than an empty result.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_CAIXA_FECHAMENTO> GetLJV_TIPO_PGTO__LJV_CAIXA_FECHAMENTO(byte key, string navigation)
		{
			var result = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_CAIXA_FECHAMENTO)
					return new [] {(LJV_CAIXA_FECHAMENTO) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_CAIXA_FECHAMENTO>) resultNavigation ?? Enumerable.Empty<LJV_CAIXA_FECHAMENTO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves LJV_CAIXA_LANCAMENTO items from a navigation of one LJV_TIPO_PGTO row, with the
		/// single and collection shapes handled as above.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_CAIXA_LANCAMENTO> GetLJV_TIPO_PGTO__LJV_CAIXA_LANCAMENTO(byte key, string navigation)
		{
			var result = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_CAIXA_LANCAMENTO)
					return new [] {(LJV_CAIXA_LANCAMENTO) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_CAIXA_LANCAMENTO>) resultNavigation ?? Enumerable.Empty<LJV_CAIXA_LANCAMENTO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves LJV_CAIXA_RECEBIMENTO_PGTO items from a navigation of one LJV_TIPO_PGTO row
		/// looked up by its byte key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_CAIXA_RECEBIMENTO_PGTO> GetLJV_TIPO_PGTO__LJV_CAIXA_RECEBIMENTO_PGTO(byte key, string navigation)
		{
			var result = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_CAIXA_RECEBIMENTO_PGTO)
					return new [] {(LJV_CAIXA_RECEBIMENTO_PGTO) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_CAIXA_RECEBIMENTO_PGTO>) resultNavigation ?? Enumerable.Empty<LJV_CAIXA_RECEBIMENTO_PGTO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves LJV_COMISSAO_REGRA_TIPO_PGTO items from a navigation of one LJV_TIPO_PGTO row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_COMISSAO_REGRA_TIPO_PGTO> GetLJV_TIPO_PGTO__LJV_COMISSAO_REGRA_TIPO_PGTO(byte key, string navigation)
		{
			var result = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_COMISSAO_REGRA_TIPO_PGTO)
					return new [] {(LJV_COMISSAO_REGRA_TIPO_PGTO) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_COMISSAO_REGRA_TIPO_PGTO>) resultNavigation ?? Enumerable.Empty<LJV_COMISSAO_REGRA_TIPO_PGTO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves LJV_CONDICAO_PAGAMENTO items from a navigation of one LJV_TIPO_PGTO row; a
		/// reference holding one instance comes back as a one-element sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_CONDICAO_PAGAMENTO> GetLJV_TIPO_PGTO__LJV_CONDICAO_PAGAMENTO(byte key, string navigation)
		{
			var result = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_CONDICAO_PAGAMENTO)
					return new [] {(LJV_CONDICAO_PAGAMENTO) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_CONDICAO_PAGAMENTO>) resultNavigation ?? Enumerable.Empty<LJV_CONDICAO_PAGAMENTO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves LJV_CONDICAO_PAGAMENTO_PARCELA items from a navigation of one LJV_TIPO_PGTO row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_CONDICAO_PAGAMENTO_PARCELA> GetLJV_TIPO_PGTO__LJV_CONDICAO_PAGAMENTO_PARCELA(byte key, string navigation)
		{
			var result = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_CONDICAO_PAGAMENTO_PARCELA)
					return new [] {(LJV_CONDICAO_PAGAMENTO_PARCELA) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_CONDICAO_PAGAMENTO_PARCELA>) resultNavigation ?? Enumerable.Empty<LJV_CONDICAO_PAGAMENTO_PARCELA>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves LJV_CTRL_CONFERENCIA items from a navigation of one LJV_TIPO_PGTO row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_CTRL_CONFERENCIA> GetLJV_TIPO_PGTO__LJV_CTRL_CONFERENCIA(byte key, string navigation)
		{
			var result = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_CTRL_CONFERENCIA)
					return new [] {(LJV_CTRL_CONFERENCIA) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_CTRL_CONFERENCIA>) resultNavigation ?? Enumerable.Empty<LJV_CTRL_CONFERENCIA>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves LJV_PEDIDO_PGTO items from a navigation of one LJV_TIPO_PGTO row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_PEDIDO_PGTO> GetLJV_TIPO_PGTO__LJV_PEDIDO_PGTO(byte key, string navigation)
		{
			var result = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_PEDIDO_PGTO)
					return new [] {(LJV_PEDIDO_PGTO) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_PEDIDO_PGTO>) resultNavigation ?? Enumerable.Empty<LJV_PEDIDO_PGTO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves PRM_PROMOCAO_FILTRO_TIPO_PGTO items from a navigation of one LJV_TIPO_PGTO row;
		/// this is the last action keyed by LX_ID_TIPO_PGTO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRM_PROMOCAO_FILTRO_TIPO_PGTO> GetLJV_TIPO_PGTO__PRM_PROMOCAO_FILTRO_TIPO_PGTO(byte key, string navigation)
		{
			var result = Context.LJV_TIPO_PGTO.Include(navigation).FirstOrDefault(e => e.LX_ID_TIPO_PGTO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is PRM_PROMOCAO_FILTRO_TIPO_PGTO)
					return new [] {(PRM_PROMOCAO_FILTRO_TIPO_PGTO) resultNavigation}.AsQueryable();

				return ((IEnumerable<PRM_PROMOCAO_FILTRO_TIPO_PGTO>) resultNavigation ?? Enumerable.Empty<PRM_PROMOCAO_FILTRO_TIPO_PGTO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Filters by ID_TRANSACAO with Where instead of loading a single row. A key with no row
		/// therefore gives an empty sequence rather than null, and nothing is sent to the database
		/// until the result is enumerated.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_TRANSACAO> GetLJV_TRANSACAO(long key)
		{
			return Context.LJV_TRANSACAO.Where(e => e.ID_TRANSACAO == key);
		}

		/// <summary>
		/// Returns the whole LJV_TRANSACAO set as an unexecuted query, so how many rows come back
		/// depends only on what is composed onto it before enumeration. It shares its name with the
		/// keyed action and differs only by parameter list.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_TRANSACAO> GetLJV_TRANSACAO()
		{
			return Context.LJV_TRANSACAO;
		}

		/// <summary>
		/// Navigation actions for LJV_TRANSACAO take a long key, matching the type of ID_TRANSACAO
		/// used in the keyed action.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_MODULO> GetLJV_TRANSACAO__LJV_MODULO(long key, string navigation)
		{
			// The row is found by ID_TRANSACAO with the named navigation path included, and null
			// comes back from FirstOrDefault when no row matches.
			var result = Context.LJV_TRANSACAO.Include(navigation).FirstOrDefault(e => e.ID_TRANSACAO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_MODULO)
					return new [] {(LJV_MODULO) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_MODULO>) resultNavigation ?? Enumerable.Empty<LJV_MODULO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves LJV_PERFIL_REGRA_TRANSACAO items from a navigation of one LJV_TRANSACAO row, with
		/// the same null-on-missing-parent rule.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_PERFIL_REGRA_TRANSACAO> GetLJV_TRANSACAO__LJV_PERFIL_REGRA_TRANSACAO(long key, string navigation)
		{
			var result = Context.LJV_TRANSACAO.Include(navigation).FirstOrDefault(e => e.ID_TRANSACAO ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_PERFIL_REGRA_TRANSACAO)
					return new [] {(LJV_PERFIL_REGRA_TRANSACAO) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_PERFIL_REGRA_TRANSACAO>) resultNavigation ?? Enumerable.Empty<LJV_PERFIL_REGRA_TRANSACAO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Like the LJV_TRANSACAO pair, but keyed by an int ID_VENDEDOR; an unmatched key yields an
		/// empty sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_VENDEDOR> GetLJV_VENDEDOR(int key)
		{
			return Context.LJV_VENDEDOR.Where(e => e.ID_VENDEDOR == key);
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_VENDEDOR> GetLJV_VENDEDOR()
		{
			return Context.LJV_VENDEDOR;
		}

		/// <summary>
		/// Navigation here goes from LJV_VENDEDOR to LJV_VENDEDOR. The is test matches when the
		/// navigation holds one LJV_VENDEDOR, and a collection of LJV_VENDEDOR goes through the
		/// cast, so a single action serves both self-referencing shapes.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_VENDEDOR> GetLJV_VENDEDOR__LJV_VENDEDOR(int key, string navigation)
		{
			// The parent is loaded with the same entity type it may return, so the row read here
			// and the rows it returns are separate entities unless the navigation points back to
			// itself.
			var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_VENDEDOR)
					return new [] {(LJV_VENDEDOR) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_VENDEDOR>) resultNavigation ?? Enumerable.Empty<LJV_VENDEDOR>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves LJV_LOJA items from a navigation of one LJV_VENDEDOR row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_LOJA> GetLJV_VENDEDOR__LJV_LOJA(int key, string navigation)
		{
			var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_LOJA)
					return new [] {(LJV_LOJA) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_LOJA>) resultNavigation ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves TBC_GRUPO_ECONOMICO items from a navigation of one LJV_VENDEDOR row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_GRUPO_ECONOMICO> GetLJV_VENDEDOR__TBC_GRUPO_ECONOMICO(int key, string navigation)
		{
			var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is TBC_GRUPO_ECONOMICO)
					return new [] {(TBC_GRUPO_ECONOMICO) resultNavigation}.AsQueryable();

				return ((IEnumerable<TBC_GRUPO_ECONOMICO>) resultNavigation ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves TCS_USUARIO items from a navigation of one LJV_VENDEDOR row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TCS_USUARIO> GetLJV_VENDEDOR__TCS_USUARIO(int key, string navigation)
		{
			var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is TCS_USUARIO)
					return new [] {(TCS_USUARIO) resultNavigation}.AsQueryable();

				return ((IEnumerable<TCS_USUARIO>) resultNavigation ?? Enumerable.Empty<TCS_USUARIO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves CRM_CARTEIRA items from a navigation of one LJV_VENDEDOR row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_CARTEIRA> GetLJV_VENDEDOR__CRM_CARTEIRA(int key, string navigation)
		{
			var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is CRM_CARTEIRA)
					return new [] {(CRM_CARTEIRA) resultNavigation}.AsQueryable();

				return ((IEnumerable<CRM_CARTEIRA>) resultNavigation ?? Enumerable.Empty<CRM_CARTEIRA>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves CRM_FID_LANCAMENTO items from a navigation of one LJV_VENDEDOR row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<CRM_FID_LANCAMENTO> GetLJV_VENDEDOR__CRM_FID_LANCAMENTO(int key, string navigation)
		{
			var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is CRM_FID_LANCAMENTO)
					return new [] {(CRM_FID_LANCAMENTO) resultNavigation}.AsQueryable();

				return ((IEnumerable<CRM_FID_LANCAMENTO>) resultNavigation ?? Enumerable.Empty<CRM_FID_LANCAMENTO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves LJV_ATENDIMENTO_DESCONTO items from a navigation of one LJV_VENDEDOR row.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_DESCONTO> GetLJV_VENDEDOR__LJV_ATENDIMENTO_DESCONTO(int key, string navigation)
		{
			var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_ATENDIMENTO_DESCONTO)
					return new [] {(LJV_ATENDIMENTO_DESCONTO) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_ATENDIMENTO_DESCONTO>) resultNavigation ?? Enumerable.Empty<LJV_ATENDIMENTO_DESCONTO>()).AsQueryable();
			}

			return null;
		}

		/// <summary>
		/// Serves LJV_ATENDIMENTO_VENDEDOR items from a navigation of one LJV_VENDEDOR row,
		/// following the same load, test and cast steps as every navigation action above.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_VENDEDOR> GetLJV_VENDEDOR__LJV_ATENDIMENTO_VENDEDOR(int key, string navigation)
		{
			var result = Context.LJV_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_VENDEDOR ==  key);

			if(result != null)
			{
				var resultNavigation = result.GetPropertyValue(navigation);

				if(resultNavigation is LJV_ATENDIMENTO_VENDEDOR)
					return new [] {(LJV_ATENDIMENTO_VENDEDOR) resultNavigation}.AsQueryable();

				return ((IEnumerable<LJV_ATENDIMENTO_VENDEDOR>) resultNavigation ?? Enumerable.Empty<LJV_ATENDIMENTO_VENDEDOR>()).AsQueryable();
			}

			// Reached only when no LJV_VENDEDOR row has ID_VENDEDOR equal to key, so callers must
			// treat null differently from an empty result.
			return null;
		}

	}
}
