/*
 * Converts fiscal note item records from the Beltaro.Administrativo.BM model into the response
 * ItemNF type, including each item's nested tax lines. ToList maps the collection through
 * ToSingleResponse. That method copies the scalar fields one to one and hands the item's
 * ItemImposto_LISTA to ItemImpostoHelper.ToList. One call therefore produces a two-level structure
 * of items and their taxes.
 */
using System.Collections.Generic;
using System.Linq;

using Beltaro.Adm.NF.BV.CrossCutting.Response;


namespace Beltaro.Adm.NF.BV.Helper
{
    public static class ItemNF_ListaHelper
    {
        /// <summary>
        /// This follows the same contract as ItemImpostoHelper.ToList. A null collection throws
        /// ArgumentNullException from Select, and an empty one gives an empty list. A null element
        /// becomes a null entry, because ToSingleResponse returns null for it.
        /// </summary>
        public static List<ItemNF> ToList(ICollection<Beltaro.Administrativo.BM.ItemNF> header)
        {
            var response = new List<ItemNF>();

            response = header.Select(x => ToSingleResponse(x)).ToList();

            return response;
        }

        /// <summary>
        /// A null item returns null before any nested conversion is attempted, so its tax list is
        /// never touched.
        /// </summary>
        public static ItemNF ToSingleResponse(Beltaro.Administrativo.BM.ItemNF itemNF)
        {
            if (itemNF == null)
                return null;

            // Monetary values, quantities, codes, barcodes and the Param-prefixed identifiers are
            // copied as they are. The only built member is ItemImposto_LISTA, produced by
            // ItemImpostoHelper.ToList. That call passes the source tax collection straight to
            // Select. A non-null item with a null tax collection therefore throws, and the
            // conversion of this item and of the whole list it belongs to fails. An item with an
            // empty tax collection gets an empty list.
            return new ItemNF
            {
                CEST = itemNF.CEST,
                CnpjFabricante = itemNF.CnpjFabricante,
                ValorDesconto = itemNF.ValorDesconto,
                ValorFrete = itemNF.ValorFrete,
                ValorOutrasDespesas = itemNF.ValorOutrasDespesas,
                ValorSeguro = itemNF.ValorSeguro,
                ValorTotal = itemNF.ValorTotal,
                ValorCusto = itemNF.ValorCusto,
                ValorUnitario = itemNF.ValorUnitario,
                ValorUnitarioTributavel = itemNF.ValorUnitarioTributavel,
                IdItemFiscal = itemNF.IdItemFiscal,
                ValorImpostoApuracao = itemNF.ValorImpostoApuracao,
                ValorImpostoAgregado = itemNF.ValorImpostoAgregado,
                ValorTotalOriginal = itemNF.ValorTotalOriginal,
                QtdeTributavel = itemNF.QtdeTributavel,
                ValorAcrescimo = itemNF.ValorAcrescimo,
                ExIdSku = itemNF.ExIdSku,
                ExIdItemFiscal = itemNF.ExIdItemFiscal,
                ValorTributoAproximado = itemNF.ValorTributoAproximado,
                IndicaProducaoEscalaRelevante = itemNF.IndicaProducaoEscalaRelevante,
                CodigoBeneficioFiscalUF = itemNF.CodigoBeneficioFiscalUF,
                ItemImposto_LISTA = ItemImpostoHelper.ToList(itemNF.ItemImposto_LISTA),
                QtdeComercial = itemNF.QtdeComercial,
                PedidoCompraSeqItem = itemNF.PedidoCompraSeqItem,
                NumPedidoCompra = itemNF.NumPedidoCompra,
                IdNfItem = itemNF.IdNfItem,
                IdNf = itemNF.IdNf,
                ItemSequencia = itemNF.ItemSequencia,
                ParamIdFinalidade = itemNF.ParamIdFinalidade,
                ParamIdOperacao = itemNF.ParamIdOperacao,
                ParamIdFinalidadeItemFiscal = itemNF.ParamIdFinalidadeItemFiscal,
                ParamIdOrigemMercadoria = itemNF.ParamIdOrigemMercadoria,
                ParamIdAgrupadorPRD = itemNF.ParamIdAgrupadorPRD,
                ParamIdClassifFiscal = itemNF.ParamIdClassifFiscal,
                ParamIndicaConsumoFinal = itemNF.ParamIndicaConsumoFinal,
                CodBarrasGtin = itemNF.CodBarrasGtin,
                CodBarrasGtinTributavel = itemNF.CodBarrasGtinTributavel,
                IndicaGtinValidado = itemNF.IndicaGtinValidado,
                IdCfop = itemNF.IdCfop,
                CodCfop = itemNF.CodCfop,
                CodItem = itemNF.CodItem,
                DescItem = itemNF.DescItem,
                FatorConversaoUnidadeExportacao = itemNF.FatorConversaoUnidadeExportacao,
                SiglaUnidadeComercial = itemNF.SiglaUnidadeComercial,
                SiglaUnidadeTributavel = itemNF.SiglaUnidadeTributavel,
                SiglaUnidadeExportacao = itemNF.SiglaUnidadeExportacao,
                CodNcm = itemNF.CodNcm,
                CodNcmExTipi = itemNF.CodNcmExTipi,
                OrigemMercadoria = itemNF.OrigemMercadoria,
                IndicaCompoeTotalNf = itemNF.IndicaCompoeTotalNf,
                InformacaoAdicionalProduto = itemNF.InformacaoAdicionalProduto,
                NumeroItem = itemNF.NumeroItem

            };
        }
    }
}
