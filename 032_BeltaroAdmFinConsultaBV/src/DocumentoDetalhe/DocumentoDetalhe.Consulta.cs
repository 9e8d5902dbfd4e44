/*
 * Builds the single header row of the document detail screen from the search keys. ReadSearchKeys
 * gathers the keys, the operation code selects the receivable or payable invoice table, and the
 * row is then filled from the operation, branch and counterpart tables. The instalment figures
 * come from running DocumentoDetalheParcela.OnSearchingReplacement on the same search list, so the
 * header totals agree with the instalment grid. An unknown operation, a missing key or an absent
 * invoice gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Financeiro.BM;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    /// <summary>
    /// The replacement query of the document header, written like its instalments' (DocumentoDetalheParcela.OnSearchingReplacement):
    /// the search names the operation (IdOperacaoFinalidade), the document (IdDocumento) and the reference date (ChaveData); the
    /// operation picks the document table. Receivable invoices (6000998, 6070998) and payable invoices (5000998) are read; the
    /// other operations the history lists (cards, cheques, notices, payable documents) read tables no model holds yet and
    /// give no row. The amounts and the instalment count come from the instalments as they stood at the reference date.
    /// </summary>
    public partial class DocumentoDetalhe
    {
        /// <summary>Reads the three keys of the screen's searches; a later search overrides an earlier one.</summary>
        internal static void ReadSearchKeys(List<EntitySearch> entitySearchList, out int idOperacaoFinalidade, out int idDocumento, out string chaveData, out DateTime dataRetroativa)
        {
            // These defaults hold when no search carries a key. Operation 0 matches no case, so
            // the query returns nothing, and dataRetroativa starts at the current time.
            idOperacaoFinalidade = 0;
            idDocumento = 0;
            chaveData = string.Empty;
            dataRetroativa = DateTime.Now;
            foreach (EntitySearch es in entitySearchList)
            {
                if (es.GetExpressionValue("IdOperacaoFinalidade", 1) != null) idOperacaoFinalidade = Convert.ToInt32(es.GetExpressionValue("IdOperacaoFinalidade", 1));
                if (es.GetExpressionValue("IdDocumento", 1) != null) idDocumento = Convert.ToInt32(es.GetExpressionValue("IdDocumento", 1));
                if (es.GetExpressionValue("ChaveData", 1) != null)
                {
                    chaveData = Convert.ToString(es.GetExpressionValue("ChaveData", 1));
                    // A ChaveData text that Convert.ToDateTime cannot read throws FormatException
                    // here and ends the search.
                    dataRetroativa = Convert.ToDateTime(chaveData);
                }
            }
        }

        public static IEnumerable<DocumentoDetalhe> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            int idOperacaoFinalidade, idDocumento;
            string chaveData;
            DateTime dataRetroativa;
            ReadSearchKeys(entitySearchList, out idOperacaoFinalidade, out idDocumento, out chaveData, out dataRetroativa);

            BeltaroFinanceiro banco = new BeltaroFinanceiro();
            DocumentoDetalhe documento = null;
            int idFilialPfj = 0;
            int? idContraparte = null;
            // Operation 0, or any code without a case, leaves documento null.
            switch (idOperacaoFinalidade)
            {
                case 6000998:
                case 6070998:
                    var receber = banco.FIN_RECEBER_FATURA.FirstOrDefault(f => f.ID_RECEBER_FATURA == idDocumento);
                    // When no invoice has that id, documento stays null and the method returns the
                    // empty list below.
                    if (receber == null) break;
                    documento = new DocumentoDetalhe
                    {
                        DataEmissao = receber.EMISSAO,
                        Documento = receber.DOCUMENTO,
                        Fatura = receber.FATURA,
                        Serie = receber.SERIE,
                        IndicaCancelado = receber.INDICA_CANCELADO
                    };
                    // The invoice's branch id is kept for the TBC_FILIAL lookup after the switch.
                    idFilialPfj = Convert.ToInt32(receber.ID_FILIAL_PFJ);
                    idContraparte = receber.ID_CLIENTE;
                    break;
                case 5000998:
                    var pagar = banco.FIN_PAGAR_FATURA.FirstOrDefault(f => f.ID_PAGAR_FATURA == idDocumento);
                    if (pagar == null) break;
                    documento = new DocumentoDetalhe
                    {
                        DataEmissao = pagar.EMISSAO,
                        Documento = pagar.DOCUMENTO,
                        Fatura = pagar.FATURA,
                        Serie = pagar.SERIE,
                        IndicaCancelado = pagar.INDICA_CANCELADO
                    };
                    idFilialPfj = Convert.ToInt32(pagar.ID_FILIAL_PFJ);
                    // The supplier fills the screen's counterpart (Cliente) fields (inferred).
                    idContraparte = pagar.ID_FORNECEDOR;
                    break;
            }
            if (documento == null) return new List<DocumentoDetalhe>();

            documento.IdDocumento = idDocumento;
            documento.IdOperacaoFinalidade = idOperacaoFinalidade;
            documento.ChaveData = chaveData;
            // DataRetroativa is set only when a reference date was searched; otherwise it is left
            // as it was instead of taking the DateTime.Now default.
            if (!chaveData.IsNullOrEmpty()) documento.DataRetroativa = dataRetroativa;

            var operacao = banco.LCF_OPERACAO_FINALIDADE.FirstOrDefault(o => o.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade);
            if (operacao != null) documento.DescOperacaoFinalidade = operacao.DESC_OPERACAO_FINALIDADE;

            var filial = banco.TBC_FILIAL.FirstOrDefault(f => f.ID_FILIAL_PFJ == idFilialPfj);
            // IdFilialPfj is assigned even when no branch row matches, and CodigoFilial and
            // NomeFilial then stay unassigned.
            documento.IdFilialPfj = idFilialPfj;
            if (filial != null)
            {
                documento.CodigoFilial = filial.CODIGO_FILIAL;
                documento.NomeFilial = filial.NOME_FILIAL;
            }

            // This block runs only when the invoice gave a client or supplier id.
            if (idContraparte.HasValue)
            {
                int idPfj = idContraparte.Value;
                documento.IdCliente = idPfj;
                var pfj = banco.TBC_PFJ.FirstOrDefault(p => p.ID_PFJ == idPfj);
                if (pfj != null)
                {
                    documento.CodigoCliente = pfj.CODIGO_PFJ;
                    documento.NomeCliente = pfj.NOME_FANTASIA_APELIDO;
                }
            }

            // Runs the instalment query on the same search list, so it reads the same keys and
            // reference date. For example, instalments of 100 and 50, of which 30 is still open,
            // give QtdeParcelas "2", ValorOriginal 150 and ValorEmAberto 30. Vencimento is the
            // earliest instalment due date.
            var parcelas = DocumentoDetalheParcela.OnSearchingReplacement(entitySearchList).ToList();
            documento.QtdeParcelas = parcelas.Count.ToString();
            documento.ValorOriginal = parcelas.Sum(p => p.ValorOriginal);
            documento.ValorEmAberto = parcelas.Sum(p => p.ValorEmAberto);
            documento.Vencimento = parcelas.Min(p => p.Vencimento);

            return new List<DocumentoDetalhe>() { documento };
        }
    }
}
