// The order screens' item import: the lines read from a file (CsvHelper, the batch process) are checked
// against the SKU register and saved as items of their order through the order screen's own save path
// (PedidoCompraDomainService.SaveEntities, the view GalralioPedidoItem); the lines that can't be saved come back as
// critiques (CriticasSKU), which the screens list and export (ExportaCriticasExcel).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.BM.Exceptions;
using Beltaro.Operacional.Compra.BV.PedidoCompra;
using Beltaro.Operacional.Compra.BV.Utils;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.Rules
{
    public partial class PedidoCompra
    {
        /// <summary>
        /// Adds the imported lines to their order (IdGalralioPedido of the lines). The order-level fields of the first line
        /// stand for all, as every line copies them from the same form; a zero id takes the order's own. Lines of one SKU at
        /// one price are merged (agrupaItens); the SKU code is read as a SKU code or, failing that, as a bar code (the
        /// file's Codigo_Barras layout). A line whose SKU is not registered or whose quantity is not positive is not saved
        /// and comes back as a critique; a line without price takes the price of the order's price table.
        /// </summary>
        public List<CriticasSKU> AddPedidoItens(List<GalralioPedidoItem> itensPedido)
        {
            var criticas = new List<CriticasSKU>();
            if (itensPedido == null || itensPedido.Count == 0)
                return criticas;

            var dadosPedido = itensPedido.First();
            var novos = new List<GalralioPedidoItem>();
            using (var bm = new BeltaroOperacional())
            {
                var pedido = bm.GALRALIO_PEDIDO.FirstOrDefault(p => p.ID_GALRALIO_PEDIDO == dadosPedido.IdGalralioPedido);
                if (pedido == null)
                    throw new BusinessModelException("Pedido não encontrado: " + dadosPedido.IdGalralioPedido);

                foreach (var linha in agrupaItens(itensPedido))
                {
                    var codigo = linha.CodSku.Trim();
                    var sku = bm.PRD_SKU_PRODUTO.Where(s => s.COD_SKU == codigo).Select(s => new { s.ID_SKU, s.COD_SKU, s.DESC_SKU }).FirstOrDefault()
                        ?? (from barra in bm.PRD_SKU_CODIGO_BARRA
                            join s in bm.PRD_SKU_PRODUTO on barra.ID_SKU equals s.ID_SKU
                            where barra.CODIGO_BARRA == codigo
                            select new { s.ID_SKU, s.COD_SKU, s.DESC_SKU }).FirstOrDefault();

                    // The critiques' texts are inferred.
                    string problema = null;
                    if (sku == null)
                        problema = "SKU não cadastrado";
                    else if (linha.QtdePedido <= 0)
                        problema = "Quantidade deve ser maior que zero";
                    if (problema != null)
                    {
                        criticas.Add(new CriticasSKU(true) { CodSku = codigo, QtdePedido = linha.QtdePedido, DescProblema = problema, IdGalralioPedido = pedido.ID_GALRALIO_PEDIDO });
                        continue;
                    }

                    var preco = linha.PrecoUnitarioBruto;
                    if (preco == 0 && pedido.ID_TAB_PRECO.HasValue && pedido.ID_LOJA.HasValue)
                        preco = new ClsFuncoes().GetPreco(pedido.ID_TAB_PRECO.Value, pedido.ID_LOJA.Value, sku.ID_SKU);

                    novos.Add(new GalralioPedidoItem(true)
                    {
                        IdGalralioPedido = pedido.ID_GALRALIO_PEDIDO,
                        IdSku = sku.ID_SKU,
                        CodSku = sku.COD_SKU,
                        DescSku = sku.DESC_SKU,
                        IdOperacaoFinalidade = dadosPedido.IdOperacaoFinalidade != 0 ? dadosPedido.IdOperacaoFinalidade : pedido.ID_OPERACAO_FINALIDADE,
                        IdCondicaoPagamento = dadosPedido.IdCondicaoPagamento > 0 ? dadosPedido.IdCondicaoPagamento : pedido.ID_CONDICAO_PAGAMENTO,
                        IdPedidoStatus = dadosPedido.IdPedidoStatus != 0 ? dadosPedido.IdPedidoStatus : pedido.ID_PEDIDO_STATUS,
                        NumItemFornecedor = dadosPedido.NumItemFornecedor,
                        QtdePedido = linha.QtdePedido,
                        QtdeEntregar = linha.QtdePedido,
                        PrecoUnitarioBruto = preco,
                        ValorPedidoBruto = preco * linha.QtdePedido,
                        ValorPedidoLiquido = preco * linha.QtdePedido,
                        DataEntregaOriginal = linha.DataEntregaPrevista,
                        DataEntregaPrevista = linha.DataEntregaPrevista,
                        DataEntregaLimite = linha.DataEntregaLimite,
                    });
                }

                if (novos.Count == 0)
                    return criticas;

                // The order's save path: the header with all its items (the new ones inserted), whose save rule takes the
                // header's quantity totals from its items.
                using (var service = new PedidoCompraDomainService())
                {
                    service.IsSecure = true;
                    var cabecalho = service.GetGalralioPedidoByEntitySearchNoAssociations(Busca("GalralioPedido", pedido.ID_GALRALIO_PEDIDO)).ToList().Single();
                    var existentes = service.GetGalralioPedidoItemByEntitySearchNoAssociations(Busca("GalralioPedidoItem", pedido.ID_GALRALIO_PEDIDO)).ToList();
                    cabecalho.GalralioPedidoItemList = existentes.Concat(novos).ToList();
                    var entradas = new List<ChangeSetEntry> { new ChangeSetEntry(0, cabecalho, null, DomainOperation.Update) };
                    entradas.AddRange(novos.Select((item, i) => new ChangeSetEntry(i + 1, item, null, DomainOperation.Insert)));
                    service.SaveEntities(entradas);
                    if (entradas.Any(e => e.HasError))
                        throw new BusinessModelException("Não foi possível incluir os itens do pedido: " + string.Join("; ", entradas.SelectMany(e => e.ValidationErrors ?? Enumerable.Empty<System.ComponentModel.DataAnnotations.ValidationResult>()).Select(v => v.ErrorMessage)));
                }
            }
            return criticas;
        }

        /// <summary>The serialized search of one order's rows (IdGalralioPedido ==) for the view named.</summary>
        private static string Busca(string entidade, int idGalralioPedido)
        {
            var busca = new EntitySearch(entidade);
            busca.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedido"));
            busca.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            busca.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idGalralioPedido));
            return SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { busca });
        }
    }
}
