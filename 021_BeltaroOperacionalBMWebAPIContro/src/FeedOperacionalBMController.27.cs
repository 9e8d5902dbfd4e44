/*
 * Serves read-only OData GET actions over Entity Framework sets reached through Context. Keyed
 * actions filter a set by its ID, and parameterless ones return the whole set. Navigation actions
 * eager-load the named navigation with Include, take the first parent matching the key, and read
 * that property through GetPropertyValue. They then reshape the value into an IQueryable of the
 * target type: one entity becomes a one-element sequence, a collection passes through, and a null
 * value becomes an empty sequence. A missing parent yields null instead.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Query;

namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// Returns the LJV_CONDICAO_PAGAMENTO value or values linked to the LJV_ADM_CARTAO row
		/// whose ID_ADM_CARTAO equals key. The same navigation string feeds both Include and
		/// GetPropertyValue, so it must work as an Include path and as a property name on that
		/// entity.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO> GetLJV_ADM_CARTAO__LJV_CONDICAO_PAGAMENTO(System.Int16 key, string navigation)
		{
			// Include loads the related data in the same query, so the property read below already
			// holds it. FirstOrDefault gives null when no row has this ID, and takes the first row
			// if several match.
			var obj = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
			if (obj != null)
			{
				// The value arrives as object, and its runtime shape picks the branch below: a
				// single related entity, a collection of them, or null.
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				// Example: a reference navigation holding one entity becomes new[] { entity }, a
				// one-element queryable. A collection navigation falls to the else branch. There a
				// null value turns into an empty sequence, and a value that is neither this type
				// nor an IEnumerable of it makes the explicit cast throw InvalidCastException.
				if (retornoPropriedade is LJV_CONDICAO_PAGAMENTO)
					return new[] { (LJV_CONDICAO_PAGAMENTO)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_CONDICAO_PAGAMENTO>)retornoPropriedade ?? Enumerable.Empty<LJV_CONDICAO_PAGAMENTO>()).AsQueryable();
			}
			// Reached only when no parent row matched the key. The caller gets null here, which
			// differs from the empty sequence returned for a parent that exists but has no related
			// rows.
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO_PARCELA> GetLJV_ADM_CARTAO__LJV_CONDICAO_PAGAMENTO_PARCELA(System.Int16 key, string navigation)
		{
			// The lookup matches the previous action, but the result is typed as
			// LJV_CONDICAO_PAGAMENTO_PARCELA. So navigation must name a property holding that type
			// or a collection of it.
			var obj = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is LJV_CONDICAO_PAGAMENTO_PARCELA)
					return new[] { (LJV_CONDICAO_PAGAMENTO_PARCELA)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_CONDICAO_PAGAMENTO_PARCELA>)retornoPropriedade ?? Enumerable.Empty<LJV_CONDICAO_PAGAMENTO_PARCELA>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_CTRL_CONFERENCIA> GetLJV_ADM_CARTAO__LJV_CTRL_CONFERENCIA(System.Int16 key, string navigation)
		{
			var obj = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				// The is test is false for null. A reference navigation left null therefore goes
				// to the else branch, where the ?? turns it into an empty sequence instead of
				// failing.
				if (retornoPropriedade is LJV_CTRL_CONFERENCIA)
					return new[] { (LJV_CTRL_CONFERENCIA)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_CTRL_CONFERENCIA>)retornoPropriedade ?? Enumerable.Empty<LJV_CTRL_CONFERENCIA>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_INTEGRACAO_FISCAL> GetLJV_ADM_CARTAO__LJV_INTEGRACAO_FISCAL(System.Int16 key, string navigation)
		{
			var obj = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				// The returned queryable wraps objects already in memory. Any query composed on it
				// afterwards runs through LINQ to Objects, not against the database.
				if (retornoPropriedade is LJV_INTEGRACAO_FISCAL)
					return new[] { (LJV_INTEGRACAO_FISCAL)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_INTEGRACAO_FISCAL>)retornoPropriedade ?? Enumerable.Empty<LJV_INTEGRACAO_FISCAL>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_PEDIDO_PGTO> GetLJV_ADM_CARTAO__LJV_PEDIDO_PGTO(System.Int16 key, string navigation)
		{
			var obj = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				// Entities in a loaded collection come back as the same instances the context
				// materialized. The cast changes only the static type.
				if (retornoPropriedade is LJV_PEDIDO_PGTO)
					return new[] { (LJV_PEDIDO_PGTO)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_PEDIDO_PGTO>)retornoPropriedade ?? Enumerable.Empty<LJV_PEDIDO_PGTO>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.PRM_PROMOCAO_FILTRO_TIPO_PGTO> GetLJV_ADM_CARTAO__PRM_PROMOCAO_FILTRO_TIPO_PGTO(System.Int16 key, string navigation)
		{
			// The key parameter is Int16 in all the LJV_ADM_CARTAO actions. The
			// LJV_ADM_CARTAO_TARIFA and LJV_API_PEDIDO_LOG actions below use Int32, and
			// LJV_ATENDIMENTO uses Int64.
			var obj = Context.LJV_ADM_CARTAO.Include(navigation).FirstOrDefault(e => e.ID_ADM_CARTAO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is PRM_PROMOCAO_FILTRO_TIPO_PGTO)
					return new[] { (PRM_PROMOCAO_FILTRO_TIPO_PGTO)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<PRM_PROMOCAO_FILTRO_TIPO_PGTO>)retornoPropriedade ?? Enumerable.Empty<PRM_PROMOCAO_FILTRO_TIPO_PGTO>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// Returns the LJV_ADM_CARTAO_TARIFA rows whose ID_TARIFA equals key as a queryable, not as
		/// a single entity. A missing ID gives an empty sequence rather than null, and the filter
		/// stays deferred until the result is enumerated.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_ADM_CARTAO_TARIFA> GetLJV_ADM_CARTAO_TARIFA(System.Int32 key)
		{
			return Context.LJV_ADM_CARTAO_TARIFA.Where(e => e.ID_TARIFA == key);
		}
		/// <summary>
		/// Returns the whole set unfiltered. No rows are read here; the query runs only when the
		/// returned queryable is enumerated, with whatever filters were composed on it by then.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_ADM_CARTAO_TARIFA> GetLJV_ADM_CARTAO_TARIFA()
		{
			return Context.LJV_ADM_CARTAO_TARIFA;
		}
		/// <summary>
		/// Navigates from a tariff row to LJV_ADM_CARTAO, with an Int32 key matched against
		/// ID_TARIFA. The reshaping rules are the same as in the LJV_ADM_CARTAO navigation actions
		/// above.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_ADM_CARTAO> GetLJV_ADM_CARTAO_TARIFA__LJV_ADM_CARTAO(System.Int32 key, string navigation)
		{
			var obj = Context.LJV_ADM_CARTAO_TARIFA.Include(navigation).FirstOrDefault(e => e.ID_TARIFA == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is LJV_ADM_CARTAO)
					return new[] { (LJV_ADM_CARTAO)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_ADM_CARTAO>)retornoPropriedade ?? Enumerable.Empty<LJV_ADM_CARTAO>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_LOJA> GetLJV_ADM_CARTAO_TARIFA__LJV_LOJA(System.Int32 key, string navigation)
		{
			// Include must accept navigation before the query runs, so a path that does not exist
			// on LJV_ADM_CARTAO_TARIFA fails here, before GetPropertyValue is reached.
			var obj = Context.LJV_ADM_CARTAO_TARIFA.Include(navigation).FirstOrDefault(e => e.ID_TARIFA == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is LJV_LOJA)
					return new[] { (LJV_LOJA)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_LOJA>)retornoPropriedade ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO> GetLJV_ADM_CARTAO_TARIFA__TBC_GRUPO_ECONOMICO(System.Int32 key, string navigation)
		{
			// Same lookup on ID_TARIFA; only the expected target type, TBC_GRUPO_ECONOMICO,
			// differs from the two actions above.
			var obj = Context.LJV_ADM_CARTAO_TARIFA.Include(navigation).FirstOrDefault(e => e.ID_TARIFA == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is TBC_GRUPO_ECONOMICO)
					return new[] { (TBC_GRUPO_ECONOMICO)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<TBC_GRUPO_ECONOMICO>)retornoPropriedade ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
			}
			return null;
		}
		/// <summary>
		/// Example: key 42 becomes a Where on ID_LJV_API_PEDIDO_LOG = 42 and yields zero rows when
		/// no log has that ID.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_API_PEDIDO_LOG> GetLJV_API_PEDIDO_LOG(System.Int32 key)
		{
			return Context.LJV_API_PEDIDO_LOG.Where(e => e.ID_LJV_API_PEDIDO_LOG == key);
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_API_PEDIDO_LOG> GetLJV_API_PEDIDO_LOG()
		{
			// Returns every LJV_API_PEDIDO_LOG row unless the caller narrows the query before it
			// is enumerated.
			return Context.LJV_API_PEDIDO_LOG;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO> GetLJV_ATENDIMENTO(System.Int64 key)
		{
			// Uses an Int64 key against ID_ATENDIMENTO; as with the other keyed actions, no match
			// means an empty result, not null.
			return Context.LJV_ATENDIMENTO.Where(e => e.ID_ATENDIMENTO == key);
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_ATENDIMENTO> GetLJV_ATENDIMENTO()
		{
			return Context.LJV_ATENDIMENTO;
		}
		/// <summary>
		/// The LJV_ATENDIMENTO navigation actions that follow differ only in their target type.
		/// Each call runs its own Include query, so reading two navigations of one row means two
		/// separate database queries.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO> GetLJV_ATENDIMENTO__LJV_MOTIVO_CANCELAMENTO(System.Int64 key, string navigation)
		{
			var obj = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is LJV_MOTIVO_CANCELAMENTO)
					return new[] { (LJV_MOTIVO_CANCELAMENTO)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_MOTIVO_CANCELAMENTO>)retornoPropriedade ?? Enumerable.Empty<LJV_MOTIVO_CANCELAMENTO>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO> GetLJV_ATENDIMENTO__LJV_MOTIVO_DEVOLUCAO(System.Int64 key, string navigation)
		{
			// If navigation names a property of a different entity type, the explicit cast in the
			// else branch throws. Navigation and target type must therefore agree.
			var obj = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is LJV_MOTIVO_DEVOLUCAO)
					return new[] { (LJV_MOTIVO_DEVOLUCAO)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_MOTIVO_DEVOLUCAO>)retornoPropriedade ?? Enumerable.Empty<LJV_MOTIVO_DEVOLUCAO>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.PRD_TABELA_PRECO> GetLJV_ATENDIMENTO__PRD_TABELA_PRECO(System.Int64 key, string navigation)
		{
			// Parent lookup by ID_ATENDIMENTO, expecting PRD_TABELA_PRECO as a single reference or
			// a collection.
			var obj = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is PRD_TABELA_PRECO)
					return new[] { (PRD_TABELA_PRECO)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<PRD_TABELA_PRECO>)retornoPropriedade ?? Enumerable.Empty<PRD_TABELA_PRECO>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.TBC_FILIAL> GetLJV_ATENDIMENTO__TBC_FILIAL(System.Int64 key, string navigation)
		{
			// Same pattern with TBC_FILIAL as the target type; a parent without a filial reference
			// yields an empty sequence.
			var obj = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is TBC_FILIAL)
					return new[] { (TBC_FILIAL)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<TBC_FILIAL>)retornoPropriedade ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.TBC_GRUPO_ECONOMICO> GetLJV_ATENDIMENTO__TBC_GRUPO_ECONOMICO(System.Int64 key, string navigation)
		{
			// Expects TBC_GRUPO_ECONOMICO, the same target type as the tariff action above but
			// reached from LJV_ATENDIMENTO with an Int64 key.
			var obj = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is TBC_GRUPO_ECONOMICO)
					return new[] { (TBC_GRUPO_ECONOMICO)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<TBC_GRUPO_ECONOMICO>)retornoPropriedade ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_LOJA> GetLJV_ATENDIMENTO__LJV_LOJA(System.Int64 key, string navigation)
		{
			// Expects LJV_LOJA; the null-to-empty rule applies when the row has no store loaded
			// under that navigation.
			var obj = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is LJV_LOJA)
					return new[] { (LJV_LOJA)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_LOJA>)retornoPropriedade ?? Enumerable.Empty<LJV_LOJA>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_OPERACAO_VENDA> GetLJV_ATENDIMENTO__LJV_OPERACAO_VENDA(System.Int64 key, string navigation)
		{
			// Expects LJV_OPERACAO_VENDA, wrapped in a one-element array when the navigation holds
			// a single entity.
			var obj = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is LJV_OPERACAO_VENDA)
					return new[] { (LJV_OPERACAO_VENDA)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_OPERACAO_VENDA>)retornoPropriedade ?? Enumerable.Empty<LJV_OPERACAO_VENDA>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_CAIXA_CTRL> GetLJV_ATENDIMENTO__LJV_CAIXA_CTRL(System.Int64 key, string navigation)
		{
			// Expects LJV_CAIXA_CTRL; a collection navigation is passed through as loaded, without
			// filtering or ordering.
			var obj = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is LJV_CAIXA_CTRL)
					return new[] { (LJV_CAIXA_CTRL)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_CAIXA_CTRL>)retornoPropriedade ?? Enumerable.Empty<LJV_CAIXA_CTRL>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_ECF_OPERACAO> GetLJV_ATENDIMENTO__LJV_ECF_OPERACAO(System.Int64 key, string navigation)
		{
			// Expects LJV_ECF_OPERACAO; as elsewhere, only the first parent matching the key is
			// used.
			var obj = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is LJV_ECF_OPERACAO)
					return new[] { (LJV_ECF_OPERACAO)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_ECF_OPERACAO>)retornoPropriedade ?? Enumerable.Empty<LJV_ECF_OPERACAO>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.CRM_PFJ> GetLJV_ATENDIMENTO__CRM_PFJ(System.Int64 key, string navigation)
		{
			// Expects CRM_PFJ from the LJV_ATENDIMENTO row matched by key.
			var obj = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is CRM_PFJ)
					return new[] { (CRM_PFJ)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<CRM_PFJ>)retornoPropriedade ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.CRM_CARGA_LOJA_VENDA> GetLJV_ATENDIMENTO__CRM_CARGA_LOJA_VENDA(System.Int64 key, string navigation)
		{
			// Expects CRM_CARGA_LOJA_VENDA; a collection is cast, and a single entity is wrapped.
			var obj = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is CRM_CARGA_LOJA_VENDA)
					return new[] { (CRM_CARGA_LOJA_VENDA)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<CRM_CARGA_LOJA_VENDA>)retornoPropriedade ?? Enumerable.Empty<CRM_CARGA_LOJA_VENDA>()).AsQueryable();
			}
			return null;
		}
		[FeedOperacionalBMControllerAuthorize()]
		public IQueryable<Beltaro.Operacional.BM.LJV_CANAL_VENDA_LOJA> GetLJV_ATENDIMENTO__LJV_CANAL_VENDA_LOJA(System.Int64 key, string navigation)
		{
			// Expects LJV_CANAL_VENDA_LOJA, following the same load, read and reshape steps as the
			// other navigation actions.
			var obj = Context.LJV_ATENDIMENTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO == key);
			if (obj != null)
			{
				var retornoPropriedade = obj.GetPropertyValue(navigation);
				if (retornoPropriedade is LJV_CANAL_VENDA_LOJA)
					return new[] { (LJV_CANAL_VENDA_LOJA)retornoPropriedade }.AsQueryable();
				else
					return ((IEnumerable<LJV_CANAL_VENDA_LOJA>)retornoPropriedade ?? Enumerable.Empty<LJV_CANAL_VENDA_LOJA>()).AsQueryable();
			}
			// Null for a missing LJV_ATENDIMENTO key, as in the other navigation actions above.
			return null;
		}
	}
}
