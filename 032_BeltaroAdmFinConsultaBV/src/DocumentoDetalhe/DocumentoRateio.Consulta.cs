/*
 * Builds a document's allocation rows directly from the invoice allocation tables.
 * OnSearchingReplacement reads the operation and document keys from the search through
 * DocumentoDetalhe.ReadSearchKeys. It then picks one table by operation code and projects each row
 * into the private Rateio shape. Next it loads branch, account and cost-centre names in three
 * batched queries and joins them to the rows in memory. Codes outside the switch return an empty
 * list before any database read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Financeiro.BM;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    /// <summary>
    /// The replacement query of a document's allocation (rateio) to branches, cost centres and financial accounts: the
    /// invoice's allocation table (FIN_RECEBER_FATURA_RATEIO for receivable invoices, FIN_PAGAR_FATURA_RATEIO for payable
    /// ones, the columns the store cash check writes), with the names of the branch, account and cost centre. Other
    /// operations give no row, as in the header.
    /// </summary>
    public partial class DocumentoRateio
    {
        /// <summary>
        /// Gives the rows of both allocation tables one shape, so the id gathering and the final
        /// mapping are written only once.
        /// </summary>
        private class Rateio
        {
            public int Id;
            public int IdFilialPfj;
            public int IdCentroResultado;
            public int IdContaFinanceira;
            public DateTime? DataReferencia;
            public decimal Valor;
            public decimal Percentual;
        }

        public static IEnumerable<DocumentoRateio> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            int idOperacaoFinalidade, idDocumento;
            string chaveData;
            DateTime dataRetroativa;
            DocumentoDetalhe.ReadSearchKeys(entitySearchList, out idOperacaoFinalidade, out idDocumento, out chaveData, out dataRetroativa);

            // Each call creates its own BeltaroFinanceiro context for the table and name queries
            // below.
            BeltaroFinanceiro banco = new BeltaroFinanceiro();
            List<Rateio> rateios;
            // Codes 6000998 and 6070998 both read the receivable table and 5000998 reads the
            // payable one; any other code returns at once with no query run.
            switch (idOperacaoFinalidade)
            {
                case 6000998:
                case 6070998:
                    // ToList runs the query here, so the id lists and the join below work on rows
                    // already in memory.
                    rateios = banco.FIN_RECEBER_FATURA_RATEIO.Where(r => r.ID_RECEBER_FATURA == idDocumento)
                        .Select(r => new Rateio { Id = r.ID_FIN_RECEBER_FATURA_RATEIO, IdFilialPfj = r.ID_FILIAL_PFJ, IdCentroResultado = r.ID_CENTRO_RESULTADO, IdContaFinanceira = r.ID_CONTA_FINANCEIRA, DataReferencia = r.DATA_REFERENCIA, Valor = r.VALOR, Percentual = r.PERCENTUAL }).ToList();
                    break;
                case 5000998:
                    rateios = banco.FIN_PAGAR_FATURA_RATEIO.Where(r => r.ID_PAGAR_FATURA == idDocumento)
                        .Select(r => new Rateio { Id = r.ID_FIN_PAGAR_FATURA_RATEIO, IdFilialPfj = r.ID_FILIAL_PFJ, IdCentroResultado = r.ID_CENTRO_RESULTADO, IdContaFinanceira = r.ID_CONTA_FINANCEIRA, DataReferencia = r.DATA_REFERENCIA, Valor = r.VALOR, Percentual = r.PERCENTUAL }).ToList();
                    break;
                default:
                    return new List<DocumentoRateio>();
            }

            // Distinct keeps each id list short; for example, ten rows all on branch 3 send a
            // single id, not ten.
            var idsFilial = rateios.Select(r => r.IdFilialPfj).Distinct().ToList();
            var idsConta = rateios.Select(r => r.IdContaFinanceira).Distinct().ToList();
            var idsCentro = rateios.Select(r => r.IdCentroResultado).Distinct().ToList();
            // Each Contains filter fetches its names in one query, so the whole lookup costs three
            // queries whatever the row count.
            var filiais = banco.TBC_FILIAL.Where(f => idsFilial.Contains(f.ID_FILIAL_PFJ)).ToList();
            var contas = banco.FIN_CONTA.Where(c => idsConta.Contains(c.ID_CONTA_FINANCEIRA)).ToList();
            var centros = banco.CTB_CENTRO_RESULTADO.Where(c => idsCentro.Contains(c.ID_CENTRO_RESULTADO)).ToList();

            return rateios.Select(r =>
            {
                // FirstOrDefault allows for a missing branch, account or centre: the row is still
                // returned with that code and name set to null.
                var filial = filiais.FirstOrDefault(f => f.ID_FILIAL_PFJ == r.IdFilialPfj);
                var conta = contas.FirstOrDefault(c => c.ID_CONTA_FINANCEIRA == r.IdContaFinanceira);
                var centro = centros.FirstOrDefault(c => c.ID_CENTRO_RESULTADO == r.IdCentroResultado);
                // IdDocumento and IdOperacaoFinalidade come from the search rather than from the
                // row, so every result carries the searched keys.
                return new DocumentoRateio
                {
                    IdDocumentoRateio = r.Id,
                    IdDocumento = idDocumento,
                    IdOperacaoFinalidade = idOperacaoFinalidade,
                    IdFilialPfj = r.IdFilialPfj,
                    CodigoFilial = filial == null ? null : filial.CODIGO_FILIAL,
                    NomeFilial = filial == null ? null : filial.NOME_FILIAL,
                    IdContaFinanceira = r.IdContaFinanceira,
                    ContaFinanceira = conta == null ? null : conta.CONTA_FINANCEIRA,
                    DescContaFinanceira = conta == null ? null : conta.DESC_CONTA_FINANCEIRA,
                    IdCentroResultado = r.IdCentroResultado,
                    CodCentroResultado = centro == null ? null : centro.COD_CENTRO_RESULTADO,
                    DescCentroResultado = centro == null ? null : centro.DESC_CENTRO_RESULTADO,
                    DataReferencia = r.DataReferencia,
                    Valor = r.Valor,
                    Percentual = r.Percentual
                };
            }).ToList();
        }
    }
}
