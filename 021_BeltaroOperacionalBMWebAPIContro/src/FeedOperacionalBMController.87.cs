/*
 * Exposes OData read endpoints over Context for suppliers (TBC_FORNECEDOR) and economic groups
 * (TBC_GRUPO_ECONOMICO). It returns the economic-group set, one group by key, and the related rows
 * reached through a navigation named in the request. Every navigation method follows one path: it
 * eager-loads the named navigation with Include, takes the first parent whose key matches, looks
 * up that property by name and turns a single entity or a collection into an IQueryable. A missing
 * parent yields null, while a null or empty navigation yields an empty sequence.
 */
using System.Linq;
using System.Web.Http;
using System.Data.Entity;
using System.Collections.Generic;
using System.Web.Http.OData;
using Beltaro.Tools;
using Beltaro.Operacional.BM.WebAPI;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM.WebAPI.Controllers;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : System.Web.Http.OData.ODataController
	{
		/// <summary>
		/// Returns the LNF_CONDICAO_PAGAMENTO rows linked to the supplier with this key through the
		/// property named by navigation. The navigation methods below repeat this body and change
		/// only the element type, the parent set and its key column.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<LNF_CONDICAO_PAGAMENTO> GetTBC_FORNECEDOR__LNF_CONDICAO_PAGAMENTO(int key, string navigation)
		{
			// The same navigation string is used here as the eager-load path and below as the
			// property name, so both steps rely on it naming a navigation property of
			// TBC_FORNECEDOR. FirstOrDefault runs the query once and gives null when no supplier
			// has ID_FORNECEDOR equal to key.
			var result = Context.TBC_FORNECEDOR.Include(navigation).FirstOrDefault(e => e.ID_FORNECEDOR == key);
			if (result != null)
			{
				// The value is looked up with the navigation name, so which branch runs depends on
				// the navigation's shape: a reference navigation holds one entity, a collection
				// navigation holds a sequence.
				var value = result.GetPropertyValue(navigation);
				// Example: a reference holding one payment condition becomes a one-item list, and
				// a collection holding three becomes three items. A null reference fails the is
				// test, casts to a null IEnumerable, and the ?? turns it into an empty sequence. A
				// value of any other type makes the cast throw InvalidCastException.
				if (value is LNF_CONDICAO_PAGAMENTO)
					return new List<LNF_CONDICAO_PAGAMENTO>() { (LNF_CONDICAO_PAGAMENTO)value }.AsQueryable();
				else
					return ((IEnumerable<LNF_CONDICAO_PAGAMENTO>)value ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO>()).AsQueryable();
			}
			// Null, not an empty sequence, marks a supplier that does not exist, which keeps that
			// case apart from a supplier that has no related rows.
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for MVD_DOCUMENTO_CLASSE navigations of a supplier, keyed by ID_FORNECEDOR.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<MVD_DOCUMENTO_CLASSE> GetTBC_FORNECEDOR__MVD_DOCUMENTO_CLASSE(int key, string navigation)
		{
			// Include loads the navigation in the same query as the supplier, so the property read
			// below already holds the related rows instead of needing a second round trip.
			var result = Context.TBC_FORNECEDOR.Include(navigation).FirstOrDefault(e => e.ID_FORNECEDOR == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				// The is test only matches when the named navigation is a single
				// MVD_DOCUMENTO_CLASSE reference; collections fall to the cast.
				if (value is MVD_DOCUMENTO_CLASSE)
					return new List<MVD_DOCUMENTO_CLASSE>() { (MVD_DOCUMENTO_CLASSE)value }.AsQueryable();
				else
					return ((IEnumerable<MVD_DOCUMENTO_CLASSE>)value ?? Enumerable.Empty<MVD_DOCUMENTO_CLASSE>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same lookup for GALRALIO_PEDIDO navigations of a supplier. The returned sequence is built
		/// from memory, so later filters and paging are not sent to the database.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<GALRALIO_PEDIDO> GetTBC_FORNECEDOR__GALRALIO_PEDIDO(int key, string navigation)
		{
			// Because of the eager load, the whole related order collection is fetched together
			// with the supplier before any OData options are applied.
			var result = Context.TBC_FORNECEDOR.Include(navigation).FirstOrDefault(e => e.ID_FORNECEDOR == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is GALRALIO_PEDIDO)
					return new List<GALRALIO_PEDIDO>() { (GALRALIO_PEDIDO)value }.AsQueryable();
				else
					return ((IEnumerable<GALRALIO_PEDIDO>)value ?? Enumerable.Empty<GALRALIO_PEDIDO>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for LNF_CONDICAO_PAGAMENTO_FILTRO navigations of a supplier.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<LNF_CONDICAO_PAGAMENTO_FILTRO> GetTBC_FORNECEDOR__LNF_CONDICAO_PAGAMENTO_FILTRO(int key, string navigation)
		{
			var result = Context.TBC_FORNECEDOR.Include(navigation).FirstOrDefault(e => e.ID_FORNECEDOR == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LNF_CONDICAO_PAGAMENTO_FILTRO)
					return new List<LNF_CONDICAO_PAGAMENTO_FILTRO>() { (LNF_CONDICAO_PAGAMENTO_FILTRO)value }.AsQueryable();
				else
					return ((IEnumerable<LNF_CONDICAO_PAGAMENTO_FILTRO>)value ?? Enumerable.Empty<LNF_CONDICAO_PAGAMENTO_FILTRO>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for PRD_SKU_FORNECEDOR; an unknown key returns null even when the
		/// navigation name is valid.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<PRD_SKU_FORNECEDOR> GetTBC_FORNECEDOR__PRD_SKU_FORNECEDOR(int key, string navigation)
		{
			var result = Context.TBC_FORNECEDOR.Include(navigation).FirstOrDefault(e => e.ID_FORNECEDOR == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is PRD_SKU_FORNECEDOR)
					return new List<PRD_SKU_FORNECEDOR>() { (PRD_SKU_FORNECEDOR)value }.AsQueryable();
				else
					return ((IEnumerable<PRD_SKU_FORNECEDOR>)value ?? Enumerable.Empty<PRD_SKU_FORNECEDOR>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Returns the economic groups whose ID_GPECON equals key as a deferred query, so OData
		/// options can still be composed onto it before it runs. Unlike the navigation methods, no
		/// match gives an empty result, not null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<TBC_GRUPO_ECONOMICO> GetTBC_GRUPO_ECONOMICO(int key)
		{
			return Context.TBC_GRUPO_ECONOMICO.Where(e => e.ID_GPECON == key);
		}
		
		/// <summary>
		/// Returns the whole TBC_GRUPO_ECONOMICO set unfiltered and unexecuted; any filtering,
		/// ordering or paging comes from what the caller composes on top.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<TBC_GRUPO_ECONOMICO> GetTBC_GRUPO_ECONOMICO()
		{
			return Context.TBC_GRUPO_ECONOMICO;
		}
		
		
		
		/// <summary>
		/// Self-referencing lookup: parent and result are both TBC_GRUPO_ECONOMICO, so the named
		/// navigation may be a single related group or a collection of groups, and the branch below
		/// handles either shape.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<TBC_GRUPO_ECONOMICO> GetTBC_GRUPO_ECONOMICO__TBC_GRUPO_ECONOMICO(int key, string navigation)
		{
			// From here on the parent is an economic group and the match is on ID_GPECON instead
			// of ID_FORNECEDOR; the rest of the lookup is unchanged.
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				// A single group reference passes the is test and is wrapped in a one-item list,
				// while a collection of groups takes the else branch.
				if (value is TBC_GRUPO_ECONOMICO)
					return new List<TBC_GRUPO_ECONOMICO>() { (TBC_GRUPO_ECONOMICO)value }.AsQueryable();
				else
					return ((IEnumerable<TBC_GRUPO_ECONOMICO>)value ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for TBC_PFJ navigations of an economic group.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<TBC_PFJ> GetTBC_GRUPO_ECONOMICO__TBC_PFJ(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is TBC_PFJ)
					return new List<TBC_PFJ>() { (TBC_PFJ)value }.AsQueryable();
				else
					return ((IEnumerable<TBC_PFJ>)value ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for TCS_MOEDA_INDICADOR; a null reference navigation comes back as an empty
		/// sequence, not null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<TCS_MOEDA_INDICADOR> GetTBC_GRUPO_ECONOMICO__TCS_MOEDA_INDICADOR(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is TCS_MOEDA_INDICADOR)
					return new List<TCS_MOEDA_INDICADOR>() { (TCS_MOEDA_INDICADOR)value }.AsQueryable();
				else
					return ((IEnumerable<TCS_MOEDA_INDICADOR>)value ?? Enumerable.Empty<TCS_MOEDA_INDICADOR>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for ADT_LOG_OCORRENCIA; every related log row is loaded into memory by
		/// Include before it is wrapped as a queryable.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<ADT_LOG_OCORRENCIA> GetTBC_GRUPO_ECONOMICO__ADT_LOG_OCORRENCIA(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is ADT_LOG_OCORRENCIA)
					return new List<ADT_LOG_OCORRENCIA>() { (ADT_LOG_OCORRENCIA)value }.AsQueryable();
				else
					return ((IEnumerable<ADT_LOG_OCORRENCIA>)value ?? Enumerable.Empty<ADT_LOG_OCORRENCIA>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for CRM_CARGA_LOJA_VENDA navigations of an economic group.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<CRM_CARGA_LOJA_VENDA> GetTBC_GRUPO_ECONOMICO__CRM_CARGA_LOJA_VENDA(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is CRM_CARGA_LOJA_VENDA)
					return new List<CRM_CARGA_LOJA_VENDA>() { (CRM_CARGA_LOJA_VENDA)value }.AsQueryable();
				else
					return ((IEnumerable<CRM_CARGA_LOJA_VENDA>)value ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for CRM_PFJ_COAF navigations of an economic group.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<CRM_PFJ_COAF> GetTBC_GRUPO_ECONOMICO__CRM_PFJ_COAF(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is CRM_PFJ_COAF)
					return new List<CRM_PFJ_COAF>() { (CRM_PFJ_COAF)value }.AsQueryable();
				else
					return ((IEnumerable<CRM_PFJ_COAF>)value ?? Enumerable.Empty<CRM_PFJ_COAF>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for LCF_AGRUPADOR_REGRA_LOCAL navigations of an economic group.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<LCF_AGRUPADOR_REGRA_LOCAL> GetTBC_GRUPO_ECONOMICO__LCF_AGRUPADOR_REGRA_LOCAL(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LCF_AGRUPADOR_REGRA_LOCAL)
					return new List<LCF_AGRUPADOR_REGRA_LOCAL>() { (LCF_AGRUPADOR_REGRA_LOCAL)value }.AsQueryable();
				else
					return ((IEnumerable<LCF_AGRUPADOR_REGRA_LOCAL>)value ?? Enumerable.Empty<LCF_AGRUPADOR_REGRA_LOCAL>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for LCF_AGRUPADOR_REGRA_LOCAL_PRD; its is test checks this exact element
		/// type, so a navigation of the related LCF_AGRUPADOR_REGRA_LOCAL type would take the cast
		/// branch instead.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<LCF_AGRUPADOR_REGRA_LOCAL_PRD> GetTBC_GRUPO_ECONOMICO__LCF_AGRUPADOR_REGRA_LOCAL_PRD(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LCF_AGRUPADOR_REGRA_LOCAL_PRD)
					return new List<LCF_AGRUPADOR_REGRA_LOCAL_PRD>() { (LCF_AGRUPADOR_REGRA_LOCAL_PRD)value }.AsQueryable();
				else
					return ((IEnumerable<LCF_AGRUPADOR_REGRA_LOCAL_PRD>)value ?? Enumerable.Empty<LCF_AGRUPADOR_REGRA_LOCAL_PRD>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for LCF_OPERACAO_PERFIL navigations of an economic group.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<LCF_OPERACAO_PERFIL> GetTBC_GRUPO_ECONOMICO__LCF_OPERACAO_PERFIL(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LCF_OPERACAO_PERFIL)
					return new List<LCF_OPERACAO_PERFIL>() { (LCF_OPERACAO_PERFIL)value }.AsQueryable();
				else
					return ((IEnumerable<LCF_OPERACAO_PERFIL>)value ?? Enumerable.Empty<LCF_OPERACAO_PERFIL>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same lookup for GALRALIO_PEDIDO navigations of an economic group. It mirrors the supplier
		/// version above but uses ID_GPECON as the key.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<GALRALIO_PEDIDO> GetTBC_GRUPO_ECONOMICO__GALRALIO_PEDIDO(int key, string navigation)
		{
			// The group is fetched with its named order navigation already loaded, so the result
			// below is built from those in-memory rows.
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is GALRALIO_PEDIDO)
					return new List<GALRALIO_PEDIDO>() { (GALRALIO_PEDIDO)value }.AsQueryable();
				else
					return ((IEnumerable<GALRALIO_PEDIDO>)value ?? Enumerable.Empty<GALRALIO_PEDIDO>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same lookup for GALRALIO_PEDIDO_LOTE navigations of an economic group.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<GALRALIO_PEDIDO_LOTE> GetTBC_GRUPO_ECONOMICO__GALRALIO_PEDIDO_LOTE(int key, string navigation)
		{
			// As above, a group with no matching ID_GPECON makes the method return null rather
			// than an empty list.
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is GALRALIO_PEDIDO_LOTE)
					return new List<GALRALIO_PEDIDO_LOTE>() { (GALRALIO_PEDIDO_LOTE)value }.AsQueryable();
				else
					return ((IEnumerable<GALRALIO_PEDIDO_LOTE>)value ?? Enumerable.Empty<GALRALIO_PEDIDO_LOTE>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same lookup for GALRALIO_REQUISICAO navigations of an economic group.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<GALRALIO_REQUISICAO> GetTBC_GRUPO_ECONOMICO__GALRALIO_REQUISICAO(int key, string navigation)
		{
			// Same eager load and key match, applied to the requisition navigation.
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is GALRALIO_REQUISICAO)
					return new List<GALRALIO_REQUISICAO>() { (GALRALIO_REQUISICAO)value }.AsQueryable();
				else
					return ((IEnumerable<GALRALIO_REQUISICAO>)value ?? Enumerable.Empty<GALRALIO_REQUISICAO>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for LJV_ADM_CARTAO_TARIFA navigations of an economic group.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<LJV_ADM_CARTAO_TARIFA> GetTBC_GRUPO_ECONOMICO__LJV_ADM_CARTAO_TARIFA(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LJV_ADM_CARTAO_TARIFA)
					return new List<LJV_ADM_CARTAO_TARIFA>() { (LJV_ADM_CARTAO_TARIFA)value }.AsQueryable();
				else
					return ((IEnumerable<LJV_ADM_CARTAO_TARIFA>)value ?? Enumerable.Empty<LJV_ADM_CARTAO_TARIFA>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for LJV_ATENDIMENTO navigations of an economic group.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<LJV_ATENDIMENTO> GetTBC_GRUPO_ECONOMICO__LJV_ATENDIMENTO(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LJV_ATENDIMENTO)
					return new List<LJV_ATENDIMENTO>() { (LJV_ATENDIMENTO)value }.AsQueryable();
				else
					return ((IEnumerable<LJV_ATENDIMENTO>)value ?? Enumerable.Empty<LJV_ATENDIMENTO>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for LJV_ATENDIMENTO_PENDENTE navigations of an economic group.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<LJV_ATENDIMENTO_PENDENTE> GetTBC_GRUPO_ECONOMICO__LJV_ATENDIMENTO_PENDENTE(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LJV_ATENDIMENTO_PENDENTE)
					return new List<LJV_ATENDIMENTO_PENDENTE>() { (LJV_ATENDIMENTO_PENDENTE)value }.AsQueryable();
				else
					return ((IEnumerable<LJV_ATENDIMENTO_PENDENTE>)value ?? Enumerable.Empty<LJV_ATENDIMENTO_PENDENTE>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for LJV_BLOCOX_CERTIFICADO_DIGITAL navigations of an economic group.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<LJV_BLOCOX_CERTIFICADO_DIGITAL> GetTBC_GRUPO_ECONOMICO__LJV_BLOCOX_CERTIFICADO_DIGITAL(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LJV_BLOCOX_CERTIFICADO_DIGITAL)
					return new List<LJV_BLOCOX_CERTIFICADO_DIGITAL>() { (LJV_BLOCOX_CERTIFICADO_DIGITAL)value }.AsQueryable();
				else
					return ((IEnumerable<LJV_BLOCOX_CERTIFICADO_DIGITAL>)value ?? Enumerable.Empty<LJV_BLOCOX_CERTIFICADO_DIGITAL>()).AsQueryable();
			}
			return null;
		}
		
		
		/// <summary>
		/// Same pattern for LJV_CANAL_VENDA_LOJA_AUTORIZACAO navigations of an economic group.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public System.Linq.IQueryable<LJV_CANAL_VENDA_LOJA_AUTORIZACAO> GetTBC_GRUPO_ECONOMICO__LJV_CANAL_VENDA_LOJA_AUTORIZACAO(int key, string navigation)
		{
			var result = Context.TBC_GRUPO_ECONOMICO.Include(navigation).FirstOrDefault(e => e.ID_GPECON == key);
			if (result != null)
			{
				var value = result.GetPropertyValue(navigation);
				if (value is LJV_CANAL_VENDA_LOJA_AUTORIZACAO)
					return new List<LJV_CANAL_VENDA_LOJA_AUTORIZACAO>() { (LJV_CANAL_VENDA_LOJA_AUTORIZACAO)value }.AsQueryable();
				else
					return ((IEnumerable<LJV_CANAL_VENDA_LOJA_AUTORIZACAO>)value ?? Enumerable.Empty<LJV_CANAL_VENDA_LOJA_AUTORIZACAO>()).AsQueryable();
			}
			// As in every navigation method here, null signals a parent that was not found.
			return null;
		}
		
		
	}
}
