using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Web.Http.Description;
using Beltaro.DataService;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Financeiro.BM;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers {
    /// <summary>
    /// Classe com os métodos responsáveis por fornecer os metadados das classes e regras de negócio da aplicação. Este controller é automaticamente gerado.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    [BreezeController]
    [RoutePrefix("BeltaroOperacionalLojaCaixaConferenciaCaixaLoja")]
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController {


        /// <summary>
        /// Upper bound on how many objects a single spreadsheet export may return. The value is a
        /// compile-time constant, so raising or lowering it needs a rebuild; keep it within int
        /// range and consider the memory cost of building a sheet this large on the server.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
    }
}
