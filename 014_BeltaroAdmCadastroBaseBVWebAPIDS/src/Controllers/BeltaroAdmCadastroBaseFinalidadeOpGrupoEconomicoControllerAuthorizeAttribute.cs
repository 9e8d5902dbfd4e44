using Beltaro.Business.Tools;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.Controllers
{
    public class BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// The permission key is built from the module, the service name twice, and the action
        /// name, for example
        /// "Beltaro.Adm.CadastroBase.BV#BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico#BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico/GetTbcGrupoEconomico".
        /// Renaming an action therefore changes the permission it needs.
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return BeltaroAutorization.CheckAuthorization(actionContext, $"{"Beltaro.Adm.CadastroBase.BV"}#{"BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico"}#{"BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomico"}/{actionContext.ActionDescriptor.ActionName}");
        }
    }
}
