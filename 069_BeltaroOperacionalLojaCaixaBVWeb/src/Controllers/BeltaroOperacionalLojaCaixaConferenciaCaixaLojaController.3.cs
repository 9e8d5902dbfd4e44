/*
 * Exposes a POST endpoint, "BuscarConferencias", that builds per-store, per-day cash-conference
 * data from two row sets: payment rows from GetAtendimentosPgto and register-movement rows from
 * GetMovimentosCaixa, both loaded for the given store parameters. BuscarTotais first sums each set
 * by store and date, then merges the two into one total row per store and day. Each total row then
 * gets two nested lists. One holds sales lines, split by payment type, card administrator,
 * terminal, control and TEF brand/network, each with its individual payments and their alteration
 * history. The other holds register lines, each with its credit and debit entries. The nested
 * structure is returned whole.
 */
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Breeze.ContextProvider.JsonNet;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Http;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController
    {

        /// <summary>
        /// Busca dados de Conferência.
        /// </summary>
        /// <param name="lstParametros">Lista de lojas</param>
        /// <returns>Lista de conferências</returns>
        [Route("BuscarConferencias")]
        [HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaCaixaLojaControllerAuthorize]
        public List<ConferenciaTotais> BuscarTotais(List<Processos.LojaParametros> lstParametros)
        {
            // Both sequences are read many times below: once for the day totals, then again,
            // filtered by store and date, for every total row and for every sales or register
            // line. Any change to what these calls return affects all three levels of the result.
            var atendimentos = GetAtendimentosPgto(lstParametros);
            var movimentos = GetMovimentosCaixa(lstParametros);

            // The first of these status values stands in when a conference status is still null.
            var statusConferenciaNaoAplicaNaoConferido = Convert.ToByte(Domains.LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value);
            var statusConferenciaDivergencia = Convert.ToByte(Domains.LX_STATUS_CONFERENCIA_CTRL.Divergencia.Value);
            var statusConferenciaIntegrado = Convert.ToByte(Domains.LX_STATUS_CONFERENCIA_CTRL.Integrado.Value);

            List<ConferenciaTotais> conferencia = new List<ConferenciaTotais>();

            // Payment rows are summed per store and day, and the cancel flag picks the bucket for
            // each amount. For example, a day with a 100 payment and a cancelled 30 payment gives
            // ValorTotalVenda 100 and ValorTotalVendaCancelada 30. ChaveData writes the day as
            // two-digit day, two-digit month and four-digit year. The slashes sit outside the
            // format items, so they are literal and do not follow the culture's date separator.
            conferencia = atendimentos.GroupBy(gb => new { gb.IdLoja, gb.CodLoja, gb.DescLoja, gb.DataCtrl }).Select(s =>
                          new ConferenciaTotais()
                          {
                              IdLoja = s.Key.IdLoja,
                              CodLoja = s.Key.CodLoja,
                              DescLoja = s.Key.DescLoja,
                              Data = s.Key.DataCtrl,

                              ValorTotalVenda = s.Sum(sm => sm.AtendimentoCancelado ? 0 : sm.Valor),
                              ValorTotalVendaCancelada = s.Sum(sm => sm.AtendimentoCancelado ? sm.Valor : 0),
                              ValorTotalMovimentoCaixa = 0,
                              ChaveData = String.Format("{0:dd}/{1:MM}/{2:yyyy}", s.Key.DataCtrl, s.Key.DataCtrl, s.Key.DataCtrl)
                          }).ToList();


            // Movement totals are appended as separate rows with zero sales, so a store and day
            // that has only register movements still gets a total row.
            conferencia.AddRange(movimentos.GroupBy(gb => new { gb.IdLoja, gb.CodLoja, gb.DescLoja, gb.DataCtrl }).Select(s =>
                          new ConferenciaTotais()
                          {
                              IdLoja = s.Key.IdLoja,
                              CodLoja = s.Key.CodLoja,
                              DescLoja = s.Key.DescLoja,
                              Data = s.Key.DataCtrl,
                              ValorTotalVenda = 0,
                              ValorTotalVendaCancelada = 0,
                              ValorTotalMovimentoCaixa = s.Sum(sm => sm.Valor),
                              ChaveData = String.Format("{0:dd}/{1:MM}/{2:yyyy}", s.Key.DataCtrl, s.Key.DataCtrl, s.Key.DataCtrl)
                          }).ToList());

            // Rows for the same store and day from both sources are collapsed into one row by
            // summing each column. For example, a sales row (venda 100, movimento 0) and a
            // movement row (venda 0, movimento 40) merge into 100 / 0 / 40. ChaveData is derived
            // only from Data, so including it in the key adds no further split. CodLoja and
            // DescLoja are in the key, so rows whose descriptive store fields differ stay apart.
            conferencia = conferencia.GroupBy(gb => new { gb.IdLoja, gb.CodLoja, gb.DescLoja, gb.Data, gb.ChaveData }).Select(s =>
                      new ConferenciaTotais()
                      {
                          IdLoja = s.Key.IdLoja,
                          CodLoja = s.Key.CodLoja,
                          DescLoja = s.Key.DescLoja,
                          Data = s.Key.Data,
                          ChaveData = s.Key.ChaveData,
                          ValorTotalVenda = s.Sum(sm => sm.ValorTotalVenda),
                          ValorTotalVendaCancelada = s.Sum(sm => sm.ValorTotalVendaCancelada),
                          ValorTotalMovimentoCaixa = s.Sum(sm => sm.ValorTotalMovimentoCaixa),
                      }).ToList<ConferenciaTotais>();


            // The detail lists for each total row are rebuilt from the full source sets, matched
            // on IdLoja and Data only. Sales-line totals use the same cancel split as the day
            // totals. QtdeDocumentos counts every payment row in the group, cancelled ones
            // included. Register-line totals split on IndicaSaida. For example, entries of 200
            // incoming and 50 outgoing give TotalCredito 200 and TotalDebito 50.
            foreach (ConferenciaTotais item in conferencia)
            {
                // Grouping runs down to terminal, register control, conference control and TEF
                // brand/network. Any difference in these fields gives a separate line. The
                // observation texts are not in the key; Max picks one of them for the line.
                // A null LxStatusConferenciaCtrl is shown as NaoAplicaNaoConferido.
                item.ConferenciaVendasLojaList = atendimentos.Where(w => w.IdLoja == item.IdLoja && w.DataCtrl == item.Data).GroupBy(gb => new { gb.IdLoja, gb.DataCtrl, gb.LxIdTipoPgto, gb.DescTipoPgto, gb.IdAdmCartao, gb.DescAdmCartao, gb.IdControle, gb.IdTerminal, gb.IdCaixaCtrl, gb.DescTerminal, gb.DataHoraAbertura, gb.DataHoraFechamento, gb.IdCtrlConferencia, gb.IdBeltaroConf, gb.LxStatusConferenciaCtrl, gb.IdBandeiraTef, gb.LxCodTefRede }).Select(s =>
                           new ConferenciaVendasLoja()
                           {
                               IdBeltaroConf = s.Key.IdBeltaroConf,
                               IdLoja = s.Key.IdLoja,
                               ChaveData = String.Format("{0:dd}/{1:MM}/{2:yyyy}", s.Key.DataCtrl, s.Key.DataCtrl, s.Key.DataCtrl),
                               LxIdTipoPgto = s.Key.LxIdTipoPgto,
                               TipoPagamento = s.Key.DescTipoPgto,
                               IdControle = s.Key.IdControle,
                               IdTerminal = s.Key.IdTerminal,
                               DescTerminal = s.Key.DescTerminal,
                               IdCaixaCtrl = s.Key.IdCaixaCtrl,
                               DataHoraAbertura = s.Key.DataHoraAbertura,
                               DataHoraFechamento = s.Key.DataHoraFechamento,
                               IdAdmCartao = s.Key.IdAdmCartao,
                               IdBandeiraTef = s.Key.IdBandeiraTef,
                               LxCodTefRede = s.Key.LxCodTefRede,
                               DescAdmCartao = s.Key.DescAdmCartao,
                               ValorTotal = s.Sum(sm => sm.AtendimentoCancelado ? 0 : sm.Valor),
                               ValorTotalCancelado = s.Sum(sm => sm.AtendimentoCancelado ? sm.Valor : 0),
                               QtdeDocumentos = s.Count(),
                               LxStatusConferencia = s.Key.LxStatusConferenciaCtrl ?? statusConferenciaNaoAplicaNaoConferido,
                               IdCtrlConferencia = s.Key.IdCtrlConferencia,
                               ObsConferencia = s.Max(m => m.ObsConferencia),
                               ObsIntegracao = s.Max(m => m.ObsIntegracao),
                               Editado = 1,
                           }).ToList<ConferenciaVendasLoja>();

                // Each sales line built above gets its individual payments. The line's own totals
                // were already computed from the grouped rows, so this loop only fills the detail
                // list and changes no sums.
                foreach (ConferenciaVendasLoja venda in item.ConferenciaVendasLojaList)
                {

                    // The payment filter compares payment type, card administrator, control, TEF
                    // brand and network, terminal, register control and conference control.
                    // Status, descriptions, opening and closing times and IdBeltaroConf, which are
                    // part of the grouping key, are not compared here. Lines that differ only in
                    // those fields therefore receive the same payments.
                    var vendasAtendimentos = atendimentos.Where(w => w.IdLoja == venda.IdLoja
                    && w.DataCtrl == item.Data && w.LxIdTipoPgto == venda.LxIdTipoPgto
                    && w.IdAdmCartao == venda.IdAdmCartao && w.IdControle == venda.IdControle
                    && w.IdBandeiraTef == venda.IdBandeiraTef && w.LxCodTefRede == venda.LxCodTefRede
                    && w.IdTerminal == venda.IdTerminal && w.IdCaixaCtrl == venda.IdCaixaCtrl
                    && w.IdCtrlConferencia == venda.IdCtrlConferencia).ToList();

                    // Terminal, register and conference control are already matched in the filter
                    // above, null included, so a payment falls under only one line of the same
                    // payment type and control.
                    if (venda.IdTerminal != null) vendasAtendimentos = vendasAtendimentos.Where(w => w.IdTerminal == venda.IdTerminal).ToList();
                    if (venda.IdCaixaCtrl != null) vendasAtendimentos = vendasAtendimentos.Where(w => w.IdCaixaCtrl == venda.IdCaixaCtrl).ToList();

                    // At this level a cancelled payment keeps its full amount in ValorTotal and is
                    // marked only by AtendimentoCancelado, unlike the split into two totals on the
                    // line. The alteration list is an un-materialized Select, so it is projected
                    // again each time it is enumerated, for instance during serialization. Select
                    // throws at once on a null source, so every payment row must carry a non-null
                    // LjvAtendimentoPgtoLojaAlteracaoList.
                    venda.ConferenciaVendaAtendimentoLojaList = vendasAtendimentos.Select(s => new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja()
                    {
                        IdLoja = s.IdLoja,
                        LxIdTipoPgto = s.LxIdTipoPgto,
                        DescTipoPgto = s.DescTipoPgto,
                        DataAtendimento = s.DataCtrl,
                        NumeroAtendimento = s.NumeroAtendimento,
                        ValorTotal = s.Valor,
                        IdAdmCartao = s.IdAdmCartao,
                        AtendimentoCancelado = s.AtendimentoCancelado,
                        DataHoraCancelamento = s.DataHoraCancelamento,
                        CpfCnpj = s.CpfCnpj,
                        LxTipoAtendimento = s.LxTipoAtendimento,
                        ChaveData = String.Format("{0:dd}/{1:MM}/{2:yyyy}", s.DataCtrl, s.DataCtrl, s.DataCtrl),
                        IdAtendimentoPgto = s.IdAtendimentoPgto,
                        Agencia = s.Agencia,
                        Banco = s.Banco,
                        ChequeDigito = s.ChequeDigito,
                        ContaCorrente = s.ContaCorrente,
                        NsuTef = s.NsuTef,
                        NumeroTitulo = s.NumeroTitulo,
                        ParcelasCartao = s.ParcelasCartao,
                        Vencimento = s.Vencimento,
                        CodAdmCartao = s.CodAdmCartao,
                        DescAdmCartao = s.DescAdmCartao,
                        IdControle = s.IdControle,
                        LxStatusConferencia = s.LxStatusConferencia,
                        Terminal = s.DescTerminalAtendimento,
                        Editado = 1,
                        IdBandeiraTef = s.IdBandeiraTef,
                        LxCodTefRede = s.LxCodTefRede,
                        LjvAtendimentoPgtoAlteracaoList = s.LjvAtendimentoPgtoLojaAlteracaoList.Select(_alt => new Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoAlteracao()
                        {
                            IdAtendimentoPgto = _alt.IdAtendimentoPgto,
                            IdAtendimentoPgtoAlteracao = _alt.IdAtendimentoPgtoAlteracao,
                            LxIdTipoPgto = _alt.LxIdTipoPgto,
                            DescTipoPgto = _alt.DescTipoPgto,
                            LxIdTipoPgtoNovo = _alt.LxIdTipoPgtoNovo,
                            DescTipoPgtoNovo = _alt.DescTipoPgtoNovo,
                            CodAdmCartao = _alt.CodAdmCartao,
                            IdAdmCartao = _alt.IdAdmCartao,
                            DescAdmCartao = _alt.DescAdmCartao,
                            Valor = _alt.Valor,
                            NumeroTitulo = _alt.NumeroTitulo,
                            Vencimento = _alt.Vencimento,
                            ParcelasCartao = _alt.ParcelasCartao,
                            CpfCnpj = _alt.CpfCnpj,
                            Banco = _alt.Banco,
                            Agencia = _alt.Agencia,
                            ContaCorrente = _alt.ContaCorrente,
                            ChequeDigito = _alt.ChequeDigito,
                            NsuTef = _alt.NsuTef,
                            MotivoAlteracao = _alt.MotivoAlteracao,
                        })
                    }).ToList<ConferenciaVendaAtendimentoLoja>();
                }

                // Register lines here also carry ObsConferencia and ObsIntegracao in the grouping
                // key, unlike the sales lines above. Entries with different observation text
                // therefore form separate lines. A null LxStatusConferenciaCtrl is shown as NaoAplicaNaoConferido.
                item.ConferenciaCaixasLojaList = movimentos.Where(w => w.IdLoja == item.IdLoja && w.DataCtrl == item.Data).GroupBy(gb => new { gb.IdLoja, gb.DataCtrl, gb.IdControle, gb.IdTerminal, gb.DescTerminal, gb.DataHoraAbertura, gb.DataHoraFechamento, gb.IdCaixaCtrl, gb.IdCtrlConferencia, gb.IdBeltaroConf, gb.ObsConferencia, gb.ObsIntegracao, gb.LxStatusConferenciaCtrl }).Select(s =>
                           new ConferenciaCaixasLoja()
                           {
                               IdBeltaroConf = s.Key.IdBeltaroConf,
                               IdLoja = s.Key.IdLoja,
                               ChaveData = String.Format("{0:dd}/{1:MM}/{2:yyyy}", s.Key.DataCtrl, s.Key.DataCtrl, s.Key.DataCtrl),
                               IdControle = s.Key.IdControle,
                               IdTerminal = s.Key.IdTerminal,
                               DescTerminal = s.Key.DescTerminal,
                               IdCaixaCtrl = s.Key.IdCaixaCtrl,
                               DataHoraAbertura = s.Key.DataHoraAbertura,
                               DataHoraFechamento = s.Key.DataHoraFechamento,
                               TotalCredito = s.Sum(sm => sm.IndicaSaida ? 0 : sm.Valor),
                               TotalDebito = s.Sum(sm => sm.IndicaSaida ? sm.Valor : 0),
                               LxStatusConferencia = s.Key.LxStatusConferenciaCtrl ?? statusConferenciaNaoAplicaNaoConferido,
                               IdCtrlConferencia = s.Key.IdCtrlConferencia,
                               ObsConferencia = s.Key.ObsConferencia,
                               ObsIntegracao = s.Key.ObsIntegracao,
                               Editado = 1,
                           }).ToList<ConferenciaCaixasLoja>();

                // Each register line gets its individual entries. Its TotalCredito and TotalDebito
                // were already summed during grouping, so this loop only attaches the entries and
                // does not recompute the totals.
                foreach (ConferenciaCaixasLoja movimento in item.ConferenciaCaixasLojaList)
                {
                    // Entries are matched by store, date and control together with terminal,
                    // register, conference control, observation text and status, as in the
                    // grouping key above, so each entry belongs to one line.
                    var movimentoLancamentos = movimentos.Where(w => w.IdLoja == item.IdLoja
                    && w.DataCtrl == item.Data && w.IdControle == movimento.IdControle
                    && w.IdTerminal == movimento.IdTerminal && w.IdCaixaCtrl == movimento.IdCaixaCtrl
                    && w.IdCtrlConferencia == movimento.IdCtrlConferencia && w.ObsConferencia == movimento.ObsConferencia
                    && w.ObsIntegracao == movimento.ObsIntegracao
                    && (w.LxStatusConferenciaCtrl ?? statusConferenciaNaoAplicaNaoConferido) == movimento.LxStatusConferencia).ToList();

                    if (movimento.IdTerminal != null) movimentoLancamentos = movimentoLancamentos.Where(w => w.IdTerminal == movimento.IdTerminal).ToList();
                    if (movimento.IdCaixaCtrl != null) movimentoLancamentos = movimentoLancamentos.Where(w => w.IdCaixaCtrl == movimento.IdCaixaCtrl).ToList();

                    // Each entry puts its amount in exactly one column, chosen by IndicaSaida. An
                    // outgoing 50 gives Debito 50 and Credito 0, and an incoming 50 gives the
                    // reverse. When DataHoraLancamento is null, DataLancamento falls back to the
                    // control date. This list is also a deferred Select without ToList. Every
                    // enumeration creates new entry objects from movimentoLancamentos, so changes
                    // made to entries from one enumeration do not appear in the next.
                    movimento.ConferenciaCaixaLancamentoLojaList = movimentoLancamentos.Select(s => new ConferenciaCaixaLancamentoLoja()
                    {
                        IdLoja = s.IdLoja,
                        ChaveData = String.Format("{0:dd}/{1:MM}/{2:yyyy}", s.DataCtrl, s.DataCtrl, s.DataCtrl),
                        Credito = s.IndicaSaida ? 0 : s.Valor,
                        Debito = s.IndicaSaida ? s.Valor : 0,
                        IdControle = s.IdControle,
                        DataLancamento = s.DataHoraLancamento != null ? s.DataHoraLancamento.Value : s.DataCtrl,
                        IdCaixaLancamento = s.IdCaixaLancamento,
                        Terminal = s.DescTerminalCaixaLancamento,
                        DescLancamento = s.DescLancamento,
                        Historico = s.Historico,
                        LxStatusConferencia = s.LxStatusConferencia,
                        Editado = 1,
                    });
                }
            }

            // ToList copies the list but not its items, so the returned list holds the same
            // ConferenciaTotais objects that the loops above filled with their nested lists.
            List<ConferenciaTotais> retorno = conferencia.ToList();

            return retorno;
        }

    }




}
