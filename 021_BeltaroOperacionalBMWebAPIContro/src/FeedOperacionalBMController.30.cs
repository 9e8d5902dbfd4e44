/*
 * Serves read-only OData GET actions for attendance item, item tax, exchange/return, item-seller
 * and item-seller auxiliary entity sets, each through the shared Context and each marked with
 * FeedOperacionalBMControllerAuthorize. The actions take three shapes: whole-set reads that hand
 * back the entity set as a deferred query, keyed reads that filter by one or two ID columns, and
 * navigation reads. A navigation read loads one entity by key with the named navigation path
 * eagerly included, then wraps the related value as a queryable. Navigation reads run their
 * database query inside the action; the other two shapes run only when the result is enumerated.
 */
using System.Web.Http.OData;
using Beltaro.Business.Tools;
using System.Web.Http;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity;
using System.Web.Http.OData.Query;
namespace Beltaro.Operacional.BM.WebAPI.Controllers
{
	public partial class FeedOperacionalBMController : ODataController
	{
		/// <summary>
		/// Navigation read from an item tax row: finds the LJV_ATENDIMENTO_IMPOSTO whose
		/// ID_ATENDIMENTO_IMPOSTO equals key, then returns whatever its navigation value holds as a
		/// sequence of LCF_IMPOSTO. The same four steps (include, find, read, wrap) repeat in every
		/// navigation action below, with only the entity, key columns and result type changed.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_IMPOSTO> GetLJV_ATENDIMENTO_IMPOSTO__LCF_IMPOSTO(long key, string navigation)
		{
			// Include(navigation) adds the related data to this same query, so the value read next
			// is already populated. FirstOrDefault executes the query here and yields null when no
			// row has this key. Entity Framework rejects a path that is not a navigation of
			// LJV_ATENDIMENTO_IMPOSTO, so navigation must match a property name exactly.
			LJV_ATENDIMENTO_IMPOSTO resultObj = Context.LJV_ATENDIMENTO_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_IMPOSTO == key);
			if (resultObj != null)
			{
				// The value read back for navigation is typed only as object, so the result type
				// is decided by the checks that follow.
				var nestedObj = resultObj.GetPropertyValue(navigation);
				// A single related entity becomes a one-element array. For example, a tax row
				// pointing at one LCF_IMPOSTO gives a queryable of length 1.
				if (nestedObj is Beltaro.Operacional.BM.LCF_IMPOSTO) return (new Beltaro.Operacional.BM.LCF_IMPOSTO[] { (Beltaro.Operacional.BM.LCF_IMPOSTO)nestedObj }).AsQueryable();
				// If the target is not a single LCF_IMPOSTO, it is treated as a collection link of
				// that type, and a null link as an empty one. Any other type makes this cast throw.
				return ((IEnumerable<Beltaro.Operacional.BM.LCF_IMPOSTO>)nestedObj ?? new Beltaro.Operacional.BM.LCF_IMPOSTO[0]).AsQueryable();
			}
			// An unknown key returns null rather than an empty sequence, unlike the keyed reads
			// further down.
			return null;
		}

