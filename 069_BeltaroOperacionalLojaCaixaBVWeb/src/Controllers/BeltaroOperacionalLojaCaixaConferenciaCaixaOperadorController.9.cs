/*
 * Serves two read endpoints for cash-register conference data, both scoped to the operator from
 * BeltaroUserOperatorID(). GetConferencia builds one ParametrosObter and passes it to two queries
 * on conferenciaApp(), one for payment attendances and one for cash movements. It groups each
 * result into Conferencia records and joins them into one list. It then flags divergent
 * conferences using rows from context().Permissao_conferencia_denominacoes, filtered by the
 * permission tuple from ObterPermissoesDenominacoes. GetPsDenominacoesDetalhe forwards its filters
 * to ObterPsDenominacoesDetalhe and reformats the result only for the en-US culture.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    using Microsoft.Data.Edm;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Web.Http;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Routing;

    using Breeze.WebApi2;

    using Newtonsoft.Json.Linq;
    using Beltaro.Business.Tools;
    using Beltaro.Operacional.BM;
    using Beltaro.Financeiro.BM.Contracts;
    using Beltaro.Framework.BV;
    using CtlL = Beltaro.Operacional.BM.LJV_CTRL;
    using CtrlCfgL = Beltaro.Operacional.BM.LJV_CTRL_CONFIGURACAO;
    using UsL = Beltaro.Operacional.BM.LJV_USUARIO;

    /// <summary>
    ///  Web API com os métodos da controller 'BeltaroOperacionalLojaCaixaConferenciaCaixaOperador' que podem ser expostos no modo DS (Data Service) .
    /// </summary>
    [RoutePrefix("BeltaroOperacionalLojaCaixaConferenciaCaixaOperador")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public partial class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorController : ApiController
    {
        /// <summary>
        /// Returns attendance-based groups followed by cash-movement groups, each with
        /// BIT_DIVERGENTE_CONFERENCIA set. No group is ever removed by the divergence step; it only
        /// sets the flag.
        /// </summary>
        public List<Conferencia> GetConferencia(int loja, DateTime? dataDe, DateTime? dataAte, int? caixa, int status)
        {
            // The same parameter object feeds both conference queries, so the attendance and
            // movement results cover the same store, period, register and status. allUsers is
            // fixed to true and dataString to null.
            ParametrosObter parametros = new ParametrosObter
            {
                loja = loja,
                dataString = null,
                dataDe = dataDe,
                dataAte = dataAte,
                caixa = caixa,
                status = status,
                allUsers = true
            };

            // This empty list is replaced by the grouping result below; AddRange later appends the
            // movement groups to it.
            List<Conferencia> retorno = new List<Conferencia>();

            List<dm<LJV_ATENDIMENTO, LJV_CAIXA_CTRL, LJV_CTRL, LJV_LOJA, LJV_ATENDIMENTO_PGTO, LJV_TIPO_PGTO, LJV_TERMINAL, LJV_CTRL_CONFERENCIA, LJV_ATENDIMENTO_PGTO_ALTERACAO>> atendimentosForConferencia = this.conferenciaApp().ObterAtendimentosConferencia(
                                                                                                                                                out string mensagem,
                                                                                                                                                this.BeltaroUserOperatorID(),
                                                                                                                                                ParametrosObter: parametros);
            // Only Item1 and Item3 are read below. When Item1 is true, every row passes the URG
            // check; otherwise a row's URG must equal Item3.
            Tuple<bool, string, bool> InformacoesUsuario = this.ObterPermissoesDenominacoes();

            // The effective payment type comes from the alteration row when one exists (pa),
            // otherwise from the original payment (ap). In either case, type 3 becomes 8 when
            // ATENDIMENTO_GERA is set. Example: GERA true, pa null, ap type 3 gives 8; with pa
            // present and LX_ID_TIPO_PGTO_NOVO 5 it gives 5. TEF network and brand are trimmed, so
            // values that differ only in padding fall into one group.
            retorno = atendimentosForConferencia.GroupBy(s => new
            {
                s.conf.ID_BELTARO_CONF,
                s.conf.ID_CTRL_CONFERENCIA,
                s.c.ID_CONTROLE,
                LX_ID_TIPO_PGTO = s.pa == null ? (s.a.ATENDIMENTO_GERA && s.ap.LX_ID_TIPO_PGTO == 3 ? (byte?)8 : s.ap.LX_ID_TIPO_PGTO) : (s.a.ATENDIMENTO_GERA && s.pa.LX_ID_TIPO_PGTO_NOVO == 3 ? (byte?)8 : s.pa.LX_ID_TIPO_PGTO_NOVO),
                DATA_MOV = s.a.DATA_MOV_ORIGEM,
                s.l.ID_LOJA,
                s.ap.ID_ADM_CARTAO,
                LX_COD_TEF_REDE = s.ap.LX_COD_TEF_REDE?.Trim(),
                ID_COD_TEF_BANDEIRA = s.ap.ID_BANDEIRA_TEF?.Trim()
            }).Select(s => new Conferencia
            {
                ID_BELTARO_CONF = s.Key.ID_BELTARO_CONF,
                ID_CTRL_CONFERENCIA = s.Key.ID_CTRL_CONFERENCIA,
                ID_CONTROLE = s.Key.ID_CONTROLE,
                LX_ID_TIPO_PGTO = s.Key.LX_ID_TIPO_PGTO,
                DATA_MOV = s.Key.DATA_MOV,
                ID_LOJA = s.Key.ID_LOJA,
                ID_ADM_CARTAO = s.Key.ID_ADM_CARTAO,
                Atendimento_LISTA = atendimentosForConferencia.Where(w =>
                                                                    w.conf.ID_BELTARO == s.Key.ID_BELTARO_CONF &&
                                                                    w.conf.ID_CTRL_CONFERENCIA == s.Key.ID_CTRL_CONFERENCIA &&
                                                                    w.c.ID_CONTROLE == s.Key.ID_CONTROLE &&
                                                                    w.a.DATA_MOV_ORIGEM == s.Key.DATA_MOV &&
                                                                    (w.pa == null ? (w.a.ATENDIMENTO_GERA && w.ap.LX_ID_TIPO_PGTO == 3 ? (byte?)8 : w.ap.LX_ID_TIPO_PGTO) : (w.a.ATENDIMENTO_GERA && w.pa.LX_ID_TIPO_PGTO_NOVO == 3 ? (byte?)8 : w.pa.LX_ID_TIPO_PGTO_NOVO)) == s.Key.LX_ID_TIPO_PGTO &&
                                                                    w.l.ID_LOJA == s.Key.ID_LOJA &&
                                                                    (w.ap.LX_COD_TEF_REDE?.Trim() == s.Key.LX_COD_TEF_REDE &&
                                                                    w.ap.ID_BANDEIRA_TEF?.Trim() == s.Key.ID_COD_TEF_BANDEIRA &&
                                                                    w.ap.ID_ADM_CARTAO == s.Key.ID_ADM_CARTAO) && !w.a.ATENDIMENTO_CANCELADO).Select(s2 => new Atendimento
                                                                    {
                                                                        ID_Atendimento = s2.ap.ID_ATENDIMENTO_PGTO,
                                                                        ID_CTRL_CONFERENCIA = s2.conf.ID_CTRL_CONFERENCIA
                                                                    }).ToList(),
                AtendimentoItem_LISTA = new List<AtendimentoItem> { },
                LancamentoCaixa_LISTA = new List<LancamentoCaixa> { }

            }).ToList();

            // Reuses the same parametros, and the out variable mensagem is overwritten by this
            // call.
            var movimentoCaixaForConferencia = this.conferenciaApp().ObterMovimentoCaixaConferencia(
                                                                            out mensagem,
                                                                            this.BeltaroUserOperatorID(),
                                                                            ParametrosObter: parametros);

            // Movement groups take their payment type and card administrator from the conference
            // row, and their date from c.DATA_MOV. Atendimento_LISTA and AtendimentoItem_LISTA are
            // null here, while attendance groups carry empty lists. Consumers must therefore
            // handle both null and empty lists.
            retorno.AddRange(movimentoCaixaForConferencia.GroupBy(s => new
            {
                s.conf.ID_BELTARO_CONF,
                s.conf.ID_CTRL_CONFERENCIA,
                s.c.ID_CONTROLE,
                s.conf.LX_ID_TIPO_PGTO,
                s.c.DATA_MOV,
                s.l.ID_LOJA,
                s.conf.ID_ADM_CARTAO
            }).Select(s => new Conferencia
            {
                ID_BELTARO_CONF = s.Key.ID_BELTARO_CONF,
                ID_CTRL_CONFERENCIA = s.Key.ID_CTRL_CONFERENCIA,
                ID_CONTROLE = s.Key.ID_CONTROLE,
                LX_ID_TIPO_PGTO = s.Key.LX_ID_TIPO_PGTO,
                DATA_MOV = s.Key.DATA_MOV,
                ID_LOJA = s.Key.ID_LOJA,
                ID_ADM_CARTAO = s.Key.ID_ADM_CARTAO,
                Atendimento_LISTA = null,
                AtendimentoItem_LISTA = null,
                LancamentoCaixa_LISTA = movimentoCaixaForConferencia.Where(w =>
                                                                    w.conf.ID_BELTARO == s.Key.ID_BELTARO_CONF &&
                                                                    w.conf.ID_CTRL_CONFERENCIA == s.Key.ID_CTRL_CONFERENCIA &&
                                                                    w.c.ID_CONTROLE == s.Key.ID_CONTROLE &&
                                                                    w.conf.LX_ID_TIPO_PGTO == s.Key.LX_ID_TIPO_PGTO &&
                                                                    w.l.ID_LOJA == s.Key.ID_LOJA &&
                                                                    w.conf.ID_ADM_CARTAO == s.Key.ID_ADM_CARTAO).Select(s2 => new LancamentoCaixa
                                                                    {
                                                                        ID_LancamentoCaixa = s2.cl.ID_CAIXA_LANCAMENTO,
                                                                        ID_CTRL_CONFERENCIA = s2.conf.ID_CTRL_CONFERENCIA
                                                                    }).ToList()
            }).ToList());

            // Starts empty so that, when no divergent rows come back, every conference ends up
            // with the flag false.
            Dictionary<int, string> lstConferenciaDivergente = new Dictionary<int, string>();
            var lstConfEncerradaDivergente = this.context().Permissao_conferencia_denominacoes(this.BeltaroUserOperatorID(),
                                                                                              InformacoesUsuario.Item1,
                                                                                              InformacoesUsuario.Item3,
                                                                                              dataDe,
                                                                                              dataAte,
                                                                                              caixa,
                                                                                              loja);
            if (lstConfEncerradaDivergente.Any())
            {
                // Applies the filters again in memory. A null dataDe or dataAte becomes
                // DateTime.MinValue or MaxValue, giving an open bound. A null caixa compares
                // ID_CAIXA with itself, so any register matches. Distinct must run before
                // ToDictionary, because a repeated ID_CTRL_CONF key would throw ArgumentException.
                // Only the keys are used; the empty-string values are placeholders.
                lstConferenciaDivergente = lstConfEncerradaDivergente.Where(w => w.DATA_MOV >= (dataDe ?? DateTime.MinValue) &&
                                                                                  w.DATA_MOV <= (dataAte ?? DateTime.MaxValue) &&
                                                                                 w.CTRL_FINANCEIRO != 0 &&
                                                                                 w.ID_CAIXA == (caixa ?? w.ID_CAIXA) &&
                                                                                  (InformacoesUsuario.Item1 || w.URG == InformacoesUsuario.Item3) &&
                                                                                 w.ID_LOJA == loja)
                                                                    .Select(c => c.ID_CTRL_CONF).Distinct().ToDictionary(c => c, c => string.Empty);
            }

            // First pass: a conference is divergent when its ID_CTRL_CONFERENCIA is among the
            // divergent control ids, whatever its payment type or card administrator.
            retorno.ForEach(w => w.BIT_DIVERGENTE_CONFERENCIA = lstConferenciaDivergente.Select(s => s.Key).Contains(w.ID_CTRL_CONFERENCIA));

            // Payment type ids returned by ObterTipoPagamentoGeraConsultaStone; conferences of
            // these types get a stricter divergence check below.
            List<byte> lstTipoPgtoTEF = conferenciaApp().ObterTipoPagamentoGeraConsultaStone().Select(s => s.LX_ID_TIPO_PGTO).ToList();

            // Only conferences of those payment types that have a card administrator are
            // rechecked. ToList is needed because ForEach is defined on List, not on IEnumerable.
            retorno.Where(w => lstTipoPgtoTEF.Contains(w.LX_ID_TIPO_PGTO.Value) && w.ID_ADM_CARTAO.HasValue).ToList().ForEach(conferencia =>
            {
                if (lstConfEncerradaDivergente.Any() && lstConferenciaDivergente.Any(w => w.Key == conferencia.ID_CTRL_CONFERENCIA))
                {
                    // A conference whose control id is divergent stays divergent only if a
                    // divergent row also matches its ID_BELTARO, card administrator, store,
                    // payment type, nonzero CTRL_FINANCEIRO and URG rule. Example: control 10 is
                    // divergent only for administrator 2, so a conference with control 10 and
                    // administrator 5 becomes false.
                    conferencia.BIT_DIVERGENTE_CONFERENCIA = lstConfEncerradaDivergente.Any(w => w.ID_BELTARO == conferencia.ID_BELTARO_CONF &&
                                                                                                     w.ID_ADM_CARTAO == conferencia.ID_ADM_CARTAO &&
                                                                                                     w.ID_LOJA == conferencia.ID_LOJA &&
                                                                                                     w.ID_CTRL_CONF == conferencia.ID_CTRL_CONFERENCIA &&
                                                                                                     w.LX_ID_TIPO_PGTO == conferencia.LX_ID_TIPO_PGTO &&
                                                                                                     w.CTRL_FINANCEIRO != 0 &&
                                                                                                     (InformacoesUsuario.Item1 || w.URG == InformacoesUsuario.Item3));
                }
                else
                {
                    conferencia.BIT_DIVERGENTE_CONFERENCIA = lstConferenciaDivergente.Any(w => w.Key == conferencia.ID_CTRL_CONFERENCIA);
                }
            });

            // Attendance groups come first and movement groups follow, in the order their GroupBy
            // produced them.
            return retorno;
        }

        [VerificarParametroIdGPECon]
        public SalvaConferencia GetPsDenominacoesDetalhe(int? id_denominacao, long? id_controle, int? tipo_coleta, byte? id_forma_pagamento, bool? cancelada, DateTime? data_mov_origem, int? id_caixa, int? id_loja, int? id_gpecon)
        {
            // All nine filters are passed through unchanged, including nulls; how a null filter is
            // treated is left to ObterPsDenominacoesDetalhe.
            ParametrosObter parametros = new ParametrosObter
            {
                id_denominacao = id_denominacao,
                id_controle = id_controle,
                tipo_coleta = tipo_coleta,
                id_forma_pagamento = id_forma_pagamento,
                cancelada = cancelada,
                data_mov_origem = data_mov_origem,
                id_caixa = id_caixa,
                id_loja = id_loja,
                id_gpecon = id_gpecon
            };
            var retorno = this.conferenciaApp().ObterPsDenominacoesDetalhe(out string mensagem, this.BeltaroUserOperatorID(), ParametrosObter: parametros);

            // Only users whose CULTURE_CODIGO equals UsL.BO_CULTURE_EN_US trigger
            // FormatarValoresFormaPagamentoDiferenteCaixa, with true and the current context. For
            // every other culture, the result is returned exactly as fetched.
            if (this.BeltaroUser().CULTURE_CODIGO == UsL.BO_CULTURE_EN_US)
                retorno.FormatarValoresFormaPagamentoDiferenteCaixa(true, this.context());

            return retorno;
        }
    }
}
