/*
 * Builds the installment list for an outgoing invoice from a payment condition read through the
 * repository. It also holds a thin pass-through for inbound invoices. GeraParcelas validates the
 * inputs, resolves the condition and checks its validity window and value range. It then branches
 * on LX_TIPO_COND_PAGTO: 1 gives one cash installment, 2 derives dates from day counts with
 * fixed-day and weekday adjustments, and any other value takes dates and shares from the
 * condition's own rows through CalculaParcela. Errors inside the try blocks are rewrapped as
 * BusinessModelException, and the rounding remainder is finally pushed onto the last installment
 * so the list adds up to the invoice total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Business.Common;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RegraNotaFiscal
    {
        /// <summary>
        /// Returns the installments for an invoice issued on dataEmissaoNF with total valorTotalNF,
        /// using the condition found by idCondicaoPagamento or exIdCondicaoPagamento. When
        /// geraParcelaAviso is true, the condition must not split the value into more than one
        /// installment.
        /// </summary>
        public static List<LNF_NOTA_FISCAL_SAIDA_PARCELA> GeraParcelas(RepositorioNotaFiscal repNotaFiscal,
            int? idCondicaoPagamento, int? exIdCondicaoPagamento,
            DateTime dataEmissaoNF, decimal valorTotalNF,
            bool geraParcelaAviso)
        {
            // Messages are appended to this fixed prefix, so the later comparison against the same
            // prefix detects whether any check failed and reports every missing item in one
            // exception.
            var strErros = "É necessário informar todas as informações obrigatórias para a geração das parcelas. ";
            // Only null or zero counts as missing, and only when both ids are missing; one usable
            // id is enough.
            if (((idCondicaoPagamento == null || idCondicaoPagamento == 0) && (exIdCondicaoPagamento == null || exIdCondicaoPagamento == 0)))
                strErros += "ID da condição de pagamento e Ex Id da condição de pagamento não informada. ";

            // Only an exact zero is rejected here; negative totals pass this check.
            if (valorTotalNF == decimal.Zero) strErros += "Valor total não informado. ";
            if (!strErros.Equals("É necessário informar todas as informações obrigatórias para a geração das parcelas. "))
            {
                throw new BusinessModelException(strErros);
            }

            LNF_CONDICAO_PAGAMENTO condicaoPgto = new LNF_CONDICAO_PAGAMENTO();
            try
            {
                // Both lookups may run; when both ids are positive, the lookup by
                // idCondicaoPagamento runs last and its result is the one used.
                if (exIdCondicaoPagamento != null && exIdCondicaoPagamento > 0)
                    condicaoPgto = repNotaFiscal.GetCondicaoPagamentoPorExCondicao((int)exIdCondicaoPagamento);
                if (idCondicaoPagamento != null && idCondicaoPagamento > 0)
                    condicaoPgto = repNotaFiscal.GetCondicaoPagamento((int)idCondicaoPagamento);
            }
            catch
            {
                // Any repository exception is replaced by this message, and the new exception is
                // created without the original one attached.
                throw new BusinessModelException("Erro ao buscar condição de pagamento.");
            }

            if (condicaoPgto == null)
                throw new BusinessModelException("As parcelas não serão geradas, pois a condição de pagamento não foi localizada.");
            
            List<LNF_NOTA_FISCAL_SAIDA_PARCELA> grupoParcela = new List<LNF_NOTA_FISCAL_SAIDA_PARCELA>();
            DateTime? dtAtivar = condicaoPgto.DATA_ATIVAR;
            DateTime? dtInativar = condicaoPgto.DATA_DESATIVAR;
            decimal valorMinimo = condicaoPgto.VALOR_MINIMO ?? decimal.Zero;
            decimal valorMaximo = condicaoPgto.VALOR_MAXIMO ?? decimal.Zero;
            // Issuing exactly on the activation or deactivation date is accepted, since only
            // strictly earlier or later dates throw; either bound may be null to leave that side
            // open.
            if (dtAtivar != null && dataEmissaoNF < dtAtivar)
                throw new BusinessModelException(string.Format("As parcelas não serão geradas pois a condição de pagamento '{0}' está inativa.",
                    (!String.IsNullOrEmpty(condicaoPgto.DESC_CONDICAO_PGTO)) ? condicaoPgto.DESC_CONDICAO_PGTO : String.Empty));
            if (dtInativar != null && dataEmissaoNF > dtInativar)
                throw new BusinessModelException(string.Format("As parcelas não serão geradas pois a condição de pagamento '{0}' está inativa.",
                    (!String.IsNullOrEmpty(condicaoPgto.DESC_CONDICAO_PGTO)) ? condicaoPgto.DESC_CONDICAO_PGTO : String.Empty));
            // A zero or missing minimum or maximum means no limit; for example, with VALOR_MINIMO
            // 100 and VALOR_MAXIMO 0, a total of 50 is rejected and 1,000,000 is accepted.
            if (valorMinimo > decimal.Zero)
            {
                if (valorTotalNF < valorMinimo)
                    throw new BusinessModelException("As parcelas não serão geradas, pois não atingem o valor mínimo estipulado para parcelamento.");
            }
            if (valorMaximo > decimal.Zero)
            {
                if (valorTotalNF > valorMaximo)
                    throw new BusinessModelException("As parcelas não serão geradas, pois o valor é superior ao valor máximo estipulado para parcelamento.");
            }

            #region valida se vai gerar parcela de aviso
            if (geraParcelaAviso) 
            {
                // A debit notice may carry only one installment, so type 2 suggesting more than
                // one installment, or type 3 with more than one row in
                // LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA, is refused. A null PARCELAS_SUGESTAO
                // compares as false and passes.
                if (condicaoPgto.LX_TIPO_COND_PAGTO == 2 && condicaoPgto.PARCELAS_SUGESTAO > 1
                        || condicaoPgto.LX_TIPO_COND_PAGTO == 3 && condicaoPgto.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.Count > 1)
                    throw new BusinessModelException("Impossível gerar aviso de débito, nota possui condição de pagamento parcelada.");
            }
            #endregion

            #region Variaveis de comparacao das condicoes
            // One installment due on the emission date carries the whole total, so the remainder
            // adjustment at the end finds nothing to correct.
            if (condicaoPgto.LX_TIPO_COND_PAGTO == 1) //  Se for a vista, processa normal e adiciona 1 unica parcela
            {
                try
                {
                    grupoParcela.Add(new LNF_NOTA_FISCAL_SAIDA_PARCELA()
                    {
                        COD_PARCELA = "1",
                        DATA_PAGTO_DESCONTO = dataEmissaoNF,
                        DATA_VENCIMENTO = dataEmissaoNF,
                        VALOR_PARCELA = valorTotalNF,
                    });
                }
                catch {
                    throw new BusinessModelException("Erro ao gerar parcela à vista para condição de pagamento.");
                }
                
            }
            else //  Se nao for a vista, processa de acordo com as retras de -variavel- e -parcelado-
            {
                List<LNF_CONDICAO_PAGAMENTO_PARCELA> parcelas = new List<LNF_CONDICAO_PAGAMENTO_PARCELA>();
                // The fixed branch advances vencimento cumulatively across installments, while the
                // variable branch passes it unchanged to CalculaParcela, so each row's days count
                // from the emission date.
                DateTime vencimento = dataEmissaoNF;
                
                int contador = 1;

                //  Buscando as parcelas da condição de pagamento
                try
                {
                    // Loaded for every non-cash condition though only the variable branch reads
                    // it, so a repository failure here also stops fixed conditions.
                    parcelas = repNotaFiscal.GetCondicaoPagamentoParcela(condicaoPgto.ID_CONDICAO_PAGAMENTO);
                }
                catch
                {
                    throw new BusinessModelException("Erro ao buscar parcelas da condição de pagamento.");
                }

                #region De acordo com o LX_TIPO_COND_PAGTO da CONDIÇÃO DE PAGAMENTO
                if (condicaoPgto.LX_TIPO_COND_PAGTO == 2) //  Se for FIXO, gera as parcelas de acordo com as condições
                {
                    try
                    {
                        // Missing settings fall back to one installment, no initial delay and no
                        // spacing.
                        int qtdParcelas = (condicaoPgto.PARCELAS_SUGESTAO != null) ? (int)condicaoPgto.PARCELAS_SUGESTAO : 1;
                        int diasVcto = (condicaoPgto.DIAS_VENCIMENTO != null) ? (int)condicaoPgto.DIAS_VENCIMENTO : 0;
                        int diasEntreParcelas = (condicaoPgto.DIAS_ENTRE_PARCELAS != null) ? (int)condicaoPgto.DIAS_ENTRE_PARCELAS : 0;

                        // Each pass moves vencimento on from where the previous installment
                        // landed, including any fixed-day or weekday shift, so adjustments carry
                        // into later dates.
                        for (int i = 1; i <= qtdParcelas; i++)
                        {
                            // The initial delay is added once, on the first installment, while the
                            // spacing below is added on every pass including the first. Example:
                            // emission 10 Jan 2023 with DIAS_VENCIMENTO 30 and DIAS_ENTRE_PARCELAS
                            // 30 gives 9 Feb then 11 Mar for installment 1, and 10 Apr for
                            // installment 2.
                            if (diasVcto > 0 && i <= 1) vencimento = vencimento.AddDays(diasVcto);
                            // mesBase is the month before the spacing step and mesAtual the month
                            // after it, while vctoBase keeps the unadjusted date; the fixed-day
                            // rules compare these to decide whether to push the result into the
                            // next month.
                            int mesBase = vencimento.Month;
                            vencimento = vencimento.AddDays(diasEntreParcelas);
                            int diaFixo1 = ((condicaoPgto.DIA_FIXO_1 != null) ? (int)condicaoPgto.DIA_FIXO_1 : 0);
                            int diaFixo2 = ((condicaoPgto.DIA_FIXO_2 != null) ? (int)condicaoPgto.DIA_FIXO_2 : 0);
                           
                            int mesAtual = vencimento.Month;
                            DateTime vctoBase = vencimento;

                            if (diaFixo1 != 0 || diaFixo2 != 0)
                            {

                                int difVcto1 = 0;
                                int difVcto2 = 0;
                                int dif = 0;

                                if (diaFixo1 > 0)
                                    difVcto1 = diaFixo1 - vencimento.Day < 0 ?
                                        -1 * (diaFixo1 - vencimento.Day) : diaFixo1 - vencimento.Day;
                                if (diaFixo2 > 0)
                                    difVcto2 = diaFixo2 - vencimento.Day < 0 ?
                                        -1 * (diaFixo2 - vencimento.Day) : diaFixo2 - vencimento.Day;

                                // The fixed day nearest the current day of month wins, by absolute
                                // distance; a tie, or an unset first day, selects DIA_FIXO_2.
                                // Example: on day 12 with fixed days 10 and 25, the distances are
                                // 2 and 13, so day 10 is used.
                                if (diaFixo2 == 0 && diaFixo1 > 0)
                                    dif = diaFixo1;
                                else if (diaFixo1 > 0 && difVcto1 < difVcto2)
                                    dif = diaFixo1;
                                else dif = diaFixo2;

                                // After the day is set, two rules push it a month forward: when
                                // spacing kept the month unchanged and the day moved, or when the
                                // new day falls before the unadjusted date in that month. Example:
                                // 9 Feb reached from January becomes 5 Feb with fixed day 5, which
                                // is before 9 Feb, so 5 Mar; with fixed day 15 it stays 15 Feb.
                                if (dif > 0)
                                {
                                    //  Se for fevereiro e o dia for acima do 28, faz o vencimento ser o último dia do mesmo mes
                                    //  Ex.: fevereiro com diaFixo 30, entao fevereiro o vencimento sera dia 29 ou 28, caso ano nao bissexto
                                    List<int> meses30 = new List<int>() { 2, 4, 6, 9, 11 };
                                    // Months listed here are those with fewer than 31 days. A
                                    // fixed day beyond their last day is clamped to the month's last
                                    // day by taking the 1st, adding a month and subtracting a day.
                                    // E.g. day 30 in February 2024 gives Feb 29.
                                    if (meses30.Contains(vencimento.Month) && dif > DateTime.DaysInMonth(vencimento.Year, vencimento.Month))
                                    {
                                        // DateTime.Parse reads this day/month/year text under the
                                        // current culture, so it yields the intended date only
                                        // where that culture puts the day first. A fixed day past
                                        // the end of a 31-day month cannot be parsed in the branch
                                        // below and ends in the generic fixed-installment error.
                                        vencimento = DateTime.Parse(string.Format("{0}/{1}/{2}", "01",
                                            ((vencimento.Month >= 10) ? vencimento.Month.ToString() : "0" + vencimento.Month.ToString()),
                                            vencimento.Year.ToString()));
                                        vencimento = vencimento.AddMonths(1);
                                        vencimento = vencimento.AddDays(-1);
                                    }
                                    else
                                    {
                                        // For a fixed day that exists in the current month, the
                                        // exact day in the current month is used.
                                        vencimento = DateTime.Parse(string.Format("{0}/{1}/{2}", ((dif < 10) ? "0" + dif.ToString() : dif.ToString()),
                                            ((vencimento.Month >= 10) ? vencimento.Month.ToString() : "0" + vencimento.Month.ToString()),
                                            vencimento.Year.ToString()));
                                    }
                                    

                                    //  Se o dia fixo colocado na "movimentação" resultar no vencimento maior que 30 dias (mesmo mes)
                                    //  colocar 1 mês à frente
                                    if (mesBase == mesAtual && vctoBase != vencimento) vencimento = vencimento.AddMonths(1);
                                    // If the adjusted date falls before the pre-adjustment date
                                    // and is still in the same month, it moves forward one month.
                                    if (vencimento.Month == mesAtual && vencimento < vctoBase) vencimento = vencimento.AddMonths(1);
                                }

                            }
                            
                            #region
                            //  Controle dias da semana
                            int diaSemana1 = ((condicaoPgto.DIA_FIXO_SEMANA_1 != null) ? (int)condicaoPgto.DIA_FIXO_SEMANA_1 : 0);
                            int diaSemana2 = ((condicaoPgto.DIA_FIXO_SEMANA_2 != null) ? (int)condicaoPgto.DIA_FIXO_SEMANA_2 : 0);
                            
                            // Weekday targets are applied after any fixed-day step, to the
                            // resulting date. Calendario converts between these numbers and
                            // DayOfWeek, and the target whose number is closer to the current
                            // weekday's number is chosen. Ties follow the fixed-day rule: the
                            // second value wins a tie, or when the first is unset.
                            if (diaSemana1 != 0 || diaSemana2 != 0)
                            {

                                int difDiaSemana1 = 0;
                                int difDiaSemana2 = 0;
                                DayOfWeek diaDaSemana = DayOfWeek.Sunday;
                                DayOfWeek diaDaSemana1 = DayOfWeek.Sunday;
                                DayOfWeek diaDaSemana2 = DayOfWeek.Sunday;
                                Calendario cal = new Calendario();

                                if (diaSemana1 > 0)
                                {
                                    diaDaSemana1 = cal.GetDiaDaSemana(diaSemana1);
                                    difDiaSemana1 = diaSemana1 - cal.GetDiaDaSemanaNumero(vencimento.DayOfWeek) < 0 ?
                                        -1 * (diaSemana1 - cal.GetDiaDaSemanaNumero(vencimento.DayOfWeek)) : diaSemana1 - cal.GetDiaDaSemanaNumero(vencimento.DayOfWeek);
                                }
                                                                    
                                if (diaSemana2 > 0)
                                {
                                    diaDaSemana2 = cal.GetDiaDaSemana(diaSemana2);
                                    difDiaSemana2 = diaSemana2 - cal.GetDiaDaSemanaNumero(vencimento.DayOfWeek) < 0 ?
                                        -1 * (diaSemana2 - cal.GetDiaDaSemanaNumero(vencimento.DayOfWeek)) : diaSemana2 - cal.GetDiaDaSemanaNumero(vencimento.DayOfWeek);
                                }

                                if (diaSemana2 <= 0 && diaSemana1 > 0){
                                    diaDaSemana = diaDaSemana1;
                                }
                                else
                                {
                                    if (diaSemana1 > 0 && difDiaSemana1 < difDiaSemana2)
                                        diaDaSemana = diaDaSemana1;
                                    else
                                        diaDaSemana = diaDaSemana2;
                                }
                                
                                // Counts the days to the target weekday forward and backward and
                                // takes the shorter move, with a tie going backward. A backward
                                // move that leaves the month is undone by adding dias2 + dias,
                                // which nets to the forward move. Example: from Thursday the 2nd
                                // to Monday, forward is 4 and backward 3; going back crosses the
                                // month, so the date becomes Monday the 6th.
                                if (vencimento.DayOfWeek != diaDaSemana)
                                {
                                    DateTime novaData = vencimento;
                                    int dias = 0;
                                    int dias2 = 0;
                                    // Both searches stop within six steps, because any seven
                                    // consecutive days contain every weekday.
                                    while(novaData.DayOfWeek != diaDaSemana){
                                        novaData = novaData.AddDays(1);
                                        dias++;
                                    }

                                    novaData = vencimento;
                                    while(novaData.DayOfWeek != diaDaSemana){
                                        novaData = novaData.AddDays(-1);
                                        dias2++;
                                    }

                                    if (dias < dias2)                                        
                                        vencimento = vencimento.AddDays(dias);                                    
                                    else
                                    {
                                        mesAtual = vencimento.Month;
                                        vencimento = vencimento.AddDays(-1 * dias2);
                                        if (!(mesAtual == vencimento.Month)) vencimento = vencimento.AddDays(dias2+dias);                                        
                                    }                                    
                                 }
                            }
                            #endregion

                            // Each fixed installment gets the same share, the total divided by the
                            // count and rounded to two decimals, with the discount date equal to
                            // the due date; the leftover cent is settled after the loop.
                            LNF_NOTA_FISCAL_SAIDA_PARCELA novaParcela = new LNF_NOTA_FISCAL_SAIDA_PARCELA
                            {
                                COD_PARCELA = i.ToString(),
                                DATA_PAGTO_DESCONTO = vencimento,
                                DATA_VENCIMENTO = vencimento,
                                VALOR_PARCELA = Math.Round(valorTotalNF / ((qtdParcelas > 0) ? qtdParcelas : 1), 2),
                            };
                            grupoParcela.Add(novaParcela);
                        } // Fim for
                    }
                    catch (BusinessModelException modelEx)
                    {
                        // Business errors raised inside keep their message, and any other
                        // exception becomes the generic fixed-installment message.
                        throw modelEx;
                    }
                    catch
                    {
                        throw new BusinessModelException("Erro ao gerar parcelas fixas para condição de pagamento.");
                    }
                }
                else //  Se for VARIAVEL, gera as parcelas de acordo com as configurações na "movimentação" da condição de pagamentok
                {
                    try
                    {
                        // A condition without rows has nothing to split the value by, so it is
                        // rejected before the loop.
                        if (!parcelas.Any()) throw new BusinessModelException("As parcelas não serão geradas, pois a condição de pagamento não possui registro de parcelas.");
                        // Rows are taken in PARCELA order; contador is the 1-based position, used
                        // as the code when a row has no PARCELA number.
                        foreach (var item in parcelas.OrderBy(o => o.PARCELA))
                        {
                            var novaParcela = CalculaParcela(vencimento, item, contador, valorTotalNF);
                            grupoParcela.Add(novaParcela);
                            contador++;

                        }
                    }
                    catch (BusinessModelException modelEx)
                    {
                        throw modelEx;
                    }
                    catch
                    {
                        throw new BusinessModelException("Erro ao gerar parcelas variaveis para condição de pagamento.");
                    }
                }
                #endregion


            }
            #endregion
            // Rounding, and percentages that do not total 100, leave a difference, which is added
            // to the last installment so the list sums exactly to valorTotalNF. Example: 100.00 in
            // 3 fixed installments gives 33.33 each, summing to 99.99, so the last becomes 33.34.
            // Rows of 50% and 40% on 1000 give 500 and 400, and the last becomes 500.
            decimal somaParcelas = (decimal)grupoParcela.Sum(s => s.VALOR_PARCELA);
            decimal valorDif = valorTotalNF - (decimal)somaParcelas;

            if (valorDif != 0)
            {
                var ultima = grupoParcela[grupoParcela.Count - 1];
                ultima.VALOR_PARCELA = ultima.VALOR_PARCELA + valorDif;
            }
            return grupoParcela;
        }


        /// <summary>
        /// Builds one installment from a condition row. The due date is the given base date plus
        /// DIAS_PARCELA (none when null), and the value is PORC_PARCELA percent of the total
        /// rounded to two decimals; for example, 1000 at 33.33% gives 333.30. A null PORC_PARCELA
        /// throws on .Value, which GeraParcelas reports as the generic variable-installment error.
        /// </summary>
        public static LNF_NOTA_FISCAL_SAIDA_PARCELA CalculaParcela(DateTime vencimento, LNF_CONDICAO_PAGAMENTO_PARCELA parc, int contador, decimal valorTotalNF)
        {
            vencimento = vencimento.AddDays((parc.DIAS_PARCELA == null) ? 0 : (int)parc.DIAS_PARCELA);

            LNF_NOTA_FISCAL_SAIDA_PARCELA novaParcela = new LNF_NOTA_FISCAL_SAIDA_PARCELA
            {
                COD_PARCELA = (parc.PARCELA != null) ? parc.PARCELA.ToString() : contador.ToString(),
                DATA_PAGTO_DESCONTO = vencimento,
                DATA_VENCIMENTO = vencimento,                
                VALOR_PARCELA = Math.Round((valorTotalNF * ((decimal)parc.PORC_PARCELA.Value / 100)), 2),
            };
            return novaParcela;
        }


        /// <summary>
        /// Passes both ids unchanged to regraNotaFiscalEntrada; unlike the static methods above, it
        /// needs an instance because it reads that field.
        /// </summary>
        public void AtualizarCondicaoPagamentoNFEntrada(long idNotaFiscalEntrada, int idCondicaoPagamento)
        {
            regraNotaFiscalEntrada.AtualizaCondicaoPagamentoNF(idNotaFiscalEntrada, idCondicaoPagamento);
        }

    }
}
