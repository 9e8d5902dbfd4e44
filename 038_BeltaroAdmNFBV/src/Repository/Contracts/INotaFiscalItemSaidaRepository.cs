/*
 * Declares reads of outbound note items by item id, by one or many related inbound note ids, by
 * inbound item ids, or by outbound note id, plus NCM updates on one item or a list.
 */
using System;
using System.Collections.Generic;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface INotaFiscalItemSaidaRepository
    {
        /// <summary>
        /// Returns a list even though it takes a single item id.
        /// </summary>
        List<LNF_NOTA_FISCAL_ITEM_SAIDA> ObterNotaFiscalItemSaidaPorId(long idNotaFiscalItemSaida);

        List<LNF_NOTA_FISCAL_ITEM_SAIDA> ObterNotaFiscalItemSaidaPorNotaFiscalItemEntradaRelacionada(long idNotaFiscalEntrada);

        List<LNF_NOTA_FISCAL_ITEM_SAIDA> ObterNotaFiscalItemSaidaPorNotaFiscalItemEntradaRelacionada(List<long> idNotaFiscalEntrada);

        List<LNF_NOTA_FISCAL_ITEM_SAIDA> ObterNotaFiscalItemSaidaPorNotaFiscalItemEntrada(List<long> idNotaFiscalItemEntrada);
        List<LNF_NOTA_FISCAL_ITEM_SAIDA> ObterItensNotaSaidaPorIdNotaSaida(long idNFSaida);
        LNF_NOTA_FISCAL_ITEM_SAIDA AtualizaNCMItemNotaSaida(LNF_NOTA_FISCAL_ITEM_SAIDA itemSaida);
        /// <summary>
        /// The list overload returns a String, unlike the single-item form.
        /// </summary>
        String AtualizaNCMItemNotaSaida(List<LNF_NOTA_FISCAL_ITEM_SAIDA> itemSaida);
    }
}
