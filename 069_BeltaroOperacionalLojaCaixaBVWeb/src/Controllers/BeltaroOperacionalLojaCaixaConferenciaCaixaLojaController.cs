using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.Framework.BV.BaseClasses.People;
using Beltaro.Operacional.Loja.Caixa.BV.Business;
using Beltaro.Tools.ClassesEstendidas;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Tools.BV;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.Helpers;
using System.Web.Http.Description;
using Beltaro.Operacional.BM.BaseClasses.Administrativo;
using Beltaro.Data.Helpers;
using Beltaro.DataService;
using Beltaro.Tools.Exceptions;
using Beltaro.Operacional.Loja.Caixa.BV.Business.ContasPagarCaixa;
using Beltaro.Operacional.Loja.Caixa.BV.Business.Conferencia;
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
