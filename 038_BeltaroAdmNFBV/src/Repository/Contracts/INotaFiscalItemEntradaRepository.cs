/*
 * Declares item-level work on inbound notes. It reads items by note id or item id, and updates NCM
 * on one item or on a list. It runs a wide filtered search that pairs inbound and in-transit data,
 * removes order links, and updates an item's operation purpose.
 */
using System;
using System.Collections.Generic;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.MercadoriaEmTransito;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface INotaFiscalItemEntradaRepository
   {
       List<LNF_NOTA_FISCAL_ITEM_ENTRADA> ObterItensNotaEntradaPorIdNotaEntrada(long idNFEntrada);
       LNF_NOTA_FISCAL_ITEM_ENTRADA AtualizaNCMItemNotaEntrada(LNF_NOTA_FISCAL_ITEM_ENTRADA itemEntrada);
       /// <summary>
       /// The list overload returns a string, while the single-item form returns the item.
       /// </summary>
       string AtualizaNCMItemNotaEntrada(List<LNF_NOTA_FISCAL_ITEM_ENTRADA> itemEntrada);
       /// <summary>
       /// All fifteen filters accept null; the last eight default to null and can be given by name.
       /// </summary>
       List<LnfNotaFiscalEntrada> ObterNotaFiscalItemEntradaEItemTransito(bool? exibirNfPendentes, int? idFilialPfj, string codigoFilial,
                                                                              long? idNotaFiscalTransito, long? idNotaFiscalEntrada, string codigoPfj, int? lxStatusRecebimento, int? nfNumero = null, DateTime? dataEmissaoInicio = null, DateTime? dataEmissaoFim = null, int? idBeltaro = null, string nfSerie = null, string razaoSocialNomeCompleto = null, int? idPfjRemetente = null, int? diasMercTrans = null);
       void RemoveVinculoPedidoNFNaTabelaDeItemEItemRomaneio(int idNfEntrada);
       LNF_NOTA_FISCAL_ITEM_ENTRADA buscaItemNotaEntradaPorIDItem(int idItemEntrada);
       /// <summary>
       /// Takes ids and returns a string, unlike the overload below, which takes the item and
       /// returns nothing.
       /// </summary>
       string AtualizaOperacaoFinalidadeDoItemEntrada(int idItemNF, int idOperacaoFinalidade);

       void AtualizaOperacaoFinalidadeDoItemEntrada(LNF_NOTA_FISCAL_ITEM_ENTRADA item);
   }
}
