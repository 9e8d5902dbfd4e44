/*
 * Authorizes EstoqueView actions by passing a permission key to
 * BeltaroAutorization.CheckAuthorization. The key is built from the domain, the service and the
 * action name.
 */
using System;
using System.Web.Http.Controllers;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.Calculo.BV.WebAPI.DS.Controllers
{
	public class BeltaroOperacionalEstoqueCalculoEstoqueViewControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			// {1} appears twice in the format. For SaveChanges the key is
			// Beltaro.Operacional.Estoque.Calculo.BV#BeltaroOperacionalEstoqueCalculoEstoqueView#BeltaroOperacionalEstoqueCalculoEstoqueView/SaveChanges.
			return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.Estoque.Calculo.BV", "BeltaroOperacionalEstoqueCalculoEstoqueView", actionContext.ActionDescriptor.ActionName));
		}
	}
}
