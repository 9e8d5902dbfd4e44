// The steps of the batch import that CsvHelper.ReadCsVPedidoCompraLote and CriarPedidoCompraEmLote call: the
// imported lines of each store are stored (AddPedidoLoteItem), an order is built for each pending batch row from the
// store and the purchase settings ("COMPRAS_" parameters, read as the import reads them) (GerarPedidoCompra), and the
// batch row's lines become the order's items through the order screen's item import (CriarPedidoCompra_ItemEmLote).
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV.Infrastructure;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Operacional.Compra.BV.Utils;

namespace Beltaro.Operacional.Compra.BV.Processos
{
    public partial class PedidoCompraLote
    {
        /// <summary>
        /// Stores the imported lines of each store under its batch row: the batch's own step, which the order-products
        /// batch (PedidoCompraProdutoLote) holds.
        /// </summary>
        public List<LojaPosicaoAux> AddPedidoLoteItem(List<LojaPosicaoAux> listaLojas, int? idBeltaro)
        {
            return new PedidoCompraProdutoLote().AddPedidoLoteItem(listaLojas, idBeltaro);
        }

        /// <summary>
        /// Builds (does not save) the purchase order of a batch row: its store's branch and group, the default supplier of
        /// the group, the purchase operation, status, freight and price table of the settings, the first payment term
        /// allowed for the branch and store (SelectIdCondicaoPagamento) and the next order number. Null when the row's store
        /// or the default supplier is not found, or the order can't be built; the price table stays empty when the
        /// setting has none (the caller reports it).
        /// </summary>
        public GALRALIO_PEDIDO GerarPedidoCompra(GALRALIO_PEDIDO_LOTE pedidoLote)
        {
            try
            {
                using (var bm = new BeltaroOperacional())
                {
                    var loja = bm.LJV_LOJA.FirstOrDefault(l => l.ID_LOJA == pedidoLote.ID_LOJA);
                    if (loja == null)
                        return null;

                    var grupoEconomico = new Dictionary<string, string> { { "TBC_GRUPO_ECONOMICO", pedidoLote.ID_GPECON.ToString() } };
                    var plataforma = (int)Enumerador.Plataforma.Operacional;
                    var idFornecedor = BeltaroParameters.GetParameter<int>("COMPRAS_ID_FORNECEDOR_PADRAO", grupoEconomico, plataforma);
                    if (idFornecedor == 0)
                        return null;
                    var tabelaPreco = BeltaroParameters.GetParameter<int>("COMPRAS_TABELA_PRECO", null, plataforma);

                    var agora = DateTime.Now;
                    var condicoes = SelectIdCondicaoPagamento(loja.ID_FILIAL_PFJ, loja.ID_LOJA, pedidoLote.ID_BELTARO, pedidoLote.ID_GPECON);
                    return new GALRALIO_PEDIDO
                    {
                        ID_BELTARO = pedidoLote.ID_BELTARO,
                        ID_GPECON = pedidoLote.ID_GPECON,
                        ID_LOJA = loja.ID_LOJA,
                        ID_FILIAL_PEDIDO = loja.ID_FILIAL_PFJ,
                        ID_DOCUMENTO_TIPO = (short)Enumerador.TipoDocumento.EntradaNota,
                        NUMERO_PEDIDO = new GerarPedidosSugestao().GeraNumeroPedido(pedidoLote.ID_GPECON, loja.ID_FILIAL_PFJ),
                        ID_FORNECEDOR = idFornecedor,
                        ID_OPERACAO_FINALIDADE = BeltaroParameters.GetParameter<int>("COMPRAS_ID_OPERACAO_FINALIDADE", null, plataforma),
                        ID_PEDIDO_STATUS = BeltaroParameters.GetParameter<int>("COMPRAS_STATUS_PADRAO_PEDIDO", null, plataforma),
                        LX_MODALIDADE_FRETE = (byte)BeltaroParameters.GetParameter<int>("COMPRAS_MODALIDADE_FRETE", null, plataforma),
                        ID_TAB_PRECO = tabelaPreco != 0 ? tabelaPreco : (int?)null,
                        ID_CONDICAO_PAGAMENTO = condicoes.Count > 0 ? condicoes[0] : (int?)null,
                        DATA_DIGITACAO = agora,
                        DATA_EMISSAO = pedidoLote.DATA_EMISSAO_PEDIDO ?? agora,
                        NUM_PEDIDO_FORNECEDOR = string.Empty,
                        OBS = string.Empty,
                        PORC_ACRESCIMO_PEDIDO = 0,
                        PORC_DESCONTO_PEDIDO = 0,
                        VALOR_ACRESCIMO_ITEM = 0,
                        VALOR_ACRESCIMO_PEDIDO = 0,
                        VALOR_DESCONTO_ITEM = 0,
                        VALOR_DESCONTO_PEDIDO = 0,
                        VALOR_DESPESA = 0,
                        VALOR_FRETE = 0,
                        VALOR_SEGURO = 0,
                    };
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds the batch row's lines that were read without error to the order saved for it, through the order screen's
        /// item import (the price of the order's price table, delivery on the order's date). The critiques of the lines
        /// that were not added come back with true; false with the message when the items can't be saved.
        /// </summary>
        public Tuple<List<CriticasSKU>, bool, string> CriarPedidoCompra_ItemEmLote(GALRALIO_PEDIDO_LOTE pedidoLote, GALRALIO_PEDIDO pedido)
        {
            try
            {
                List<GALRALIO_PEDIDO_LOTE_ITEM> linhas;
                using (var bm = new BeltaroOperacional())
                    linhas = bm.GALRALIO_PEDIDO_LOTE_ITEM.Where(i => i.ID_GALRALIO_PEDIDO_LOTE == pedidoLote.ID_GALRALIO_PEDIDO_LOTE && !i.INDICA_ERRO).ToList();

                var itens = linhas.Select(linha => new GalralioPedidoItem(true)
                {
                    IdGalralioPedido = pedido.ID_GALRALIO_PEDIDO,
                    IdOperacaoFinalidade = pedido.ID_OPERACAO_FINALIDADE,
                    IdCondicaoPagamento = pedido.ID_CONDICAO_PAGAMENTO,
                    IdPedidoStatus = pedido.ID_PEDIDO_STATUS,
                    NumeroPedido = pedido.NUMERO_PEDIDO,
                    CodSku = linha.COD_SKU,
                    QtdePedido = linha.QTDE ?? 0,
                    // Inferred: the batch file has no delivery dates, so the order's date stands for them.
                    DataEntregaPrevista = pedido.DATA_EMISSAO,
                    DataEntregaLimite = pedido.DATA_EMISSAO,
                }).ToList();

                var criticas = new Rules.PedidoCompra().AddPedidoItens(itens);
                return Tuple.Create(criticas, true, "Itens inseridos com sucesso");
            }
            catch (Exception e)
            {
                return Tuple.Create(new List<CriticasSKU>(), false, "Houve um erro ao inserir os itens do Pedido: " + e.Message);
            }
        }
    }
}
