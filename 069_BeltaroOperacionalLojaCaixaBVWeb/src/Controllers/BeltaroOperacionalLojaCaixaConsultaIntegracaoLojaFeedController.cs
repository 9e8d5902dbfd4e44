/*
 * Read-only OData endpoints over LjvCtrl, LjvCtrlConferencia and
 * LjvCtrlConferenciaParentComposition, all answered by one domain service created lazily per
 * controller instance. Each action carries an authorization attribute that builds a permission key
 * from the action name. Search actions take Base64 UTF-8 filter text, decode it, parse it into an
 * EntitySearch for the target type, and pass both the parsed object and the decoded text to the
 * service. Navigation actions load one entity by key, then fill its children or load its parent
 * through the same service instance. Key lookups, searches and navigations return null when
 * nothing is found or the input does not match.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.OData;
using System.Text;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{	
	#region Feed Controller
	[ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaFeedController : ODataController
    {
		/// <summary>
		/// Stays null until Context is first read; the navigation actions read this field directly
		/// and rely on an earlier Context call having set it.
		/// </summary>
		private ConsultaIntegracaoLojaDomainService _context = null;

		public ConsultaIntegracaoLojaDomainService Context
        {
            get 
            {				
				// Created once and reused by later calls on this controller instance; IsSecure is
				// set before the first return, so no caller sees the service without it.
				if (_context == null) 
				{ 												
					_context = new ConsultaIntegracaoLojaDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }		
		
		#region LjvCtrl ===============================================================================
		// GET LjvCtrl by key

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize] // Authorize Action --> BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlById
        public IQueryable<LjvCtrl> GetLjvCtrlById([FromODataUri] Int64 key0)
        {
            // A found entity is wrapped in a one-element array so the single-key route still
            // returns IQueryable; a missing key yields null rather than an empty sequence.
            LjvCtrl result = this.Context.GetLjvCtrlByKey(key0);
            if (result != null) return (new LjvCtrl[] { result }).AsQueryable();
			return null;
        }

		// query LjvCtrl by Filter
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize] // Authorize Action --> BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlByEntitySearch
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Convert.FromBase64String throws FormatException on malformed input, and nothing
				// here catches it, so the exception leaves the action.
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// The filter is parsed against LjvCtrl, so map names in the decoded text must
				// match that type.
				Beltaro.Tools.EntitySearch entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrl), jEntitySearch, false, false, false);
				// Both the parsed search and the decoded text go to the service.
				var result = this.Context.GetLjvCtrlByEntitySearchNoAssociations(entitySearch, jEntitySearch);
				if (result != null) return result.AsQueryable();
			}
			// Reached for null or empty input and for a null service result.
			return null;				
		}

		// query LjvCtrl by Filter from datamanager
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize] // Authorize Action --> BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrl
        public IQueryable<LjvCtrl> GetLjvCtrl()
		{
			// The (string)null cast selects the overload that takes a string, giving an unfiltered
			// query with empty search text.
			return this.Context.GetLjvCtrlByEntitySearchNoAssociations((string)null, "").AsQueryable();				
		}
		
		// GET LjvCtrl/LjvCtrlConferencia

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize] // Authorize Action --> BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrl__LjvCtrlConferencia
        public IQueryable<LjvCtrlConferencia> GetLjvCtrl__LjvCtrlConferencia(Int64 key0, String navigation)
        {
			LjvCtrl parentEntity = this.Context.GetLjvCtrlByKey(key0);
			// The navigation name must equal "LjvCtrlConferenciaList" exactly (ordinal,
			// case-sensitive); any other value returns null even when the parent exists.
			if (parentEntity != null && navigation == "LjvCtrlConferenciaList")
			{
				// Passes _context, not Context; this works only because the Context read just
				// above has already created it, so moving that lookup would pass null.
				parentEntity.FillDetails(_context,null,null,new String[]{"LjvCtrlConferencia"},0);
				return parentEntity.LjvCtrlConferenciaList.AsQueryable();
			}
			return null;					
        }		
		#endregion
		
		#region LjvCtrlConferencia ===============================================================================
		// GET LjvCtrlConferencia by key

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize] // Authorize Action --> BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferenciaById
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaById([FromODataUri] Int32 key0)
        {
            // This type is keyed by Int32, unlike LjvCtrl's Int64 key.
            LjvCtrlConferencia result = this.Context.GetLjvCtrlConferenciaByKey(key0);
            if (result != null) return (new LjvCtrlConferencia[] { result }).AsQueryable();
			return null;
        }

		// query LjvCtrlConferencia by Filter
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize] // Authorize Action --> BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferenciaByEntitySearch
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferenciaByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				Beltaro.Tools.EntitySearch entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrlConferencia), jEntitySearch, false, false, false);
				var result = this.Context.GetLjvCtrlConferenciaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
				if (result != null) return result.AsQueryable();
			}
			return null;				
		}

		// query LjvCtrlConferencia by Filter from datamanager
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize] // Authorize Action --> BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferencia
        public IQueryable<LjvCtrlConferencia> GetLjvCtrlConferencia()
		{
			// Same unfiltered pattern as GetLjvCtrl, returning every row the service yields.
			return this.Context.GetLjvCtrlConferenciaByEntitySearchNoAssociations((string)null, "").AsQueryable();				
		}
		#endregion
		
		#region LjvCtrlConferenciaParentComposition ===============================================================================
		// query LjvCtrlConferenciaParentComposition by Filter from datamanager
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize] // Authorize Action --> BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferenciaParentComposition
        public IQueryable<LjvCtrlConferenciaParentComposition> GetLjvCtrlConferenciaParentComposition()
		{
			// No search text is supplied here, so none of the map-name rewriting done by the
			// filtered variant applies.
			return this.Context.GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations((string)null, "").AsQueryable();				
		}

		// query LjvCtrlConferenciaParentComposition by Filter
        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize] // Authorize Action --> BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferenciaParentCompositionByEntitySearch
        public IQueryable<LjvCtrlConferenciaParentComposition> GetLjvCtrlConferenciaParentCompositionByEntitySearch([FromODataUri] string jEntitySearch)
		{
			if (!jEntitySearch.IsNullOrEmpty())
			{
				jEntitySearch = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(jEntitySearch));
				// substitui o map LjvCtrlConferencia para LjvCtrlConferenciaParentComposition
				jEntitySearch = jEntitySearch.Replace("LjvCtrlConferencia{","LjvCtrlConferenciaParentComposition{");
				// substitui o map LjvCtrl para LjvCtrlConferenciaParentComposition
				jEntitySearch = jEntitySearch.Replace("LjvCtrl{","LjvCtrlConferenciaParentComposition{");
				// After the two ordinal replacements, text such as "LjvCtrl{...}" reads
				// "LjvCtrlConferenciaParentComposition{...}", so filters written for either source
				// type parse against the composition type; "LjvCtrl{" cannot match inside
				// "LjvCtrlConferencia{", so the order of the two replacements does not change the
				// result.
				Beltaro.Tools.EntitySearch entitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvCtrlConferenciaParentComposition), jEntitySearch, false, false, false);
				var result = this.Context.GetLjvCtrlConferenciaParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
				if (result != null) return result.AsQueryable();
			}
			return null;				
		}
		#endregion
		
		#region LjvCtrlConferencia/LjvCtrl ===============================================================================
		// GET LjvCtrlConferencia/LjvCtrl

        [BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorize] // Authorize Action --> BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrlConferencia__LjvCtrl
        public IQueryable<LjvCtrl> GetLjvCtrlConferencia__LjvCtrl(Int32 key0, String navigation)
        {
			// This Context read is what creates _context before LoadParent uses the field below.
			LjvCtrlConferencia childEntity = this.Context.GetLjvCtrlConferenciaByKey(key0);
			// Only the exact navigation name "LjvCtrl" is served; anything else returns null.
			if (childEntity != null && navigation == "LjvCtrl")
			{
				childEntity.LoadParent(_context);
				// The parent is returned as a one-element sequence holding whatever LoadParent
				// placed in childEntity.LjvCtrl.
				return (new LjvCtrl[] { childEntity.LjvCtrl }).AsQueryable();
			}
			return null;					
        }
		#endregion
		
	}
	#endregion
	
	#region Beltaro Authorization
    /// <summary>
    /// Applied per action rather than per class, so an action added without this attribute has no
    /// permission check of its own.
    /// </summary>
    public class BeltaroOperacionalLojaCaixaConsultaIntegracaoLojaControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// A false result makes AuthorizeAttribute reject the request as unauthorized before the
        /// action runs.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // The module name {1} appears twice. For action GetLjvCtrl the key is
            // "Beltaro.Operacional.Loja.Caixa.BV#BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja#BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja/GetLjvCtrl",
            // so renaming an action changes the permission it needs.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Loja.Caixa.BV", "BeltaroOperacionalLojaCaixaConsultaIntegracaoLoja", actionContext.ActionDescriptor.ActionName));
        }
    }

	#endregion
}
