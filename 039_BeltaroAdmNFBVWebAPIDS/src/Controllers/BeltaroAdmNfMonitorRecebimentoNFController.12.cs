using Breeze.ContextProvider;
using Breeze.WebApi2;
using System.Web.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV.MonitorRecebimentoNF;
using System.Web.Http.OData;
using System.Net.Http;
using System.Net.Http.Formatting;


namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmNfMonitorRecebimentoNF")]
    [BreezeController]
    [Beltaro.Business.Tools.ODataBasicAuthenticationFilter]
    public partial class BeltaroAdmNfMonitorRecebimentoNFController : ApiController
    {
    }
}
