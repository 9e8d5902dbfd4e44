/*
 * Exposes LcfMotivoDesoneracao records as an OData feed behind basic authentication, and defines
 * the authorize attribute that guards each feed action. Every action goes through Context, a
 * domain service that is created on first use, marked secure and then reused for the rest of the
 * controller instance. The by-key and search actions return null instead of an empty set when
 * nothing matches or no search is given. The attribute turns the action name into a permission key
 * that BeltaroAutorization checks.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.DataService;
using System.Data.SqlTypes;
using Newtonsoft.Json.Linq;
using System.Data.Entity;
using Newtonsoft.Json;
using System.Web;
using System.Net.Http;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using System.Web.Http.OData;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao;
using Beltaro.Adm.Regra.Federado.BV;
namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoMotivoDesoneracaoFeedController : ODataController
    {
		
		
		/// <summary>
		/// Holds the cached domain service, which stays null until Context is first read.
		/// </summary>
		private MotivoDesoneracaoDomainService _context;
		public MotivoDesoneracaoDomainService Context
        {
			get{
				if(_context==null){
					_context = new MotivoDesoneracaoDomainService();
					// IsSecure is set before the instance is handed out, so every action runs with
					// it on.
					_context.IsSecure = true;
				}
				return _context;
			}
		}
		[BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracaoById([FromODataUri] int key0)
        {    
			var q = Context.GetLcfMotivoDesoneracaoByKey ( key0 );
			// A missing key yields null; a found entity is wrapped in a one-element array so the
			// return type stays IQueryable.
			if ( q != null )
				return new LcfMotivoDesoneracao[] { q }.AsQueryable();
			else
				return null;
        }
		
		[BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracaoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if ( !jEntitySearch.IsNullOrEmpty() ) {
				// The search text arrives Base64-encoded and is decoded as UTF-8 before parsing.
				// Invalid Base64 makes Convert.FromBase64String throw. Null or empty input skips
				// this and returns null.
				jEntitySearch = Encoding.UTF8.GetString( Convert.FromBase64String ( jEntitySearch ) );
                var q = Context.GetLcfMotivoDesoneracaoByEntitySearchNoAssociations ( EntitySearch.ParseFromJEntitySearch(typeof(LcfMotivoDesoneracao), jEntitySearch, false, false, false), jEntitySearch );
		        if(q != null)
			        return q.AsQueryable();
            }
            return null;
        }
		
        [BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorize]
        public IQueryable<LcfMotivoDesoneracao> GetLcfMotivoDesoneracao()
        {    
            return Context.GetLcfMotivoDesoneracaoByEntitySearchNoAssociations ( (string)null, "" ).AsQueryable();
        }
        
	}
    public class BeltaroAdmRegraFederadoMotivoDesoneracaoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // For the action GetLcfMotivoDesoneracao the key reads
            // "Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoMotivoDesoneracao#BeltaroAdmRegraFederadoMotivoDesoneracao/GetLcfMotivoDesoneracao".
            return BeltaroAutorization.CheckAuthorization( actionContext, $"{nameof(Beltaro)}.{"Adm"}.{"Regra"}.{"Federado"}.{"BV"}#{"BeltaroAdmRegraFederadoMotivoDesoneracao"}#{"BeltaroAdmRegraFederadoMotivoDesoneracao"}/{actionContext.ActionDescriptor.ActionName}" );
        }
    }    
}
