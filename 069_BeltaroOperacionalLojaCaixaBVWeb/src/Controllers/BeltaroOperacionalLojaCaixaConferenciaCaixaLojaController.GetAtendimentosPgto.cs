// Member of the store cash check controller (ConferenciaCaixaLoja) missing from the first commit: the sale payments its
// totals (BuscarConferencias) are built from, read like its cash entries (GetMovimentosCaixa): the payments of the stores,
// days, payment types, cash controls and terminals of the parameters, each with the sales reconciliation row
// (LX_TIPO_CTRL_TIPO_PGTO 1) of its control and day, and with the changes made to it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Operacional.Loja.Caixa.BV.Processos;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaController : ApiController
    {
        /// <summary>
        /// The payments of the parameters' stores and days of the requested payment types (99, the cash movements, has none);
        /// TipoConferenciaCaixa 1 (close) gives those not yet posted, any other value the posted ones, as for the cash entries.
        /// </summary>
        public List<LjvAtendimentoPgtoLoja> GetAtendimentosPgto(List<LojaParametros> lstParametros)
        {
            // When no payment type is asked for, this list is returned still empty.
            List<LjvAtendimentoPgtoLoja> lstAtendimentos = new List<LjvAtendimentoPgtoLoja>();
            // The requested types of all parameters are merged, with null lists taken as empty,
            // type 99 removed and duplicates dropped. For example, [1, 99] and [1, 3] become [1,
            // 3].
            List<byte> tiposPgto = lstParametros.SelectMany(s => s.lstTiposPgto ?? new List<byte>()).Where(w => w != 99).Distinct().ToList();
            // Returning here avoids opening a database context when there is nothing to read.
            if (!tiposPgto.Any())
                return lstAtendimentos;

            using (BeltaroOperacional ctx = new BeltaroOperacional())
            {
                // The enumeration values become bytes so they can be compared with the byte
                // columns inside the query.
                byte integrado = Convert.ToByte(LX_STATUS_CONFERENCIA_CTRL.Integrado.Value);
                byte tipoVenda = Convert.ToByte(LX_TIPO_CTRL_TIPO_PGTO.Venda.Value);
                // A null id means the current user is not tied to one group, and the group filter
                // below is skipped.
                int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
                List<int> lstLojas = lstParametros.Select(s => s.IdLoja).ToList();
                // One period covers all parameters, from the earliest date to the latest. Every
                // parameter must have a date list, and there must be at least one date in total,
                // or Min throws.
                DateTime dataInicial = lstParametros.SelectMany(s => s.lstDatas).Min();
                DateTime dataFinal = lstParametros.SelectMany(s => s.lstDatas).Max();

                // The inner join on LJV_CTRL_CONFERENCIA keeps only payments whose control and day
                // have a sales reconciliation row. A null column on that row matches any value. As
                // a result, a payment matching two such rows comes out twice.
                var qry = from ap in ctx.LJV_ATENDIMENTO_PGTO
                          join a in ctx.LJV_ATENDIMENTO on ap.ID_ATENDIMENTO equals a.ID_ATENDIMENTO
                          join cc in ctx.LJV_CAIXA_CTRL on a.ID_CAIXA_CTRL equals cc.ID_CAIXA_CTRL
                          join c in ctx.LJV_CTRL on cc.ID_CONTROLE equals c.ID_CONTROLE
                          join l in ctx.LJV_LOJA on c.ID_LOJA equals l.ID_LOJA
                          join t in ctx.LJV_TERMINAL on cc.ID_TERMINAL equals t.ID_TERMINAL
                          join tp in ctx.LJV_TIPO_PGTO on ap.LX_ID_TIPO_PGTO equals tp.LX_ID_TIPO_PGTO
                          join conf in ctx.LJV_CTRL_CONFERENCIA on new { tipo = tipoVenda, Controle = c.ID_CONTROLE, DATA_MOV = c.DATA_CTRL } equals new { tipo = conf.LX_TIPO_CTRL_TIPO_PGTO, Controle = conf.ID_CONTROLE, DATA_MOV = conf.DATA_MOV }
                          join adm in ctx.LJV_ADM_CARTAO on ap.ID_ADM_CARTAO equals (short?)adm.ID_ADM_CARTAO into admList
                          from adm in admList.DefaultIfEmpty()
                          where c.DATA_CTRL >= dataInicial && c.DATA_CTRL <= dataFinal
                                && lstLojas.Contains(c.ID_LOJA)
                                && tiposPgto.Contains(ap.LX_ID_TIPO_PGTO)
                                && (conf.LX_ID_TIPO_PGTO == ap.LX_ID_TIPO_PGTO || conf.LX_ID_TIPO_PGTO == null)
                                && (conf.ID_ADM_CARTAO == ap.ID_ADM_CARTAO || conf.ID_ADM_CARTAO == null)
                                && (conf.LX_COD_TEF_REDE == ap.LX_COD_TEF_REDE || conf.LX_COD_TEF_REDE == null)
                                && (conf.ID_COD_TEF_BANDEIRA == ap.ID_BANDEIRA_TEF || conf.ID_COD_TEF_BANDEIRA == null)
                                && (cc.ID_CAIXA_CTRL == conf.ID_CAIXA_CTRL || conf.ID_CAIXA_CTRL == null)
                                && (cc.ID_TERMINAL == conf.ID_TERMINAL || conf.ID_TERMINAL == null)
                          select new { ap, a, cc, c, l, t, tp, conf, adm };

                // Only the first parameter's TipoConferenciaCaixa is read, and it decides the
                // status filter for the whole list.
                if (lstParametros.First().TipoConferenciaCaixa == 1)
                    qry = qry.Where(w => w.ap.LX_STATUS_CONFERENCIA != integrado);
                else
                    qry = qry.Where(w => w.ap.LX_STATUS_CONFERENCIA == integrado);

                if (idGpecon != null)
                    qry = qry.Where(w => w.c.ID_GPECON == idGpecon);

                // ToList runs the query. DescTerminal is filled only when the reconciliation row
                // names a terminal, which the where clause has made equal to the sale's terminal.
                List<LjvAtendimentoPgtoLoja> lidos = qry.Select(s => new LjvAtendimentoPgtoLoja
                {
                    IdAtendimentoPgto = s.ap.ID_ATENDIMENTO_PGTO,
                    IdLoja = s.l.ID_LOJA,
                    CodLoja = s.l.COD_LOJA,
                    DescLoja = s.l.DESC_LOJA,
                    DataCtrl = s.c.DATA_CTRL,
                    IdControle = s.c.ID_CONTROLE,
                    NumeroAtendimento = s.a.NUMERO_ATENDIMENTO,
                    LxTipoAtendimento = s.a.LX_TIPO_ATENDIMENTO,
                    AtendimentoCancelado = s.a.ATENDIMENTO_CANCELADO,
                    DataHoraCancelamento = s.a.DATA_HORA_CANCELAMENTO,
                    CpfCnpj = s.a.CPF_CNPJ,
                    LxIdTipoPgto = s.ap.LX_ID_TIPO_PGTO,
                    DescTipoPgto = s.tp.DESC_TIPO_PGTO,
                    IdAdmCartao = s.ap.ID_ADM_CARTAO,
                    CodAdmCartao = s.adm.COD_ADM_CARTAO,
                    DescAdmCartao = s.adm.DESC_ADM_CARTAO,
                    LxCodTefRede = s.ap.LX_COD_TEF_REDE,
                    IdBandeiraTef = s.ap.ID_BANDEIRA_TEF,
                    Valor = s.ap.VALOR,
                    Vencimento = s.ap.VENCIMENTO,
                    Agencia = s.ap.AGENCIA,
                    Banco = s.ap.BANCO,
                    ChequeDigito = s.ap.CHEQUE_DIGITO,
                    ContaCorrente = s.ap.CONTA_CORRENTE,
                    NsuTef = s.ap.NSU_TEF,
                    NumeroTitulo = s.ap.NUMERO_TITULO,
                    ParcelasCartao = s.ap.PARCELAS_CARTAO,
                    LxStatusConferencia = s.ap.LX_STATUS_CONFERENCIA,
                    IdTerminalAtendimento = (int?)s.cc.ID_TERMINAL,
                    DescTerminalAtendimento = s.t.DESC_TERMINAL,
                    IdTerminal = s.conf.ID_TERMINAL,
                    DescTerminal = s.conf.ID_TERMINAL != null ? s.t.DESC_TERMINAL : null,
                    IdCaixaCtrl = s.conf.ID_CAIXA_CTRL,
                    DataHoraAbertura = (DateTime?)s.cc.DATA_HORA_ABERTURA,
                    DataHoraFechamento = s.cc.DATA_HORA_FECHAMENTO,
                    IdCtrlConferencia = (int?)s.conf.ID_CTRL_CONFERENCIA,
                    IdBeltaroConf = s.conf.ID_BELTARO,
                    ObsConferencia = s.conf.OBS_CONFERENCIA,
                    ObsIntegracao = s.conf.OBS_INTEGRACAO,
                    LxStatusConferenciaCtrl = (byte?)s.conf.LX_STATUS_CONFERENCIA,
                }).ToList();

                // Each parameter keeps its own store, days, payment types and, when given, cash controls or terminals.
                foreach (var parametro in lstParametros)
                {
                    // The query read the union of all stores, dates and types. Here each parameter
                    // keeps only its own combination, and dates must match DataCtrl exactly. For
                    // example, store A on the 1st and store B on the 10th read the 1st to the 10th
                    // for both, and then A keeps only the 1st and B only the 10th.
                    var doParametro = lidos.Where(w => w.IdLoja == parametro.IdLoja && parametro.lstDatas.Contains(w.DataCtrl) && (parametro.lstTiposPgto ?? new List<byte>()).Contains(w.LxIdTipoPgto));
                    // Cash controls win over terminals. A row whose reconciliation has no cash
                    // control is still kept. The terminal filter checks the sale's own terminal
                    // and drops rows that have none.
                    if (parametro.lstCaixaCtrl != null && parametro.lstCaixaCtrl.Any())
                        doParametro = doParametro.Where(w => w.IdCaixaCtrl == null || parametro.lstCaixaCtrl.Contains(w.IdCaixaCtrl.Value));
                    else if (parametro.lstTerminais != null && parametro.lstTerminais.Any())
                        doParametro = doParametro.Where(w => w.IdTerminalAtendimento != null && parametro.lstTerminais.Contains(w.IdTerminalAtendimento.Value));
                    // If two parameters share a store, day and type, their rows are added twice.
                    lstAtendimentos.AddRange(doParametro);
                }

                // The changes of the payments read, each under its payment.
                List<long?> ids = lstAtendimentos.Select(s => (long?)s.IdAtendimentoPgto).Distinct().ToList();
                // The changes of all payments are read in one query. A missing card company id
                // becomes 0.
                var alteracoes = ctx.LJV_ATENDIMENTO_PGTO_ALTERACAO.Where(w => ids.Contains(w.ID_ATENDIMENTO_PGTO)).Select(e => new LjvAtendimentoPgtoLojaAlteracao
                {
                    Agencia = e.AGENCIA,
                    Banco = e.BANCO,
                    ChequeDigito = e.CHEQUE_DIGITO,
                    CodAdmCartao = e.LJV_ADM_CARTAO.COD_ADM_CARTAO,
                    ContaCorrente = e.CONTA_CORRENTE,
                    CpfCnpj = e.CPF_CNPJ,
                    DescAdmCartao = e.LJV_ADM_CARTAO.DESC_ADM_CARTAO,
                    DescTipoPgto = e.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                    DescTipoPgtoNovo = e.LJV_TIPO_PGTO_NOVO.DESC_TIPO_PGTO,
                    IdAdmCartao = (short)(e.ID_ADM_CARTAO ?? 0),
                    IdAtendimentoPgto = e.ID_ATENDIMENTO_PGTO,
                    IdAtendimentoPgtoAlteracao = e.ID_ATENDIMENTO_PGTO_ALTERACAO,
                    LxIdTipoPgto = e.LX_ID_TIPO_PGTO,
                    LxIdTipoPgtoNovo = e.LX_ID_TIPO_PGTO_NOVO,
                    MotivoAlteracao = e.MOTIVO_ALTERACAO,
                    NsuTef = e.NSU_TEF,
                    NumeroTitulo = e.NUMERO_TITULO,
                    ParcelasCartao = e.PARCELAS_CARTAO,
                    Valor = e.VALOR,
                    Vencimento = e.VENCIMENTO,
                }).ToList();
                // Matching is done in memory. A payment with no changes gets an empty list.
                // Duplicate rows of one payment each get their own list.
                foreach (var atendimento in lstAtendimentos)
                    atendimento.LjvAtendimentoPgtoLojaAlteracaoList = alteracoes.Where(w => w.IdAtendimentoPgto == atendimento.IdAtendimentoPgto).ToList();
            }
            // Every list was materialized before the context closed, so callers need no database
            // access to read these objects.
            return lstAtendimentos;
        }
    }
}
