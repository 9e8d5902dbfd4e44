/*
 * Declares the routed, Breeze-enabled Web API controller and adds two authorized endpoints that
 * pass straight through to use-case objects: one looks up exit or entry items by invoice id, the
 * other posts an event request. Each use case is built lazily on first property access and then
 * reused for the life of the controller instance.
 */
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http.OData.Query;
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Breeze.WebApi2;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Http;
using Beltaro.Adm.NF.BV;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.CrossCutting.Request;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.LinqExtensions;
using Beltaro.Adm.NF.BV.CrossCutting.Response.ItemSaidaEntrada;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Adm.NF.BV.UseCase;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmNfCadastroEventoNfe")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroAdmNfCadastroEventoNfeController : ApiController
    {
        private IItemSaidaEntradaUseCase _ItemSaidaEntradaUseCase;
        private IEventoUseCase _eventoUseCase;
        /// <summary>
        /// The Excel export actions compare this threshold with row count times visible column
        /// count. For example, 10,000 rows × 20 columns = 200,000 is under it, so the file is built
        /// in one pass; a larger product uses the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        public IEventoUseCase EventoUseCase
        {
            get
            {
                // Built only on first access. Later calls on the same controller instance get the
                // same object; other instances build their own.
                if(_eventoUseCase == null)
                {
                    _eventoUseCase = new EventoUseCase();
                }

                return _eventoUseCase;
            }
        }

        public IItemSaidaEntradaUseCase ItemSaidaEntradaUseCase
        {
            get
            {
                // Same lazy pattern as EventoUseCase: one instance per controller, created on
                // first use.
                if (_ItemSaidaEntradaUseCase == null)
                {
                    _ItemSaidaEntradaUseCase = new ItemSaidaEntradaUseCase();
                }

                return _ItemSaidaEntradaUseCase;
            }
        }


        /// <summary>
        /// Método que busca os itens de saída ou entrada pelo Id da nota fiscal
        /// </summary>
        /// <param name="idNota"></param>
        /// <returns></returns>
        [Route("BuscaItemEntradaSaida")]
        [HttpGet]
        [BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
        public ItemSaidaEntradaListResponse BuscaItemEntradaSaida(long idNota)
        {
            try
            {
                var ret = ItemSaidaEntradaUseCase.BuscaItemSaidaEntradaPeloIdNotaFiscal(idNota);
                return ret;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message puts the API name
                // before the original message.
                throw new Exception("Erro na API BuscaItemEntradaSaida: " + ex.Message);
            }
        }

        /// <summary>
        /// Método que envia o evento para a NFE
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Route("EnviaEvento")]
        [HttpPost]
        [BeltaroAdmNfCadastroEventoNfeControllerAuthorize()]
        public EventoReponse EnviaEvento([FromBody]EventoRequest request)
        {
            var ret = new EventoReponse();
            ret = EventoUseCase.EnviaEvento(request);
            return ret;
        }
    }
}
