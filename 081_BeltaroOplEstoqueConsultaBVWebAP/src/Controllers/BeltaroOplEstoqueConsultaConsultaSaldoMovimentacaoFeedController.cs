/*
 * Exposes read-only OData query actions over stock balance entities and the records linked to
 * them, each delegating to one lazily created domain service. Each entity type gets a by-key
 * action, a Base64 JSON search action, an unfiltered list action and navigation actions that walk
 * to children through FillDetails or to a parent through LoadParent. The links run from
 * StkSaldoSku to StkRomaneioItemPendente and StkRomaneioItemData, then from StkRomaneioItemData to
 * StkRomaneioItemTipo, and from StkRomaneioItemTipo to StkRomaneioItemTipoDetalhe. A missing
 * record, an empty search or an unmatched navigation name yields null. Every action is gated by
 * the per-action authorize attribute declared below the controller.
 */
using Beltaro.Business.Tools;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao;
using Beltaro.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;
using System.Web.Http.OData;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers {
   /// <summary>
   /// Placed on the class, so it applies to every action here, on top of the authorize attribute
   /// that each action carries.
   /// </summary>
   [ODataBasicAuthenticationFilter()]
    public class BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoFeedController : ODataController {
        /// <summary>
        /// Backing field for Context; it stays null until the Context getter first runs, and after
        /// that one service instance is shared by all actions of this controller instance.
        /// </summary>
        ConsultaSaldoMovimentacaoDomainService _context;
        public ConsultaSaldoMovimentacaoDomainService Context {
            get {
                if (_context == null) {
                    _context = new ConsultaSaldoMovimentacaoDomainService ();
                    // IsSecure is set once, when the service is created, so every instance handed
                    // out through Context carries it.
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuById ([FromODataUri()] int key0) {
           // The key lookup gives one entity or null, and a found entity is wrapped in a
           // one-element array because the action must return a queryable.
           StkSaldoSku c = Context.GetStkSaldoSkuByKey (key0);
           if (c != null) return new StkSaldoSku[]{c}.AsQueryable ();
           else return null;
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch ([FromODataUri()] string jEntitySearch) {
           // An empty search string returns null rather than every row; GetStkSaldoSku is the
           // action for an unfiltered list.
           if (!jEntitySearch.IsNullOrEmpty ()) {
               // The filter arrives as Base64-encoded UTF-8 JSON, so "e30=" becomes "{}".
               // Convert.FromBase64String throws FormatException on malformed text, and nothing
               // here catches it.
               jEntitySearch = System.Text.Encoding.UTF8.GetString (Convert.FromBase64String (jEntitySearch));
               // The decoded JSON is parsed into an EntitySearch for this entity type and is also
               // passed raw as the second argument, so the service gets both forms of the same
               // filter.
               IEnumerable<StkSaldoSku> coll = Context.GetStkSaldoSkuByEntitySearchNoAssociations (EntitySearch.ParseFromJEntitySearch(typeof(StkSaldoSku), jEntitySearch, false, false, false), jEntitySearch);
               if (coll != null) return coll.AsQueryable ();
           }
           return null;
        }

       [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkSaldoSku> GetStkSaldoSku ()  {
           // Casting null to string picks the service overload whose first parameter is a string,
           // which a bare null could not pick; together with the empty second argument this
           // requests the list with no search.
           return Context.GetStkSaldoSkuByEntitySearchNoAssociations ((string)null,"").AsQueryable ();
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
		public IQueryable<StkRomaneioItemPendente> GetStkSaldoSku__StkRomaneioItemPendente (int key0, string navigation) {
		    // Going through Context here makes sure _context exists before FillDetails reads the
		    // field directly on the next lines.
		    StkSaldoSku c = Context.GetStkSaldoSkuByKey (key0);
			// The navigation name is compared with ==, so it must match the list property name
			// exactly, case included; any other value returns null.
			if (c != null && navigation == "StkRomaneioItemPendenteList") {
			    // FillDetails is given the detail type name without the "List" suffix and fills
			    // StkRomaneioItemPendenteList, which is read right after.
			    c.FillDetails (_context, null, null, new string[]{"StkRomaneioItemPendente"}, 0);
			    return c.StkRomaneioItemPendenteList.AsQueryable ();
			} else return null;
		}

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
		public IQueryable<StkRomaneioItemData> GetStkSaldoSku__StkRomaneioItemData (int key0, string navigation) {
		    StkSaldoSku c = Context.GetStkSaldoSkuByKey (key0);
			if (c != null && navigation == "StkRomaneioItemDataList") {
			    // Same order as the pending-item navigation: FillDetails loads the
			    // StkRomaneioItemData details, and only then is StkRomaneioItemDataList read.
			    c.FillDetails (_context, null, null, new string[]{"StkRomaneioItemData"}, 0);
			    return c.StkRomaneioItemDataList.AsQueryable ();
			} else return null;
		}

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteById ([FromODataUri()] long key0) {
           StkRomaneioItemPendente c = Context.GetStkRomaneioItemPendenteByKey (key0);
           if (c != null) return new StkRomaneioItemPendente[]{c}.AsQueryable ();
           else return null;
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearch ([FromODataUri()] string jEntitySearch) {
           if (!jEntitySearch.IsNullOrEmpty ()) {
               jEntitySearch = System.Text.Encoding.UTF8.GetString (Convert.FromBase64String (jEntitySearch));
               // This service method already returns an IQueryable, and Queryable.AsQueryable then
               // hands back the same instance instead of wrapping it.
               IQueryable<StkRomaneioItemPendente>  queryable  = Context.GetStkRomaneioItemPendenteByEntitySearchNoAssociations (EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemPendente), jEntitySearch, false, false, false), jEntitySearch);
               if (queryable != null) return queryable.AsQueryable ();
           }
           return null;
        }

       [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendente ()  {
           return Context.GetStkRomaneioItemPendenteByEntitySearchNoAssociations ((string)null,"").AsQueryable ();
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
		public IQueryable<StkSaldoSku> GetStkRomaneioItemPendente__StkSaldoSku (long key0, string navigation) {
		    StkRomaneioItemPendente c = Context.GetStkRomaneioItemPendenteByKey (key0);
			// Parent navigation uses the singular property name "StkSaldoSku" and not a List name.
			if (c != null && navigation == "StkSaldoSku") {
			    // LoadParent sets c.StkSaldoSku through the shared service, and the next line
			    // wraps that one parent in a queryable.
			    c.LoadParent (_context);
			    return (new[]{ c.StkSaldoSku}).AsQueryable ();
			} else return null;
		}

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataById ([FromODataUri()] long key0) {
           StkRomaneioItemData c = Context.GetStkRomaneioItemDataByKey (key0);
           if (c != null) return new StkRomaneioItemData[]{c}.AsQueryable ();
           else return null;
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByEntitySearch ([FromODataUri()] string jEntitySearch) {
           if (!jEntitySearch.IsNullOrEmpty ()) {
               jEntitySearch = System.Text.Encoding.UTF8.GetString (Convert.FromBase64String (jEntitySearch));
               IQueryable<StkRomaneioItemData>  queryable  = Context.GetStkRomaneioItemDataByEntitySearchNoAssociations (EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemData), jEntitySearch, false, false, false), jEntitySearch);
               if (queryable != null) return queryable.AsQueryable ();
           }
           return null;
        }

       [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemData ()  {
           return Context.GetStkRomaneioItemDataByEntitySearchNoAssociations ((string)null,"").AsQueryable ();
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
		public IQueryable<StkSaldoSku> GetStkRomaneioItemData__StkSaldoSku (long key0, string navigation) {
		    StkRomaneioItemData c = Context.GetStkRomaneioItemDataByKey (key0);
			if (c != null && navigation == "StkSaldoSku") {
			    // Same parent lookup as for pending items, starting from a StkRomaneioItemData
			    // record.
			    c.LoadParent (_context);
			    return (new[]{ c.StkSaldoSku}).AsQueryable ();
			} else return null;
		}

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
		public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemData__StkRomaneioItemTipo (long key0, string navigation) {
		    StkRomaneioItemData c = Context.GetStkRomaneioItemDataByKey (key0);
			if (c != null && navigation == "StkRomaneioItemTipoList") {
			    // Child step in the chain that goes from StkRomaneioItemData to
			    // StkRomaneioItemTipo; the name check and the FillDetails order match the
			    // StkSaldoSku navigations.
			    c.FillDetails (_context, null, null, new string[]{"StkRomaneioItemTipo"}, 0);
			    return c.StkRomaneioItemTipoList.AsQueryable ();
			} else return null;
		}

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemTipoById ([FromODataUri()] long key0) {
           StkRomaneioItemTipo c = Context.GetStkRomaneioItemTipoByKey (key0);
           if (c != null) return new StkRomaneioItemTipo[]{c}.AsQueryable ();
           else return null;
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemTipoByEntitySearch ([FromODataUri()] string jEntitySearch) {
           if (!jEntitySearch.IsNullOrEmpty ()) {
               jEntitySearch = System.Text.Encoding.UTF8.GetString (Convert.FromBase64String (jEntitySearch));
               IQueryable<StkRomaneioItemTipo>  queryable  = Context.GetStkRomaneioItemTipoByEntitySearchNoAssociations (EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemTipo), jEntitySearch, false, false, false), jEntitySearch);
               if (queryable != null) return queryable.AsQueryable ();
           }
           return null;
        }

       [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemTipo ()  {
           return Context.GetStkRomaneioItemTipoByEntitySearchNoAssociations ((string)null,"").AsQueryable ();
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
		public IQueryable<StkRomaneioItemData> GetStkRomaneioItemTipo__StkRomaneioItemData (long key0, string navigation) {
		    StkRomaneioItemTipo c = Context.GetStkRomaneioItemTipoByKey (key0);
			if (c != null && navigation == "StkRomaneioItemData") {
			    // For a StkRomaneioItemTipo the parent is StkRomaneioItemData, so the chain can be
			    // walked back one level.
			    c.LoadParent (_context);
			    return (new[]{ c.StkRomaneioItemData}).AsQueryable ();
			} else return null;
		}

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
		public IQueryable<StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipo__StkRomaneioItemTipoDetalhe (long key0, string navigation) {
		    StkRomaneioItemTipo c = Context.GetStkRomaneioItemTipoByKey (key0);
			if (c != null && navigation == "StkRomaneioItemTipoDetalheList") {
			    // Last child level shown here: StkRomaneioItemTipo to StkRomaneioItemTipoDetalhe,
			    // whose key type is Guid and not long.
			    c.FillDetails (_context, null, null, new string[]{"StkRomaneioItemTipoDetalhe"}, 0);
			    return c.StkRomaneioItemTipoDetalheList.AsQueryable ();
			} else return null;
		}

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipoDetalheById ([FromODataUri()] Guid key0) {
           return null;
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipoDetalheByEntitySearch ([FromODataUri()] string jEntitySearch) {
           if (!jEntitySearch.IsNullOrEmpty ()) {
               jEntitySearch = System.Text.Encoding.UTF8.GetString (Convert.FromBase64String (jEntitySearch));
               IQueryable<StkRomaneioItemTipoDetalhe>  queryable  = Context.GetStkRomaneioItemTipoDetalheByEntitySearchNoAssociations (EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemTipoDetalhe), jEntitySearch, false, false, false), jEntitySearch);
               if (queryable != null) return queryable.AsQueryable ();
           }
           return null;
        }

       [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
        public IQueryable<StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipoDetalhe ()  {
           return Context.GetStkRomaneioItemTipoDetalheByEntitySearchNoAssociations ((string)null,"").AsQueryable ();
        }

        [BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorize()]
		public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemTipoDetalhe__StkRomaneioItemTipo (Guid key0, string navigation) {
		    return null;
		}

    } // end class BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoFeedController

	#region Authorization
	/// <summary>
	/// Authorization runs per action and is decided by BeltaroAutorization, using a key built from
	/// the fixed module names and the invoked action name.
	/// </summary>
	public class BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoControllerAuthorizeAttribute : AuthorizeAttribute {
		/// <summary>
		/// The base class's check of Users and Roles is not called, so the result of
		/// BeltaroAutorization alone decides the request; a false result leads AuthorizeAttribute
		/// to send its unauthorized response.
		/// </summary>
		protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext) {
			// The permission key repeats the second argument on both sides of the second '#'. For
			// the action GetStkSaldoSku it is
			// "Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaConsultaSaldoMovimentacao#BeltaroOplEstoqueConsultaConsultaSaldoMovimentacao/GetStkSaldoSku".
			// Renaming an action method therefore changes the key it is checked against.
			return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaConsultaSaldoMovimentacao", actionContext.ActionDescriptor.ActionName));
		}
	}
	#endregion

} //end namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
