/*
 * Exposes a POST endpoint that fetches one parameter, PERMITE_ALTERAR_FORMA_PGTO, for the id from
 * GetCurrentIdGpecon and turns it into a boolean: build the request list, fetch once, then reduce
 * the value.
 */
using System.Linq;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController : System.Web.Http.ApiController
    {
        [
            System.Web.Http.Route("BuscaParametroEdicao"),
            System.Web.Http.HttpPost,
            BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorControllerAuthorize
        ]
        public bool BuscaParametroEdicao()
        {

            System.Collections.Generic.List<Beltaro.Tools.ParameterRequestInfo> parameterRequestInfoList = new System.Collections.Generic.List<Beltaro.Tools.ParameterRequestInfo>();
            System.Collections.Generic.Dictionary<string, string> variationValues_PERMITE_ALTERAR_FORMA_PGTO = new System.Collections.Generic.Dictionary<string, string>();
            // The TBC_GRUPO_ECONOMICO variation key scopes the lookup to the current user's
            // GetCurrentIdGpecon value.
            variationValues_PERMITE_ALTERAR_FORMA_PGTO.Add("TBC_GRUPO_ECONOMICO", Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon().ToString());

            parameterRequestInfoList.Add(new Beltaro.Tools.ParameterRequestInfo { Title = "PERMITE_ALTERAR_FORMA_PGTO", VariationValues = variationValues_PERMITE_ALTERAR_FORMA_PGTO });
            System.Collections.Generic.List<Beltaro.Tools.ParameterRequestValue> parameters_ = Beltaro.Business.Tools.BeltaroParameters.GetParameterbyList(parameterRequestInfoList, 3);

            // A missing or empty value becomes "FALSE", so the ToUpper call below never runs on
            // null.
            var currentParameters = new
            {
                PERMITE_ALTERAR_FORMA_PGTO = string.IsNullOrEmpty(parameters_.Where(r => r.Title == "PERMITE_ALTERAR_FORMA_PGTO").Select(r => r.Value).FirstOrDefault()) ? "FALSE" : parameters_.Where(r => r.Title == "PERMITE_ALTERAR_FORMA_PGTO").Select(r => r.Value).FirstOrDefault()
            };
            // The match ignores case and looks for a substring: "true" or "True" gives true,
            // "FALSE" gives false, and any value containing TRUE counts as true.
            if (currentParameters.PERMITE_ALTERAR_FORMA_PGTO.ToUpper().Contains("TRUE")) { return true; } else { return false; }
        }
    }
}
