/*
 * Works out the intermediary indicator for a fiscal note and, when an intermediary CNPJ or
 * registration id applies, finds or creates the matching intermediary record.
 * ValidaIntermediadorTransacao normalizes the indicator against the presence indicator. It hands
 * off to ConsultaIntermediadorTransicao only when the result is 1 and an identifier is present.
 * That lookup reads the administrative repository by CNPJ and links the issuer's branch when a
 * record exists. Otherwise it builds a new record, tied to an operational record that is found or
 * resolved, and saves it in its own administrative context.
 */
using Beltaro.Administrativo.BM.Rules.IntermediadorTransicao;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using Beltaro.Operacional.BM.Rules.IntermediadorTransacao;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public class IntermediadorTransicao
    {
        /// <summary>
        /// Returns the record, or null, together with the final indicator, so callers should use
        /// the returned indicator rather than the one they passed in.
        /// </summary>
        public Tuple<TBC_INTERMEDIADOR_TRANSACAO, short?> ValidaIntermediadorTransacao(
            short? indicadorIntermediador,
            string intermediadorTransacaoCnpj,
            string intermediadorTransacaoIdCadIntTran,
            int? exIdLoja,
            TBC_PFJ pfjEmissor,
            short? indicadorPresenca)
        {
            TBC_INTERMEDIADOR_TRANSACAO intermediadorTransacao = null;

            // When all three inputs are null nothing is checked and the result is (null, null).
            if (indicadorIntermediador != null || intermediadorTransacaoCnpj != null ||
                intermediadorTransacaoIdCadIntTran != null)
            {
                // Any identifier forces the indicator to 1 before the presence check, so an input
                // of 0 with only a registration id becomes 1.
                if (indicadorIntermediador != 1 &&
                    (intermediadorTransacaoCnpj != null || intermediadorTransacaoIdCadIntTran != null))
                {
                    indicadorIntermediador = (short) 1;
                }

                if (indicadorPresenca != null)
                {
                    // Only presence values 1, 2, 3, 4 and 9 keep an indicator; here null becomes 0
                    // and a CNPJ forces 1. Any other presence value, or none, clears it to null.
                    // For example, presence 5 with a CNPJ ends as (null, null), because the lookup
                    // below needs 1.
                    if (indicadorPresenca == 1 || indicadorPresenca == 2 || indicadorPresenca == 3 ||
                        indicadorPresenca == 4 || indicadorPresenca == 9)
                    {
                        if (indicadorIntermediador == null)
                            indicadorIntermediador = (short) 0;

                        if (intermediadorTransacaoCnpj != null)
                            indicadorIntermediador = (short) 1;
                    }
                    else
                    {
                        indicadorIntermediador = null;
                    }
                }
                else
                {
                    indicadorIntermediador = null;
                }

                // With no identifier the indicator ends as 0 whatever the presence value,
                // overriding a null set just above.
                if (intermediadorTransacaoCnpj == null && intermediadorTransacaoIdCadIntTran == null)
                {
                    indicadorIntermediador = (short) 0;
                    return new Tuple<TBC_INTERMEDIADOR_TRANSACAO, short?>(intermediadorTransacao,
                        indicadorIntermediador);
                }

                if (indicadorIntermediador == 1 &&
                    (intermediadorTransacaoCnpj != null || intermediadorTransacaoIdCadIntTran != null))
                {
                    // The store id goes in as null, so the operational resolve step receives no
                    // store from this path.
                    var intermediadorTransicaoRule = new IntermediadorTransicao();
                    return intermediadorTransicaoRule.ConsultaIntermediadorTransicao(indicadorIntermediador,
                        intermediadorTransacaoCnpj, intermediadorTransacaoIdCadIntTran, null, pfjEmissor);
                }
            }

            return new Tuple<TBC_INTERMEDIADOR_TRANSACAO, short?>(intermediadorTransacao, indicadorIntermediador);
        }

        /// <summary>
        /// Returns the indicator unchanged, except that it becomes 0 when no record exists and no
        /// registration id is given. A fresh administrative context is created per call and all
        /// saves go through it.
        /// </summary>
        public Tuple<TBC_INTERMEDIADOR_TRANSACAO, short?> ConsultaIntermediadorTransicao(short? indicadorIntermediador,
            string intermediadorTransacaoCnpj, string intermediadorTransacaoIdCadIntTran, int? exIdLoja,
            TBC_PFJ pfjEmissor)
        {
            var intermediadorTransacao = new TBC_INTERMEDIADOR_TRANSACAO();

            BeltaroAdministrativo beltaroAdm = new BeltaroAdministrativo();

            var repIntermediador = new RepositorioIntermediadorTransicaoAdm(beltaroAdm);

            // Existing records are matched by CNPJ only, so a call carrying just a registration id
            // looks up with a null CNPJ.
            intermediadorTransacao = repIntermediador.GetIntermediadorTransacao(intermediadorTransacaoCnpj);

            if (intermediadorTransacao != null)
            {
                var intermediadorTransacaoFilial = repIntermediador.GetIntermediadorTransacaoFilial(
                    intermediadorTransacaoCnpj, pfjEmissor.ID_PFJ);

                // The branch link is created only when none exists for this CNPJ and issuer, and
                // only then is the returned record's branch list replaced.
                if (intermediadorTransacaoFilial == null)
                {
                    var transacaoFilial = CriaIntermediadorTransicaoFilial(intermediadorTransacaoCnpj, pfjEmissor.ID_PFJ);

                    transacaoFilial.ForEach(x => beltaroAdm.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Add(x));

                    intermediadorTransacao.TBC_INTERMEDIADOR_TRANSACAO_FILIAL_LISTA = transacaoFilial;

                    beltaroAdm.SaveChanges();
                }
            }

            else
            {
                // Without an administrative record or a registration id, nothing is created.
                if (intermediadorTransacaoIdCadIntTran == null)
                {
                    indicadorIntermediador = (short) 0;
                    return new Tuple<TBC_INTERMEDIADOR_TRANSACAO, short?>(null, indicadorIntermediador);
                }
                
                var beltaroOperacional = new BeltaroOperacional();

                var repIntermediadorOpl = new RepositorioIntermediadorTransacaoOpl(beltaroOperacional);

                var intermediadorTransacaoOpl =
                    repIntermediadorOpl.GetIntermediadorTransacao(intermediadorTransacaoCnpj);

                // The operational lookup by CNPJ comes first; resolving with the registration id,
                // store and issuer CNPJ/CPF is only the fallback. If both give null, the new
                // record has no operational link.
                if (intermediadorTransacaoOpl == null)
                    intermediadorTransacaoOpl = repIntermediadorOpl.ResolveIntermediadorTransacaoOpl(
                        intermediadorTransacaoCnpj, intermediadorTransacaoIdCadIntTran, exIdLoja, pfjEmissor.CNPJ_CPF);

                int? exIdIntermediadorTransacao = null;

                if (intermediadorTransacaoOpl != null)
                    exIdIntermediadorTransacao = intermediadorTransacaoOpl.ID_INTERMEDIADOR_TRANSACAO;

                intermediadorTransacao = CriaIntermediadorTransicao(intermediadorTransacaoCnpj,
                    intermediadorTransacaoIdCadIntTran, pfjEmissor.ID_PFJ, exIdIntermediadorTransacao);

                // The new record already carries the branch list built with it and is saved in one
                // call.
                beltaroAdm.TBC_INTERMEDIADOR_TRANSACAO.Add(intermediadorTransacao);
                beltaroAdm.SaveChanges();
            }

            return new Tuple<TBC_INTERMEDIADOR_TRANSACAO, short?>(intermediadorTransacao, indicadorIntermediador);
        }

        public List<TBC_INTERMEDIADOR_TRANSACAO_FILIAL> CriaIntermediadorTransicaoFilial(string cnpj, int idFilialPfjAdm)
        {
            // Throws InvalidOperationException when the current user context has no Beltaro or
            // Gpecon id, because .Value is read on a null.
            var intermediadorTransacaoFilial = new TBC_INTERMEDIADOR_TRANSACAO_FILIAL
            {
                ID_BELTARO = UserServiceHelper.GetCurrentIdBeltaro().Value,
                INATIVO = false,
                ID_GPECON_FILTRO = UserServiceHelper.GetCurrentIdGpecon().Value,
                ID_LOJA = null,
                ID_FILIAL_PFJ = idFilialPfjAdm
            };

            // A list with exactly one active branch entry and no store id.
            var transacaoFilial = new List<TBC_INTERMEDIADOR_TRANSACAO_FILIAL>();

            transacaoFilial.Add(intermediadorTransacaoFilial);

            return transacaoFilial;
        }

        public TBC_INTERMEDIADOR_TRANSACAO CriaIntermediadorTransicao(string cnpj, string idCadIntTran,
            int idFilialPfjAdm, int? exIdIntermediadorTransacao)
        {
            // As with the branch, reading .Value throws when there is no current Beltaro id. Name
            // and supplier are left null, and the record carries one branch link for the given
            // branch id.
            var intermediadorTransacao = new TBC_INTERMEDIADOR_TRANSACAO
            {
                ID_BELTARO = UserServiceHelper.GetCurrentIdBeltaro().Value,
                ID_FORNECEDOR = null,
                CNPJ_INTERMEDIADOR = cnpj,
                ID_CAD_INTERMEDIADOR = idCadIntTran,
                INATIVO = false,
                NOME_INTERMEDIADOR = null,
                TBC_INTERMEDIADOR_TRANSACAO_FILIAL_LISTA = CriaIntermediadorTransicaoFilial(cnpj, idFilialPfjAdm),
                EX_ID_INTERMEDIADOR_TRANSACAO = exIdIntermediadorTransacao
            };

            return intermediadorTransacao;
        }
    }
}
