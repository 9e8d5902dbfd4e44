/*
 * Exposes LcfOperacao records as an OData feed behind basic authentication, and defines the
 * authorize attribute that both this feed and the Operacao API controller use. Every action goes
 * through Context, a domain service that is created on first use, marked secure and reused for the
 * controller instance. Unlike the MotivoDesoneracao feed, the key here is a short. The by-key and
 * search actions return null when nothing matches or no search is given.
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
using Beltaro.Adm.Regra.Federado.BV.Operacao;
using Beltaro.Adm.Regra.Federado.BV;
namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmRegraFederadoOperacaoFeedController : ODataController
    {
		
		
		/// <summary>
		/// Holds the cached domain service, which stays null until Context is first read.
		/// </summary>
		private OperacaoDomainService _context;
		public OperacaoDomainService Context
        {
			get{
				if(_context==null){
					_context = new OperacaoDomainService();
					_context.IsSecure = true;
				}
				return _context;
			}
		}
		[BeltaroAdmRegraFederadoOperacaoControllerAuthorize]
        public IQueryable<LcfOperacao> GetLcfOperacaoById([FromODataUri] short key0)
        {    
			var q = Context.GetLcfOperacaoByKey ( key0 );
			// A found entity is wrapped in a one-element array to keep the IQueryable return type;
			// a missing key gives null.
			if ( q != null )
				return new LcfOperacao[] { q }.AsQueryable();
			else
				return null;
        }
		
		[BeltaroAdmRegraFederadoOperacaoControllerAuthorize]
        public IQueryable<LcfOperacao> GetLcfOperacaoByEntitySearch([FromODataUri] string jEntitySearch)
        {
            if ( !jEntitySearch.IsNullOrEmpty() ) {
				// The search arrives Base64-encoded and is decoded as UTF-8 before parsing.
				// Invalid Base64 makes Convert.FromBase64String throw, and null or empty input
				// returns null.
				jEntitySearch = Encoding.UTF8.GetString( Convert.FromBase64String ( jEntitySearch ) );
                var q = Context.GetLcfOperacaoByEntitySearchNoAssociations ( EntitySearch.ParseFromJEntitySearch(typeof(LcfOperacao), jEntitySearch, false, false, false), jEntitySearch );
		        if(q != null)
			        return q.AsQueryable();
            }
            return null;
        }
		
        [BeltaroAdmRegraFederadoOperacaoControllerAuthorize]
        public IQueryable<LcfOperacao> GetLcfOperacao()
        {    
            // Passes a null search and empty text to the same no-associations query the search
            // action uses.
            return Context.GetLcfOperacaoByEntitySearchNoAssociations ( (string)null, "" ).AsQueryable();
        }
        
	}
    public class BeltaroAdmRegraFederadoOperacaoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // For the action GetLcfOperacao the key reads
            // "Beltaro.Adm.Regra.Federado.BV#BeltaroAdmRegraFederadoOperacao#BeltaroAdmRegraFederadoOperacao/GetLcfOperacao".
            return BeltaroAutorization.CheckAuthorization( actionContext, $"{nameof(Beltaro)}.{"Adm"}.{"Regra"}.{"Federado"}.{"BV"}#{"BeltaroAdmRegraFederadoOperacao"}#{"BeltaroAdmRegraFederadoOperacao"}/{actionContext.ActionDescriptor.ActionName}" );
        }
    }    
}
