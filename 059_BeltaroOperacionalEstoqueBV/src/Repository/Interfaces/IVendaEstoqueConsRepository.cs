/*
 * Declares data access for point-of-sale consignment requisitions and the stock romaneio items
 * behind them. Requisitions are looked up singly by id, optionally narrowed by a status enum, or
 * in bulk by id lists with status given as strings or as one enum value. Romaneio items are found
 * by their own id, by attendance item or by requisition. Sale confirmation pairs a romaneio item
 * with a requisition, or works on matching lists.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.Repository.Interfaces
{
    public interface IVendaEstoqueConsRepository
    {
        STK_REQUISICAO_CONSIGNACAO_PDV ObterRequisicaoConsignacao(long idRequisicao);
        STK_REQUISICAO_CONSIGNACAO_PDV ObterRequisicaoConsignacao(long idRequisicao, EnumGeral.STATUS_CONSIGNACAO status);
        List<STK_REQUISICAO_CONSIGNACAO_PDV> ObterRequisicaoConsignacao(List<long> idRequisicao, List<string> status);
        List<STK_REQUISICAO_CONSIGNACAO_PDV> ObterRequisicaoConsignacao(List<long> idRequisicao, EnumGeral.STATUS_CONSIGNACAO status);
        /// <summary>
        /// Reports the result as a list of field errors rather than a bool.
        /// </summary>
        List<FieldErrorData> ConfirmaVendaPdv(STK_ROMANEIO_ITEM romaneioItem, STK_REQUISICAO_CONSIGNACAO_PDV requisicaoPdv);
        STK_ROMANEIO_ITEM ObterStkRomaneio(long idStkRomaneioItem);
        STK_ROMANEIO_ITEM ObterRomaneioPorIdAtendimentoItem(long idAtendItem);
        List<STK_ROMANEIO_ITEM> ObterRomaneioPorIdAtendimentoItem(List<long> idsAtendimentoItem);
        List<STK_ROMANEIO_ITEM> ObterRomaneioPorIdRequisicaoConsignacao(List<long> idsRequiscaoConsignacao);
        /// <summary>
        /// Maps a Guid for an attendance item to a long id, so Guid-keyed callers can reach the
        /// long-keyed lookups.
        /// </summary>
        long ConvertGuidforId(Guid guidAtendItem);
        /// <summary>
        /// The batch form returns a Tuple: Item1 holds the field errors and Item2 holds a list of
        /// requisitions.
        /// </summary>
        Tuple<List<FieldErrorData>, List<STK_REQUISICAO_CONSIGNACAO_PDV>> ConfirmaVendaPdv(List<STK_ROMANEIO_ITEM> romaneioItem, List<STK_REQUISICAO_CONSIGNACAO_PDV> requisicaoPdv);
    }

}
