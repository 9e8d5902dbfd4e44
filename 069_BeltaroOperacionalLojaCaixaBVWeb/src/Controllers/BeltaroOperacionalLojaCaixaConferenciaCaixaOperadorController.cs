/*
 * Exposes a Web API controller under the route prefix shown, behind a basic-authentication filter
 * and Breeze handling, holding two parameter use cases as lazily created dependencies. Each
 * property builds its default use case on first read and reuses it afterwards, while its setter
 * lets another implementation be put in place before that.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    using Applicattion.Interfaces;
    using Applicattion.UseCase;
    using Breeze.WebApi2;
    using Beltaro.Business.Tools;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.OData.Query;

    [ODataBasicAuthenticationFilter]
    [RoutePrefix("BeltaroOperacionalLojaCaixaConferenciaCaixaOperador")]
    [BreezeController]
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController : ApiController
    {
        private ITCSParametroAutorizacaoUseCase _ITCSParametroAutorizacaoUseCase;
        private ITCSParametroValorUseCase _ITCSParametroValorUseCase;
        private const int maxObjectExcelReturned = 2300000;

        private ITCSParametroAutorizacaoUseCase TCSParametroAutorizacaoUseCase
        {
            get
            {
                // The null check makes creation lazy, so assigning null through the setter means
                // the next read builds a fresh default instance.
                if (_ITCSParametroAutorizacaoUseCase == null)
                    _ITCSParametroAutorizacaoUseCase = new TCSParametroAutorizacaoUseCase();
                return _ITCSParametroAutorizacaoUseCase;
            }
            set
            {
                _ITCSParametroAutorizacaoUseCase = value;
            }
        }

        private ITCSParametroValorUseCase TCSParametroValorUseCase
        {
            get
            {
                // This follows the same lazy pattern, and the cached instance lives in an instance
                // field, so each controller object keeps its own.
                if (_ITCSParametroValorUseCase == null)
                    _ITCSParametroValorUseCase = new TCSParametroValorUseCase();
                return _ITCSParametroValorUseCase;
            }
            set
            {
                _ITCSParametroValorUseCase = value;
            }
        }
    }
}
