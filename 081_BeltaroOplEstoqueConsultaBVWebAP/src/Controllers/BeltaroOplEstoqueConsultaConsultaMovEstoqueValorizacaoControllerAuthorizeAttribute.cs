using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao;
using Beltaro.Tools;
using System;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
	/// <summary>
	/// Extension of <see cref="AuthorizeAttribute"/> to use with OData controllers. 
	/// Its necessary for generating unique roles.
	/// </summary>
	public class BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacaoControllerAuthorizeAttribute : AuthorizeAttribute
	{
		protected override bool IsAuthorized(HttpActionContext actionContext)
		{
			// The role is "module#service#service/action", e.g.
			// "Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacao#BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacao/GetStkRomaneioItem";
			// renaming an action changes its role.
			return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaConsultaMovEstoqueValorizacao", actionContext.ActionDescriptor.ActionName));
		}
	}
}
