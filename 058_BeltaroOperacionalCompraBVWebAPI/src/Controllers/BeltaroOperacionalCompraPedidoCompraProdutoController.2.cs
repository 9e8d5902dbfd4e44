/*
 * Serves a read-only endpoint that gathers purchase-order configuration values in one call. The
 * action starts the local service bus, builds a list of parameter requests by title, and fetches
 * them all together through BeltaroParameters. It then maps each returned value, matched by title,
 * onto a property of an anonymous object that Web API serializes as the response. Status codes
 * fall back to "0" when missing or empty, while the extranet URL, approval permission and
 * price-table flag pass through unchanged and may be null. The approval permission is the only
 * parameter resolved for the calling user and economic group.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Operacional.Compra.BV;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Api de Controller
    /// </summary>
    public partial class BeltaroOperacionalCompraPedidoCompraProdutoController : ApiController
    {
        /// <summary>
        /// GET action at the route BuscaParametros, guarded by the controller's own authorization
        /// attribute, so the body runs only after that filter has accepted the request.
        /// </summary>
        [HttpGet]
        [Route("BuscaParametros")]
        [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
        public object BuscaParametros()
        {
            // Started first, before the current user is read or any parameter is requested, so
            // everything below runs after it.
            LocalServiceBus.Start();

            // Each entry asks for one parameter by Title; their order does not shape the response,
            // because every value is later found by title rather than by position. Only the
            // approval-permission entry carries VariationValues, mapping the keys TCS_USUARIO and
            // TBC_GRUPO_ECONOMICO to the current user id and economic group id as strings, so its
            // value can differ from one caller to another. Adding a title here changes nothing in
            // the response until a property reading that title is added to the object below.
            var parameters = new List<ParameterRequestInfo>()
            {
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_PADRAO_PEDIDO" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_INTERNA" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_EXTERNA" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_CANCELAMENTO" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_CONFIRMADO_INTERNAMENTE" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_CONFIRMADO_EXTERNAMENTE" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_CONFIRMADO_PARCIAL_EXTERNAMENTE" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_CANCELADO" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_PADRAO_PEDIDO_ITEM" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_CANCELAMENTO_ITEM" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_CONFIRMADO_ITEM" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_RECUSADO_ITEM" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_ITEM" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_AJUSTADO" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_INCLUIDO_EXTERNAMENTE" },
                new ParameterRequestInfo { Title = "COMPRAS_STATUS_ENCERRADO" },
                new ParameterRequestInfo { Title = "COMPRAS_EXTRANET_URL" },
                new ParameterRequestInfo { Title = "DESCONSIDERA_TABELA_PRECO" },
                new ParameterRequestInfo 
                { 
                    Title = "COMPRA_PERMISSAO_APROVACAO_INTERNA", 
                    VariationValues = new Dictionary<string, string> 
                    { 
                        { "TCS_USUARIO", UserServiceHelper.GetCurrentUserId().ToString() },
                        { "TBC_GRUPO_ECONOMICO", UserServiceHelper.GetCurrentEconomicGroupId().ToString() },
                    } 
                },
            };

            // One call resolves the whole list, and the result is only read from here on. Every
            // property below scans it by Title, so if a title comes back more than once, the first
            // match wins.
            var parameterRequestValues = BeltaroParameters.GetParameterbyList(parameters, 3);
            // Each status property looks its title up twice: the first lookup feeds
            // string.IsNullOrEmpty, and the second supplies the value. A title absent from the
            // result gives null from FirstOrDefault, so that property becomes "0"; an empty value
            // also becomes "0"; a value such as "5" is returned as "5", still a string. The last
            // three properties skip this fallback, so a missing URL, permission or flag reaches
            // the client as null. The property names form the JSON shape clients read, so renaming
            // one changes the response.
            return new
            {
                StatusPadraoPedido = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_PADRAO_PEDIDO").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_PADRAO_PEDIDO").Select(r => r.Value).FirstOrDefault(),
                StatusAprovacaoInterna = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_INTERNA").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_INTERNA").Select(r => r.Value).FirstOrDefault(),
                StatusAprovacaoExterna = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_EXTERNA").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_EXTERNA").Select(r => r.Value).FirstOrDefault(),
                StatusAprovacaoCancelamento = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_CANCELAMENTO").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_CANCELAMENTO").Select(r => r.Value).FirstOrDefault(),
                StatusConfirmadoInternamente = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_CONFIRMADO_INTERNAMENTE").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_CONFIRMADO_INTERNAMENTE").Select(r => r.Value).FirstOrDefault(),
                StatusConfirmadoExternamente = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_CONFIRMADO_EXTERNAMENTE").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_CONFIRMADO_EXTERNAMENTE").Select(r => r.Value).FirstOrDefault(),
                StatusConfirmadoParcialExternamente = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_CONFIRMADO_PARCIAL_EXTERNAMENTE").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_CONFIRMADO_PARCIAL_EXTERNAMENTE").Select(r => r.Value).FirstOrDefault(),
                StatusCancelado = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_CANCELADO").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_CANCELADO").Select(r => r.Value).FirstOrDefault(),
                StatusPadraoPedidoItem = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_PADRAO_PEDIDO_ITEM").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_PADRAO_PEDIDO_ITEM").Select(r => r.Value).FirstOrDefault(),
                StatusAprovacaoCancelamentoItem = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_CANCELAMENTO_ITEM").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_CANCELAMENTO_ITEM").Select(r => r.Value).FirstOrDefault(),
                StatusConfirmadoItem = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_CONFIRMADO_ITEM").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_CONFIRMADO_ITEM").Select(r => r.Value).FirstOrDefault(),
                StatusRecusadoItem = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_RECUSADO_ITEM").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_RECUSADO_ITEM").Select(r => r.Value).FirstOrDefault(),
                StatusAprovacaoItem = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_ITEM").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_APROVACAO_ITEM").Select(r => r.Value).FirstOrDefault(),
                StatusAjustado = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_AJUSTADO").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_AJUSTADO").Select(r => r.Value).FirstOrDefault(),
                StatusIncluidoExternamente = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_INCLUIDO_EXTERNAMENTE").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_INCLUIDO_EXTERNAMENTE").Select(r => r.Value).FirstOrDefault(),
                StatusEncerrado = string.IsNullOrEmpty(parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_ENCERRADO").Select(r => r.Value).FirstOrDefault()) ? "0" : parameterRequestValues.Where(r => r.Title == "COMPRAS_STATUS_ENCERRADO").Select(r => r.Value).FirstOrDefault(),
                UrlExtranet = parameterRequestValues.Where(r => r.Title == "COMPRAS_EXTRANET_URL").Select(r => r.Value).FirstOrDefault(),
                HabilitaAprovacaoInterna = parameterRequestValues.Where(r => r.Title == "COMPRA_PERMISSAO_APROVACAO_INTERNA").Select(r => r.Value).FirstOrDefault(),
                DesconsideraTabelaPreco = parameterRequestValues.Where(r => r.Title == "DESCONSIDERA_TABELA_PRECO").Select(r => r.Value).FirstOrDefault(),
            };
        }
    }
}
