/*
 * Guards the general invoice query actions: Web API calls IsAuthorized before each action tagged
 * with this attribute, and a false result rejects the request.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.DataService;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmNfConsultaGeralNotasFiscaisControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Permission key example: action GetWCartaCorrecao yields
            // Beltaro.Adm.NF.BV#BeltaroAdmNfConsultaGeralNotasFiscais#BeltaroAdmNfConsultaGeralNotasFiscais/GetWCartaCorrecao.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.NF.BV", "BeltaroAdmNfConsultaGeralNotasFiscais", actionContext.ActionDescriptor.ActionName));
        }
    }
}
