/*
 * Authorizes the Romaneio feature's Web API actions. The attribute rejects a request whose
 * AuthorizationToken header is present but empty. Otherwise it passes the action context and a
 * feature resource key to BeltaroAutorization.CheckAuthorization, whose answer decides access.
 * AutenticacaoPersonalizada has only an empty constructor.
 */
using System.Web;
using System.Web.Http;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq;
using System;

using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    public class AutenticacaoPersonalizada
    {
        public AutenticacaoPersonalizada()
        {

        }
    }

    public class BeltaroOperacionalEstoqueRomaneioControllerAuthorizeAttribute2 : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // A missing header is not rejected here; the request still goes on to
            // CheckAuthorization.
            if (actionContext != null &&
                    actionContext.Request?.Headers != null &&
                    actionContext.Request.Headers.Contains("AuthorizationToken"))
            {
                var value = actionContext.Request?.Headers
                        .Where(x => x.Key == "AuthorizationToken")
                        .Select(x => x.Value)
                        .FirstOrDefault();

                // A header whose first value is an empty string stops the request with a plain
                // Exception instead of returning false.
                if (value == null || value?.First() == string.Empty)
                    throw new Exception("Por favor preencha o header AuthorizationToken!");
            }

            // For action Get the key reads
            // Beltaro.Operacional.Estoque.BV#BeltaroOperacionalEstoqueRomaneio#BeltaroOperacionalEstoqueRomaneio/Get.
            return BeltaroAutorization.CheckAuthorization(actionContext,
                    String.Format("{0}#{1}#{1}/{2}",
                        "Beltaro.Operacional.Estoque.BV",
                        "BeltaroOperacionalEstoqueRomaneio",
                        actionContext.ActionDescriptor.ActionName));
        }
    }
}
