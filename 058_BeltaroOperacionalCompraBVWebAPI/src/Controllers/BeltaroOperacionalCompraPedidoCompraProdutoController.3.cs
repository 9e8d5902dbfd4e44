/*
 * Exposes a GET action that simulates, for a purchase total, the installment schedule of each
 * payment condition whose filters match the given store, branch and supplier. One database query
 * joins conditions with their filter rows and replaces nullable settings with defaults. Each
 * resulting row is then expanded in memory into due dates, values and a financial charge. Cash
 * conditions yield one installment today; parcelled conditions build dates step by step from
 * interval, fixed-day-of-month and fixed-weekday settings; any other type uses its stored
 * installment table.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
  public partial class BeltaroOperacionalCompraPedidoCompraProdutoController : ApiController
  {
    /// <summary>
    /// Returns a list with one entry per matching condition and filter row, each holding its
    /// installments. A condition matched by several filter rows appears once per row because of the
    /// join.
    /// </summary>
    [Route("SimulacaoCondicaoPagamento")]
    [HttpGet]
    [BeltaroOperacionalCompraPedidoCompraProdutoControllerAuthorize]
    public Object SimulacaoCondicaoPagamento(decimal ValorTotal, int IdLoja, int IdFilialPfj, int IdFornecedor, int IdGpecon)
    {
      var contexto = new Beltaro.Operacional.BM.BeltaroOperacional();

      // Captured once so the activity window in the query and every generated date and day count
      // share the same instant, including its clock time.
      var dataAtual = DateTime.Now;
      // Filter columns left null act as wildcards, so a filter applies when its branch, supplier
      // and store are either equal to the arguments or empty. Rows tied to a SKU are excluded, and
      // open-ended activation or deactivation dates count as active. The projection gives defaults
      // of 1 installment and 0 days for missing settings.
      var query = contexto.LNF_CONDICAO_PAGAMENTO
        .Include(p => p.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA)
        .Join(contexto.LNF_CONDICAO_PAGAMENTO_FILTRO, cp => cp.ID_CONDICAO_PAGAMENTO, cpf => cpf.ID_CONDICAO_PAGAMENTO, (cp, cpf) => new {cp = cp, cpf = cpf})
          .Where(w =>
            w.cpf.ID_SKU == null &&
            w.cp.LX_COND_PAGTO_STATUS == 4 &&
            w.cpf.LX_COND_PAGTO_PADRAO_STATUS == 4 &&
            w.cp.UTILIZA_EM_COMPRAS == true &&
            (dataAtual >= w.cpf.DATA_ATIVAR || w.cpf.DATA_ATIVAR == null) &&
            (dataAtual <= w.cpf.DATA_DESATIVAR || w.cpf.DATA_DESATIVAR == null)
            &&
            (w.cpf.ID_FILIAL_PFJ == IdFilialPfj || w.cpf.ID_FILIAL_PFJ == null) &&
            (w.cpf.ID_FORNECEDOR == IdFornecedor || w.cpf.ID_FORNECEDOR == null) &&
            (w.cpf.ID_LOJA == IdLoja || w.cpf.ID_LOJA == null)
          )
          .Select(s =>
            new
            {
              Id = s.cp.ID_CONDICAO_PAGAMENTO,
              Codigo = s.cp.CODIGO_COND_PAGTO,
              Descricao = s.cp.DESC_CONDICAO_PGTO,
              Tipo = s.cp.LX_TIPO_COND_PAGTO,
              QtdeParcelas = s.cp.PARCELAS_SUGESTAO ?? 1,
              DiasVencimento = s.cp.DIAS_VENCIMENTO ?? 0,
              DiasEntreParcelas = s.cp.DIAS_ENTRE_PARCELAS ?? 0,
              DiaFixo1 = s.cp.DIA_FIXO_1 ?? 0,
              DiaFixo2 = s.cp.DIA_FIXO_2 ?? 0,
              DiaFixoSemana1 = s.cp.DIA_FIXO_SEMANA_1 ?? 0,
              DiaFixoSemana2 = s.cp.DIA_FIXO_SEMANA_2 ?? 0,
              PORC_ENCARGO_TOTAL = s.cp.PORC_ENCARGO_TOTAL,
              Parcelas = s.cp.LNF_CONDICAO_PAGAMENTO_PARCELA_LISTA.Select(r => new { Parcela = r.PARCELA, Percentual = r.PORC_PARCELA, DiasParcela = r.DIAS_PARCELA ?? 0 }).OrderBy(o => o.Parcela)
            });

      var ret = new List<Object>();
      query.Foreach(r =>
      {
        // Cash condition: a single installment due now for the full total, with no charge even if
        // PORC_ENCARGO_TOTAL is set.
        if (r.Tipo == (int)LNF_CONDICAO_PAGAMENTO.TipoCondicaoPagamento.AVista)
        {
          ret.Add(new
          {
            Id = r.Id,
            Codigo = r.Codigo,
            Descricao = r.Descricao,
            QtdeParcelas = 1,
            Parcelas = new[] { new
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
        else if (r.Tipo == (int)LNF_CONDICAO_PAGAMENTO.TipoCondicaoPagamento.Parcelada)
        {
          var lstItens = new List<Object>();
          var lstParcelas = new List<ParcelaTemporaria>();
          var parcelaDataAnterior = dataAtual;

          // A QtdeParcelas of 0 skips the loop, so the division below is never reached and the
          // entry is returned with no installments.
          for (int i = 1; i <= r.QtdeParcelas; i++)
          {
            // Only the first installment is shifted by DiasVencimento; every installment, the
            // first included, then adds DiasEntreParcelas to the previous date.
            if (r.DiasVencimento > 0 && i <= 1)
            {
              parcelaDataAnterior = parcelaDataAnterior.AddDays(r.DiasVencimento);
            }

            // The month before and after the interval step, plus the unadjusted date, drive the
            // month roll-over checks after the fixed-day adjustment.
            int dataAnteriormes = parcelaDataAnterior.Month;
            parcelaDataAnterior = parcelaDataAnterior.AddDays(r.DiasEntreParcelas);
            int proximoMes = parcelaDataAnterior.Month;
            var diaRepeticao2 = parcelaDataAnterior;

            //Alterar para data fixa do mês
            if (r.DiaFixo1 != 0 || r.DiaFixo2 != 0)
            {
              int diasFaltantes1 = 0;
              int diasFaltantes2 = 0;
              int diasParcela = 0;

              // Absolute distance between each fixed day and the current day of month; the closer
              // one is used, and when only one is set that one wins.
              if (r.DiaFixo1 > 0) diasFaltantes1 = (r.DiaFixo1 - parcelaDataAnterior.Day) < 0 ? (-1 * (r.DiaFixo1 - parcelaDataAnterior.Day)) : (r.DiaFixo1 - parcelaDataAnterior.Day);
              if (r.DiaFixo2 > 0) diasFaltantes2 = (r.DiaFixo2 - parcelaDataAnterior.Day) < 0 ? (-1 * (r.DiaFixo2 - parcelaDataAnterior.Day)) : (r.DiaFixo2 - parcelaDataAnterior.Day);

              if (r.DiaFixo2 == 0 && r.DiaFixo1 > 0) diasParcela = r.DiaFixo1;
              else
              {
                if (r.DiaFixo1 > 0 && diasFaltantes1 < diasFaltantes2)
                  diasParcela = r.DiaFixo1;
                else
                  diasParcela = r.DiaFixo2;
              }

              if (diasParcela > 0)
              {
                //Verificar fevereiro
                var meses30 = new List<int> { 2, 4, 6, 9, 11 };

                // For months 2, 4, 6, 9 and 11 a fixed day above 28 becomes the last day of that
                // month, found as the first of the next month minus one day. Otherwise the date is
                // rebuilt as a day/month/year string, which DateTime.Parse reads with the current
                // culture, giving a midnight time.
                if (meses30.Contains(parcelaDataAnterior.Month) && diasParcela > 28)
                {
                  var DataAuxiliar = DateTime.Parse(String.Format("{0}/{1}/{2}", "01", (parcelaDataAnterior.Month < 10) ? "0" + parcelaDataAnterior.Month.ToString() : parcelaDataAnterior.Month.ToString(), parcelaDataAnterior.Year.ToString()));
                  DataAuxiliar = DataAuxiliar.AddMonths(1);
                  parcelaDataAnterior = DataAuxiliar.AddDays(-1D);
                }
                else
                  parcelaDataAnterior = DateTime.Parse(String.Format("{0}/{1}/{2}", diasParcela < 10 ? "0" + diasParcela.ToString() : diasParcela.ToString(), parcelaDataAnterior.Month < 10 ? "0" + parcelaDataAnterior.Month.ToString() : parcelaDataAnterior.Month.ToString(), parcelaDataAnterior.Year.ToString()));


                // diaRepeticao2 keeps the clock time from DateTime.Now while the rebuilt date is
                // at midnight, and the comparison covers both. Example: Mar 10 with no interval
                // and fixed day 5 gives Mar 5, then Apr 5 here. Mar 10 plus 30 days gives Apr 9;
                // fixed day 15 gives Apr 15, and the second check moves it to May 15.
                if (dataAnteriormes == proximoMes && diaRepeticao2 != parcelaDataAnterior) parcelaDataAnterior = parcelaDataAnterior.AddMonths(1);
                if (parcelaDataAnterior.Month == proximoMes && diaRepeticao2 != parcelaDataAnterior) parcelaDataAnterior = parcelaDataAnterior.AddMonths(1);
              }
            }

            // Weekday adjustment is applied after any fixed-day-of-month change. It chooses
            // between the two configured weekdays by the absolute difference of their numbers from
            // the current weekday.
            if (r.DiaFixoSemana1 != 0 || r.DiaFixoSemana2 != 0)
            {
              Int32 DiaFixoSemana1 = 0, DiaFixoSemana2 = 0;
              DayOfWeek diaParcela = DayOfWeek.Sunday;
              DayOfWeek diaSemanaSemana1 = DayOfWeek.Sunday;
              DayOfWeek diaSemanaSemana2 = DayOfWeek.Sunday;
              var calendario = new Calendario();

              if (r.DiaFixoSemana1 > 0)
              {
                diaSemanaSemana1 = calendario.GetDiaDaSemana(r.DiaFixoSemana1);
                DiaFixoSemana1 = r.DiaFixoSemana1 - calendario.GetDiaDaSemanaNumero(parcelaDataAnterior.DayOfWeek) < 0 ? (-1 * (r.DiaFixoSemana1 - calendario.GetDiaDaSemanaNumero(parcelaDataAnterior.DayOfWeek))) : (r.DiaFixoSemana1 - calendario.GetDiaDaSemanaNumero(parcelaDataAnterior.DayOfWeek));
              }

              if (r.DiaFixoSemana2 > 0)
              {
                diaSemanaSemana2 = calendario.GetDiaDaSemana(r.DiaFixoSemana2);
                DiaFixoSemana2 = r.DiaFixoSemana2 - calendario.GetDiaDaSemanaNumero(parcelaDataAnterior.DayOfWeek) < 0 ? (-1 * (r.DiaFixoSemana2 - calendario.GetDiaDaSemanaNumero(parcelaDataAnterior.DayOfWeek))) : (r.DiaFixoSemana2 - calendario.GetDiaDaSemanaNumero(parcelaDataAnterior.DayOfWeek));
              }

              if (r.DiaFixoSemana2 <= 0 && r.DiaFixoSemana1 > 0) diaParcela = diaSemanaSemana1;
              else
              {
                if (r.DiaFixoSemana1 > 0 && DiaFixoSemana1 < DiaFixoSemana2)
                  diaParcela = diaSemanaSemana1;
                else diaParcela = diaSemanaSemana2;
              }

              // The forward and backward counts always add up to 7, so they never tie. Example: on
              // a Friday with Monday as target, forward is 3 and backward is 4, so the date moves
              // forward.
              if (parcelaDataAnterior.DayOfWeek != diaParcela)
              {
                var DataRetorno = parcelaDataAnterior;
                var DiasPosteriores = 0;
                var DiasAnteriores = 0;

                // Identifica o dia de recorrência da frente
                while (DataRetorno.DayOfWeek != diaParcela)
                {
                  DataRetorno = DataRetorno.AddDays(1);
                  DiasPosteriores += 1;
                }

                // Identifica o dia de recorrência de trás
                DataRetorno = parcelaDataAnterior;
                while (DataRetorno.DayOfWeek != diaParcela)
                {
                  DataRetorno = DataRetorno.AddDays(-1);
                  DiasAnteriores += 1;
                }


                // Compara qual deles é o mais próximo da data recorrente e adiciona a diferença
                if (DiasPosteriores < DiasAnteriores) parcelaDataAnterior = parcelaDataAnterior.AddDays(DiasPosteriores);
                else
                {
                  // Moving back is undone when it would leave the current month. Adding both
                  // counts then lands on the next occurrence ahead.
                  proximoMes = parcelaDataAnterior.Month;
                  parcelaDataAnterior = parcelaDataAnterior.AddDays(-1 * DiasAnteriores);
                  if (proximoMes != parcelaDataAnterior.Month) parcelaDataAnterior = parcelaDataAnterior.AddDays(DiasAnteriores + DiasPosteriores);
                }
              }
            }

            // Each installment value is rounded separately. For example, 100 over 3 gives 33.33
            // each, summing to 99.99.
            lstParcelas.Add(new ParcelaTemporaria
            {
              Id = r.Id,
              Parcela = i.ToString(),
              DiasVencimento = 0,
              Data = parcelaDataAnterior,
              Valor = Math.Round(ValorTotal / r.QtdeParcelas, 2),
              Encargo = 0,
              Total = 0
            });
          }

          //Adicioanr calculo doencargo financeiro
          var parcelaUltima = lstParcelas.LastOrDefault();
          var mediaDias = 0;

          // The charge uses the integer average of days from now to each due date.
          // PORC_ENCARGO_TOTAL is read as a rate per 30 days and compounded daily.
          if (lstParcelas.Any())
          {
            var somaParcelasDias = 0;

            foreach (var parcela in lstParcelas)
              somaParcelasDias = somaParcelasDias + (Convert.ToDateTime(parcela.Data) - dataAtual).Days;


            mediaDias = (somaParcelasDias / lstParcelas.Count());
            var encargoPGTCondPGT = r.PORC_ENCARGO_TOTAL == null ? decimal.Zero : r.PORC_ENCARGO_TOTAL.Value;
            // Computes ((1 + p/100)^(1/30))^mediaDias − 1 as a percentage. Example: p = 3 and 30
            // days gives 3%; 45 days gives about 4.53%.
            var piEncargoTotalparcela = Convert.ToDecimal(Math.Pow(Math.Pow(Convert.ToDouble((decimal.One + (encargoPGTCondPGT / 100))), Convert.ToDouble(0.0333333333333333333333333333M)), Convert.ToDouble(mediaDias)) - 1) * 100;

            foreach (var parc in lstParcelas)
            {
              // Encargo is not rounded, and Total is the rounded installment value plus that
              // charge.
              lstItens.Add(new { Id = parc.Id, Parcela = parc.Parcela, DiasVencimento = parc.DiasVencimento, Data = parc.Data, Valor = parc.Valor, Encargo = parc.Valor * (piEncargoTotalparcela / 100), Total = parc.Valor + (parc.Valor * piEncargoTotalparcela / 100) });
            }
          }

          // QtdeParcelas reports the generated count rather than the configured one.
          ret.Add(new { Id = r.Id, Codigo = r.Codigo, Descricao = r.Descricao, QtdeParcelas = lstItens.Count, Parcelas = lstItens });
        }
        else
        {
          var lstItens = new List<Object>();
          var parcela = 0;

          // The average uses integer division of the stored DiasParcela values, which default to 0
          // when null.
          var mediaDias = 0;
          if (r.Parcelas.Any())
            mediaDias = r.Parcelas.Sum(sm => sm.DiasParcela) / r.Parcelas.Count();

          var encargoPGTCondPGT = r.PORC_ENCARGO_TOTAL == null ? decimal.Zero : r.PORC_ENCARGO_TOTAL.Value;
          decimal piEncargoTotalparcela = Convert.ToDecimal(Math.Pow(Math.Pow(Convert.ToDouble((decimal.One + (encargoPGTCondPGT / 100))), Convert.ToDouble(0.0333333333333333333333333333M)), Convert.ToDouble(mediaDias)) - 1) * 100;

          foreach (var parc in r.Parcelas)
          {
            // Each due date is simply now plus that installment's day offset, ignoring fixed-day
            // settings.
            var date = dataAtual.AddDays(parc.DiasParcela);
            // The value is a percentage of the total. A null Percentual makes .Value throw
            // InvalidOperationException.
            var valorParcela = Math.Round(ValorTotal * (parc.Percentual.Value / 100), 2);
            // When the stored installment number is null, the zero-based position in the ordered
            // list is used instead.
            lstItens.Add(new { Id = r.Id, Parcela = parc.Parcela ?? parcela, DiasVencimento = 0, Data = date, Valor = valorParcela, Encargo = valorParcela * (piEncargoTotalparcela / 100), Total = valorParcela + (valorParcela * (piEncargoTotalparcela / 100)) });
            parcela += 1;
          }

          ret.Add(new { Id = r.Id, Codigo = r.Codigo, Descricao = r.Descricao, QtdeParcelas = lstItens.Count, Parcelas = lstItens });
        }
      });

      return ret.ToList();
    }
  }
}
