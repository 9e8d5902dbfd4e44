/*
 * Lets a request through only when BeltaroAutorization.CheckAuthorization accepts a path built
 * from a fixed module name, a fixed entity name and the name of the action being called.
 */
#pragma warning disable 1591

using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.Controllers
{
    public class BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProdutoControllerAuthorizeAttribute : System.Web.Http.AuthorizeAttribute
    {
        /// <summary>
        /// The action name comes from the current request, so this one attribute class gives each
        /// action it decorates its own path.
        /// </summary>
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // For action GetStkRomaneioItem the path is
            // "Beltaro.Opl.Estoque.Consulta.BV#BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProduto#BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProduto/GetStkRomaneioItem",
            // because {1} is used twice.
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Opl.Estoque.Consulta.BV", "BeltaroOplEstoqueConsultaConsultaEstoquePoderTerceiroProduto", actionContext.ActionDescriptor.ActionName));
        }
    }
}

#pragma warning restore 1591
