/*
 * Allows a Web API action only when BeltaroAutorization.CheckAuthorization accepts a key built
 * from a fixed prefix plus the action's name.
 */
using System;
using System.Web;

using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;

using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
	public class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override Boolean IsAuthorized(HttpActionContext actionContext)
		{
			// For action GetFiltro the key is the '#'-joined prefix ending in '/GetFiltro'. A
			// false result makes Web API refuse the request as unauthorized.
			return BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Operacional.Loja.Caixa.BV"}#{"BeltaroOperacionalLojaCaixaConferenciaCaixaOperador"}#{"BeltaroOperacionalLojaCaixaConferenciaCaixaOperador"}/{actionContext.ActionDescriptor.ActionName}");
		}
	}
}
