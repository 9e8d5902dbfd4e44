using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Linq.Expressions;
using System.Security.Principal;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData.Query;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Data;
using Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Atributo customizado para autorização de acessos no nível da operação dentro 
    /// do controlador da WebAPI para ser usado pelos métodos do controlador.
    /// </summary>
    public class BeltaroAdmRegraFederadoAgrupadorProdutosRegrasControllerAuthorizeAttribute : AuthorizeAttribute
    {
        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // usando o actionContext, determine o usuário, o nome do dominio e o método de acesso.
            // se for autorizado retorne true
            return BeltaroAutorization.CheckAuthorization(actionContext, string.Format("{0}#{1}#{1}/{2}", "Beltaro.Adm.Regra.Federado.BV", "BeltaroAdmRegraFederadoAgrupadorProdutosRegras", actionContext.ActionDescriptor.ActionName));
        }
    }
}
