/*
 * Creates one conference row for each item of an inbound order, in counting status with a counted
 * quantity of zero, copying the SKU, item id, net value and order number. All rows go into one
 * context and are saved together by a single SaveChanges call.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Estoque.BV.Rules
{
    public class PedidoEntrada
    {
        public void InsereItensConferencia(int idGalralioPedido)
        {
            var operacional = new BeltaroOperacional();
            var itensRecebimento = operacional.GALRALIO_PEDIDO_ITEM.Where(x => x.ID_GALRALIO_PEDIDO == idGalralioPedido).ToList();

            // The order must exist whenever it has items, because its NUMERO_PEDIDO is read for
            // each of them.
            var pedido = operacional.GALRALIO_PEDIDO.Where(x => x.ID_GALRALIO_PEDIDO == idGalralioPedido).FirstOrDefault();

            foreach (GALRALIO_PEDIDO_ITEM item in itensRecebimento)
            {
                var model = new GALRALIO_PEDIDO_CONFERENCIA();
                model.DATA_CONFERENCIA = DateTime.Now;
                // When there is no current id, the row gets 0.
                model.ID_BELTARO = UserServiceHelper.GetCurrentIdBeltaro().GetValueOrDefault();
                model.NOME_CONFERENTE = UserServiceHelper.GetCurrentUserName();
                model.ID_SKU = item.ID_SKU;
                model.ID_GALRALIO_PEDIDO = item.ID_GALRALIO_PEDIDO;
                model.LX_STATUS_CONFERENCIA = Convert.ToByte(Domains.LX_STATUS_CONFERENCIA_PEDIDO.EmContagem.Value);
                model.LX_STATUS_CONFRONTO = Convert.ToByte(Domains.LX_STATUS_CONFRONTO_PEDIDO.ConfIgualPedido.Value);
                model.QTDE_CONFERENCIA = 0;
                model.ID_GALRALIO_PEDIDO_ITEM = item.ID_GALRALIO_PEDIDO_ITEM;
                model.VALOR_GALRALIO_PEDIDO_ITEM = item.VALOR_PEDIDO_LIQUIDO;
                model.PRD_SKU_PRODUTO = item.PRD_SKU_PRODUTO;
                model.NUMERO_PEDIDO = pedido.NUMERO_PEDIDO;

                operacional.GALRALIO_PEDIDO_CONFERENCIA.Add(model);
            }
            // Nothing checks for existing conference rows, so each call adds a new set.
            operacional.SaveChanges();
        }
    }
}
