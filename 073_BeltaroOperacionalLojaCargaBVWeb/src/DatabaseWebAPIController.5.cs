/*
 * Holds two feature switches on the Web API controller, each defaulting to false until set.
 */
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.Controllers
{
    public partial class DatabaseWebAPIController : ApiController
    {
        public bool UtilizaDescricaoFiscalSku { get; set; } = false;
        public bool HabilitaFeature { get; set; } = false;
    }
}
