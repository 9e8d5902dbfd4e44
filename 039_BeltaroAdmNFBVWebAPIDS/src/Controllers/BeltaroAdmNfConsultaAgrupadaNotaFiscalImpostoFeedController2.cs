/*
 * Provides the empty public constructor for the Imposto feed controller; its domain service waits
 * until Context is first read.
 */
using System.Web.Http;
using System.Web.Http.OData;
using Breeze.ContextProvider;
using Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoFeedController : ODataController
    {
        public BeltaroAdmNfConsultaAgrupadaNotaFiscalImpostoFeedController()
        {
        }        
    }
}
