// The constructor of the cashier check controller (ConferenciaCaixaOperador), missing from the first commit: it sets
// the controller's read-only repository over the screen's domain service (piece .7 declares it without a value), with
// the screen's views, as the sibling controllers build theirs.
using System;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController : ApiController
    {
        public BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController()
        {
            repository = new DataServiceRepository<ConferenciaCaixaOperadorDomainService>(new Type[] { typeof(Filtro), typeof(Pesquisa), typeof(ExtratoCheques), typeof(ExtratoCaixas), typeof(Conferencias), typeof(Detalhes), typeof(Pagamentos_Detalhes) });
            repository.Context.IsSecure = true;
        }
    }
}
