/*
 * Checks each marked action of the balance update controller by handing the action context and a
 * resource key built from the feature and action names to BeltaroAutorization.CheckAuthorization.
 */
using System;
using System.Data.SqlClient;
using System.Web.Http;
using Beltaro.Business.Tools;
using System.Web.Http.Controllers;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    public class BeltaroOperacionalEstoqueAtualizacaoSaldoEstoqueControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            // For action SaveChanges the key is
            // Beltaro.Operacional.Estoque.BV#BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque#BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque/SaveChanges.
            return BeltaroAutorization.CheckAuthorization(actionContext,
                     String.Format("{0}#{1}#{1}/{2}",
                                   "Beltaro.Operacional.Estoque.BV",
                                   "BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque",
                                   actionContext.ActionDescriptor.ActionName));
        }
    }
}
