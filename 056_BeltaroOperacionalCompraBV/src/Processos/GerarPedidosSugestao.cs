/*
 * Turns a list of purchase suggestions into purchase orders, one order per store, all inside one
 * database context. GerarPedidos first picks the first suggestion whose supplier, operation
 * purpose, status, price table and freight mode are all non-zero, and copies those header values
 * into every order it opens. It then walks the suggestions sorted by store, opening a new order
 * whenever the store changes and adding one item line per suggestion, priced by price table, store
 * and SKU. Each new order draws its number from GeraNumeroPedido, and a single SaveChanges at the
 * end writes everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Documento.BM.Rules.Sequencial;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Rules;
using Beltaro.Operacional.Compra.BV.Utils;

namespace Beltaro.Operacional.Compra.BV.Processos
{
    public class GerarPedidosSugestao
    {
        /// <summary>
        /// Returns true whenever it finishes. An empty list returns true without opening a context.
        /// A missing complete suggestion or an unknown store throws before SaveChanges runs.
        /// </summary>
        public bool GerarPedidos(List<SugestaoCompraSku> sugestoes)
        {
            if (sugestoes.Count > 0)
            {
                using (var ctx = new BeltaroOperacional())
                {
                    var pedido = new GALRALIO_PEDIDO();

                    // Both start at -1. idLoja makes the first suggestion always open an order,
                    // provided no store id is -1. idPedido is the first negative key and drops by
                    // one per order.
                    var idLoja = -1;
                    var idPedido = -1;

                    // Every order's header fields come from this one suggestion, not from each
                    // item's own values. A null IdTabPreco still passes the != 0 test.
                    var primeiroItem = sugestoes.FirstOrDefault(s => s.IdFornecedor != 0 && s.IdOperacaoFinalidade != 0 && s.IdPedidoStatus != 0 && s.IdTabPreco != 0 && s.LxModalidadeFrete != 0);

                    if (primeiroItem == null) throw new Exception("É necessário preencher todos os campos para a geração de pedido!");

                    // Sorting by store keeps each store's suggestions together, so one order is
                    // opened per store. For example, stores 2,1,2 become 1,2,2 and yield two
                    // orders with keys -1 and -2, not three.
                    foreach (var item in sugestoes.OrderBy(s => s.IdLoja))
                    {
                        // First throws if the store id has no row, and the row is read again for
                        // every suggestion.
                        var loja = ctx.LJV_LOJA.First(lj => lj.ID_LOJA == item.IdLoja);

                        if (idLoja != item.IdLoja)
                        {
                            pedido = new GALRALIO_PEDIDO();
                            pedido.DATA_EMISSAO = DateTime.Now;
                            pedido.ID_DOCUMENTO_TIPO = (Int16) Enumerador.TipoDocumento.EntradaNota;
                            pedido.ID_FILIAL_PEDIDO = loja.ID_FILIAL_PFJ;
                            pedido.ID_GPECON = loja.ID_GPECON;
                            // Each new order gets a distinct negative key (-1, -2, ...), so
                            // several orders added to the context before saving do not share a
                            // key.
                            pedido.ID_GALRALIO_PEDIDO = idPedido;
                            pedido.ID_BELTARO = loja.ID_BELTARO;
                            pedido.NUM_PEDIDO_FORNECEDOR = string.Empty;
                            pedido.NUMERO_PEDIDO = GeraNumeroPedido(pedido.ID_GPECON, pedido.ID_FILIAL_PEDIDO);
                            pedido.OBS = string.Empty;
                            pedido.PORC_ACRESCIMO_PEDIDO = new decimal();
                            pedido.PORC_DESCONTO_PEDIDO = new decimal();
                            pedido.QTDE_TOTAL_CANCELADA = 0;
                            pedido.VALOR_ACRESCIMO_ITEM = new decimal();
                            pedido.VALOR_ACRESCIMO_PEDIDO = new decimal();
                            pedido.VALOR_DESCONTO_ITEM = new decimal();
                            pedido.VALOR_DESCONTO_PEDIDO = new decimal();
                            pedido.VALOR_DESPESA = new decimal();
                            pedido.VALOR_FRETE = new decimal();
                            pedido.VALOR_SEGURO = new decimal();

                            pedido.ID_LOJA = item.IdLoja;
                            pedido.ID_FORNECEDOR = primeiroItem.IdFornecedor;
                            pedido.ID_OPERACAO_FINALIDADE = primeiroItem.IdOperacaoFinalidade;
                            pedido.ID_PEDIDO_STATUS = primeiroItem.IdPedidoStatus;
                            pedido.ID_TAB_PRECO = primeiroItem.IdTabPreco;
                            pedido.LX_MODALIDADE_FRETE = primeiroItem.LxModalidadeFrete;

                            idPedido--;
                            idLoja = item.IdLoja;

                            ctx.GALRALIO_PEDIDO.Add(pedido);
                        }

                        var itPedido = new GALRALIO_PEDIDO_ITEM();
                        itPedido.ID_CONDICAO_PAGAMENTO = null;
                        itPedido.ID_GALRALIO_PEDIDO_ITEM_ORIGEM = null;
                        itPedido.ID_OPERACAO_FINALIDADE = pedido.ID_OPERACAO_FINALIDADE;
                        itPedido.ID_STK_DEPOSITO = loja.ID_STK_DEPOSITO;
                        itPedido.NUM_ITEM_FORNECEDOR = string.Empty;
                        // The .Value calls throw if the order's price table or store is null.
                        itPedido.PRECO_UNITARIO_BRUTO = new ClsFuncoes().GetPreco(pedido.ID_TAB_PRECO.Value, pedido.ID_LOJA.Value, item.IdSku);
                        itPedido.QTDE_CANCELADA = 0;
                        itPedido.RATEIO_ACRESCIMO_PEDIDO = new decimal();
                        itPedido.RATEIO_DESCONTO_PEDIDO = new decimal();
                        itPedido.RATEIO_OUTRAS_DESPESAS = new decimal();
                        // Gross value is unit price times suggested quantity, for example 10.00 ×
                        // 3 = 30.00. No discount or surcharge is applied, so net equals gross.
                        itPedido.VALOR_PEDIDO_BRUTO = (itPedido.PRECO_UNITARIO_BRUTO * item.QtdeSugerida);
                        itPedido.VALOR_PEDIDO_LIQUIDO = itPedido.VALOR_PEDIDO_BRUTO;

                        // Linking the item to the order object, rather than to a key, lets the
                        // save attach it to the order's final key.
                        itPedido.GALRALIO_PEDIDO = pedido;
                        itPedido.ID_SKU = item.IdSku;
                        itPedido.QTDE_ENTREGAR = item.QtdeSugerida;
                        itPedido.QTDE_PEDIDO = item.QtdeSugerida;
                        // Delivery dates also come from primeiroItem for every item.
                        itPedido.DATA_ENTREGA_LIMITE = primeiroItem.DataEntregaLimite;
                        itPedido.DATA_ENTREGA_ORIGINAL = primeiroItem.DataEntregaOriginal;
                        itPedido.DATA_ENTREGA_PREVISTA = primeiroItem.DataEntregaPrevista;
                        itPedido.ID_PEDIDO_STATUS = pedido.ID_PEDIDO_STATUS;

                        // Each item adds its quantity and gross value to its order, and the
                        // total-ordered and original-total fields mirror these sums. Items 3×10.00
                        // and 2×5.00 leave the order with quantity 5 and value 40.00.
                        pedido.QTDE_TOTAL_ENTREGAR += itPedido.QTDE_PEDIDO;
                        pedido.QTDE_TOTAL_PEDIDO = pedido.QTDE_TOTAL_ENTREGAR;
                        pedido.VALOR_ENTREGAR_TOTAL += itPedido.VALOR_PEDIDO_BRUTO;
                        pedido.VALOR_ORIGINAL_TOTAL = pedido.VALOR_ENTREGAR_TOTAL;

                        ctx.GALRALIO_PEDIDO_ITEM.Add(itPedido);
                    }

                    // One SaveChanges writes all orders and items together.
                    ctx.SaveChanges();
                }
            }

            return true;
        }

        /// <summary>
        /// Draws the next order number from the entry-note sequence for the given company group and
        /// branch.
        /// </summary>
        public int GeraNumeroPedido(int idGpecon, int idFilialPfj)
        {
            var contextInfo = new SecurityHelper().GetEnvironmentInfo((int)Enumerador.Plataforma.Operacional);
            var sequencial = new RegraSequencial((int)Enumerador.Plataforma.Operacional, contextInfo);
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", (int)Enumerador.Plataforma.Operacional) ?? 0;
            if (idBeltaro == null) throw new Exception("Não existe id beltaro vinculado a sessão. Realize o login e tente novamente.");

            try
            {
                // If the sequence reports that the number already exists, the call is retried
                // once; a second failure propagates to the caller.
                var seq = sequencial.GerarSequencial(idGpecon, (short)Enumerador.TipoDocumento.EntradaNota, idFilialPfj);
                return Convert.ToInt32(seq);
            }
            catch (SequencialJaExistenteException)
            {
                var seq = sequencial.GerarSequencial(idGpecon, (short)Enumerador.TipoDocumento.EntradaNota, idFilialPfj);
                return Convert.ToInt32(seq);
            }
        }
    }    
}
