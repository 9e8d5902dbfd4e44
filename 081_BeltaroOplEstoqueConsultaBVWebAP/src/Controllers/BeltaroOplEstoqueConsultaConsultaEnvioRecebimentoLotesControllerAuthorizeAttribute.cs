using System;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Data;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
  /// <summary>
  /// This ActionFilter uses BeltaroAutorization to check if the user has permission to proceed or not.
  /// If the user isnt allowed for the action an Unauthorized HTTP exception will be thrown
  /// </summary>
  public class BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotesControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
  {
  	/// <summary>
  	/// The permission key is built from the action name. For GetStkSaldoLoteExterno it is
  	/// "Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotes#BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotes/GetStkSaldoLoteExterno".
  	/// Renaming an action therefore changes the permission it needs.
  	/// </summary>
  	protected override bool IsAuthorized(HttpActionContext actionContext)
  	{
      // Check if the operation corresponding to this feed action is authorized or not
      return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaConsultaEnvioRecebimentoLotes", actionContext.ActionDescriptor.ActionName));
  	}
  
  }
}
