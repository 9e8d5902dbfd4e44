using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using System.Net.Http;
using System.Web.Http;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.UseCase;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Serviços do domínio BeltaroAdmNfMonitorRecebimentoNFApi
    /// </summary>
    [ODataBasicAuthenticationFilter]
    [RoutePrefix("BeltaroAdmNfMonitorRecebimentoNFApi")]
    public class BeltaroAdmNfMonitorRecebimentoNFApiController : ApiController
    {
        #region Atributos e Propriedades
        /// <summary>
        /// Created lazily from the MonitorRecebimentoNF domain service model unless a different
        /// implementation is assigned through the setter first.
        /// </summary>
        private IEntradaDeNotaUseCase _IEntradaDeNotaUseCase;

        public IEntradaDeNotaUseCase entradaDeNotaUseCase
        {
            get
            {
                if (_IEntradaDeNotaUseCase == null)
                {                    
                    _IEntradaDeNotaUseCase = new UseCase.EntradaDeNota(new MonitorRecebimentoNF.MonitorRecebimentoNFDomainService().GetEDM());
                }

                return _IEntradaDeNotaUseCase;
            }
            // Assigning a value before the first read replaces the default use case, and the
            // getter then never builds its own.
            set { _IEntradaDeNotaUseCase = value; }
        }
        #endregion

        /// <summary>
        /// Busca notas de entrada do MIDe para cada empresa/filial informada no body, desde que a empresa/filial esteja parametrizada para tal processo na tela do Monitor Receb/Emiss Notas
        /// </summary>
        /// <param name="cnpjsFiliais">Recebe uma lista de CNPJs das filiais</param>
        /// <returns>Retorna uma lista de notas para cada filial informada que não apresentaram erro na busca de notas</returns>
        [HttpPost, Route("BuscarNotasMIDProcessoAutomatico"), BeltaroAdmNfMonitorRecebimentoNFControllerAuthorize]
        public ConsultaNotaFiscalEntradaResponse BuscarNotasMIDProcessoAutomatico([FromBody]List<string> cnpjsFiliais)
        {
            // The whole branch tax ID list goes to the use case in a single call; how empty or
            // null lists are handled is left to the use case.
            return entradaDeNotaUseCase.BuscaNotasEntradaMIDe(cnpjsFiliais);
        }
    }
}
