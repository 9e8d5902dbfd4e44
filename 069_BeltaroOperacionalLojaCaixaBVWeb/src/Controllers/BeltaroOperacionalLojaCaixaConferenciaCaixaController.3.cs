/*
 * Two authorized GET endpoints total store payment records for a date range and a set of stores.
 * Each one reads its filters from a JSON string in the `parametros` query value and fetches the
 * payment records through `GetDadosAtendimentosPgto`, passing an empty list as the last argument.
 * `GetDadosConferenciaFilial` groups them per store and operation status.
 * `GetDadosTotalPorPagamento` matches them against check records and groups them per card
 * administrator, date, store and payment type. Both report a non-cancelled total, a cancelled
 * total and a count of documents.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaController : ApiController
    {
        /// <summary>Get dados conferencia Filial.</summary>
        [Route("GetDadosConferenciaFilial")]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        public IEnumerable<ConferenciaValores> GetDadosConferenciaFilial(string parametros)
        {
            // The JSON must carry `DataInicial`, `DataFinal` and a non-null `Filiais` collection,
            // because `Filiais` is read with `ToList()` right after.
            var p = JsonConvert.DeserializeObject<ParametrosConferencia>(parametros);
            //gerar listagem das conferências
            var todosAtendPgto = GetDadosAtendimentosPgto(p.DataInicial, p.DataFinal, p.Filiais.ToList(), new List<int>());
            // The key pairs the store description with whether `LxStatusOperacao` equals 4, so one
            // store can yield two rows. For example, a store with three payments, two of them at
            // status 4, gives a checked row with count 2 and an unchecked row with count 1.
            // `QtdeDocumentos` counts cancelled and non-cancelled records together, while the two
            // totals split them.
            var conferencia = todosAtendPgto.GroupBy(ni => new { Filial = ni.DescLoja, Conferido = ni.LxStatusOperacao == 4 })
                                            .Select(conf => new ConferenciaValores
                                            {
                                                Filial = conf.Key.Filial,
                                                ValorTotal = conf.Where(x => !x.AtendimentoCancelado).Sum(r => r.Valor) ?? 0,
                                                ValorTotalCancelado = conf.Where(z => z.AtendimentoCancelado).Sum(y => y.Valor) ?? 0,
                                                QtdeDocumentos = conf.Count(),
                                                Conferido = conf.Key.Conferido
                                            });
            // `ToList()` runs the grouping here, so the caller gets finished rows rather than a
            // deferred query.
            return conferencia.ToList();
        }

        /// <summary>Get dados conferencia Detalhada.</summary>
        [Route("GetDadosTotalPorPagamento")]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaControllerAuthorize]
        [HttpGet]
        public IEnumerable<TotalPorPagamento> GetDadosTotalPorPagamento(string parametros)
        {
            BeltaroOperacional objBeltaroOperacional = new BeltaroOperacional();
            var p = JsonConvert.DeserializeObject<ParametrosConferencia>(parametros);
            //gerar listagem das conferências
            var todosAtendPgto = GetDadosAtendimentosPgto(p.DataInicial, p.DataFinal, p.Filiais.ToList(), new List<int>());
            // These are the control ids of the fetched payments. They narrow the check records
            // below to controls that can match in the join.
            var lstIdControles = todosAtendPgto.Select(s => s.IdControle);

            // Only check records whose `IdControle` belongs to the fetched payments are kept. A
            // record that passes this filter can still fail to match a payment if its payment type
            // differs.
            var lstLxControleConferencia = GetLjvCtrlConferenciaNoAssociations().Where(w => lstIdControles.Contains(w.IdControle));

            // This is a left join on control id and payment type. A check record with no payment
            // type matches type 0. A payment with no matching check record is kept with cto null.
            // Conferido and Enviado are always opposites, so rows split into checked and unchecked
            // groups. When several check records match one payment, that payment still counts
            // once.
            var conferencia = todosAtendPgto.GroupJoin(lstLxControleConferencia, gj => new { gj.IdControle, gj.LxIdTipoPgto }, ctp => new { ctp.IdControle, LxIdTipoPgto = ctp.LxIdTipoPgto.HasValue ? ctp.LxIdTipoPgto.Value : (byte)0 }, (gj, cto) => new { gj, cto })
                                            .Select(sm => new { sm.gj, cto = sm.cto.FirstOrDefault() })
                                            .GroupBy(gb => new
                                            {
                                                gb.gj.IdAdmCartao,
                                                gb.gj.DescAdmCartao,
                                                gb.gj.DataCtrl,
                                                gb.gj.IdLoja,
                                                gb.gj.DescLoja,
                                                gb.gj.LxIdTipoPgto,
                                                gb.gj.DescTipoPgto,
                                                Conferido = gb.cto != null,
                                                Enviado = gb.cto == null
                                            })
                                            .Select(s =>
                                            new TotalPorPagamento
                                            {
                                                IdAdmCartao = s.Key.IdAdmCartao,
                                                Administradora = s.Key.DescAdmCartao,
                                                Data = s.Key.DataCtrl,
                                                IdLoja = s.Key.IdLoja,
                                                Filial = s.Key.DescLoja,
                                                LxIdTipoPgto = s.Key.LxIdTipoPgto,
                                                TipoPagamento = s.Key.DescTipoPgto,
                                                ValorTotal = s.Where(x => !x.gj.AtendimentoCancelado).Sum(r => r.gj.Valor) ?? 0,
                                                ValorTotalCancelado = s.Where(z => z.gj.AtendimentoCancelado).Sum(y => y.gj.Valor) ?? 0,
                                                QtdeDocumentos = s.Count(),
                                                Conferido = s.Key.Conferido
                                            });

            // One `TotalPorPagamento` is produced for each distinct administrator, date, store,
            // payment type and checked state. For example, the same card type on the same day
            // gives two rows if only some of its payments have check records.
            return conferencia.ToList();
        }
    }
}
