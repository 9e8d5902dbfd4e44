/*
 * Creates purchase order and order item entities through Entity Framework.
 * GerarPedidosCompraSugeridos adds one order and one item to a context for each suggestion.
 * GerarPedidoCompra builds one order with fixed values, attaches one item to it and saves both
 * together.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;


namespace Beltaro.Operacional.BM.Rules.Compras
{
    /// <summary>
    /// Builds purchase orders through the BeltaroOperacional context; each method uses its own
    /// context instance.
    /// </summary>
    public class SugestaoCompras
    {
        /// <summary>
        /// Each element of sugestoes adds one GALRALIO_PEDIDO and one GALRALIO_PEDIDO_ITEM to Oper,
        /// so three suggestions put three of each into the context. An empty list adds nothing, and
        /// a null list throws NullReferenceException at the foreach.
        /// </summary>
        public void GerarPedidosCompraSugeridos(List<SugestaoDeCompra> sugestoes)
        {
            var Oper = new BeltaroOperacional();

            foreach (var sugestao in sugestoes)
            {
                var pedido = new GALRALIO_PEDIDO
                {
                    
                };

                var item = new GALRALIO_PEDIDO_ITEM
                {
                };
                    
                
                Oper.GALRALIO_PEDIDO.Add(pedido);
                Oper.GALRALIO_PEDIDO_ITEM.Add(item);
                
            }
            
            
            
            
            
            
            
        }
        
        /// <summary>
        /// Every foreign key on the order is 1 and every amount and quantity is 0. On the item, all
        /// keys, amounts and quantities are 0 and the three delivery dates are set to the current
        /// moment.
        /// </summary>
        public void GerarPedidoCompra()
        {
            var Oper = new BeltaroOperacional();

            var pedido = new GALRALIO_PEDIDO()
            {
                DATA_EMISSAO = DateTime.Now,
                ID_CONDICAO_PAGAMENTO = 1,
                ID_DOCUMENTO_TIPO = 1,
                ID_FILIAL_PEDIDO = 1,
                ID_FORNECEDOR = 1,
                ID_GPECON = 1,
                ID_LOJA = 1,
                ID_OPERACAO_FINALIDADE = 1,
                ID_PEDIDO_STATUS = 1,
                ID_TAB_PRECO = 1,
                LX_MODALIDADE_FRETE = 1,
                NUM_PEDIDO_FORNECEDOR = "",
                NUMERO_PEDIDO = 1,
                OBS = "",
                PORC_ACRESCIMO_PEDIDO = 0,
                PORC_DESCONTO_PEDIDO = 0,
                QTDE_TOTAL_CANCELADA = 0,
                QTDE_TOTAL_ENTREGAR = 0,
                QTDE_TOTAL_PEDIDO = 0,
                VALOR_ACRESCIMO_ITEM = 0,
                VALOR_ACRESCIMO_PEDIDO = 0,
                VALOR_DESCONTO_ITEM = 0,
                VALOR_DESCONTO_PEDIDO = 0,
                VALOR_DESPESA = 0,
                VALOR_ENTREGAR_TOTAL = 0,
                VALOR_FRETE = 0,
                VALOR_ORIGINAL_TOTAL = 0,
                VALOR_SEGURO = 0,
                

            };

            // The item points to the order through the GALRALIO_PEDIDO navigation; ID_GALRALIO_PEDIDO is
            // read before saving, so it holds the unsaved key value.
            var item1 = new GALRALIO_PEDIDO_ITEM()
            {
                GALRALIO_PEDIDO = pedido,
                DATA_ENTREGA_LIMITE = DateTime.Now,
                DATA_ENTREGA_ORIGINAL = DateTime.Now,
                DATA_ENTREGA_PREVISTA = DateTime.Now,
                ID_CONDICAO_PAGAMENTO = 0,
                ID_GALRALIO_PEDIDO = pedido.ID_GALRALIO_PEDIDO,
                ID_GALRALIO_PEDIDO_ITEM = 0,
                ID_GALRALIO_PEDIDO_ITEM_ORIGEM = 0,
                ID_OPERACAO_FINALIDADE = 0,
                ID_PEDIDO_STATUS = 0,
                ID_SKU = 0,
                ID_STK_DEPOSITO = 0,
                NUM_ITEM_FORNECEDOR = "",
                PORC_ACRESCIMO_ITEM = 0,
                PORC_DESCONTO_ITEM = 0,
                PRECO_UNITARIO_BRUTO = 0,
                QTDE_CANCELADA = 0,
                QTDE_ENTREGAR = 0,
                QTDE_PEDIDO = 0,
                RATEIO_ACRESCIMO_PEDIDO = 0,
                RATEIO_DESCONTO_PEDIDO = 0,
                RATEIO_OUTRAS_DESPESAS = 0,
                VALOR_ACRESCIMO_ITEM = 0,
                VALOR_DESCONTO_ITEM = 0,
                VALOR_PEDIDO_BRUTO = 0,
                VALOR_PEDIDO_LIQUIDO = 0,
                
            
            };
            
            // Both entities are added before the single SaveChanges call, which writes order and
            // item together. EF6 runs that call in one transaction, so if either insert fails,
            // neither is saved.
            Oper.GALRALIO_PEDIDO.Add(pedido);
            Oper.GALRALIO_PEDIDO_ITEM.Add(item1);
            Oper.SaveChanges();
        }
    }


    /// <summary>
    /// Carries a SKU id and a suggested quantity as public fields; GerarPedidosCompraSugeridos
    /// takes a list of these.
    /// </summary>
    public class SugestaoDeCompra
    {

        public int idSku;

        public int qtdSugerida;

    }
}
