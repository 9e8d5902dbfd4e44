/*
 * Declares two entry points that each take an IntegraZenratixRequest and return an
 * IntegracaoZenratixResponse; only the first also takes an integracaoIniciada flag.
 */
using Beltaro.Opl.Integracao.Zenratix.BV.Response;
using Beltaro.Opl.Integracao.Zenratix.BV.Request;

namespace Beltaro.Opl.Integracao.Zenratix.BV.UseCase.Interface
{
    /// <summary>
    /// Entry points that send data to Zenratix.
    /// </summary>
    public interface IIntegraZenratixUseCase
    {
        IntegracaoZenratixResponse EnviaDadosIntegracaoZenratix(IntegraZenratixRequest request, bool integracaoIniciada);
        IntegracaoZenratixResponse EnviaDadosIntegracaoZenratixAutomatizado(IntegraZenratixRequest request);
    }
}
