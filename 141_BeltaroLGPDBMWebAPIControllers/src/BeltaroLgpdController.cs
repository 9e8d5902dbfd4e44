using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.LGPD.BM.Rules.Model;

namespace Beltaro.LGPD.BM.WebAPI.Controllers
{
    /// <summary>Web API of the LGPD model: the consents that the integrated systems send for their customers.</summary>
    [RoutePrefix("BeltaroLgpd")]
    [ODataBasicAuthenticationFilter]
    public class BeltaroLgpdController : ApiController
    {
        /// <summary>Records the consents of the request; the answer tells whether every customer was found.</summary>
        [Route("Finalidade")]
        [HttpPost]
        [BeltaroLgpdControllerAuthorize]
        public IHttpActionResult Finalidade([FromBody] RequestFinalidade request)
        {
            if (request == null) return BadRequest("Requisição não informada");
            return Ok(new Beltaro.LGPD.BM.Rules.Finalidade().IncluirFinalidade(request));
        }
    }

    public class BeltaroLgpdControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.LGPD.BM", "BeltaroLgpd", actionContext.ActionDescriptor.ActionName));
        }
    }
}
