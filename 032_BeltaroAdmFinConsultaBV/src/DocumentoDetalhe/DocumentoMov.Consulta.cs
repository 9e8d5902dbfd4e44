/*
 * Builds the list of movements of one financial document as of a reference date. The search keys
 * are read first. The document's operation id then picks one movement table and its instalment
 * table, which are joined and filtered by document and date. Each row is stamped with the search
 * keys and given the description of its own movement operation, fetched in one extra query over
 * the distinct ids found. Operation ids outside the handled cases give an empty list without
 * touching the movement tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Financeiro.BM;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    /// <summary>
    /// The replacement query of a document's movements: the instalment movements up to the reference date, from the same
    /// tables the instalments' open balance is computed from (DocumentoDetalheParcela.OnSearchingReplacement), with the
    /// instalment they belong to and the movement's operation. IdDocMov is the instalment's id (inferred).
    /// </summary>
    public partial class DocumentoMov
    {
        public static IEnumerable<DocumentoMov> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            int idOperacaoFinalidade, idDocumento;
            string chaveData;
            DateTime dataRetroativa;
            // The four keys come out of the search list together. idDocumento is matched against
            // the instalment's parent document column in each branch, and dataRetroativa bounds
            // the movement date inclusively, so a movement dated exactly on the reference date is
            // kept.
            DocumentoDetalhe.ReadSearchKeys(entitySearchList, out idOperacaoFinalidade, out idDocumento, out chaveData, out dataRetroativa);

            BeltaroFinanceiro banco = new BeltaroFinanceiro();
            List<DocumentoMov> movimentos;
            switch (idOperacaoFinalidade)
            {
                // Two operation ids share the receivable query; the payable and card branches
                // differ from it only in table and column names and in the fields mapped.
                case 6000998:
                case 6070998:
                    movimentos = banco.FIN_RECEBER_PARCELA_MOV.Join(banco.FIN_RECEBER_PARCELA, rm => rm.ID_RECEBER_PARCELA, rp => rp.ID_RECEBER_PARCELA, (rm, rp) => new { rp, rm })
                        .Where(w => w.rp.ID_RECEBER_FATURA == idDocumento && w.rm.DATA_MOV <= dataRetroativa)
                        .Select(s => new DocumentoMov
                        {
                            IdDocumentoMov = s.rm.ID_RECEBER_PARCELA_MOV, IdDocMov = s.rp.ID_RECEBER_PARCELA, Parcela = s.rp.PARCELA,
                            IdOperacaoFinalidadeMov = s.rm.ID_OPERACAO_FINALIDADE ?? 0, DataMov = s.rm.DATA_MOV, ValorMov = s.rm.VALOR_MOV,
                            JurosGerado = s.rm.JUROS_GERADO, JutosEfetivado = s.rm.JUROS_EFETIVADO, MultaGerada = s.rm.MULTA_GERADA, MultaEfetivada = s.rm.MULTA_EFETIVADA,
                            DescontoGerado = s.rm.DESCONTO_GERADO, DescontoEfetivado = s.rm.DESCONTO_EFETIVADO, AcrescimoGerado = s.rm.ACRESCIMO_GERADO, AcrescimoEfetivado = s.rm.ACRESCIMO_EFETIVADO,
                            IdAlineaCheque = s.rm.ID_ALINEA_CHEQUE
                        }).ToList();
                    break;
                case 5000998:
                    movimentos = banco.FIN_PAGAR_PARCELA_MOV.Join(banco.FIN_PAGAR_PARCELA, rm => rm.ID_PAGAR_PARCELA, rp => rp.ID_PAGAR_PARCELA, (rm, rp) => new { rp, rm })
                        .Where(w => w.rp.ID_PAGAR_FATURA == idDocumento && w.rm.DATA_MOV <= dataRetroativa)
                        .Select(s => new DocumentoMov
                        {
                            IdDocumentoMov = s.rm.ID_PAGAR_PARCELA_MOV, IdDocMov = s.rp.ID_PAGAR_PARCELA, Parcela = s.rp.PARCELA,
                            IdOperacaoFinalidadeMov = s.rm.ID_OPERACAO_FINALIDADE ?? 0, DataMov = s.rm.DATA_MOV, ValorMov = s.rm.VALOR_MOV,
                            JurosGerado = s.rm.JUROS_GERADO, JutosEfetivado = s.rm.JUROS_EFETIVADO, MultaGerada = s.rm.MULTA_GERADA, MultaEfetivada = s.rm.MULTA_EFETIVADA,
                            DescontoGerado = s.rm.DESCONTO_GERADO, DescontoEfetivado = s.rm.DESCONTO_EFETIVADO, AcrescimoGerado = s.rm.ACRESCIMO_GERADO, AcrescimoEfetivado = s.rm.ACRESCIMO_EFETIVADO,
                            IdAlineaCheque = s.rm.ID_ALINEA_CHEQUE
                        }).ToList();
                    break;
                case 6200998:
                    // The card query maps only the ids, instalment, movement operation, date and
                    // value, so the interest, fine, discount, surcharge and cheque fields keep
                    // their default values for card movements.
                    movimentos = banco.FIN_RECEBER_CARTAO_MOV.Join(banco.FIN_RECEBER_CARTAO_PARCELA, rm => rm.ID_FIN_RECEBER_CARTAO_PARCELA, rp => rp.ID_FIN_RECEBER_CARTAO_PARCELA, (rm, rp) => new { rp, rm })
                        .Where(w => w.rp.ID_RECEBER_CARTAO == idDocumento && w.rm.DATA_MOV <= dataRetroativa)
                        .Select(s => new DocumentoMov
                        {
                            IdDocumentoMov = s.rm.ID_RECEBER_CARTAO_MOV, IdDocMov = s.rp.ID_FIN_RECEBER_CARTAO_PARCELA, Parcela = s.rp.PARCELA,
                            IdOperacaoFinalidadeMov = s.rm.ID_OPERACAO_FINALIDADE ?? 0, DataMov = s.rm.DATA_MOV, ValorMov = s.rm.VALOR_MOV
                        }).ToList();
                    break;
                // Returns a new empty list, so callers get an empty result rather than null for an
                // unhandled operation.
                default:
                    return new List<DocumentoMov>();
            }

            // ToList in each branch has already materialised the rows, so the assignments made in
            // the loop below stay on the returned objects. The distinct ids feed a single lookup
            // query instead of one per movement; a movement with no operation was mapped to 0 and
            // appears here as the id 0.
            var idsOperacao = movimentos.Select(m => m.IdOperacaoFinalidadeMov).Distinct().ToList();
            var operacoes = banco.LCF_OPERACAO_FINALIDADE.Where(o => idsOperacao.Contains(o.ID_OPERACAO_FINALIDADE)).ToList();
            foreach (var movimento in movimentos)
            {
                movimento.IdDocumento = idDocumento;
                movimento.IdOperacaoFinalidade = idOperacaoFinalidade;
                movimento.ChaveData = chaveData;
                // When no operation row matches, as for the 0 given to a movement without
                // operation unless such a row exists, the description is set to null instead of
                // throwing.
                var operacao = operacoes.FirstOrDefault(o => o.ID_OPERACAO_FINALIDADE == movimento.IdOperacaoFinalidadeMov);
                movimento.DescOperacaoFinalidadeMov = operacao == null ? null : operacao.DESC_OPERACAO_FINALIDADE;
            }
            return movimentos;
        }
    }
}
