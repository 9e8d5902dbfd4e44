/*
 * Sets or clears the INDICA_FALHA_STATUS_OMS flag on an order and marks the entity Modified in the
 * given context. Nothing reaches the database until the caller runs SaveChanges on that same
 * context.
 */
using System;
using System.Data.Entity;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Interfaces;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Data
{
    public class AtualizaPedidoRepository : IAtualizaPedidoRepository
    {
        public void IndicaFalhaStatusOMSTrue(Beltaro.Operacional.BM.LJV_PEDIDO pedido, Beltaro.Operacional.BM.BeltaroOperacional bm)
        {
            try
            {
                pedido.INDICA_FALHA_STATUS_OMS = true;
                // Setting the state to Modified attaches a detached entity and makes Entity
                // Framework update all of its mapped columns on save.
                bm.Entry(pedido).State = EntityState.Modified;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void IndicaFalhaStatusOMSFalse(LJV_PEDIDO pedido, BeltaroOperacional bm)
        {
            try
            {
                pedido.INDICA_FALHA_STATUS_OMS = false;
                bm.Entry(pedido).State = EntityState.Modified;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
