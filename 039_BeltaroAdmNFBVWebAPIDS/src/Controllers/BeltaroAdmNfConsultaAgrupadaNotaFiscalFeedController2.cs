/*
 * Supplies the feed controller's empty public constructor, so the domain service is created only
 * when Context is first read.
 */
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscal;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfConsultaAgrupadaNotaFiscalFeedController : ODataController
    {
        public BeltaroAdmNfConsultaAgrupadaNotaFiscalFeedController()
        {
        }        
    }
}
