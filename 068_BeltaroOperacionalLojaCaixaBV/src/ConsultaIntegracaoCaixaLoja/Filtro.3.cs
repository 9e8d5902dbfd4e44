/*
 * Builds a per-store, per-day reconciliation of store sales against till cash entries for a given
 * filter. BuscarTotais loads payment rows and till entries once. It adds each side up by store and
 * day, then merges the two sides into one total row per store and day. Each total row then gets
 * two drill-down trees: payment groups with their individual payments, and till sessions with
 * their individual entries. All later filtering and summing runs in memory over the two lists
 * loaded at the start, so no further data access happens after those two calls.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Operacional.Loja.Caixa.BV.Processos;
    using Beltaro.Tools;

    public partial class Filtro : Entity
    {
        /// <summary>
        /// Returns one ConferenciaTotais per store and control date, in the order each store and
        /// date first appears in the payments and then in the till entries. If both sources come
        /// back empty, the result is an empty list. The filter object is handed unchanged to both
        /// loaders, so both sides cover the same stores and period only as far as those loaders
        /// apply it the same way.
        /// </summary>
        public static List<ConferenciaTotais> BuscarTotais(IntegracaoLojaCaixaFiltro lstParametros)
        {
            // Payment rows are materialized here and read many times below: once for the day
            // totals and then once per total row and per breakdown row. The cost therefore grows
            // with the number of rows times the number of groups.
            var lstVendasLoja = GetAtendimentosPgto(lstParametros);
            // Till entries are loaded once for the same filter and scanned again for every total
            // row and every session row below.
            var lstMovimentos = GetMovimentosCaixa(lstParametros);
            byte nConferido = Convert.ToByte(Domains.LX_STATUS_CONFERENCIA_CTRL.NaoAplicaNaoConferido.Value);
            byte nDivergencia = Convert.ToByte(Domains.LX_STATUS_CONFERENCIA_CTRL.Divergencia.Value);
            byte nconformado = Convert.ToByte(Domains.LX_STATUS_CONFERENCIA_CTRL.Integrado.Value);

            List<ConferenciaTotais> lstTotais = new List<ConferenciaTotais>();

            // The two attendance types come from domain values parsed as numbers. A non-numeric
            // domain value makes short.Parse throw before any totals are built. Rows whose type is
            // neither of these two only count toward the cancelled total.
            short lxTipoAtendimentoVenda = short.Parse(Domains.LX_TIPO_ATENDIMENTO.Venda.Value);
            short lxTipoAtendimentoDevolucao = short.Parse(Domains.LX_TIPO_ATENDIMENTO.Devolucao.Value);

            // Sales side of the day totals, keyed by store id, code, description and control date.
            // A non-cancelled sale adds to Venda, a non-cancelled return adds to Devolucao, and
            // Liquido is their difference. Every cancelled row adds to Cancelada whatever its
            // type. Example: sale 100, sale 50 cancelled, return 30 gives Venda 100, Devolucao 30,
            // Liquido 70, Cancelada 50. ChaveData is a dd/MM/yyyy text with literal slashes, since
            // the slashes sit outside the format items.
            lstTotais = lstVendasLoja.GroupBy(gb => new { gb.IdLoja, gb.CodLoja, gb.DescLoja, gb.DataCtrl })
                                        .Select(s => new ConferenciaTotais
                                        {
                                            IdLoja = s.Key.IdLoja,
                                            CodLoja = s.Key.CodLoja,
                                            DescLoja = s.Key.DescLoja,
                                            Data = s.Key.DataCtrl,
                                            ValorTotalVenda = s.Sum(sm => sm.AtendimentoCancelado || sm.LxTipoAtendimento != lxTipoAtendimentoVenda ? 0 : sm.Valor),
                                            ValorTotalDevolucao = s.Sum(sm => sm.AtendimentoCancelado || sm.LxTipoAtendimento != lxTipoAtendimentoDevolucao ? 0 : sm.Valor),
                                            ValorTotalLiquido = s.Sum(sm => sm.AtendimentoCancelado || sm.LxTipoAtendimento != lxTipoAtendimentoVenda ? 0 : sm.Valor)
                                                          - s.Sum(sm => sm.AtendimentoCancelado || sm.LxTipoAtendimento != lxTipoAtendimentoDevolucao ? 0 : sm.Valor),
                                            ValorTotalVendaCancelada = s.Sum(sm => !sm.AtendimentoCancelado ? 0 : sm.Valor),
                                            ValorTotalMovimentoCaixa = 0,
                                            ChaveData = string.Format("{0:dd}/{1:MM}/{2:yyyy}", s.Key.DataCtrl, s.Key.DataCtrl, s.Key.DataCtrl)
                                        }).ToList();

            // Cash side of the day totals, using the same key as the sales side so matching rows
            // meet in the regroup that follows. The movement total adds Valor of every entry,
            // inflows and outflows alike. For example, 200 in and 50 out gives 250, unlike the
            // split into credit and debit made per session further down. All sales fields are zero
            // here so they don't disturb the later sums.
            lstTotais.AddRange(lstMovimentos.GroupBy(gb => new { gb.IdLoja, gb.CodLoja, gb.DescLoja, gb.DataCtrl })
                                            .Select(s => new ConferenciaTotais
                                            {
                                                IdLoja = s.Key.IdLoja,
                                                CodLoja = s.Key.CodLoja,
                                                DescLoja = s.Key.DescLoja,
                                                Data = s.Key.DataCtrl,
                                                ValorTotalVenda = 0,
                                                ValorTotalDevolucao = 0,
                                                ValorTotalLiquido = 0,
                                                ValorTotalVendaCancelada = 0,
                                                ValorTotalMovimentoCaixa = s.Sum(sm => sm.Valor),
                                                ChaveData = string.Format("{0:dd}/{1:MM}/{2:yyyy}", s.Key.DataCtrl, s.Key.DataCtrl, s.Key.DataCtrl)
                                            }).ToList());

            // A store and date found in both sources now has two partial rows, one per side.
            // Regrouping merges them: each field is summed, and the side that didn't set a field
            // contributes its zero. Example: a sales row with Venda 100 and a cash row with
            // movement 40 become one row carrying both values. ChaveData is derived from Data, so
            // adding it to the key doesn't split any group.
            lstTotais = lstTotais.GroupBy(gb => new { gb.IdLoja, gb.CodLoja, gb.DescLoja, gb.Data, gb.ChaveData })
                                    .Select(s => new ConferenciaTotais
                                    {
                                        IdLoja = s.Key.IdLoja,
                                        CodLoja = s.Key.CodLoja,
                                        DescLoja = s.Key.DescLoja,
                                        Data = s.Key.Data,
                                        ChaveData = s.Key.ChaveData,
                                        ValorTotalVenda = s.Sum(sm => sm.ValorTotalVenda),
                                        ValorTotalDevolucao = s.Sum(sm => sm.ValorTotalDevolucao),
                                        ValorTotalLiquido = s.Sum(sm => sm.ValorTotalLiquido),
                                        ValorTotalVendaCancelada = s.Sum(sm => sm.ValorTotalVendaCancelada),
                                        ValorTotalMovimentoCaixa = s.Sum(sm => sm.ValorTotalMovimentoCaixa),
                                    }).ToList();


            // The merged rows carry no child lists yet, so each one is filled here from the full
            // source lists, matched on store id and control date only.
            foreach (ConferenciaTotais item in lstTotais)
            {
                // Payment breakdown for one store and day. The key covers payment type, card
                // operator, control, terminal, till session, its opening and closing, conference
                // data, network and card brand. The amounts follow the same rules as the day
                // totals, so within one day the breakdown rows add up to that day's sales figures.
                // QtdeDocumentos counts every payment row in the group, including cancelled ones
                // and ones of other types.
                item.ConferenciaVendasLojaList = lstVendasLoja.Where(w => w.IdLoja == item.IdLoja
                                                                      && w.DataCtrl == item.Data)
                                                              .GroupBy(gb => new
                                                              {
                                                                  gb.IdLoja,
                                                                  gb.DataCtrl,
                                                                  gb.LxIdTipoPgto,
                                                                  gb.DescTipoPgto,
                                                                  gb.IdAdmCartao,
                                                                  gb.DescAdmCartao,
                                                                  gb.IdControle,
                                                                  gb.IdTerminal,
                                                                  gb.IdCaixaCtrl,
                                                                  gb.DescTerminal,
                                                                  gb.DataHoraAbertura,
                                                                  gb.DataHoraFechamento,
                                                                  gb.IdCtrlConferencia,
                                                                  gb.IdBeltaroConf,
                                                                  gb.ObsConferencia,
                                                                  gb.ObsIntegracao,
                                                                  gb.LxStatusConferenciaCtrl,
                                                                  gb.LxCodTefRede,
                                                                  gb.IdBandeiraTef
                                                              })
                                                              .Select(s => new ConferenciaVendasLoja
                                                              {
                                                                  IdBeltaroConf = s.Key.IdBeltaroConf,
                                                                  IdLoja = s.Key.IdLoja,
                                                                  ChaveData = string.Format("{0:dd}/{1:MM}/{2:yyyy}", s.Key.DataCtrl, s.Key.DataCtrl, s.Key.DataCtrl),
                                                                  LxIdTipoPgto = s.Key.LxIdTipoPgto,
                                                                  TipoPagamento = s.Key.DescTipoPgto,
                                                                  IdControle = s.Key.IdControle,
                                                                  IdTerminal = s.Key.IdTerminal,
                                                                  DescTerminal = s.Key.DescTerminal,
                                                                  IdCaixaCtrl = s.Key.IdCaixaCtrl,
                                                                  DataHoraAbertura = s.Key.DataHoraAbertura,
                                                                  DataHoraFechamento = s.Key.DataHoraFechamento,
                                                                  IdAdmCartao = s.Key.IdAdmCartao,
                                                                  DescAdmCartao = s.Key.DescAdmCartao,
                                                                  ValorTotal = s.Sum(sm => sm.AtendimentoCancelado || sm.LxTipoAtendimento != lxTipoAtendimentoVenda ? 0 : sm.Valor),
                                                                  ValorTotalDevolucao = s.Sum(sm => sm.AtendimentoCancelado || sm.LxTipoAtendimento != lxTipoAtendimentoDevolucao ? 0 : sm.Valor),
                                                                  ValorTotalLiquido = s.Sum(sm => sm.AtendimentoCancelado || sm.LxTipoAtendimento != lxTipoAtendimentoVenda ? 0 : sm.Valor)
                                                                                    - s.Sum(sm => sm.AtendimentoCancelado || sm.LxTipoAtendimento != lxTipoAtendimentoDevolucao ? 0 : sm.Valor),
                                                                  ValorTotalCancelado = s.Sum(sm => !sm.AtendimentoCancelado ? 0 : sm.Valor),
                                                                  QtdeDocumentos = s.Count(),
                                                                  LxStatusConferencia = s.Key.LxStatusConferenciaCtrl.Value,
                                                                  IdCtrlConferencia = s.Key.IdCtrlConferencia,
                                                                  ObsConferencia = s.Key.ObsConferencia,
                                                                  ObsIntegracao = s.Key.ObsIntegracao,
                                                                  LxCodTefRede = s.Key.LxCodTefRede,
                                                                  IdBandeiraTef = s.Key.IdBandeiraTef
                                                              }).ToList();

                // The payment filter below compares only identifying fields of the grouping key,
                // not descriptions, observations, status or conference ids. Two breakdown rows
                // that share those identifiers but differ in the other fields would each receive
                // the same payments.
                foreach (ConferenciaVendasLoja venda in item.ConferenciaVendasLojaList)
                {
                    // Payments here must match the breakdown row on store, date, payment type,
                    // card operator, control, card brand, network, terminal, session and the
                    // session's opening and closing, so each row lists only its own payments, also
                    // when its terminal and session are null.
                    var lstAtendimentos = lstVendasLoja.Where(w => w.IdLoja == venda.IdLoja
                                                                   && w.DataCtrl == item.Data
                                                                   && w.LxIdTipoPgto == venda.LxIdTipoPgto
                                                                   && w.IdAdmCartao == venda.IdAdmCartao
                                                                   && w.IdControle == venda.IdControle
                                                                   && w.IdBandeiraTef == venda.IdBandeiraTef
                                                                   && w.LxCodTefRede == venda.LxCodTefRede
                                                                   && w.IdTerminal == venda.IdTerminal
                                                                   && w.IdCaixaCtrl == venda.IdCaixaCtrl
                                                                   && w.DataHoraAbertura == venda.DataHoraAbertura
                                                                   && w.DataHoraFechamento == venda.DataHoraFechamento).ToList();

                    // One detail line per payment row, cancelled ones included, with the raw Valor
                    // and no netting. Terminal is taken from the payment's own terminal
                    // description rather than the group's. The projection isn't materialized, so
                    // it runs again on each enumeration and builds new objects each time. Changes
                    // made to those objects are not kept between enumerations.
                    venda.ConferenciaVendaAtendimentoLojaList = lstAtendimentos.Select(s => new ConferenciaVendaAtendimentoLoja
                    {
                        IdLoja = s.IdLoja,
                        LxIdTipoPgto = s.LxIdTipoPgto,
                        DataAtendimento = s.DataCtrl,
                        NumeroAtendimento = s.NumeroAtendimento,
                        ValorTotal = s.Valor,
                        IdAdmCartao = s.IdAdmCartao,
                        AtendimentoCancelado = s.AtendimentoCancelado,
                        DataHoraCancelamento = s.DataHoraCancelamento,
                        CpfCnpj = s.CpfCnpj,
                        LxTipoAtendimento = s.LxTipoAtendimento,
                        ChaveData = string.Format("{0:dd}/{1:MM}/{2:yyyy}", s.DataCtrl, s.DataCtrl, s.DataCtrl),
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
                        LxCodTefRede = s.LxCodTefRede,
                        IdBandeiraTef = s.IdBandeiraTef
                    });
                }

                // Session breakdown for one store and day, keyed by control, terminal, till
                // session, opening, closing and conference data. Entries flagged as outflow go to
                // TotalDebito and all others to TotalCredito. Example: 200 in and 50 out gives
                // TotalCredito 200 and TotalDebito 50.
                item.ConferenciaCaixasLojaList = lstMovimentos.Where(w => w.IdLoja == item.IdLoja
                                                                      && w.DataCtrl == item.Data)
                                                              .GroupBy(gb => new
                                                              {
                                                                  gb.IdLoja,
                                                                  gb.DataCtrl,
                                                                  gb.IdControle,
                                                                  gb.IdTerminal,
                                                                  gb.DescTerminal,
                                                                  gb.DataHoraAbertura,
                                                                  gb.DataHoraFechamento,
                                                                  gb.IdCaixaCtrl,
                                                                  gb.IdCtrlConferencia,
                                                                  gb.IdBeltaroConf,
                                                                  gb.ObsConferencia,
                                                                  gb.ObsIntegracao,
                                                                  gb.LxStatusConferenciaCtrl
                                                              })
                                                            .Select(s => new ConferenciaCaixasLoja
                                                            {
                                                                IdBeltaroConf = s.Key.IdBeltaroConf,
                                                                IdLoja = s.Key.IdLoja,
                                                                ChaveData = string.Format("{0:dd}/{1:MM}/{2:yyyy}", s.Key.DataCtrl, s.Key.DataCtrl, s.Key.DataCtrl),
                                                                IdControle = s.Key.IdControle,
                                                                IdTerminal = s.Key.IdTerminal,
                                                                DescTerminal = s.Key.DescTerminal,
                                                                IdCaixaCtrl = s.Key.IdCaixaCtrl,
                                                                DataHoraAbertura = s.Key.DataHoraAbertura,
                                                                DataHoraFechamento = s.Key.DataHoraFechamento,
                                                                TotalCredito = s.Sum(sm => sm.IndicaSaida ? 0 : sm.Valor),
                                                                TotalDebito = s.Sum(sm => !sm.IndicaSaida ? 0 : sm.Valor),
                                                                LxStatusConferencia = s.Key.LxStatusConferenciaCtrl.Value,
                                                                IdCtrlConferencia = s.Key.IdCtrlConferencia,
                                                                ObsConferencia = s.Key.ObsConferencia,
                                                                ObsIntegracao = s.Key.ObsIntegracao
                                                            }).ToList();

                // Each session row gets the individual entries behind its credit and debit totals.
                foreach (ConferenciaCaixasLoja movimento in item.ConferenciaCaixasLojaList)
                {
                    // Cash entries are narrowed by store, date, control, terminal, session and the
                    // session's opening and closing here, so every session row lists only the entries
                    // behind its own totals.
                    List<LjvCaixaLancamentoLoja> lstLancamentos = lstMovimentos.Where(w => w.IdLoja == item.IdLoja
                                                                                           && w.DataCtrl == item.Data
                                                                                           && w.IdControle == movimento.IdControle
                                                                                           && w.IdTerminal == movimento.IdTerminal
                                                                                           && w.IdCaixaCtrl == movimento.IdCaixaCtrl
                                                                                           && w.DataHoraAbertura == movimento.DataHoraAbertura
                                                                                           && w.DataHoraFechamento == movimento.DataHoraFechamento).ToList();

                    // A row with null terminal and session lists only the entries of its control and
                    // till session that also have no terminal and session.
                    if (movimento.IdTerminal != null) lstLancamentos = lstLancamentos.Where(w => w.IdTerminal == movimento.IdTerminal).ToList();
                    if (movimento.IdCaixaCtrl != null) lstLancamentos = lstLancamentos.Where(w => w.IdCaixaCtrl == movimento.IdCaixaCtrl).ToList();

                    // One line per till entry, split into credit or debit by the same outflow flag
                    // used for the session totals. When an entry has no launch timestamp, its
                    // control date is used as the launch date. Like the payment details, this
                    // projection is deferred and re-created on every enumeration.
                    movimento.ConferenciaCaixaLancamentoLojaList = lstLancamentos.Select(s => new ConferenciaCaixaLancamentoLoja
                    {
                        IdLoja = s.IdLoja,
                        ChaveData = string.Format("{0:dd}/{1:MM}/{2:yyyy}", s.DataCtrl, s.DataCtrl, s.DataCtrl),
                        Credito = s.IndicaSaida ? 0 : s.Valor,
                        Debito = !s.IndicaSaida ? 0 : s.Valor,
                        IdControle = s.IdControle,
                        DataLancamento = s.DataHoraLancamento ?? s.DataCtrl,
                        IdCaixaLancamento = s.IdCaixaLancamento,
                        Terminal = s.DescTerminalCaixaLancamento,
                        DescLancamento = s.DescLancamento,
                        Historico = s.Historico,
                        LxStatusConferencia = s.LxStatusConferencia
                    });
                }
            }

            // Returns a new list holding the same total objects, so adding or removing rows in the
            // result doesn't affect lstTotais.
            return lstTotais.ToList();
        }
    }
}
