/*
 * Returns the purchase-order status codes, an extranet URL and a per-user approval permission to
 * the caller as one object, read in a single batched parameter lookup. The action starts the local
 * service bus, then builds a list of parameter requests. Status and URL requests carry only a
 * title. The permission request also carries the current user and economic-group ids. After one
 * call to BeltaroParameters.GetParameterbyList, each result is matched back by title into a named
 * property, and empty status values fall back to "0".
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Operacional.Compra.BV;
using System.Linq;
using System.Web.Http;
using System.Collections.Generic;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Net.Http;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalCompraPedidoCompraController : ApiController
    {
        [HttpGet]
        [Route("BuscaParametros")]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public object BuscaParametros()
        {
            // Called on every request, before the user lookups and the parameter call below.
            LocalServiceBus.Start();

            // Request order does not matter, because results are matched back by Title rather than
            // by position.
            var _parameters = new List<ParameterRequestInfo>();
            // These status requests have no VariationValues, so every caller asks for the same
            // values; any that come back missing or empty are reported as "0" below.
            _parameters.Add(new ParameterRequestInfo { Title ="COMPRAS_STATUS_PADRAO_PEDIDO"});
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_INTERNA" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_EXTERNA" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_CANCELAMENTO" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_CONFIRMADO_INTERNAMENTE" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_CONFIRMADO_EXTERNAMENTE" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_CONFIRMADO_PARCIAL_EXTERNAMENTE" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_CANCELADO" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_PADRAO_PEDIDO_ITEM" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_CANCELAMENTO_ITEM" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_CONFIRMADO_ITEM" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_RECUSADO_ITEM" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_APROVACAO_ITEM" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_AJUSTADO" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_INCLUIDO_EXTERNAMENTE" });
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_STATUS_ENCERRADO" });
            // The extranet URL gets no "0" fallback: if it is absent the response carries null,
            // and an empty value stays empty.
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRAS_EXTRANET_URL" });
            
            // These variation values are attached only to the permission request, so its value can
            // differ per user and per economic group while the status parameters above cannot.
            var variationValues = new Dictionary<string, string>();
            // Both ids are sent as their ToString() text, so the keys map to plain string values.
            variationValues.Add("TCS_USUARIO", UserServiceHelper.GetCurrentUserId().ToString());
            variationValues.Add("TBC_GRUPO_ECONOMICO", UserServiceHelper.GetCurrentEconomicGroupId().ToString());
            // This title starts with COMPRA_, not COMPRAS_, and must match exactly in the lookup
            // below, because the string == comparison there is ordinal and case-sensitive.
            _parameters.Add(new ParameterRequestInfo { Title = "COMPRA_PERMISSAO_APROVACAO_INTERNA", VariationValues  = variationValues});

            // One batched call serves all eighteen requests; the second argument, 3, is passed
            // through unchanged.
            var parameters = BeltaroParameters.GetParameterbyList(_parameters, 3);

            // Each status property runs its title query twice, once for the empty test and once
            // for the value. For example, if COMPRAS_STATUS_CANCELADO comes back as "" or is
            // missing, StatusCancelado is "0"; if it comes back as "7", StatusCancelado is "7".
            // When a title appears more than once, FirstOrDefault takes the first match. Some
            // property names differ from their titles: OrcamentoRecusado reads
            // COMPRAS_STATUS_RECUSADO_ITEM and PedidoExterno reads
            // COMPRAS_STATUS_INCLUIDO_EXTERNAMENTE. ExtranetUrl and AprovacaoInternaPermissao have
            // no default.
            var teste = new
            {
                PadraoPedido = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_PADRAO_PEDIDO" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_PADRAO_PEDIDO" select r.Value).FirstOrDefault(),
                AprovacaoInterna = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_APROVACAO_INTERNA" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_APROVACAO_INTERNA" select r.Value).FirstOrDefault(),
                AprovacaoExterna = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_APROVACAO_EXTERNA" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_APROVACAO_EXTERNA" select r.Value).FirstOrDefault(),
                AprovacaoCancelamento = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_APROVACAO_CANCELAMENTO" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_APROVACAO_CANCELAMENTO" select r.Value).FirstOrDefault(),
                ConfirmadoInternamente = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_CONFIRMADO_INTERNAMENTE" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_CONFIRMADO_INTERNAMENTE" select r.Value).FirstOrDefault(),
                ConfirmadoExternamente = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_CONFIRMADO_EXTERNAMENTE" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_CONFIRMADO_EXTERNAMENTE" select r.Value).FirstOrDefault(),
                ParcialConfirmadoExternamente = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_CONFIRMADO_PARCIAL_EXTERNAMENTE" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_CONFIRMADO_PARCIAL_EXTERNAMENTE" select r.Value).FirstOrDefault(),
                StatusCancelado = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_CANCELADO" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_CANCELADO" select r.Value).FirstOrDefault(),
                PadraoPedidoItem = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_PADRAO_PEDIDO_ITEM" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_PADRAO_PEDIDO_ITEM" select r.Value).FirstOrDefault(),
                AprovacaoCancelamentoItem = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_APROVACAO_CANCELAMENTO_ITEM" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_APROVACAO_CANCELAMENTO_ITEM" select r.Value).FirstOrDefault(),
                ConfirmadoItem = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_CONFIRMADO_ITEM" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_CONFIRMADO_ITEM" select r.Value).FirstOrDefault(),
                OrcamentoRecusado = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_RECUSADO_ITEM" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_RECUSADO_ITEM" select r.Value).FirstOrDefault(),
                AprovacaoItem = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_APROVACAO_ITEM" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_APROVACAO_ITEM" select r.Value).FirstOrDefault(),
                Ajustado = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_AJUSTADO" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_AJUSTADO" select r.Value).FirstOrDefault(),
                PedidoExterno = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_INCLUIDO_EXTERNAMENTE" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_INCLUIDO_EXTERNAMENTE" select r.Value).FirstOrDefault(),
                Encerrado = string.IsNullOrEmpty((from r in parameters where r.Title == "COMPRAS_STATUS_ENCERRADO" select r.Value).FirstOrDefault()) ? "0" : (from r in parameters where r.Title == "COMPRAS_STATUS_ENCERRADO" select r.Value).FirstOrDefault(),
                ExtranetUrl =  (from r in parameters where r.Title == "COMPRAS_EXTRANET_URL" select r.Value).FirstOrDefault(),
                AprovacaoInternaPermissao =  (from r in parameters where r.Title == "COMPRA_PERMISSAO_APROVACAO_INTERNA" select r.Value).FirstOrDefault(),
            };
            // Web API serializes the anonymous object, so its property names are the field names
            // clients receive; renaming a property changes the response contract.
            return teste;
        }
    }
}
