/*
 * Narrows a list of joined tax-rule rows to the ones that fit one item, by NCM code, by CEST code,
 * or by preferring main-operation rules. The NCM and CEST filters follow one pattern. Rules with
 * no range fit any code. Range rules fit when the code falls between their bounds by string
 * comparison. List rules are checked against the range on their joined list row. A range whose two
 * bounds are equal must also match the caller's id, which the CEST filter checks only when an id
 * is given. Both filters return their matches sorted by PONTUACAO_GERAL, highest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public partial class RegraImposto
    {

        /// <summary>
        /// Combines three groups: general rules, rules whose own NCM range holds ncm, and list
        /// rules whose joined NCM row's range holds ncm.
        /// </summary>
        public List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> AplicaNCMEspecifica(IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regrasSelecionadas, String ncm, int? idClassifFiscal)
        {

            IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> lRetorno = new List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs>();

            // General rules have neither NCM bound set and are not list rules, so they are kept
            // for any ncm.
            var lResultNCMsGerais = regrasSelecionadas.Where(f => f.LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL == null && f.LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL == null && !f.LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM).ToList();

            // Bounds are inclusive, so ncm "84713012" fits "84710000" to "84719999". Because
            // ncm.CompareTo is called on it, ncm must not be null when any rule has both bounds
            // set.
            var lResultEspecificas = regrasSelecionadas.ToList().Where(f => f.LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL != null && f.LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL != null).ToList().Where(w => ncm.CompareTo(w.LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL) >= 0 && !(ncm.CompareTo(w.LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL) > 0)).ToList();

            lRetorno = lResultNCMsGerais.Union(lResultEspecificas).ToList();

            var lResultFaixasUnicas = lResultEspecificas.Where(f => f.LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_INICIAL == f.LCF_IMPOSTO_REGRA.COD_CLASSIF_FISCAL_FINAL).ToList();

            // Single-code ranges leave the result here and are re-added below only if their id
            // matches, so a code match alone is not enough for them.
            lRetorno = lRetorno.AsEnumerable().Except(lResultFaixasUnicas.AsEnumerable()).ToList(); //x-y+z

            // The id must equal idClassifFiscal, so a null idClassifFiscal keeps only single-code
            // rules whose ID_CLASSIF_FISCAL_INICIAL is also null.
            lResultFaixasUnicas = lResultFaixasUnicas.Where(f => f.LCF_IMPOSTO_REGRA.ID_CLASSIF_FISCAL_INICIAL == idClassifFiscal && f.LCF_IMPOSTO_REGRA.ID_CLASSIF_FISCAL_FINAL == f.LCF_IMPOSTO_REGRA.ID_CLASSIF_FISCAL_FINAL).ToList();

            foreach (LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs c in lResultFaixasUnicas)
            {
                lRetorno.Add(c);
            }

            // List rules are judged by the range on their joined LCF_IMPOSTO_REGRA_NCM row; rows
            // without a joined NCM row are skipped.
            var novoResultQueryNCMsEspecificas = regrasSelecionadas.Where(w => (w.LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM) && (w.LCF_IMPOSTO_REGRA_NCM != null) && (ncm.CompareTo(w.LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL) >= 0) && !(ncm.CompareTo(w.LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL) > 0)
                ).ToList();

            // Single-code list entries get the same id check as the single-code ranges above.
            var novoResultQueryNCMsEspecificasUnicas = novoResultQueryNCMsEspecificas.Where(f => f.LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL == f.LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL).ToList();

            novoResultQueryNCMsEspecificas = novoResultQueryNCMsEspecificas.Except(novoResultQueryNCMsEspecificasUnicas).ToList(); //x-y+z

            novoResultQueryNCMsEspecificasUnicas = novoResultQueryNCMsEspecificasUnicas.Where(f => f.LCF_IMPOSTO_REGRA_NCM.ID_CLASSIF_FISCAL_INICIAL == idClassifFiscal && f.LCF_IMPOSTO_REGRA_NCM.ID_CLASSIF_FISCAL_FINAL == f.LCF_IMPOSTO_REGRA_NCM.ID_CLASSIF_FISCAL_FINAL).ToList();

            foreach (LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs c in novoResultQueryNCMsEspecificasUnicas)
            {
                novoResultQueryNCMsEspecificas.Add(c);
            }

            // Union drops repeats between the two result sets, and the stable sort keeps their
            // order among rows with the same PONTUACAO_GERAL.
            return lRetorno.Union(novoResultQueryNCMsEspecificas).OrderByDescending(f => f.PONTUACAO_GERAL).ToList();
        }

        /// <summary>
        /// Works like the NCM filter, except that cest may be blank and the single-code id check
        /// happens only when idCest has a value.
        /// </summary>
        public List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> AplicaCESTEspecifica(IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regrasSelecionadas, String cest, int? idCest)
        {

            List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> lRetorno = new List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs>();

            // With no CEST on the item, rules that name a CEST range can't apply, so they are
            // dropped before any grouping.
            if (string.IsNullOrWhiteSpace(cest))
            {
                List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> re = regrasSelecionadas.Where(r => !string.IsNullOrWhiteSpace(r.LCF_IMPOSTO_REGRA.COD_CEST_INICIAL) && !string.IsNullOrWhiteSpace(r.LCF_IMPOSTO_REGRA.COD_CEST_FINAL)).ToList();
                regrasSelecionadas = regrasSelecionadas.Except(re).ToList();
            }

            var lResultCESTsGerais = regrasSelecionadas.Where(f => f.LCF_IMPOSTO_REGRA.COD_CEST_INICIAL == null && f.LCF_IMPOSTO_REGRA.COD_CEST_FINAL == null && !f.LCF_IMPOSTO_REGRA.INDICA_LISTA_CEST);

            // The blank check comes before cest.CompareTo, so a blank or null cest yields no range
            // matches instead of a comparison on it.
            var lResultEspecificas = regrasSelecionadas.Where(f => f.LCF_IMPOSTO_REGRA.COD_CEST_INICIAL != null && f.LCF_IMPOSTO_REGRA.COD_CEST_FINAL != null && !string.IsNullOrWhiteSpace(cest) && (cest.CompareTo(f.LCF_IMPOSTO_REGRA.COD_CEST_INICIAL) >= 0 && !(cest.CompareTo(f.LCF_IMPOSTO_REGRA.COD_CEST_FINAL) > 0)));

            // When idCest is null, single-code ranges stay in lResultEspecificas and are accepted
            // on the code match alone.
            if (idCest != null)
            {
                //Faixas Específicas
                var lResultfaixasUnicas = lResultEspecificas.Where(f => f.LCF_IMPOSTO_REGRA.COD_CEST_INICIAL == f.LCF_IMPOSTO_REGRA.COD_CEST_FINAL);

                // These queries are deferred, so Except runs on the earlier query when AddRange
                // enumerates it below.
                lResultEspecificas = lResultEspecificas.Except(lResultfaixasUnicas);

                var lResultFaixasUnicasCorretas = lResultfaixasUnicas.Where(f => f.LCF_IMPOSTO_REGRA.ID_CEST_INICIAL == idCest && f.LCF_IMPOSTO_REGRA.ID_CEST_FINAL == f.LCF_IMPOSTO_REGRA.ID_CEST_FINAL);
                lRetorno.AddRange(lResultFaixasUnicasCorretas);
            }

            // Rows are added as: id-matched single codes, general rules, ranges, then list rules.
            // After the stable sort, this order only breaks ties.
            lRetorno.AddRange(lResultCESTsGerais);
            lRetorno.AddRange(lResultEspecificas);

            var novoResultQueryCESTsEspecificos = regrasSelecionadas.Where(f => (f.LCF_IMPOSTO_REGRA.INDICA_LISTA_CEST) && (f.LCF_IMPOSTO_REGRA_CEST != null) && !string.IsNullOrWhiteSpace(cest) && (cest.CompareTo(f.LCF_IMPOSTO_REGRA_CEST.COD_CEST_INICIAL) >= 0) && !(cest.CompareTo(f.LCF_IMPOSTO_REGRA_CEST.COD_CEST_FINAL) > 0));
            if (idCest != null)
            {
                //Faixas Específicas
                var novoRresultQueryCESTsEspecificosFaixasUnicas = novoResultQueryCESTsEspecificos.Where(f => f.LCF_IMPOSTO_REGRA_CEST.COD_CEST_INICIAL == f.LCF_IMPOSTO_REGRA_CEST.COD_CEST_FINAL);

                novoResultQueryCESTsEspecificos = novoResultQueryCESTsEspecificos.Except(novoRresultQueryCESTsEspecificosFaixasUnicas);

                var novoResultQueryCESTsEspecificosFaixasUnicasCorretas = novoRresultQueryCESTsEspecificosFaixasUnicas.Where(f => f.LCF_IMPOSTO_REGRA_CEST.ID_CEST_INICIAL == idCest && f.LCF_IMPOSTO_REGRA_CEST.ID_CEST_FINAL == f.LCF_IMPOSTO_REGRA_CEST.ID_CEST_FINAL);

                lRetorno.AddRange(novoResultQueryCESTsEspecificosFaixasUnicasCorretas);
            }

            lRetorno.AddRange(novoResultQueryCESTsEspecificos);

            // Distinct removes rows added twice, for example a row that is both a range and a list
            // match.
            return lRetorno.Distinct().OrderByDescending(f => f.PONTUACAO_GERAL).ToList();
        }

        /// <summary>
        /// In each group of rules that share operation, purpose, tax and PONTUACAO, if any rule is
        /// marked as the main operation, the group's other rules are removed. For example, a group
        /// of A (main), B and C keeps only A, while a group of B and C keeps both.
        /// </summary>
        public static List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> ValidaRegraComOperacaoPrincipal(IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regrasSelecionadas)
        {
            // The grouping reads the original list, so groups are fixed even as regrasSelecionadas
            // is reassigned in the loop.
            var lRes = regrasSelecionadas.GroupBy(g => new
            {
                g.ID_OPERACAO_VALIDA,
                g.ID_FINALIDADE_OPERACAO_VALIDA,
                g.LCF_IMPOSTO_REGRA.ID_IMPOSTO,
                g.LCF_IMPOSTO_REGRA.PONTUACAO
            });

            if (lRes != null && lRes.Count() > 0)
            {
                foreach (var ragrup in lRes)
                {
                    // This lambda reads the current regrasSelecionadas, so it sees removals made
                    // for earlier groups.
                    var resOp = regrasSelecionadas.Where(w => w.ID_OPERACAO_VALIDA == ragrup.Key.ID_OPERACAO_VALIDA && w.ID_FINALIDADE_OPERACAO_VALIDA == ragrup.Key.ID_FINALIDADE_OPERACAO_VALIDA && w.LCF_IMPOSTO_REGRA.ID_IMPOSTO == ragrup.Key.ID_IMPOSTO && w.LCF_IMPOSTO_REGRA.PONTUACAO == ragrup.Key.PONTUACAO && w.INDICA_OPERACAO_PRINCIPAL);
                    if (resOp != null && resOp.Count() > 0)
                    {
                        var resRemove = regrasSelecionadas.Where(w => w.ID_OPERACAO_VALIDA == ragrup.Key.ID_OPERACAO_VALIDA && w.ID_FINALIDADE_OPERACAO_VALIDA == ragrup.Key.ID_FINALIDADE_OPERACAO_VALIDA && w.LCF_IMPOSTO_REGRA.ID_IMPOSTO == ragrup.Key.ID_IMPOSTO && w.LCF_IMPOSTO_REGRA.PONTUACAO == ragrup.Key.PONTUACAO && !w.INDICA_OPERACAO_PRINCIPAL);

                        // Except also collapses duplicate rows left in the list.
                        regrasSelecionadas = regrasSelecionadas.Except(resRemove).ToList();
                    }
                }
            }
            // A new list is returned, even when nothing was removed.
            List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> restul = regrasSelecionadas.ToList();
            return restul;
        }
    }
}
