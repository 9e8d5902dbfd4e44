/*
 * Fills in the document number shown for a stock romaneio item and keeps a running quantity
 * balance across items, and also maps an attendance type byte to a stock movement factor.
 * CalcularSaldo should be called once per item, in display order, with the same saldoQtde
 * variable, because each call adds that item's quantity and writes the new total back through the
 * ref parameter.
 */
#region Usings

using System;
using System.Linq;

using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

using Dominios = Beltaro.Opl.Estoque.Consulta.BV.Domains;

#endregion Usings

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    public partial class StkRomaneioItem
    {
        /// <summary>
        /// Sets both NumeroDocumento and SaldoQtde on r, so r must not be null. The context is
        /// queried only when Coo is empty and IdAtendimento is set.
        /// </summary>
        public static void CalcularSaldo(BeltaroOperacional context, StkRomaneioItem r, ref decimal saldoQtde)
        {
            if (r.Coo.IsNullOrEmpty() && !r.IdAtendimento.IsNullOrEmpty())
            {
                var listaAtendimentosDocFiscal = context.LJV_ATENDIMENTO_DOC_FISCAL
                                                        .Where(docfiscal => docfiscal.ID_ATENDIMENTO == r.IdAtendimento
                                                                            && docfiscal.MODELO_DOCUMENTO == "65"
                                                                            && docfiscal.LX_STATUS_NF == 2)
                                                        .Select(docfiscal => new
                                                        {
                                                            IdAtendimentoDocFiscal = docfiscal.ID_ATENDIMENTO_DOC_FISCAL,
                                                            IdAtendimento = docfiscal.ID_ATENDIMENTO,
                                                            NumeroDocumento = docfiscal.NUMERO_DOCUMENTO
                                                        })
                                                        .ToList();
                // Only the first matching fiscal document is used, and the query gives no ordering
                // that decides which one is first.
                var atendimento = listaAtendimentosDocFiscal.FirstOrDefault();

                if (!atendimento.IsNullOrEmpty() && !atendimento.NumeroDocumento.IsNullOrEmpty())
                {
                    r.NumeroDocumento = atendimento.NumeroDocumento.ToString().Trim();
                }
                else
                {
                    // When no usable fiscal document is found, the fallback order is the
                    // attendance number, then the NF number, then the romaneio number, which is
                    // used even if it is empty.
                    r.NumeroDocumento = (!r.NumeroAtendimento.IsNullOrEmpty()) ? r.NumeroAtendimento.ToString().Trim()
                         :        (!r.NfNumero.IsNullOrEmpty()) ? r.NfNumero.ToString().Trim()
                                : r.NumeroRomaneio.ToString().Trim();
                }
            }
            else
            {
                // A non-empty Coo takes precedence over every other number.
                r.NumeroDocumento = (!r.Coo.IsNullOrEmpty()) ? r.Coo.ToString().Trim()
                     :        (!r.NumeroAtendimento.IsNullOrEmpty()) ? r.NumeroAtendimento.ToString().Trim()
                     :        (!r.NfNumero.IsNullOrEmpty()) ? r.NfNumero.ToString().Trim()
                            : r.NumeroRomaneio.ToString().Trim();
            }

            // For example, a balance of 10 and an item quantity of -3 gives a SaldoQtde of 7, and
            // the next call starts from 7.
            r.SaldoQtde = saldoQtde + r.QtdeRomaneioItem;
            saldoQtde = r.SaldoQtde;
        }

        /// <summary>
        /// Returns the Entrada factor when the text of valor equals the Devolucao domain value, and
        /// the Saida factor for any other value. Both factors are parsed with Convert.ToInt32,
        /// which throws if the domain value is not an integer string.
        /// </summary>
        public static int VerificaFator(byte valor)
        {
            var result = (valor.ToString() == Dominios.LX_TIPO_ATENDIMENTO.Devolucao.Value) 
                            ? Convert.ToInt32(Dominios.LX_FATOR_STK_MOV.Entrada.Value.ToString()) 
                            : Convert.ToInt32(Dominios.LX_FATOR_STK_MOV.Saida.Value.ToString());

            return result;
        }
    }
}
