using Beltaro.Business.Tools;
using System.Web;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Classe que representa a Autorização dos métodos de BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeController.
    /// </summary>
    public class BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// Método chamado automaticamente quando um métodos é chamdo, para identificar se o usuário atual possui alguma roles que permitam a execução da action.
        /// </summary>
        /// <param name="actionContext">Contexto da action.</param>
        /// <returns>true se ele possui UMA rule, sendo esta qualquer uma, false caso contrário.</returns>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.CadastroBase.BV", "BeltaroAdmCadastroBaseFiltroOperacaoFinalidade", actionContext.ActionDescriptor.ActionName));
        }
    }
}
