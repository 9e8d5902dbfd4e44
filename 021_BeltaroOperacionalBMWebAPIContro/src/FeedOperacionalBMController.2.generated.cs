/*
 * Serves read-only OData endpoints over several stock entity sets held in Context, and every
 * action carries FeedOperacionalBMControllerAuthorizeAttribute. STK_INVENTARIO_DOME_ITEM,
 * STK_INVENTARIO_SETOR, STK_LOCALIZACAO and STK_LOJA_SORTIMENTO each get two actions: a keyed get
 * that filters by the numeric id and an unkeyed get that returns the whole set. The navigation
 * actions, named Source__Target, all follow one path. They load the source entity by key with the
 * named navigation eagerly included, read that property, and turn the value into an IQueryable of
 * the target type. No state is kept between calls other than the shared Context.
 */
namespace Beltaro.Operacional.BM.WebAPI.Controllers {
	using System.Collections.Generic;
	using System.Data;
	using System.Web.Http;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Web.Http.OData;
	using Microsoft.Data.Edm;
	using Microsoft.Data.Edm.Library;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;

	public partial class FeedOperacionalBMController : System.Web.Http.OData.ODataController {

		/// <summary>
		/// Returns related TBC_FILIAL data for one STK_INVENTARIO_DOME. The navigation string is
		/// used twice, first as the Include path and then as the property name to read, so it must
		/// name a navigation of STK_INVENTARIO_DOME that yields TBC_FILIAL or a collection of it.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<TBC_FILIAL>GetSTK_INVENTARIO_DOME__TBC_FILIAL([FromODataUri] long key, [FromODataUri] string navigation) {
			
