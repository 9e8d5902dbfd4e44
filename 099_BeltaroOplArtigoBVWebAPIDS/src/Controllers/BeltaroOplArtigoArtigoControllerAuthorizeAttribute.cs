using Breeze.ContextProvider;
using Breeze.WebApi2;
using System.Net.Http;
using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions;
using System.Linq.Expressions;
using System.Web.Http.Controllers;
using Beltaro.Opl.Artigo.BV;
using Beltaro.Opl.Artigo.BV.WebAPI.DS;
using Beltaro.Operacional.BM;
using Beltaro.Documento.BM;
using Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers;
using Beltaro.Tools;


namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Autoriza os métodos da controller BeltaroOplArtigoArtigoController
    /// </summary>
    public class BeltaroOplArtigoArtigoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// Runs before every action of this controller.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The controller name fills both the second field and the prefix of the third, so
            // action "Get" yields
            // "Beltaro.Opl.Artigo.BV#BeltaroOplArtigoArtigo#BeltaroOplArtigoArtigo/Get"; a renamed
            // action changes the key checked.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Artigo.BV", "BeltaroOplArtigoArtigo", actionContext.ActionDescriptor.ActionName));
        }
    }
}
