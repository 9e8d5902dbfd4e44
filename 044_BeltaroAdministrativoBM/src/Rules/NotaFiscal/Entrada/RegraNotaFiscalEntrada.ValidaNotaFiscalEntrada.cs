// Members of RegraNotaFiscalEntrada that the other pieces (and 038's use case) call and the first
// commit lacks.
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada
{
    public partial class RegraNotaFiscalEntrada
    {
        /// <summary>
        /// Checks an inbound invoice and sets its receipt status (LX_STATUS_RECEBIMENTO): issuer and recipient known,
        /// every item with a fiscal item and (validaCfopDosItens) with entry CFOP and operation purpose, worked out from
        /// the CFOP rules when missing (idOperacaoFinalidadeOpcional as fallback); validaCfop makes an unknown CFOP of a
        /// transfer an error. Then: errors -> "Erro nos Dados Cadastrais"; a manifest item with no SKU -> "Pendente de
        /// Vínculo de SKU"; confirmaSomenteSeRelacionarPedido and an item with no purchase order (other than on a
        /// transfer) -> "Erro no Vínculo com o Pedido de Compra"; else confirmaNota -> "Processo Finalizado", otherwise
        /// "Pendente de Análise". Returns the invoice and the messages (empty when none).
        /// </summary>
        public Tuple<LNF_NOTA_FISCAL_ENTRADA, string> ValidaNotaFiscalEntrada(LNF_NOTA_FISCAL_ENTRADA nota, bool confirmaNota, bool confirmaSomenteSeRelacionarPedido = false,
            bool confirmaEntradaEstoque = true, bool validaCfop = false, bool validaCfopDosItens = true, int? idOperacaoFinalidadeOpcional = null)
        {
            var erros = new List<string>();

            if (nota.ID_PFJ_EMISSOR == null && nota.EMISSOR == null)
                erros.Add("Emissor da nota não cadastrado.");
            if (nota.ID_PFJ_DESTINATARIO == null && nota.DESTINATARIO == null)
                erros.Add("Destinatário da nota não cadastrado.");

            bool transferencia = false;
            try
            {
                transferencia = ENotaTransferencia(nota, validaCfop);
            }
            catch (BusinessModelException ex)
            {
                erros.Add(ex.Message);
            }

            var itens = nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA ?? new List<LNF_NOTA_FISCAL_ITEM_ENTRADA>();
            if (!itens.Any())
                erros.Add("Nota sem itens.");
            foreach (var item in itens)
            {
                if (item.ID_ITEM_FISCAL == null && item.EX_ID_ITEM_FISCAL == null)
                    erros.Add(string.Format("Item fiscal {0} não cadastrado.", item.COD_ITEM_FISCAL));
                if (validaCfopDosItens && !(item.ID_CFOP_ENTRADA.HasValue && item.ID_OPERACAO_FINALIDADE.HasValue))
                {
                    try
                    {
                        if (!TentarPreencherCFOPeOperacaoFinalidadeItem(item, confirmaEntradaEstoque, idOperacaoFinalidadeOpcional))
                            erros.Add(string.Format("Não foi encontrada regra de CFOP para o item {0} (CFOP {1}).", item.COD_ITEM_FISCAL, item.CFOP_SAIDA_RECEBIMENTO));
                    }
                    catch (BusinessModelException ex)
                    {
                        erros.Add(ex.Message);
                    }
                }
            }

            if (nota.ID_OPERACAO_FINALIDADE == null)
                nota.ID_OPERACAO_FINALIDADE = itens.Select(s => s.ID_OPERACAO_FINALIDADE).FirstOrDefault(f => f != null) ?? idOperacaoFinalidadeOpcional;

            var semSku = itens.Where(w => w.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null && w.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Any(r => r.EX_ID_SKU == null))
                              .Select(s => s.COD_ITEM_FISCAL).ToList();
            var semPedido = itens.Where(w => w.EX_ID_GALRALIO_PEDIDO_ITEM == null).Select(s => s.COD_ITEM_FISCAL).ToList();

            Beltaro.Tools.DomainKeyPair status;
            if (erros.Any())
                status = LX_STATUS_RECEBIMENTO.ErroRecebimento;
            else if (semSku.Any())
            {
                status = LX_STATUS_RECEBIMENTO.PendenteVinculoSKU;
                erros.Add(string.Format("Item(s) sem vínculo de SKU: {0}.", string.Join(", ", semSku)));
            }
            else if (confirmaSomenteSeRelacionarPedido && !transferencia && semPedido.Any())
            {
                status = LX_STATUS_RECEBIMENTO.ErroPedidoCompra;
                erros.Add(string.Format("Item(s) sem pedido de compra relacionado: {0}.", string.Join(", ", semPedido)));
            }
            else
                status = confirmaNota ? LX_STATUS_RECEBIMENTO.Finalizado : LX_STATUS_RECEBIMENTO.Pendente;

            nota.LX_STATUS_RECEBIMENTO = Convert.ToByte(status.Value);
            return Tuple.Create(nota, string.Join(" ", erros));
        }

        /// <summary>
        /// Links the items of a third-party invoice to the supplier's purchase order items: the order is the one whose
        /// supplier order number (NUM_PEDIDO_FORNECEDOR) or own number is the item's xPed, the order item the one whose
        /// supplier item number is nItemPed, or else the only open item of the order. Items not found are left as they are.
        /// </summary>
        private ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> BuscaPedidoFornecedorItens(ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA> itens)
        {
            var comPedido = itens.Where(w => !string.IsNullOrWhiteSpace(w.NUMERO_PEDIDO) && w.EX_ID_GALRALIO_PEDIDO_ITEM == null).ToList();
            if (!comPedido.Any())
                return itens;

            using (var opl = new Operacional.BM.BeltaroOperacional())
            {
                foreach (var item in comPedido)
                {
                    var xPed = item.NUMERO_PEDIDO.Trim();
                    int numero;
                    var numeroProprio = int.TryParse(xPed, out numero) ? numero : (int?)null;
                    var pedidoItens = opl.GALRALIO_PEDIDO_ITEM
                        .Where(w => w.GALRALIO_PEDIDO.NUM_PEDIDO_FORNECEDOR == xPed || (numeroProprio != null && w.GALRALIO_PEDIDO.NUMERO_PEDIDO == numeroProprio))
                        .ToList();
                    var nItemPed = item.NUMERO_PEDIDO_ITEM?.Trim();
                    var pedidoItem = (!string.IsNullOrEmpty(nItemPed) ? pedidoItens.FirstOrDefault(f => f.NUM_ITEM_FORNECEDOR == nItemPed) : null)
                                     ?? (pedidoItens.Count(c => c.QTDE_ENTREGAR > 0) == 1 ? pedidoItens.First(f => f.QTDE_ENTREGAR > 0) : null);
                    if (pedidoItem == null)
                        continue;
                    item.EX_ID_GALRALIO_PEDIDO_ITEM = pedidoItem.ID_GALRALIO_PEDIDO_ITEM;
                    item.EX_ID_BELTARO_PEDIDO_ITEM = pedidoItem.ID_BELTARO;
                }
            }
            return itens;
        }
    }
}
