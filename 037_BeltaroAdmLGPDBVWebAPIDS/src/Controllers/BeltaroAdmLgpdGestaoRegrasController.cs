/*
 * Web API controller with no actions; attribute routes on any actions added here sit under the
 * LgpdGestaoRegras prefix.
 */
using System.Web.Http;

namespace Beltaro.Adm.LGPD.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("LgpdGestaoRegras")]
    public class BeltaroAdmLgpdGestaoRegrasController : ApiController
    {
    }
}
