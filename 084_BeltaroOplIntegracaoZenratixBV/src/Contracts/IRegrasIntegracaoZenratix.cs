using Beltaro.Opl.Integracao.Zenratix.BV.Request;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Contracts
{
    /// <summary>
    /// Rules that push the request's data to Zenratix.
    /// </summary>
    public interface IRegrasIntegracaoZenratix
    {
        /// <summary>
        /// obs is passed by ref so the implementation can append notes the caller reads back.
        /// </summary>
        void IntegrarZenratix(ref string obs, IntegraZenratixRequest request);
    }
}
