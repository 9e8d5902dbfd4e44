namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    using System.Web.Http;
    using System.Web.Http.Controllers;
    using Beltaro.Business.Tools;

    /// <summary>
    /// BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorizeAttribute.
    /// </summary>
    public class BeltaroOplEstoqueConsultaExportacaoRelatorioControllerAuthorizeAttribute : AuthorizeAttribute
    {
        /// <summary>
        /// Calls when a process requests authorization.
        /// </summary>
        /// <param name="actionContext">The context.</param>
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // The permission key has the form
            // "Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaExportacaoRelatorio#BeltaroOplEstoqueConsultaExportacaoRelatorio/Consultar",
            // built from the action name, so renaming an action changes the permission that is
            // checked.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaExportacaoRelatorio", actionContext.ActionDescriptor.ActionName));
        }
    }
}
