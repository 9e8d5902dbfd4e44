/*
 * Simulates how a purchase total would be split into dated installments under each payment
 * condition that applies to a given store, branch and supplier. The single GET action loads the
 * matching conditions with their installment rows, then builds a list of installments for each
 * one. Type 1 gives one immediate payment. Type 2 gives equal installments whose dates step by a
 * set number of days and then snap to a fixed day of the month or week. Any other type gives
 * percentage-based installments at preset day offsets. For types other than 1, a monthly charge
 * rate is compounded per day over the installments' average term and added to each value.
 */
using Breeze.WebApi2;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Beltaro.LinqExtensions;
using System.Net.Http;
using Microsoft.Data.Edm;
using Beltaro.Business.Tools;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using System.Data.Entity;
using Beltaro.Business.Common;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalCompraPedidoCompraController : ApiController
    {
        /// <summary>
        /// GET endpoint whose simple parameters bind from the query string; it returns a list of
        /// anonymous objects, one per matching condition row, each with Id, Codigo, Descricao, Tipo
        /// and an array of installments carrying Data, Valor, Encargo and Total.
        /// </summary>
        [Route("SimulacaoCondicaoPagamento")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoCompraControllerAuthorize]
        public Object SimulacaoCondicaoPagamento(decimal ValorTotal, int IdLoja, int IdFilialPfj, int IdFornecedor, int IdGpecon)
        {
            // The context is created per call, and the query below is deferred until the
            // conditions are enumerated.
            var dbBeltaroOperacional = new BeltaroOperacional();
            // Taken once so the activation-window filter and every installment date and day count
            // in this call use the same instant.
            var dataAtual = DateTime.Now;
            // A filter row applies when its dates bracket now and its branch, supplier and store
            // columns are each either null (meaning any) or equal to the argument. Only rows
            // without a SKU and with both status columns at 4 count, and only for conditions
            // enabled for purchases. Because the join is on filter rows, a condition matched by
            // several filter rows is returned once per row.
            var queryCondicao = from cp in dbBeltaroOperacional.LNF_CONDICAO_PAGAMENTO.Include("LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA")
                                join cpf in dbBeltaroOperacional.LNF_CONDICAO_PAGAMENTO_FILTRO on cp.ID_CONDICAO_PAGAMENTO equals cpf.ID_CONDICAO_PAGAMENTO
                                where cpf.ID_SKU == null && cp.LX_COND_PAGTO_STATUS == 4 && cpf.LX_COND_PAGTO_PADRAO_STATUS == 4 &&
                                      cp.UTILIZA_EM_COMPRAS == true && (dataAtual >= cpf.DATA_ATIVAR || cpf.DATA_ATIVAR == null) &&
                                      (dataAtual <= cpf.DATA_DESATIVAR || cpf.DATA_DESATIVAR == null) && (cpf.ID_FILIAL_PFJ == IdFilialPfj || cpf.ID_FILIAL_PFJ == null) &&
                                      (cpf.ID_FORNECEDOR == IdFornecedor || cpf.ID_FORNECEDOR == null) && (cpf.ID_LOJA == IdLoja || cpf.ID_LOJA == null)
                                select new
                                {
                                    Id = cp.ID_CONDICAO_PAGAMENTO,
                                    Codigo = cp.CODIGO_COND_PAGTO,
                                    Descricao = cp.DESC_CONDICAO_PGTO,
                                    Tipo = cp.LX_TIPO_COND_PAGTO,
                                    QtdeParcelas = cp.PARCELAS_SUGESTAO ?? 1,
                                    DiasVencimento = cp.DIAS_VENCIMENTO ?? 0,
                                    DiasEntreParcelas = cp.DIAS_ENTRE_PARCELAS ?? 0,
                                    DiaFixo1 = cp.DIA_FIXO_1 ?? 0,
                                    DiaFixo2 = cp.DIA_FIXO_2 ?? 0,
                                    DiaFixoSemana1 = cp.DIA_FIXO_SEMANA_1 ?? 0,
                                    DiaFixoSemana2 = cp.DIA_FIXO_SEMANA_2 ?? 0,
                                    PORC_ENCARGO_TOTAL = cp.PORC_ENCARGO_TOTAL,
                                    Parcelas = (from r in cp.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA
                                                select new
                                                {
                                                    // The condition's own installment rows, ordered by
                                                    // number; only the last branch reads them, and a
                                                    // null DiasParcela counts as day 0.
                                                    Parcela = r.PARCELA,
                                                    Percentual = r.PORC_PARCELA,
                                                    DiasParcela = r.DIAS_PARCELA ?? 0
                                                }).OrderBy(o => o.Parcela)
                                };

            List<object> ret = new List<object>();

            // Each condition row adds one entry to ret, and its Tipo picks how the installments
            // are built.
            queryCondicao.Foreach(r =>
            {
                // Type 1 is a single payment today for the full amount with no charge; Encargo is 0
                // and Total is the full amount.
                if (r.Tipo == 1)
                {
                    ret.Add(new
                    {
                        Id = r.Id,
                        Codigo = r.Codigo,
                        Descricao = r.Descricao,
                        Tipo = 1,
                        Parcelas = new[]
                        {
                            new
                            {
                              Id = r.Id,
                              Parcela = 1,
                              DiasVencimento = 0,
                              Data = dataAtual,
                              Valor = ValorTotal,
                              Encargo = 0,
                              Total = ValorTotal
                            }
                        }
                    });
                }
                else if (r.Tipo == 2)
                {
                    // dataTemporaria carries over between iterations, so each installment's date
                    // starts from the previous, already adjusted date.
                    List<Object> d = new List<Object>();
                    var list = new List<ParcelaTemporaria>();
                    var dataTemporaria = dataAtual;
                    ParcelaTemporaria parcelaTemporaria;

                    // With QtdeParcelas of 0 or less the loop does not run and the entry ends up
                    // with no installments.
                    for (int cp = 1; cp <= r.QtdeParcelas; cp++)
                    {
                        // The first installment first moves by DiasVencimento, then every
                        // installment, the first included, moves by DiasEntreParcelas. Example:
                        // from 1 March, DiasVencimento 10 and DiasEntreParcelas 30 put the first
                        // at 10 April and the second at 10 May, before any fixed-day change.
                        if (r.DiasVencimento > 0 && cp <= 1)
                            dataTemporaria = dataTemporaria.AddDays(r.DiasVencimento);

                        // mesAnter and mesAtual show whether the step crossed into a new month;
                        // dateReferencia keeps the stepped date before any fixed-day change.
                        int mesAnter = dataTemporaria.Month;
                        dataTemporaria = dataTemporaria.AddDays(r.DiasEntreParcelas);
                        int mesAtual = dataTemporaria.Month;
                        DateTime dateReferencia = dataTemporaria;

                        #region Proximo Dia Fixo

                        if (r.DiaFixo1 != 0 || r.DiaFixo2 != 0)
                        {
                            int valorSubtracao1 = 0;
                            int valorSubtracao2 = 0;
                            int selecionado = 0;
                            // Distances are absolute differences between the fixed day and the
                            // stepped date's day of month.
                            if (r.DiaFixo1 > 0)
                                valorSubtracao1 = ((r.DiaFixo1 - dataTemporaria.Day) < 0) ? -1 * (r.DiaFixo1 - dataTemporaria.Day) : r.DiaFixo1 - dataTemporaria.Day;
                            if (r.DiaFixo2 > 0)
                                valorSubtracao2 = ((r.DiaFixo2 - dataTemporaria.Day) < 0) ? -1 * (r.DiaFixo2 - dataTemporaria.Day) : r.DiaFixo2 - dataTemporaria.Day;

                            // With only one fixed day set it is used directly; otherwise the
                            // closer by absolute day difference wins, a tie picking DiaFixo2.
                            if (r.DiaFixo2 == 0 && r.DiaFixo1 > 0)
                                selecionado = r.DiaFixo1;
                            else
                            {
                                if (r.DiaFixo1 > 0 && valorSubtracao1 < valorSubtracao2)
                                    selecionado = r.DiaFixo1;
                                else
                                    selecionado = r.DiaFixo2;
                            }
                            if (selecionado > 0)
                            {
                                var diasMes30 = new List<int> { 2, 4, 6, 9, 11 };

                                // A fixed day above 28 in February, April, June, September or
                                // November becomes that month's last day, e.g. 31 in April gives
                                // 30 April. The last day is found as the first of the next month
                                // minus one day. Otherwise the date is rebuilt with the fixed day
                                // in the same month and year.
                                if(selecionado > 28 && diasMes30.Contains(dataTemporaria.Month))
                                {
                                    DateTime primeiroDiaMes = DateTime.Parse(String.Format("{0}/{1}/{2}", "01", dataTemporaria.Month < 10 ? "0"+ dataTemporaria.Month.ToString() : dataTemporaria.Month.ToString(), dataTemporaria.Year.ToString()));
                                    primeiroDiaMes = primeiroDiaMes.AddMonths(1);
                                    dataTemporaria = primeiroDiaMes.AddDays(-1); 
                                }
                                else
                                    dataTemporaria = DateTime.Parse(String.Format("{0}/{1}/{2}", selecionado < 10 ? "0" + selecionado.ToString() : selecionado.ToString(), (dataTemporaria.Month < 10 ? "0" + dataTemporaria.Month.ToString() : dataTemporaria.Month.ToString()), dataTemporaria.Year.ToString()));
                                    
                                // Together these two checks move the fixed-day date into the month
                                // after the stepped date's month whenever the two dates differ,
                                // whether or not the step crossed a month. Example: a stepped date
                                // of 4 April with fixed day 10 gives 10 May, while a stepped date
                                // already on the 10th stays. AddMonths clamps, so 31 January
                                // becomes the last day of February.
                                if (mesAnter == mesAtual && dateReferencia != dataTemporaria)
                                    dataTemporaria = dataTemporaria.AddMonths(1);
                                if (dataTemporaria.Month == mesAtual && dateReferencia != dataTemporaria)
                                    dataTemporaria = dataTemporaria.AddMonths(1);
                            }
                        }

                        #endregion

                        #region Proximo Dia Fixo da Semana

                        if (r.DiaFixoSemana1 != 0 || r.DiaFixoSemana2 != 0)
                        {
                            int valorSubtracao1 = 0;
                            int valorSubtracao2 = 0;
                            DayOfWeek diaSemanaSelecionado = DayOfWeek.Sunday;
                            DayOfWeek diaSemana1 = DayOfWeek.Sunday;
                            DayOfWeek diaSemana2 = DayOfWeek.Sunday;
                            // Calendario converts the configured weekday number to a DayOfWeek and
                            // back; distances below are measured in that numbering and do not wrap
                            // around the week.
                            Calendario calendario = new Calendario();

                            if (r.DiaFixoSemana1 > 0)
                            {
                                diaSemana1 = calendario.GetDiaDaSemana(r.DiaFixoSemana1);
                                valorSubtracao1 = ((r.DiaFixoSemana1 - calendario.GetDiaDaSemanaNumero(dataTemporaria.DayOfWeek)) < 0) ? -1 * (r.DiaFixoSemana1 - calendario.GetDiaDaSemanaNumero(dataTemporaria.DayOfWeek)) : r.DiaFixoSemana1 - calendario.GetDiaDaSemanaNumero(dataTemporaria.DayOfWeek);
                            }
                            if (r.DiaFixoSemana2 > 0)
                            {
                                diaSemana2 = calendario.GetDiaDaSemana(r.DiaFixoSemana2);
                                valorSubtracao2 = ((r.DiaFixoSemana2 - calendario.GetDiaDaSemanaNumero(dataTemporaria.DayOfWeek)) < 0) ? -1 * (r.DiaFixoSemana2 - calendario.GetDiaDaSemanaNumero(dataTemporaria.DayOfWeek)) : r.DiaFixoSemana2 - calendario.GetDiaDaSemanaNumero(dataTemporaria.DayOfWeek);
                            }

                            // Same choice as for fixed days: a single configured weekday is used
                            // directly, otherwise the smaller distance wins and a tie goes to
                            // DiaFixoSemana2.
                            if (r.DiaFixoSemana2 <= 0 && r.DiaFixoSemana1 > 0)
                                diaSemanaSelecionado = diaSemana1;
                            else
                            {
                                if (r.DiaFixoSemana1 > 0 && valorSubtracao1 < valorSubtracao2)
                                    diaSemanaSelecionado = diaSemana1;
                                else
                                    diaSemanaSelecionado = diaSemana2;
                            }
                            // Moves to the nearest occurrence of the chosen weekday. The forward
                            // and backward counts add up to 7, so they never tie, and going
                            // forward is taken only when it is strictly shorter. A backward move
                            // that would leave the month is undone, and the date goes forward
                            // instead. Example: Thursday the 2nd with Monday chosen is 3 days
                            // back, which lands in the previous month, so the result is Monday the
                            // 6th.
                            if (dataTemporaria.DayOfWeek != diaSemanaSelecionado)
                            {
                                int quantSoma = 0;
                                int quantSubtracao = 0;

                                var dataSoma = dataTemporaria;
                                while (dataSoma.DayOfWeek != diaSemanaSelecionado)
                                {
                                    dataSoma = dataSoma.AddDays(1);
                                    quantSoma++;
                                }

                                var dataSubtracao = dataTemporaria;
                                while (dataSubtracao.DayOfWeek != diaSemanaSelecionado)
                                {
                                    dataSubtracao = dataSubtracao.AddDays(-1);
                                    quantSubtracao++;
                                }

                                if (quantSoma < quantSubtracao)
                                    dataTemporaria = dataTemporaria.AddDays(quantSoma);
                                else
                                {
                                    // mesAtual is reused here only to detect the month change, and
                                    // the next installment sets it again.
                                    mesAtual = dataTemporaria.Month;
                                    dataTemporaria = dataTemporaria.AddDays(-1 * quantSubtracao);
                                    if (mesAtual != dataTemporaria.Month)
                                        dataTemporaria = dataTemporaria.AddDays(quantSubtracao + quantSoma);
                                }
                            }
                        }

                        #endregion

                        // Each installment gets ValorTotal / QtdeParcelas rounded to 2 places, so
                        // the parts need not add back to the total; 100 over 3 gives 33.33 each.
                        // Encargo and Total are filled in below.
                        list.Add(new ParcelaTemporaria { Id = r.Id, Parcela = cp.ToString(), DiasVencimento = 0, Data = dataTemporaria, Valor = Math.Round(ValorTotal / r.QtdeParcelas, 2), Encargo = 0, Total = 0 });
                    }
                    parcelaTemporaria = list.LastOrDefault();
                    int mediaDiasParcela = 0;
                    if (list.Any())
                    {
                        foreach (var parcela in list)
                        {
                            // Each installment's distance from now is truncated to whole days, and
                            // the average uses integer division, so it is truncated too.
                            mediaDiasParcela += (int)Convert.ToDateTime(parcela.Data).Subtract(dataAtual).TotalDays;
                        }
                        mediaDiasParcela = mediaDiasParcela / list.Count();
                        decimal porc_encargo = (r.PORC_ENCARGO_TOTAL == null) ? 0 : r.PORC_ENCARGO_TOTAL.Value;
                        // PORC_ENCARGO_TOTAL is treated as a monthly percentage compounded per day
                        // over the average term: ((1 + p/100)^(1/30))^days - 1, expressed as a
                        // percentage. Example: 3 with an average of 45 days gives about 4.53, and
                        // 30 days gives 3. A null rate or a 0-day average gives 0.
                        decimal porc_encargo_dia = Convert.ToDecimal(Math.Pow(Math.Pow(Convert.ToDouble(1 + porc_encargo / 100), Convert.ToDouble(1M / 30)), Convert.ToDouble(mediaDiasParcela)) - 1) * 100;
                        foreach (var parcela in list)
                        {
                            // The same rate applies to every installment whatever its own date;
                            // Encargo and Total are left unrounded.
                            d.Add(new
                            {
                                Id = parcela.Id,
                                Parcela = parcela.Parcela,
                                DiasVencimento = parcela.DiasVencimento,
                                Data = parcela.Data,
                                Valor = parcela.Valor,
                                Encargo = parcela.Valor * (porc_encargo_dia / 100),
                                Total = parcela.Valor + (parcela.Valor * porc_encargo_dia / 100)
                            });
                        }

                    }
                    // Tipo here carries the number of installments built, not the condition's
                    // type.
                    ret.Add(new
                    {
                        Id = r.Id,
                        Codigo = r.Codigo,
                        Descricao = r.Descricao,
                        Tipo = d.Count,
                        Parcelas = d
                    });
                }
                else
                {
                    // Any type other than 1 and 2 uses the condition's own rows: each installment
                    // falls due DiasParcela days from now and takes its Percentual of ValorTotal,
                    // rounded to 2 places.
                    List<Object> d = new List<Object>();
                    int parcela = 0;
                    int mediaDiasTodos = 0;
                    // The average term is the integer mean of DiasParcela, e.g. 30, 60 and 90 give
                    // 60, which at 3 percent makes a rate of about 6.09. With no rows the average
                    // stays 0, so the rate is 0 and the entry has no installments.
                    if (r.Parcelas.Any())
                        mediaDiasTodos = r.Parcelas.Sum(sm => sm.DiasParcela) / r.Parcelas.Count();
                    decimal porc_encargo = (r.PORC_ENCARGO_TOTAL == null) ? 0 : r.PORC_ENCARGO_TOTAL.Value;
                    decimal porc_encargo_dia = Convert.ToDecimal(Math.Pow(Math.Pow(Convert.ToDouble(1 + porc_encargo / 100), Convert.ToDouble(1M / 30)), Convert.ToDouble(mediaDiasTodos)) - 1) * 100;
                    foreach (var parcelaCondicao in r.Parcelas)
                    {
                        DateTime data = dataAtual.AddDays(parcelaCondicao.DiasParcela);
                        decimal valor = Math.Round((ValorTotal * (parcelaCondicao.Percentual.Value / 100)), 2);
                        // A null installment number falls back to the zero-based position held in
                        // parcela.
                        d.Add(new
                        {
                            Id = r.Id,
                            Parcela = (int?)parcelaCondicao.Parcela ?? parcela,
                            DiasVencimento = 0,
                            Data = data,
                            Valor = valor,
                            Encargo = (valor * (porc_encargo_dia / 100)),
                            Total = (valor + (valor * (porc_encargo_dia / 100)))
                        });
                        parcela++;
                    }

                    // As for type 2, Tipo is the installment count.
                    ret.Add(new
                    {
                        Id = r.Id,
                        Codigo = r.Codigo,
                        Descricao = r.Descricao,
                        Tipo = d.Count,
                        Parcelas = d
                    });
                }

            });
            // ret already holds every entry, and ToList returns a copy of it as the response body.
            return ret.ToList();
        }
	}
}
