using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.ClienteVarejo.BV.ClienteVarejo;
using Beltaro.Operacional.ClienteVarejo.BV.WebAPI.Controllers;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base;
using Beltaro.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    // Members of the order controller that its actions call and the first commit lacks: the older status send to the OMS,
    // the return of orders the OMS un-cancelled, and the IBGE codes of a CEP for the PDV's customer data.
    public partial class BeltaroOperacionalPedidoLojaPedidoController
    {
        /// <summary>The constructor Web API uses for a request (the OMS addresses come from the parameters).</summary>
        public BeltaroOperacionalPedidoLojaPedidoController() : this("")
        {
        }

        /// <summary>
        /// The status send of the process without the "ready" step: with no ids, the OMS orders already updated at the PDV and
        /// not yet in the OMS (any status); with ids, those orders. Answers the same summary as AlteraStatusPedidoOMSPronto.
        /// </summary>
        public string AlteraStatusPedidoOMS(List<long> idPedidos)
        {
            if (idPedidos.IsNullOrEmpty())
            {
                var lx_OMS = Convert.ToByte(LX_PEDIDO_ORIGEM.OMS.Value);
                using (var ctx = new BeltaroOperacional())
                    idPedidos = ctx.LJV_PEDIDO.Where(f => f.LX_PEDIDO_ORIGEM == lx_OMS && f.ATUALIZADO_OMS == false && f.ATUALIZADO_PDV == true).Select(f => f.ID_PEDIDO).ToList();
                if (idPedidos.Count == 0)
                    return "Total de Pedidos: 0 || Total enviados: 0 || Total não enviados: 0";
            }
            return AlteraStatusPedidoOMSPronto(idPedidos);
        }

        /// <summary>
        /// Orders still cancelled here (LX_STATUS_PEDIDO Cancelado) that the OMS no longer holds as cancelled
        /// (INDICA_CANCELADO_OMS false) go back to their status before the cancel: Pronto when they were ready, else Montando.
        /// Each one gets a log row; answers how many were returned.
        /// </summary>
        public string RestornaPedidoCanceladoOMS()
        {
            var cancelado = Convert.ToByte(LX_STATUS_PEDIDO.Cancelado.Value);
            var pronto = Convert.ToByte(LX_STATUS_PEDIDO.Pronto.Value);
            var montando = Convert.ToByte(LX_STATUS_PEDIDO.Montando.Value);
            int total = 0;
            using (var ctx = new BeltaroOperacional())
            {
                var pedidos = ctx.LJV_PEDIDO.Where(p => p.LX_STATUS_PEDIDO == cancelado && p.INDICA_CANCELADO_OMS == false).ToList();
                foreach (var pedido in pedidos)
                {
                    pedido.LX_STATUS_PEDIDO = pedido.INDICA_PRONTO ? pronto : montando;
                    pedido.DATA_ATUALIZACAO_STATUS = DateTime.Now;
                    ctx.Entry(pedido).State = System.Data.Entity.EntityState.Modified;
                    ctx.SaveChanges();
                    PedidoOmsInsert.GravaLogPedido(ctx, pedido.ID_PEDIDO, "(RetornaPedidoCanceladoOMS) Pedido retornado de cancelado para o status " + pedido.LX_STATUS_PEDIDO);
                    total++;
                }
            }
            return "Total de pedidos retornados: " + total;
        }

        /// <summary>The IBGE codes of municipality and state of the CEP (digits only); empty codes when the CEP is unknown.</summary>
        public List<Ibge_Codigo> ValidarCodigoIbge(string cep)
        {
            var digits = new string((cep ?? "").Where(char.IsDigit).ToArray());
            using (var ctx = new BeltaroOperacional())
            {
                var codigo = ctx.GEO_CEP.Where(c => c.CEP == digits || c.CEP == cep)
                    .Select(c => new Ibge_Codigo { Ibge_Codigo_Municipio = c.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE, Ibge_Codigo_UF = c.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.COD_UF_IBGE })
                    .FirstOrDefault();
                return new List<Ibge_Codigo> { codigo ?? new Ibge_Codigo() };
            }
        }
    }

    /// <summary>
    /// What the OMS send of a showrooming order works on: the order with its delivery, and which items are showrooming ones.
    /// </summary>
    public class DeserializeContext
    {
        public class PedidoEntrega
        {
            public LJV_PEDIDO Pedido { get; set; }
            public LJV_PEDIDO_ENTREGA Entrega { get; set; }
        }

        public PedidoEntrega pedido { get; set; }

        /// <summary>The item type the order's own items are told apart from (set before ENotShowroomItems is used).</summary>
        public byte tipoItem { get; set; }

        /// <summary>An attended item sold by showrooming (LX_TIPO_ITEM ShowRooming or ShowRoomingDelivery).</summary>
        public bool IsShw(ItemAtendimentoSHW item)
        {
            return item.LX_TIPO_ITEM == Convert.ToByte(LX_TIPO_ITEM.ShowRooming.Value) || item.LX_TIPO_ITEM == Convert.ToByte(LX_TIPO_ITEM.ShowRoomingDelivery.Value);
        }

        /// <summary>An order item whose type is not tipoItem.</summary>
        public bool ENotShowroomItems(LJV_PEDIDO_ITEM item)
        {
            return item.LX_TIPO_ITEM != tipoItem;
        }
    }

    /// <summary>A customer as the PDV receives it with the order: the CRM_PFJ data plus the IBGE codes of its address.</summary>
    public class CrmPfjPdv : CrmPfj
    {
        public string CodMunicipioIbge { get; set; }
        public string CodUfIbge { get; set; }
    }

    /// <summary>The answer of the customer reads for the PDV (CrmPfjResponse with the IBGE codes).</summary>
    public class CrmPfjResult
    {
        public bool Resultado { get; set; }
        public string Mensagem { get; set; }
        public List<CrmPfjPdv> CrmPfjList { get; set; } = new List<CrmPfjPdv>();

        public static implicit operator CrmPfjResult(CrmPfjResponse response)
        {
            if (response == null) return null;
            var result = new CrmPfjResult { Resultado = response.Resultado, Mensagem = response.Mensagem };
            foreach (var row in response.CrmPfjList ?? new List<CrmPfj>())
            {
                var pdv = new CrmPfjPdv();
                foreach (var p in typeof(CrmPfj).GetProperties().Where(p => p.CanRead && p.CanWrite))
                    p.SetValue(pdv, p.GetValue(row));
                result.CrmPfjList.Add(pdv);
            }
            return result;
        }
    }

    public static class CrmPfjWebAPIControllerPdvExtensions
    {
        /// <summary>
        /// The customer of the id with the address of idEndereco (street, district, CEP, state) in place of its own, and the IBGE
        /// codes of that CEP.
        /// </summary>
        public static CrmPfjResult GetCrmPfjWithIDCRMAndIDEndereco(this CrmPfjWebAPIController controller, int idCrmPfj, int idEndereco)
        {
            CrmPfjResult result = controller.GetCrmPfj(idCrmPfj);
            if (result == null || !result.Resultado) return result;
            using (var ctx = new BeltaroOperacional())
            {
                var endereco = ctx.CRM_PFJ_ENDERECO.FirstOrDefault(e => e.ID_CRM_PFJ == idCrmPfj && e.ID_ENDERECO == idEndereco);
                var cliente = result.CrmPfjList.First();
                if (endereco != null)
                {
                    cliente.Logradouro = endereco.LOGRADOURO;
                    cliente.Bairro = endereco.BAIRRO;
                    cliente.Cep = endereco.CEP;
                    cliente.DescUf = endereco.DESC_UF;
                }
                var codigo = new BeltaroOperacionalPedidoLojaPedidoController("").ValidarCodigoIbge(cliente.Cep).First();
                cliente.CodMunicipioIbge = codigo.Ibge_Codigo_Municipio;
                cliente.CodUfIbge = codigo.Ibge_Codigo_UF;
            }
            return result;
        }
    }
}
