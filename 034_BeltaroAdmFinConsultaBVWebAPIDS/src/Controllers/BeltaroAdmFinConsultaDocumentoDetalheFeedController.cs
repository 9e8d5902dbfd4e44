/*
 * Exposes a financial document detail record and four kinds of child rows (parcels, allocations,
 * history entries, movements) as a read-only OData feed. Every action gets its data through the
 * Context domain service, which is created on first use and kept for the life of the controller
 * instance. Each entity has four kinds of actions: lookup by key, search by a Base64-encoded JSON
 * filter, an unfiltered list, and navigation to its related rows. Every action also carries the
 * authorize attribute declared below, which builds a permission key from the action name.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http.OData;
using System.Web.Http;
using System.Web.Http.Controllers;

using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

using Breeze.ContextProvider;
using Newtonsoft.Json;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.Business.Tools;

using Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe;

#endregion // Imports

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers {
    #region BeltaroAdmFinConsultaDocumentoDetalheFeedController_Class

    /// <summary>
    /// Only Get actions are declared, so this controller offers no way to create, change or delete
    /// any of the five entity types.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmFinConsultaDocumentoDetalheFeedController : ODataController {

        #region BeltaroAdmFinConsultaDocumentoDetalheFeedController_Fields

        /// <summary>
        /// Backing field for Context. The navigation actions pass this field straight to
        /// FillDetails or LoadParent, so each of them must read Context first to make sure it has
        /// been created.
        /// </summary>
        private Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheDomainService _context;

        #endregion // BeltaroAdmFinConsultaDocumentoDetalheFeedController_Fields

        #region BeltaroAdmFinConsultaDocumentoDetalheFeedController_Public_Properties

        /// <summary>
        /// Lazily creates the domain service, so an instance that is never used does no setup work
        /// and later calls within the same instance reuse one service.
        /// </summary>
        public Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheDomainService Context {
			get {
                if (_context == null)
                {
                    _context = new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheDomainService();
                    // Set once at creation, before any query runs, so every call made through this
                    // controller goes to a service with IsSecure turned on.
                    _context.IsSecure = true;
                }

                return _context;
            }
		}

        #endregion // BeltaroAdmFinConsultaDocumentoDetalheFeedController_Public_Properties

        #region "BeltaroAdmFinConsultaDocumentoDetalheFeedController_Public_Methods"
		
		
        /// <summary>
        /// Wraps the single matching entity in a one-element queryable so the action has the same
        /// return type as the list actions. When no entity has the key, it returns null rather than
        /// an empty queryable.
        /// </summary>
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe> GetDocumentoDetalheById([FromODataUriAttribute] Int32 key0) {
            // The key comes from the OData URI, for example DocumentoDetalhe(42) gives key0 = 42.
            Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe  o = Context.GetDocumentoDetalheByKey(key0);
            if (o != null) return new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe[] { o }.AsQueryable();
            else return null;
            
       	}


		
		
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe> GetDocumentoDetalheByEntitySearch([FromODataUriAttribute] string jEntitySearch) {
            // A null or empty search string skips decoding entirely and falls through to the null
            // return below.
            if (!jEntitySearch.IsNullOrEmpty()) {
                // jEntitySearch will come encoded in Base64 to better workaround URL constraints
                
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                
                // The decoded JSON is used twice. It is parsed into a search object for the
                // DocumentoDetalhe type, and the raw text is passed alongside it. Text that is not
                // valid Base64 makes Convert.FromBase64String above throw a FormatException, so no
                // search runs.
                IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe> result = Context.GetDocumentoDetalheByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe), jEntitySearch, false, false, false), jEntitySearch);
                // A null result from the service falls through, so the caller gets null, the same
                // as when no search was given.
                if (result != null) return result.AsQueryable();
            }
            
            return null;
            
       	}


		
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe> GetDocumentoDetalhe() {
            // Sends no parsed search and empty text to the same service method the search action
            // uses, so the listing is whatever that method returns without a filter. Unlike the
            // search action, there is no null check before AsQueryable.
            return Context.GetDocumentoDetalheByEntitySearchNoAssociations(null, "").AsQueryable();
       	}
		


        /// <summary>
        /// Parent-to-children navigation. Reading Context on the next line is also what guarantees
        /// _context is non-null when FillDetails receives it.
        /// </summary>
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela> GetDocumentoDetalhe__DocumentoDetalheParcela(Int32 key0, String navigation) {
			Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe o = Context.GetDocumentoDetalheByKey(key0);
			// The navigation name must match the list property exactly, including case. For
			// example, key0 = 7 with navigation "DocumentoDetalheParcelaList" returns the parcels
			// of document 7, while "Parcelas" returns null even when document 7 exists.
			if (o != null && navigation == "DocumentoDetalheParcelaList") {
                // Naming only "DocumentoDetalheParcela" asks FillDetails for just that child list,
                // so the other lists on the entity are not requested here.
                o.FillDetails(_context, null, null, new String[]{ "DocumentoDetalheParcela" });
				return o.DocumentoDetalheParcelaList.AsQueryable();
			}
            else return null;
       	}
		


        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio> GetDocumentoDetalhe__DocumentoRateio(Int32 key0, String navigation) {
			Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe o = Context.GetDocumentoDetalheByKey(key0);
			// Same pattern as the parcel navigation. Only the exact name "DocumentoRateioList" is
			// accepted.
			if (o != null && navigation == "DocumentoRateioList") {
                // Requests only the allocation rows before their list is read on the next line.
                o.FillDetails(_context, null, null, new String[]{ "DocumentoRateio" });
				return o.DocumentoRateioList.AsQueryable();
			}
            else return null;
       	}
		


        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico> GetDocumentoDetalhe__DocumentoHistorico(Int32 key0, String navigation) {
			Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe o = Context.GetDocumentoDetalheByKey(key0);
			// Same pattern. Only the exact name "DocumentoHistoricoList" is accepted, and anything
			// else returns null.
			if (o != null && navigation == "DocumentoHistoricoList") {
                // Requests only the history rows that the next line returns.
                o.FillDetails(_context, null, null, new String[]{ "DocumentoHistorico" });
				return o.DocumentoHistoricoList.AsQueryable();
			}
            else return null;
       	}
		


        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov> GetDocumentoDetalhe__DocumentoMov(Int32 key0, String navigation) {
			Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe o = Context.GetDocumentoDetalheByKey(key0);
			// Same pattern. Only the exact name "DocumentoMovList" is accepted.
			if (o != null && navigation == "DocumentoMovList") {
                // Requests only the movement rows that the next line returns.
                o.FillDetails(_context, null, null, new String[]{ "DocumentoMov" });
				return o.DocumentoMovList.AsQueryable();
			}
            else return null;
       	}
		


        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela> GetDocumentoDetalheParcelaById([FromODataUriAttribute] Int32 key0) {
            // Same key lookup as for the parent document, but it goes to the parcel lookup of the
            // domain service.
            Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela  o = Context.GetDocumentoDetalheParcelaByKey(key0);
            if (o != null) return new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela[] { o }.AsQueryable();
            else return null;
            
       	}


		
		
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela> GetDocumentoDetalheParcelaByEntitySearch([FromODataUriAttribute] string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                // jEntitySearch will come encoded in Base64 to better workaround URL constraints
                
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                
                // Same decode-then-parse path as the parent search, with the parse told to target
                // the parcel type.
                IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela> result = Context.GetDocumentoDetalheParcelaByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            
            return null;
            
       	}


		
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela> GetDocumentoDetalheParcela() {
            // Parcel listing with no search, built the same way as the parent listing.
            return Context.GetDocumentoDetalheParcelaByEntitySearchNoAssociations(null, "").AsQueryable();
       	}
		


        /// <summary>
        /// Child-to-parent navigation from a parcel to its document.
        /// </summary>
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe> GetDocumentoDetalheParcela__DocumentoDetalhe(Int32 key0, String navigation) {
			Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela o = Context.GetDocumentoDetalheParcelaByKey(key0);
			// Unlike the list navigations, the accepted name is the singular property
			// "DocumentoDetalhe".
			if (o != null && navigation == "DocumentoDetalhe") {
                // LoadParent fills o.DocumentoDetalhe, which the next line wraps. It receives
                // _context, which the Context read above has already created.
                o.LoadParent(_context);
			    return new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe[]{ o.DocumentoDetalhe }.AsQueryable();
		    }
            else return null;
       	}
		


        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio> GetDocumentoRateioById([FromODataUriAttribute] Int32 key0) {
            // Key lookup for allocation rows. A missing key gives null.
            Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio  o = Context.GetDocumentoRateioByKey(key0);
            if (o != null) return new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio[] { o }.AsQueryable();
            else return null;
            
       	}


		
		
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio> GetDocumentoRateioByEntitySearch([FromODataUriAttribute] string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                // jEntitySearch will come encoded in Base64 to better workaround URL constraints
                
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                
                // Same search path as the others, with the parse told to target the allocation
                // type.
                IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio> result = Context.GetDocumentoRateioByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            
            return null;
            
       	}


		
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio> GetDocumentoRateio() {
            // Allocation listing with no search.
            return Context.GetDocumentoRateioByEntitySearchNoAssociations(null, "").AsQueryable();
       	}
		


        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe> GetDocumentoRateio__DocumentoDetalhe(Int32 key0, String navigation) {
			// Reads Context first, which makes _context ready for LoadParent below.
			Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio o = Context.GetDocumentoRateioByKey(key0);
			if (o != null && navigation == "DocumentoDetalhe") {
                // Loads the owning document so the next line can return it as a one-element
                // queryable.
                o.LoadParent(_context);
			    return new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe[]{ o.DocumentoDetalhe }.AsQueryable();
		    }
            else return null;
       	}
		


        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico> GetDocumentoHistoricoById([FromODataUriAttribute] Int32 key0) {
            // Key lookup for history entries. A missing key gives null.
            Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico  o = Context.GetDocumentoHistoricoByKey(key0);
            if (o != null) return new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico[] { o }.AsQueryable();
            else return null;
            
       	}


		
		
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico> GetDocumentoHistoricoByEntitySearch([FromODataUriAttribute] string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                // jEntitySearch will come encoded in Base64 to better workaround URL constraints
                
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                
                // Same search path, with the parse told to target the history type.
                IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico> result = Context.GetDocumentoHistoricoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            
            return null;
            
       	}


		
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico> GetDocumentoHistorico() {
            // History listing with no search.
            return Context.GetDocumentoHistoricoByEntitySearchNoAssociations(null, "").AsQueryable();
       	}
		


        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe> GetDocumentoHistorico__DocumentoDetalhe(Int32 key0, String navigation) {
			// Same child-to-parent pattern as for parcels and allocations.
			Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico o = Context.GetDocumentoHistoricoByKey(key0);
			if (o != null && navigation == "DocumentoDetalhe") {
                // Loads the owning document before it is wrapped on the next line.
                o.LoadParent(_context);
			    return new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe[]{ o.DocumentoDetalhe }.AsQueryable();
		    }
            else return null;
       	}
		


        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov> GetDocumentoMovById([FromODataUriAttribute] Int32 key0) {
            // Key lookup for movement rows. A missing key gives null.
            Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov  o = Context.GetDocumentoMovByKey(key0);
            if (o != null) return new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov[] { o }.AsQueryable();
            else return null;
            
       	}


		
		
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov> GetDocumentoMovByEntitySearch([FromODataUriAttribute] string jEntitySearch) {
            if (!jEntitySearch.IsNullOrEmpty()) {
                // jEntitySearch will come encoded in Base64 to better workaround URL constraints
                
                jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
                
                // Same search path, with the parse told to target the movement type.
                IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov> result = Context.GetDocumentoMovByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            
            return null;
            
       	}


		
        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov> GetDocumentoMov() {
            // Movement listing with no search.
            return Context.GetDocumentoMovByEntitySearchNoAssociations(null, "").AsQueryable();
       	}
		


        [BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorize]
        public IQueryable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe> GetDocumentoMov__DocumentoDetalhe(Int32 key0, String navigation) {
			// Reads Context first, which makes _context ready for LoadParent below.
			Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov o = Context.GetDocumentoMovByKey(key0);
			if (o != null && navigation == "DocumentoDetalhe") {
                // Loads the owning document so it can be returned. Only the navigation name
                // "DocumentoDetalhe" reaches this call.
                o.LoadParent(_context);
			    return new Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe[]{ o.DocumentoDetalhe }.AsQueryable();
		    }
            else return null;
       	}
		
        #endregion // BeltaroAdmFinConsultaDocumentoDetalheFeedController_Public_Methods

    }
    #endregion // BeltaroAdmFinConsultaDocumentoDetalheFeedController_Class

    #region BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorizeAttribute_Class
    /// <summary>
    /// Permission check applied to every action of the feed controller. Access is granted or
    /// refused by BeltaroAutorization, per action name.
    /// </summary>
    public class BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// The same controller segment appears in the key for every entity type, so only the action
        /// name tells a document action apart from a child-row action.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The permission key is built from the module name, the controller name used twice,
            // and the action name. For example, the GetDocumentoMov action yields
            // "Beltaro.Adm.Fin.Consulta.BV#BeltaroAdmFinConsultaDocumentoDetalhe#BeltaroAdmFinConsultaDocumentoDetalhe/GetDocumentoMov".
            // Renaming an action changes its key, so any permission set up under the old key no
            // longer applies.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Fin.Consulta.BV", "BeltaroAdmFinConsultaDocumentoDetalhe", actionContext.ActionDescriptor.ActionName));
        }
    }
    #endregion // BeltaroAdmFinConsultaDocumentoDetalheControllerAuthorizeAttribute_Class
}