			// FirstOrDefault runs the query immediately. The Include makes sure the related data
			// is already loaded when the property is read below. If more than one row shared the
			// id, only the first would be used.
			var by = Context.STK_INVENTARIO_DOME.Include(navigation).FirstOrDefault(e => e.ID_STK_INVENTARIO_DOME == key);
			// A key with no matching row skips the lookup entirely.
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				// A single-valued navigation comes back as one entity and is wrapped in a
				// one-element array, so callers always receive a sequence. Anything else is cast
				// to a collection of the target type, so a navigation whose element type differs
				// from TBC_FILIAL makes the cast throw. A null value (an empty link) gives an
				// empty sequence.
				if (res is TBC_FILIAL) return new [] { (TBC_FILIAL)res }.AsQueryable();
				else return ((IEnumerable<TBC_FILIAL>)res ?? Enumerable.Empty<TBC_FILIAL>()).AsQueryable();
			}
			// An unknown key returns null rather than an empty sequence. An existing entity with
			// an empty link returns an empty sequence, so callers can tell the two cases apart.
			return null;
		}

		/// <summary>
		/// Same steps as the TBC_FILIAL navigation above, on the same STK_INVENTARIO_DOME key of
		/// type long, but the result is typed as TCS_USUARIO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<TCS_USUARIO>GetSTK_INVENTARIO_DOME__TCS_USUARIO([FromODataUri] long key, [FromODataUri] string navigation) {
			
			var by = Context.STK_INVENTARIO_DOME.Include(navigation).FirstOrDefault(e => e.ID_STK_INVENTARIO_DOME == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is TCS_USUARIO) return new [] { (TCS_USUARIO)res }.AsQueryable();
				else return ((IEnumerable<TCS_USUARIO>)res ?? Enumerable.Empty<TCS_USUARIO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same pattern, targeting STK_INVENTARIO_DOME_ITEM. A collection navigation hits the else
		/// branch and is returned as is, and one that was never filled gives an empty sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_INVENTARIO_DOME_ITEM>GetSTK_INVENTARIO_DOME__STK_INVENTARIO_DOME_ITEM([FromODataUri] long key, [FromODataUri] string navigation) {
			
			var by = Context.STK_INVENTARIO_DOME.Include(navigation).FirstOrDefault(e => e.ID_STK_INVENTARIO_DOME == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is STK_INVENTARIO_DOME_ITEM) return new [] { (STK_INVENTARIO_DOME_ITEM)res }.AsQueryable();
				else return ((IEnumerable<STK_INVENTARIO_DOME_ITEM>)res ?? Enumerable.Empty<STK_INVENTARIO_DOME_ITEM>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Keyed get for STK_INVENTARIO_DOME_ITEM; the key is a long, like the STK_INVENTARIO_DOME
		/// keys above.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_INVENTARIO_DOME_ITEM> GetSTK_INVENTARIO_DOME_ITEM([FromODataUri] long key ) {
			// Builds a deferred query, so nothing runs until it is enumerated. A missing id gives
			// an empty sequence, not null, unlike the navigation actions.
			return Context.STK_INVENTARIO_DOME_ITEM.Where(e => e.ID_STK_INVENTARIO_DOME_ITEM == key);
		}

		/// <summary>
		/// Unkeyed get. It hands back the whole set as a query with no filter or paging applied
		/// here.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_INVENTARIO_DOME_ITEM> GetSTK_INVENTARIO_DOME_ITEM() {
			return Context.STK_INVENTARIO_DOME_ITEM;
		}

		/// <summary>
		/// Walks from an STK_INVENTARIO_DOME_ITEM to STK_INVENTARIO_DOME, which is the reverse of
		/// the STK_INVENTARIO_DOME__STK_INVENTARIO_DOME_ITEM action. In the usual case the value is
		/// a single entity, so it is wrapped in a one-element array.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_INVENTARIO_DOME>GetSTK_INVENTARIO_DOME_ITEM__STK_INVENTARIO_DOME([FromODataUri] long key, [FromODataUri] string navigation) {
			
			var by = Context.STK_INVENTARIO_DOME_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_INVENTARIO_DOME_ITEM == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is STK_INVENTARIO_DOME) return new [] { (STK_INVENTARIO_DOME)res }.AsQueryable();
				else return ((IEnumerable<STK_INVENTARIO_DOME>)res ?? Enumerable.Empty<STK_INVENTARIO_DOME>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same item-key lookup, typed for TBC_PFJ. The id is compared against
		/// ID_STK_INVENTARIO_DOME_ITEM.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<TBC_PFJ>GetSTK_INVENTARIO_DOME_ITEM__TBC_PFJ([FromODataUri] long key, [FromODataUri] string navigation) {
			
			var by = Context.STK_INVENTARIO_DOME_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_INVENTARIO_DOME_ITEM == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is TBC_PFJ) return new [] { (TBC_PFJ)res }.AsQueryable();
				else return ((IEnumerable<TBC_PFJ>)res ?? Enumerable.Empty<TBC_PFJ>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same item-key lookup, typed for PRD_SKU_PRODUTO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<PRD_SKU_PRODUTO>GetSTK_INVENTARIO_DOME_ITEM__PRD_SKU_PRODUTO([FromODataUri] long key, [FromODataUri] string navigation) {
			
			var by = Context.STK_INVENTARIO_DOME_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_INVENTARIO_DOME_ITEM == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is PRD_SKU_PRODUTO) return new [] { (PRD_SKU_PRODUTO)res }.AsQueryable();
				else return ((IEnumerable<PRD_SKU_PRODUTO>)res ?? Enumerable.Empty<PRD_SKU_PRODUTO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Same item-key lookup, typed for CRM_PFJ.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<CRM_PFJ>GetSTK_INVENTARIO_DOME_ITEM__CRM_PFJ([FromODataUri] long key, [FromODataUri] string navigation) {
			
			var by = Context.STK_INVENTARIO_DOME_ITEM.Include(navigation).FirstOrDefault(e => e.ID_STK_INVENTARIO_DOME_ITEM == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is CRM_PFJ) return new [] { (CRM_PFJ)res }.AsQueryable();
				else return ((IEnumerable<CRM_PFJ>)res ?? Enumerable.Empty<CRM_PFJ>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// The STK_INVENTARIO_SETOR actions take an int key and compare it with
		/// ID_INVENTARIO_SETOR, which has no STK_ prefix, unlike the other id columns here.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_INVENTARIO_SETOR> GetSTK_INVENTARIO_SETOR([FromODataUri] int key ) {
			// Deferred filter on the id. No match gives an empty result.
			return Context.STK_INVENTARIO_SETOR.Where(e => e.ID_INVENTARIO_SETOR == key);
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_INVENTARIO_SETOR> GetSTK_INVENTARIO_SETOR() {
			return Context.STK_INVENTARIO_SETOR;
		}

		/// <summary>
		/// Navigation from STK_INVENTARIO_SETOR to STK_ROMANEIO_AJUSTE, using the int key and the
		/// same single-or-collection handling.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE>GetSTK_INVENTARIO_SETOR__STK_ROMANEIO_AJUSTE([FromODataUri] int key, [FromODataUri] string navigation) {
			
			var by = Context.STK_INVENTARIO_SETOR.Include(navigation).FirstOrDefault(e => e.ID_INVENTARIO_SETOR == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is STK_ROMANEIO_AJUSTE) return new [] { (STK_ROMANEIO_AJUSTE)res }.AsQueryable();
				else return ((IEnumerable<STK_ROMANEIO_AJUSTE>)res ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Navigation from STK_INVENTARIO_SETOR to STK_COLETA; the steps match the previous action.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_COLETA>GetSTK_INVENTARIO_SETOR__STK_COLETA([FromODataUri] int key, [FromODataUri] string navigation) {
			
			var by = Context.STK_INVENTARIO_SETOR.Include(navigation).FirstOrDefault(e => e.ID_INVENTARIO_SETOR == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is STK_COLETA) return new [] { (STK_COLETA)res }.AsQueryable();
				else return ((IEnumerable<STK_COLETA>)res ?? Enumerable.Empty<STK_COLETA>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// STK_LOCALIZACAO actions use an int key matched against ID_STK_LOCALIZACAO.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_LOCALIZACAO> GetSTK_LOCALIZACAO([FromODataUri] int key ) {
			return Context.STK_LOCALIZACAO.Where(e => e.ID_STK_LOCALIZACAO == key);
		}

		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_LOCALIZACAO> GetSTK_LOCALIZACAO() {
			return Context.STK_LOCALIZACAO;
		}

		/// <summary>
		/// Self-referencing navigation, where the source and target types are both STK_LOCALIZACAO.
		/// Because res is tested with "is STK_LOCALIZACAO", a single related location is wrapped.
		/// Only a collection of locations reaches the cast in the else branch.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_LOCALIZACAO>GetSTK_LOCALIZACAO__STK_LOCALIZACAO([FromODataUri] int key, [FromODataUri] string navigation) {
			
			// Include loads only the named relation. Other navigations on the loaded location are
			// not brought in by this call.
			var by = Context.STK_LOCALIZACAO.Include(navigation).FirstOrDefault(e => e.ID_STK_LOCALIZACAO == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is STK_LOCALIZACAO) return new [] { (STK_LOCALIZACAO)res }.AsQueryable();
				else return ((IEnumerable<STK_LOCALIZACAO>)res ?? Enumerable.Empty<STK_LOCALIZACAO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Navigation from STK_LOCALIZACAO to STK_DEPOSITO. An unknown location id returns null.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_DEPOSITO>GetSTK_LOCALIZACAO__STK_DEPOSITO([FromODataUri] int key, [FromODataUri] string navigation) {
			
			var by = Context.STK_LOCALIZACAO.Include(navigation).FirstOrDefault(e => e.ID_STK_LOCALIZACAO == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is STK_DEPOSITO) return new [] { (STK_DEPOSITO)res }.AsQueryable();
				else return ((IEnumerable<STK_DEPOSITO>)res ?? Enumerable.Empty<STK_DEPOSITO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Navigation to STK_COLETA_ITEM_DETALHE. A collection value is returned through the
		/// IEnumerable cast; a null value becomes Enumerable.Empty.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_COLETA_ITEM_DETALHE>GetSTK_LOCALIZACAO__STK_COLETA_ITEM_DETALHE([FromODataUri] int key, [FromODataUri] string navigation) {
			
			var by = Context.STK_LOCALIZACAO.Include(navigation).FirstOrDefault(e => e.ID_STK_LOCALIZACAO == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is STK_COLETA_ITEM_DETALHE) return new [] { (STK_COLETA_ITEM_DETALHE)res }.AsQueryable();
				else return ((IEnumerable<STK_COLETA_ITEM_DETALHE>)res ?? Enumerable.Empty<STK_COLETA_ITEM_DETALHE>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Navigation to STK_ROMANEIO_AJUSTE_DETALHE, with the same location lookup.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_AJUSTE_DETALHE>GetSTK_LOCALIZACAO__STK_ROMANEIO_AJUSTE_DETALHE([FromODataUri] int key, [FromODataUri] string navigation) {
			
			var by = Context.STK_LOCALIZACAO.Include(navigation).FirstOrDefault(e => e.ID_STK_LOCALIZACAO == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is STK_ROMANEIO_AJUSTE_DETALHE) return new [] { (STK_ROMANEIO_AJUSTE_DETALHE)res }.AsQueryable();
				else return ((IEnumerable<STK_ROMANEIO_AJUSTE_DETALHE>)res ?? Enumerable.Empty<STK_ROMANEIO_AJUSTE_DETALHE>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Navigation to STK_ROMANEIO_DETALHE, with the same location lookup.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_ROMANEIO_DETALHE>GetSTK_LOCALIZACAO__STK_ROMANEIO_DETALHE([FromODataUri] int key, [FromODataUri] string navigation) {
			
			var by = Context.STK_LOCALIZACAO.Include(navigation).FirstOrDefault(e => e.ID_STK_LOCALIZACAO == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is STK_ROMANEIO_DETALHE) return new [] { (STK_ROMANEIO_DETALHE)res }.AsQueryable();
				else return ((IEnumerable<STK_ROMANEIO_DETALHE>)res ?? Enumerable.Empty<STK_ROMANEIO_DETALHE>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Navigation to STK_SALDO_DETALHE, with the same location lookup.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_SALDO_DETALHE>GetSTK_LOCALIZACAO__STK_SALDO_DETALHE([FromODataUri] int key, [FromODataUri] string navigation) {
			
			var by = Context.STK_LOCALIZACAO.Include(navigation).FirstOrDefault(e => e.ID_STK_LOCALIZACAO == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is STK_SALDO_DETALHE) return new [] { (STK_SALDO_DETALHE)res }.AsQueryable();
				else return ((IEnumerable<STK_SALDO_DETALHE>)res ?? Enumerable.Empty<STK_SALDO_DETALHE>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Keyed get for STK_LOJA_SORTIMENTO. The int key is compared with ID_LOJA_SORTIMENTO, and
		/// a missing id yields an empty query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_LOJA_SORTIMENTO> GetSTK_LOJA_SORTIMENTO([FromODataUri] int key ) {
			return Context.STK_LOJA_SORTIMENTO.Where(e => e.ID_LOJA_SORTIMENTO == key);
		}

		/// <summary>
		/// Unkeyed get returning the whole STK_LOJA_SORTIMENTO set as a deferred query.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_LOJA_SORTIMENTO> GetSTK_LOJA_SORTIMENTO() {
			return Context.STK_LOJA_SORTIMENTO;
		}

		/// <summary>
		/// STK_LOJA_SORTIMENTO navigations start here. Each one loads the assortment by
		/// ID_LOJA_SORTIMENTO with the named navigation included.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<LJV_LOJA_AGRUPAMENTO>GetSTK_LOJA_SORTIMENTO__LJV_LOJA_AGRUPAMENTO([FromODataUri] int key, [FromODataUri] string navigation) {
			
			var by = Context.STK_LOJA_SORTIMENTO.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is LJV_LOJA_AGRUPAMENTO) return new [] { (LJV_LOJA_AGRUPAMENTO)res }.AsQueryable();
				else return ((IEnumerable<LJV_LOJA_AGRUPAMENTO>)res ?? Enumerable.Empty<LJV_LOJA_AGRUPAMENTO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Typed for TBC_BANDEIRA_REDE. A single entity is wrapped and a null value becomes an
		/// empty sequence.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<TBC_BANDEIRA_REDE>GetSTK_LOJA_SORTIMENTO__TBC_BANDEIRA_REDE([FromODataUri] int key, [FromODataUri] string navigation) {
			
			var by = Context.STK_LOJA_SORTIMENTO.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is TBC_BANDEIRA_REDE) return new [] { (TBC_BANDEIRA_REDE)res }.AsQueryable();
				else return ((IEnumerable<TBC_BANDEIRA_REDE>)res ?? Enumerable.Empty<TBC_BANDEIRA_REDE>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Typed for TBC_GRUPO_ECONOMICO, with the same assortment lookup and normalization.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<TBC_GRUPO_ECONOMICO>GetSTK_LOJA_SORTIMENTO__TBC_GRUPO_ECONOMICO([FromODataUri] int key, [FromODataUri] string navigation) {
			
			var by = Context.STK_LOJA_SORTIMENTO.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is TBC_GRUPO_ECONOMICO) return new [] { (TBC_GRUPO_ECONOMICO)res }.AsQueryable();
				else return ((IEnumerable<TBC_GRUPO_ECONOMICO>)res ?? Enumerable.Empty<TBC_GRUPO_ECONOMICO>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Typed for STK_LOJA_SORTIMENTO_FILTRO_LOJA. A collection value goes through the else
		/// branch unchanged, apart from AsQueryable.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_LOJA_SORTIMENTO_FILTRO_LOJA>GetSTK_LOJA_SORTIMENTO__STK_LOJA_SORTIMENTO_FILTRO_LOJA([FromODataUri] int key, [FromODataUri] string navigation) {
			
			var by = Context.STK_LOJA_SORTIMENTO.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is STK_LOJA_SORTIMENTO_FILTRO_LOJA) return new [] { (STK_LOJA_SORTIMENTO_FILTRO_LOJA)res }.AsQueryable();
				else return ((IEnumerable<STK_LOJA_SORTIMENTO_FILTRO_LOJA>)res ?? Enumerable.Empty<STK_LOJA_SORTIMENTO_FILTRO_LOJA>()).AsQueryable();
			}
			return null;
		}

		/// <summary>
		/// Typed for STK_LOJA_SORTIMENTO_FILTRO_SKU. The navigation name must yield this element
		/// type, or the cast in the else branch throws.
		/// </summary>
		[FeedOperacionalBMControllerAuthorizeAttribute]
		public IQueryable<STK_LOJA_SORTIMENTO_FILTRO_SKU>GetSTK_LOJA_SORTIMENTO__STK_LOJA_SORTIMENTO_FILTRO_SKU([FromODataUri] int key, [FromODataUri] string navigation) {
			
			var by = Context.STK_LOJA_SORTIMENTO.Include(navigation).FirstOrDefault(e => e.ID_LOJA_SORTIMENTO == key);
			if (by != null) {
				var res = by.GetPropertyValue(navigation);
				if (res is STK_LOJA_SORTIMENTO_FILTRO_SKU) return new [] { (STK_LOJA_SORTIMENTO_FILTRO_SKU)res }.AsQueryable();
				else return ((IEnumerable<STK_LOJA_SORTIMENTO_FILTRO_SKU>)res ?? Enumerable.Empty<STK_LOJA_SORTIMENTO_FILTRO_SKU>()).AsQueryable();
			}
			// As in the other navigation actions, a missing assortment returns null instead of an
			// empty sequence.
			return null;
		}

	}
}