		/// <summary>
		/// Same pattern as the LCF_IMPOSTO read, but the related value must be an LCF_IMPOSTO_CST
		/// or a collection of them.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_IMPOSTO_CST> GetLJV_ATENDIMENTO_IMPOSTO__LCF_IMPOSTO_CST(long key, string navigation)
		{
			LJV_ATENDIMENTO_IMPOSTO resultObj = Context.LJV_ATENDIMENTO_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_IMPOSTO == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.LCF_IMPOSTO_CST) return (new Beltaro.Operacional.BM.LCF_IMPOSTO_CST[] { (Beltaro.Operacional.BM.LCF_IMPOSTO_CST)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.LCF_IMPOSTO_CST>)nestedObj ?? new Beltaro.Operacional.BM.LCF_IMPOSTO_CST[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same pattern, with LCF_IMPOSTO_MODALIDADE_BASE as the expected related type.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LCF_IMPOSTO_MODALIDADE_BASE> GetLJV_ATENDIMENTO_IMPOSTO__LCF_IMPOSTO_MODALIDADE_BASE(long key, string navigation)
		{
			LJV_ATENDIMENTO_IMPOSTO resultObj = Context.LJV_ATENDIMENTO_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_IMPOSTO == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.LCF_IMPOSTO_MODALIDADE_BASE) return (new Beltaro.Operacional.BM.LCF_IMPOSTO_MODALIDADE_BASE[] { (Beltaro.Operacional.BM.LCF_IMPOSTO_MODALIDADE_BASE)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.LCF_IMPOSTO_MODALIDADE_BASE>)nestedObj ?? new Beltaro.Operacional.BM.LCF_IMPOSTO_MODALIDADE_BASE[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same pattern, with TBC_UNIDADE_MEDIDA as the expected related type.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<TBC_UNIDADE_MEDIDA> GetLJV_ATENDIMENTO_IMPOSTO__TBC_UNIDADE_MEDIDA(long key, string navigation)
		{
			LJV_ATENDIMENTO_IMPOSTO resultObj = Context.LJV_ATENDIMENTO_IMPOSTO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_IMPOSTO == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.TBC_UNIDADE_MEDIDA) return (new Beltaro.Operacional.BM.TBC_UNIDADE_MEDIDA[] { (Beltaro.Operacional.BM.TBC_UNIDADE_MEDIDA)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.TBC_UNIDADE_MEDIDA>)nestedObj ?? new Beltaro.Operacional.BM.TBC_UNIDADE_MEDIDA[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Keyed read: filters on ID_ATENDIMENTO_ITEM and returns the filtered query unexecuted. A
		/// missing key gives an empty sequence, not null, and the database is queried only when the
		/// result is enumerated.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_ATENDIMENTO_ITEM(long key)
		{
			return Context.LJV_ATENDIMENTO_ITEM.Where(e => e.ID_ATENDIMENTO_ITEM == key).AsQueryable();
		}

		/// <summary>
		/// Whole-set read: returns every LJV_ATENDIMENTO_ITEM row as a deferred query with no
		/// filter applied.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_ATENDIMENTO_ITEM()
		{
			return Context.LJV_ATENDIMENTO_ITEM.AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_ITEM__LJV_ATENDIMENTO(long key, string navigation)
		{
			// Looks the item up by ID_ATENDIMENTO_ITEM with the requested path included. Every
			// LJV_ATENDIMENTO_ITEM navigation action below repeats this lookup.
			LJV_ATENDIMENTO_ITEM resultObj = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				// A single parent LJV_ATENDIMENTO comes back as a one-element array.
				if (nestedObj is Beltaro.Operacional.BM.LJV_ATENDIMENTO) return (new Beltaro.Operacional.BM.LJV_ATENDIMENTO[] { (Beltaro.Operacional.BM.LJV_ATENDIMENTO)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO>)nestedObj ?? new Beltaro.Operacional.BM.LJV_ATENDIMENTO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// The related type here is LJV_ATENDIMENTO_ITEM itself. navigation therefore names a
		/// property of an item that points at other items, either one item or a collection of them.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_ATENDIMENTO_ITEM__LJV_ATENDIMENTO_ITEM(long key, string navigation)
		{
			LJV_ATENDIMENTO_ITEM resultObj = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM) return (new Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM[] { (Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM>)nestedObj ?? new Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Navigation read whose related value must be an LJV_MOTIVO_CANCELAMENTO or a collection
		/// of them. An item with no linked value gives an empty sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_MOTIVO_CANCELAMENTO> GetLJV_ATENDIMENTO_ITEM__LJV_MOTIVO_CANCELAMENTO(long key, string navigation)
		{
			LJV_ATENDIMENTO_ITEM resultObj = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO) return (new Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO[] { (Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO>)nestedObj ?? new Beltaro.Operacional.BM.LJV_MOTIVO_CANCELAMENTO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same item lookup, expecting PRD_SKU_PRODUTO on the far side of the navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<PRD_SKU_PRODUTO> GetLJV_ATENDIMENTO_ITEM__PRD_SKU_PRODUTO(long key, string navigation)
		{
			LJV_ATENDIMENTO_ITEM resultObj = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.PRD_SKU_PRODUTO) return (new Beltaro.Operacional.BM.PRD_SKU_PRODUTO[] { (Beltaro.Operacional.BM.PRD_SKU_PRODUTO)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.PRD_SKU_PRODUTO>)nestedObj ?? new Beltaro.Operacional.BM.PRD_SKU_PRODUTO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same item lookup, expecting LJV_CAIXA_RECEBIMENTO on the far side of the navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_CAIXA_RECEBIMENTO> GetLJV_ATENDIMENTO_ITEM__LJV_CAIXA_RECEBIMENTO(long key, string navigation)
		{
			LJV_ATENDIMENTO_ITEM resultObj = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.LJV_CAIXA_RECEBIMENTO) return (new Beltaro.Operacional.BM.LJV_CAIXA_RECEBIMENTO[] { (Beltaro.Operacional.BM.LJV_CAIXA_RECEBIMENTO)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.LJV_CAIXA_RECEBIMENTO>)nestedObj ?? new Beltaro.Operacional.BM.LJV_CAIXA_RECEBIMENTO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same item lookup, expecting LJV_PEDIDO on the far side of the navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_PEDIDO> GetLJV_ATENDIMENTO_ITEM__LJV_PEDIDO(long key, string navigation)
		{
			LJV_ATENDIMENTO_ITEM resultObj = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.LJV_PEDIDO) return (new Beltaro.Operacional.BM.LJV_PEDIDO[] { (Beltaro.Operacional.BM.LJV_PEDIDO)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.LJV_PEDIDO>)nestedObj ?? new Beltaro.Operacional.BM.LJV_PEDIDO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same item lookup, expecting STK_DEPOSITO on the far side of the navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_DEPOSITO> GetLJV_ATENDIMENTO_ITEM__STK_DEPOSITO(long key, string navigation)
		{
			LJV_ATENDIMENTO_ITEM resultObj = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.STK_DEPOSITO) return (new Beltaro.Operacional.BM.STK_DEPOSITO[] { (Beltaro.Operacional.BM.STK_DEPOSITO)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.STK_DEPOSITO>)nestedObj ?? new Beltaro.Operacional.BM.STK_DEPOSITO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same item lookup, expecting STK_CUSTO on the far side of the navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_CUSTO> GetLJV_ATENDIMENTO_ITEM__STK_CUSTO(long key, string navigation)
		{
			LJV_ATENDIMENTO_ITEM resultObj = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.STK_CUSTO) return (new Beltaro.Operacional.BM.STK_CUSTO[] { (Beltaro.Operacional.BM.STK_CUSTO)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.STK_CUSTO>)nestedObj ?? new Beltaro.Operacional.BM.STK_CUSTO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same item lookup, expecting STK_ROMANEIO_ITEM on the far side of the navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<STK_ROMANEIO_ITEM> GetLJV_ATENDIMENTO_ITEM__STK_ROMANEIO_ITEM(long key, string navigation)
		{
			LJV_ATENDIMENTO_ITEM resultObj = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.STK_ROMANEIO_ITEM) return (new Beltaro.Operacional.BM.STK_ROMANEIO_ITEM[] { (Beltaro.Operacional.BM.STK_ROMANEIO_ITEM)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.STK_ROMANEIO_ITEM>)nestedObj ?? new Beltaro.Operacional.BM.STK_ROMANEIO_ITEM[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same item lookup, expecting LJV_ATENDIMENTO_DESCONTO on the far side of the navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_DESCONTO> GetLJV_ATENDIMENTO_ITEM__LJV_ATENDIMENTO_DESCONTO(long key, string navigation)
		{
			LJV_ATENDIMENTO_ITEM resultObj = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO) return (new Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO[] { (Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO>)nestedObj ?? new Beltaro.Operacional.BM.LJV_ATENDIMENTO_DESCONTO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Returns LJV_ATENDIMENTO_IMPOSTO rows, the entity whose own navigation reads open this
		/// file. A client can therefore step from an item to its tax rows and then, by
		/// ID_ATENDIMENTO_IMPOSTO, to LCF_IMPOSTO and the other tax lookups.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_IMPOSTO> GetLJV_ATENDIMENTO_ITEM__LJV_ATENDIMENTO_IMPOSTO(long key, string navigation)
		{
			LJV_ATENDIMENTO_ITEM resultObj = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				// If the navigation holds a collection, for example three tax rows, the fallback
				// branch returns all three in their stored order.
				if (nestedObj is Beltaro.Operacional.BM.LJV_ATENDIMENTO_IMPOSTO) return (new Beltaro.Operacional.BM.LJV_ATENDIMENTO_IMPOSTO[] { (Beltaro.Operacional.BM.LJV_ATENDIMENTO_IMPOSTO)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_IMPOSTO>)nestedObj ?? new Beltaro.Operacional.BM.LJV_ATENDIMENTO_IMPOSTO[0]).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same item lookup, expecting LJV_ATENDIMENTO_ITEM_VENDEDOR on the far side of the
		/// navigation.
		/// </summary>
		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ITEM_VENDEDOR> GetLJV_ATENDIMENTO_ITEM__LJV_ATENDIMENTO_ITEM_VENDEDOR(long key, string navigation)
		{
			LJV_ATENDIMENTO_ITEM resultObj = Context.LJV_ATENDIMENTO_ITEM.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR) return (new Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR[] { (Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR>)nestedObj ?? new Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM_VENDEDOR[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO> GetLJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO(long key)
		{
			// This entity's key column is ID_ATENDIMENTO_ITEM_TROCA_DEV, not a column named after
			// the full entity name.
			return Context.LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO.Where(e => e.ID_ATENDIMENTO_ITEM_TROCA_DEV == key).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO> GetLJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO()
		{
			// Whole-set read of exchange/return item rows, deferred and unfiltered.
			return Context.LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO.AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO> GetLJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO__LJV_ATENDIMENTO(long key, string navigation)
		{
			// Looks the row up by the same ID_ATENDIMENTO_ITEM_TROCA_DEV column that the keyed
			// read above uses.
			LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO resultObj = Context.LJV_ATENDIMENTO_ITEM_TROCA_DEVOLUCAO.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM_TROCA_DEV == key);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				if (nestedObj is Beltaro.Operacional.BM.LJV_ATENDIMENTO) return (new Beltaro.Operacional.BM.LJV_ATENDIMENTO[] { (Beltaro.Operacional.BM.LJV_ATENDIMENTO)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO>)nestedObj ?? new Beltaro.Operacional.BM.LJV_ATENDIMENTO[0]).AsQueryable();
			}
			return null;
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ITEM_VEND_AUX2_W> GetLJV_ATENDIMENTO_ITEM_VEND_AUX2_W()
		{
			// Only a whole-set read is exposed for this entity here, returned as an unfiltered
			// deferred query.
			return Context.LJV_ATENDIMENTO_ITEM_VEND_AUX2_W.AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ITEM_VENDEDOR> GetLJV_ATENDIMENTO_ITEM_VENDEDOR(long key, long key1)
		{
			// Composite key: key matches ID_ATENDIMENTO_ITEM and key1 matches
			// ID_ATENDIMENTO_VENDEDOR, in that order. Both must match, so key=10, key1=2 selects
			// at most the row for item 10 and seller 2.
			return Context.LJV_ATENDIMENTO_ITEM_VENDEDOR.Where(e => e.ID_ATENDIMENTO_ITEM == key && e.ID_ATENDIMENTO_VENDEDOR == key1).AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ITEM_VENDEDOR> GetLJV_ATENDIMENTO_ITEM_VENDEDOR()
		{
			// Whole-set read of item-seller rows, deferred and unfiltered.
			return Context.LJV_ATENDIMENTO_ITEM_VENDEDOR.AsQueryable();
		}

		[FeedOperacionalBMControllerAuthorize]
		public IQueryable<LJV_ATENDIMENTO_ITEM> GetLJV_ATENDIMENTO_ITEM_VENDEDOR__LJV_ATENDIMENTO_ITEM(long key, long key1, string navigation)
		{
			// Uses the same two-column match as the keyed read above. A row is found only when
			// both key and key1 agree, otherwise the action returns null.
			LJV_ATENDIMENTO_ITEM_VENDEDOR resultObj = Context.LJV_ATENDIMENTO_ITEM_VENDEDOR.Include(navigation).FirstOrDefault(e => e.ID_ATENDIMENTO_ITEM == key && e.ID_ATENDIMENTO_VENDEDOR == key1);
			if (resultObj != null)
			{
				var nestedObj = resultObj.GetPropertyValue(navigation);
				// A single owning LJV_ATENDIMENTO_ITEM comes back as a one-element array.
				if (nestedObj is Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM) return (new Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM[] { (Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM)nestedObj }).AsQueryable();
				return ((IEnumerable<Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM>)nestedObj ?? new Beltaro.Operacional.BM.LJV_ATENDIMENTO_ITEM[0]).AsQueryable();
			}
			return null;
		}
	}
}
