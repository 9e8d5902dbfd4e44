/*
 * Works out the taxes for every item of an invoice header and writes them back onto the items, or
 * throws one combined business error listing every item whose tax rules could not be resolved. It
 * first settles whether the operation is interstate, loads the note's candidate rules and lookup
 * tables once, and fetches interstate rate rows when a tax 10 rule needs them. Each item's rules
 * are narrowed in stages and reduced to one rule per tax, then run in calculation order so later
 * taxes can read values from earlier ones. The flags, running values and critique list below are
 * shared across all items and rules of a single call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Administrativo.BM.Rules.Impostos.Calculadora;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Tools;
using static Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlFactory;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public partial class RegraImposto
    {
        public HeaderNF CalculaImpostos(HeaderNF nf, bool confirmaNota = false)
        {
            // Tax CST ids whose tax 10 rules take their rate from the interstate table when the
            // rule's own rate is zero; the same list also decides whether that table is fetched at
            // all.
            List<short> lIdImpCSTParaICMSInterestadual = new List<short> { 8, 9, 10, 20, 37, 38, 44, 48 };
            // Goods-origin ids that make the interstate lookup use the imported-goods rate column
            // instead of the regular one.
            List<int> origensMercadoriaImportada = new List<int> { 101, 102, 103, 108 };
            // Tax ids that get a presumed-credit entry and a benefit code copied from their rule
            // once all of an item's taxes are built.
            List<short> impostosCreditoPresumido = new List<short> { 105, 106, 107, 108 };
            // CST codes passed to the CBS/IBS auxiliary-table step; the next list is passed to the
            // IPI auxiliary-table step in the same way.
            List<string> cstsTabelaAuxiliarIbsCbs = new List<string> { "000", "200", "210", "220", "222", "515", "830" };
            List<string> cstsTabelaAuxiliarIpi = new List<string> { "00", "49", "50", "99" };
            // Turns true for the first item of a complementary note with a positive total and then
            // stays true for every later item of that note. It is what lets complementary and
            // import notes reach the calculation step.
            bool possuiValorComplementar = false;
            // Set when a complementary note's interstate origin and destination UF are equal.
            // Final-consumer items then drop taxes 13, 14, 17 and 8.
            bool complementarMesmaUf = false;
            int? idFilial;
            int? idTerceiro;

            // Resolves branch and third-party ids for the specific-rule filter. An empty document
            // number gives null, which skips that lookup.
            try
            {
                RepositorioPFJ repositorioPFJ = new RepositorioPFJ(contexto);
                idFilial = string.IsNullOrEmpty(nf.FilialCnpjCpf) ? (int?)null : repositorioPFJ.BuscaFilial(nf.FilialCnpjCpf).ID_PFJ;
                idTerceiro = string.IsNullOrEmpty(nf.TerceiroCnpjCpf) ? (int?)null : repositorioPFJ.BuscaPFJ(nf.TerceiroCnpjCpf).ID_PFJ;
            }
            catch
            {
                // Any exception from either lookup becomes this single message, so a caller can't
                // tell which of the two failed.
                throw new BusinessModelException("Filial/Terceiro não encontrado no Administrativo");
            }

            // A value the caller already set is kept. Otherwise it is derived from UFs, countries
            // and buyer presence.
            if (!nf.IndicaOperacaoInterestadual.HasValue)
            {
                if (nf.ParamIdUfEmissor.HasValue)
                {
                    // When an issuer UF exists it is compared first. An "EX" UF on either side
                    // means abroad, and the operation is then not interstate.
                    if (nf.ParamIdUfEmissor != nf.ParamIdUfTerceiro && nf.EmissorEndSiglaUf != "EX" && nf.TerceiroEndSiglaUF != "EX")
                    {
                        // Different UFs still count as not interstate when the countries differ
                        // and buyer presence is neither 1 nor 5. For example, a different country
                        // with presence 2 gives false, while the same country with presence 2
                        // gives true.
                        bool exteriorNaoPresencial = nf.ParamIdPaisFilial != nf.ParamIdPaisTerceiro && nf.LxPresencaComprador != 1 && nf.LxPresencaComprador != 5;
                        nf.IndicaOperacaoInterestadual = !exteriorNaoPresencial;
                    }
                    else
                    {
                        nf.IndicaOperacaoInterestadual = false;
                    }

                    // Second chance for issuer-based notes: even when issuer and third party share
                    // a UF, a branch UF that differs from the third party's (neither abroad) marks
                    // the note interstate.
                    if (nf.IndicaOperacaoInterestadual == false && nf.ParamIdUfFilial != nf.ParamIdUfTerceiro && nf.FilialEndSiglaUf != "EX" && nf.TerceiroEndSiglaUF != "EX")
                        nf.IndicaOperacaoInterestadual = true;
                }
                else
                {
                    // Without an issuer UF, the branch UF is compared with the third party's using
                    // the same abroad and presence rules.
                    if (nf.ParamIdUfFilial != nf.ParamIdUfTerceiro && nf.FilialEndSiglaUf != "EX" && nf.TerceiroEndSiglaUF != "EX")
                    {
                        bool exteriorNaoPresencial = nf.ParamIdPaisFilial != nf.ParamIdPaisTerceiro && nf.LxPresencaComprador != 1 && nf.LxPresencaComprador != 5;
                        nf.IndicaOperacaoInterestadual = !exteriorNaoPresencial;
                    }
                    else
                    {
                        nf.IndicaOperacaoInterestadual = false;
                    }
                }
            }

            // Candidate rules are loaded once for the whole note; each item then filters this
            // shared list instead of querying again.
            IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regrasNota = BuscaRegrasDeImpostosNota(nf);
            IList<ItemImposto> impostosItem = null;
            List<CriticaImposto> criticas = MontaCritica();
            // Distinct tax-classification and CEST ids of all items, so the related rows can be
            // fetched in one query each.
            List<int> idsClassifFiscal = nf.ItemNF_LISTA.Where(f => f.ParamIdClassifFiscal.HasValue).GroupBy(f => f.ParamIdClassifFiscal).Select(f => f.Key.Value).ToList();
            List<int> idsCest = nf.ItemNF_LISTA.Where(f => f.ParamIdCest.HasValue).GroupBy(f => f.ParamIdCest).Select(f => f.Key.Value).ToList();
            List<LCF_CLASSIFICACAO_FISCAL> classificacoesFiscais = repImposto.GetClassificacoesFiscais(idsClassifFiscal);
            List<LCF_COD_ESPECIFICADOR_ST> codigosEspecificadoresSt = repImposto.GetCodEspecificadorSt(idsCest);
            List<LCF_ICMS_INTERESTADUAL> icmsInterestadual = null;
            // The CBS/IBS rate row and the IPI rates are loaded once here and reused for every
            // rule of every item.
            LCF_RT_ALIQ_UF aliquotaRtUf = ObterValorTabelaAuxiliarCbsIbs(nf);
            IList<LCF_NCM_IPI> aliquotasIpi = ObterAliquotasIpiTabelaAuxiliar(idsClassifFiscal, nf.DataEmissao);

            // For in-person sales, including in-person outside the establishment, the branch UF is
            // used as destination (or origin for ParamNFEntradaSaida 0). This makes the interstate
            // lookup a same-UF pair.
            bool operacaoPresencial = nf.LxPresencaComprador == Convert.ToByte(LX_INDICADOR_PRESENCA.OperacaoPresencial.Value)
                || nf.LxPresencaComprador == Convert.ToByte(LX_INDICADOR_PRESENCA.OperacaoPresencialForaEstabelecimento.Value);

            // The interstate table is fetched only if some rule is tax 10 with a listed CST and
            // the needed UFs are known. Otherwise it stays null, and every rule later keeps its
            // own rate.
            if (nf.ParamNFEntradaSaida == 1)
            {
                // With ParamNFEntradaSaida 1, the branch UF is the origin and the third party UF
                // the destination, unless the sale is in-person.
                if (regrasNota.Any(w => w.LCF_IMPOSTO_REGRA.ID_IMPOSTO == 10 && lIdImpCSTParaICMSInterestadual.Contains(w.LCF_IMPOSTO_REGRA.ID_IMPOSTO_CST))
                    && nf.ParamIdUfFilial.HasValue && nf.ParamIdUfTerceiro.HasValue)
                {
                    short ufOrigem = (short)nf.ParamIdUfFilial.Value;
                    short ufDestino = operacaoPresencial ? (short)nf.ParamIdUfFilial.Value : (short)nf.ParamIdUfTerceiro.Value;
                    icmsInterestadual = repImposto.GetListIcmsInterestadualVigente(ufOrigem, ufDestino, nf.DataEmissao);
                    if (ufOrigem == ufDestino && nf.IndicaNotaComplementar == true)
                        complementarMesmaUf = true;
                }
            }
            else if (nf.ParamNFEntradaSaida == 0)
            {
                // With ParamNFEntradaSaida 0, the issuer UF is the origin and the branch UF the
                // destination. The next branch falls back to branch-to-third-party when no issuer
                // UF is set.
                if (regrasNota.Any(w => w.LCF_IMPOSTO_REGRA.ID_IMPOSTO == 10 && lIdImpCSTParaICMSInterestadual.Contains(w.LCF_IMPOSTO_REGRA.ID_IMPOSTO_CST))
                    && nf.ParamIdUfFilial.HasValue && nf.ParamIdUfEmissor.HasValue)
                {
                    short ufOrigem = operacaoPresencial ? (short)nf.ParamIdUfFilial.Value : (short)nf.ParamIdUfEmissor.Value;
                    short ufDestino = (short)nf.ParamIdUfFilial.Value;
                    icmsInterestadual = repImposto.GetListIcmsInterestadualVigente(ufOrigem, ufDestino, nf.DataEmissao);
                    if (ufDestino == ufOrigem && nf.IndicaNotaComplementar == true)
                        complementarMesmaUf = true;
                }
                else if (regrasNota.Any(w => w.LCF_IMPOSTO_REGRA.ID_IMPOSTO == 10 && lIdImpCSTParaICMSInterestadual.Contains(w.LCF_IMPOSTO_REGRA.ID_IMPOSTO_CST))
                    && nf.ParamIdUfFilial.HasValue && nf.ParamIdUfTerceiro.HasValue)
                {
                    short ufOrigem = (short)nf.ParamIdUfFilial.Value;
                    short ufDestino = operacaoPresencial ? (short)nf.ParamIdUfFilial.Value : (short)nf.ParamIdUfTerceiro.Value;
                    icmsInterestadual = repImposto.GetListIcmsInterestadualVigente(ufOrigem, ufDestino, nf.DataEmissao);
                    if (ufOrigem == ufDestino && nf.IndicaNotaComplementar == true)
                        complementarMesmaUf = true;
                }
            }

            foreach (ItemNF item in nf.ItemNF_LISTA)
            {
                // Snapshot of the item's other expenses taken before the rule loop. Re-adding the
                // increment for each rule then sets the same total instead of stacking it.
                decimal? valorOutrasDespesas = item.ValorOutrasDespesas ?? 0;

                // A positive total on any item of a complementary note enables calculation for
                // this item and all items after it.
                if (nf.IndicaNotaComplementar == true && item.ValorTotal.HasValue && item.ValorTotal > 0)
                    possuiValorComplementar = true;

                IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regrasItem = null;
                // Holds the taxes already computed for this item; the calculator and later rules
                // of the same item read from it.
                impostosItem = new List<ItemImposto>();

                // A complementary note that already carries taxes reloads exactly those rules by
                // id. It skips the filter chain, its critiques and the one-rule-per-tax selection,
                // and only reapplies NCM and CEST specificity.
                if (nf.IndicaNotaComplementar == true && item.ItemImposto_LISTA != null && item.ItemImposto_LISTA.Count() > 0)
                {
                    List<long> idsItemImposto = item.ItemImposto_LISTA.Select(f => f.IdItemImposto).ToList();
                    regrasItem = repImposto.GetRegrasImpostoByIdImpostoRegra(idsItemImposto);
                    regrasItem = AplicaNCMEspecifica(regrasItem, item.CodNcm, item.ParamIdClassifFiscal);
                    regrasItem = AplicaCESTEspecifica(regrasItem, item.CEST, item.ParamIdCest);
                }
                else
                {
                    // Filter chain: each stage narrows the rules by one attribute. A rule with a
                    // null value for that attribute matches any item. The first stage that leaves
                    // nothing records critique 1 to 8 for the item and stops the chain.
                    regrasItem = regrasNota.Where(f => f.ID_OPERACAO_VALIDA == item.ParamIdOperacao).ToList();
                    if (regrasItem.Count == 0)
                    {
                        // This assumes MontaCritica provides an entry for each id used in the
                        // chain; FirstOrDefault would otherwise give null here.
                        CriticaImposto criticaOperacao = criticas.FirstOrDefault(w => w.IdCritica == 1);
                        criticaOperacao.Detalhe += FormataCriticaImposto(item, criticaOperacao.Detalhe, string.Empty);
                    }
                    else
                    {
                        regrasItem = regrasItem.Where(f => f.ID_FINALIDADE_OPERACAO_VALIDA == item.ParamIdFinalidade || !f.ID_FINALIDADE_OPERACAO_VALIDA.HasValue).ToList();
                        if (regrasItem.Count == 0)
                        {
                            CriticaImposto criticaFinalidade = criticas.FirstOrDefault(w => w.IdCritica == 2);
                            criticaFinalidade.Detalhe += FormataCriticaImposto(item, criticaFinalidade.Detalhe, string.Empty);
                        }
                        else
                        {
                            regrasItem = regrasItem.Where(w => w.LCF_IMPOSTO_REGRA.ID_FINALIDADE_ITEM_FISCAL == item.ParamIdFinalidadeItemFiscal || !w.LCF_IMPOSTO_REGRA.ID_FINALIDADE_ITEM_FISCAL.HasValue).ToList();
                            if (regrasItem.Count == 0)
                            {
                                CriticaImposto criticaFinalidadeItemFiscal = criticas.FirstOrDefault(w => w.IdCritica == 3);
                                criticaFinalidadeItemFiscal.Detalhe += FormataCriticaImposto(item, criticaFinalidadeItemFiscal.Detalhe, "");
                            }
                            else
                            {
                                regrasItem = regrasItem.Where(w => w.LCF_IMPOSTO_REGRA.ID_ORIGEM_MERCADORIA == item.ParamIdOrigemMercadoria || !w.LCF_IMPOSTO_REGRA.ID_ORIGEM_MERCADORIA.HasValue).ToList();
                                if (regrasItem.Count == 0)
                                {
                                    CriticaImposto criticaOrigem = criticas.FirstOrDefault(w => w.IdCritica == 4);
                                    criticaOrigem.Detalhe += FormataCriticaImposto(item, criticaOrigem.Detalhe, "");
                                }
                                else
                                {
                                    regrasItem = regrasItem.Where(w => w.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PRD == item.ParamIdAgrupadorPRD || !w.LCF_IMPOSTO_REGRA.ID_AGRUPADOR_REGRA_PRD.HasValue).ToList();
                                    if (regrasItem.Count == 0)
                                    {
                                        CriticaImposto criticaAgrupador = criticas.FirstOrDefault(w => w.IdCritica == 5);
                                        criticaAgrupador.Detalhe += FormataCriticaImposto(item, criticaAgrupador.Detalhe, "");
                                    }
                                    else
                                    {
                                        regrasItem = AplicaNCMEspecifica(regrasItem, item.CodNcm, item.ParamIdClassifFiscal);
                                        regrasItem = AplicaCESTEspecifica(regrasItem, item.CEST, item.ParamIdCest);
                                        if (regrasItem.Count == 0)
                                        {
                                            CriticaImposto criticaClassifFiscal = criticas.FirstOrDefault(w => w.IdCritica == 6);
                                            criticaClassifFiscal.Detalhe += FormataCriticaImposto(item, criticaClassifFiscal.Detalhe, "");
                                        }
                                        else
                                        {
                                            // Rules dropped by the consumer-final match are kept
                                            // aside so they can fill gaps for final-consumer
                                            // items.
                                            IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regrasAnteriores = regrasItem;
                                            regrasItem = regrasItem.Where(w => w.LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL == item.ParamIndicaConsumoFinal).ToList();
                                            List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regrasOutroConsumo = regrasAnteriores.Except(regrasItem).ToList();

                                            // For a final-consumer item, a non-final rule is added
                                            // back only for taxes that have no final-consumer
                                            // rule. For example, with rules tax 10 final, tax 10
                                            // non-final and tax 20 non-final, it keeps 10 final
                                            // and 20 non-final. A non-final item keeps only
                                            // non-final rules.
                                            if (item.ParamIndicaConsumoFinal)
                                            {
                                                List<short> impostosConsumoFinal = regrasItem.Where(w => w.LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL).Select(s => s.LCF_IMPOSTO_REGRA.ID_IMPOSTO).Distinct().ToList();
                                                regrasItem = regrasItem.Union(regrasOutroConsumo.Where(w => !impostosConsumoFinal.Contains(w.LCF_IMPOSTO_REGRA.ID_IMPOSTO))).ToList();
                                                List<short> impostosPartilha = new List<short> { 13, 14, 17, 8 };
                                                // On a same-UF complementary note, the rules for
                                                // taxes 13, 14, 17 and 8 are removed before the
                                                // empty check, so removing them all raises critique
                                                // 7.
                                                if (complementarMesmaUf)
                                                    regrasItem = regrasItem.Except(regrasItem.Where(w => impostosPartilha.Contains(w.LCF_IMPOSTO_REGRA.ID_IMPOSTO))).ToList();
                                            }

                                            if (regrasItem.Count == 0)
                                            {
                                                CriticaImposto criticaConsumoFinal = criticas.FirstOrDefault(w => w.IdCritica == 7);
                                                criticaConsumoFinal.Detalhe += FormataCriticaImposto(item, criticaConsumoFinal.Detalhe, "");
                                            }
                                            else
                                            {
                                                // The last stage narrows by branch, third party and
                                                // fiscal item. Running out here gives critique 8.
                                                regrasItem = AplicaRegraEspecifica(regrasItem, idFilial, idTerceiro, item.IdItemFiscal, item.ExIdItemFiscal);
                                                if (regrasItem.Count == 0)
                                                {
                                                    CriticaImposto criticaRegraEspecifica = criticas.FirstOrDefault(w => w.IdCritica == 8);
                                                    criticaRegraEspecifica.Detalhe += FormataCriticaImposto(item, criticaRegraEspecifica.Detalhe, "");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // This also runs when the chain stopped early; the empty rule list then gives
                    // an empty selection and the item gets no taxes.
                    List<int> idsFornecedores = new List<int>();
                    // Supplier-bound rules apply only when the item's SKU is linked to that
                    // supplier. Without a SKU or a matching link, the filter below empties this
                    // list.
                    List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regrasFornecedor = regrasItem.Where(f => f.LCF_IMPOSTO_REGRA_LOCAL != null && f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR.HasValue).ToList();
                    if (item.ExIdSku.HasValue && regrasFornecedor.Count > 0)
                        idsFornecedores = contextoOperacional.PRD_SKU_FORNECEDOR.Where(f => f.ID_SKU == item.ExIdSku).Select(f => f.ID_FORNECEDOR).ToList();
                    regrasFornecedor = regrasFornecedor.Where(f => idsFornecedores.Contains(f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR.Value)).ToList();

                    List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regrasSelecionadas = new List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs>();
                    // For each tax with a matching supplier rule, the highest overall score wins.
                    // These winners take precedence over the general rules of the same tax.
                    foreach (IGrouping<short, LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> grupoImposto in regrasFornecedor.GroupBy(f => f.LCF_IMPOSTO_REGRA.ID_IMPOSTO))
                    {
                        LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs melhorRegra = regrasFornecedor.Where(f => f.LCF_IMPOSTO_REGRA.ID_IMPOSTO == grupoImposto.Key).OrderByDescending(f => f.PONTUACAO_GERAL).FirstOrDefault();
                        regrasSelecionadas.Add(melhorRegra);
                    }

                    // Supplier-bound rules are removed from the general pool so that an unmatched
                    // supplier rule can't be picked below.
                    regrasItem = regrasItem.Where(f => f.LCF_IMPOSTO_REGRA_LOCAL == null || !f.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_PFJ_FORNECEDOR.HasValue).ToList();
                    if (regrasItem.Count > 0)
                        regrasItem = ValidaRegraComOperacaoPrincipal(regrasItem);

                    foreach (IGrouping<short, LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> grupoImposto in regrasItem.GroupBy(f => f.LCF_IMPOSTO_REGRA.ID_IMPOSTO))
                    {
                        // Taxes already settled by a supplier rule are skipped. Every other tax
                        // takes its highest-scoring general rule, so the result has at most one
                        // rule per tax.
                        if (regrasSelecionadas.Count(f => f.LCF_IMPOSTO_REGRA.ID_IMPOSTO == grupoImposto.Key) == 0)
                        {
                            LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs melhorRegra = regrasItem.Where(f => f.LCF_IMPOSTO_REGRA.ID_IMPOSTO == grupoImposto.Key).OrderByDescending(f => f.PONTUACAO_GERAL).FirstOrDefault();
                            regrasSelecionadas.Add(melhorRegra);
                        }
                    }

                    regrasItem = regrasSelecionadas;
                }

                ItemImposto imp = null;
                if (regrasItem != null && regrasItem.Count() > 0)
                {
                    decimal? valorImposto10 = 0;
                    decimal? valorImposto18 = 0;
                    // Sorting by calculation order matters: the calculator receives the taxes
                    // built so far, and the code 11/15 and tax 8/17 steps read values that earlier
                    // rules must already have produced.
                    List<LCF_IMPOSTO_REGRA> regrasOrdenadas = regrasItem.OrderBy(o => o.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.ORDEM_CALCULO_IMPOSTO).Select(f => f.LCF_IMPOSTO_REGRA).ToList();
                    // Both the main and the regular classification ids are gathered so that all of
                    // the item's classifications come from one query.
                    List<int> idsClassTrib = regrasOrdenadas.Where(w => w.ID_CLASS_TRIB.HasValue).Select(s => s.ID_CLASS_TRIB.Value).ToList();
                    List<int> idsClassTribRegular = regrasOrdenadas.Where(w => w.ID_CLASS_TRIB_REGULAR.HasValue).Select(s => s.ID_CLASS_TRIB_REGULAR.Value).ToList();
                    idsClassTrib.AddRange(idsClassTribRegular);
                    List<CLASSIFICACAO_TRIBUTARIA> classificacoesTributarias = repImposto.GetClassificacoesTributarias(idsClassTrib);

                    foreach (LCF_IMPOSTO_REGRA regra in regrasOrdenadas)
                    {
                        // One rule without a formula aborts the whole note: the message is stored
                        // on the note and thrown, and no critiques are reported.
                        if (regra.LCF_FORMULA == null)
                        {
                            string mensagemFormula = "Não foi encontrada formula para a regra " + regra.ID_IMPOSTO_REGRA.ToString() + " de calculo do Imposto!";
                            nf.MensagemLog = mensagemFormula;
                            throw new BusinessModelException(mensagemFormula);
                        }

                        imp = new ItemImposto();
                        imp.ItemNF = item;
                        // On a complementary note with existing taxes, the existing entry whose id
                        // equals the rule id is reused. The assignments below overwrite most of
                        // its fields but can keep its CST.
                        if (nf.IndicaNotaComplementar == true && item.ItemImposto_LISTA != null && item.ItemImposto_LISTA.Count() > 0)
                        {
                            imp = item.ItemImposto_LISTA.FirstOrDefault(f => f.IdItemImposto == regra.ID_IMPOSTO_REGRA);
                            imp.ItemNF = item;
                        }

                        // Taxes 15, 20 and 25 are always marked as aggregated; taxes 21 and 100
                        // are marked only on XML version 4.
                        imp.IndicaImpostoAgregado = regra.ID_IMPOSTO == 15
                            || regra.ID_IMPOSTO == 20
                            || regra.ID_IMPOSTO == 25
                            || (regra.ID_IMPOSTO == 21 && nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value)
                            || (regra.ID_IMPOSTO == 100 && nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value);

                        CLASSIFICACAO_TRIBUTARIA classificacaoTributaria = classificacoesTributarias.FirstOrDefault(w => w.ID_CLASS_TRIB == regra.ID_CLASS_TRIB);
                        CLASSIFICACAO_TRIBUTARIA classificacaoTributariaRegular = classificacoesTributarias.FirstOrDefault(w => w.ID_CLASS_TRIB == regra.ID_CLASS_TRIB_REGULAR);

                        imp.IdItemImposto = regra.ID_IMPOSTO_REGRA;
                        // COD_IMPOSTO must be numeric, because Convert.ToInt32 throws
                        // FormatException otherwise; an empty code gives 0. The switch below works
                        // on this code, not on the tax id.
                        imp.CodImposto = !string.IsNullOrEmpty(regra.LCF_IMPOSTO.COD_IMPOSTO) ? Convert.ToInt32(regra.LCF_IMPOSTO.COD_IMPOSTO) : 0;
                        imp.IdImposto = regra.LCF_IMPOSTO != null ? regra.LCF_IMPOSTO.ID_IMPOSTO : (short)0;
                        imp.ClasseEnquadramento = null;
                        imp.CnpjProdutor = null;
                        imp.CodEnquadramentoLegal = null;
                        if (regra.ID_IMPOSTO == 20 && regra.LCF_ENQUADRAMENTO_LEGAL != null)
                            imp.CodEnquadramentoLegal = regra.LCF_ENQUADRAMENTO_LEGAL.COD_ENQUADRAMENTO_LEGAL;
                        imp.CodigoSelo = null;
                        // A complementary note keeps a CST its reused entry already has; otherwise
                        // the rule's CST is used. A new entry starts empty, so it gets the rule's
                        // CST.
                        imp.CodSituacaoTributaria = nf.IndicaNotaComplementar == true && !string.IsNullOrEmpty(imp.CodSituacaoTributaria)
                            ? imp.CodSituacaoTributaria
                            : !string.IsNullOrEmpty(regra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA) ? regra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA : null;
                        // When a kept complementary CST differs from the rule's CST, the
                        // description is blanked, so the rule's text can't describe a different
                        // CST.
                        imp.SituacaoTributaria = nf.IndicaNotaComplementar == true && !string.IsNullOrEmpty(imp.CodSituacaoTributaria) && regra.LCF_IMPOSTO_CST != null && regra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA != imp.CodSituacaoTributaria
                            ? string.Empty
                            : !string.IsNullOrEmpty(regra.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA) ? regra.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA : null;
                        imp.CodImpostoXML = !string.IsNullOrEmpty(regra.LCF_IMPOSTO.COD_IMPOSTO_XML) ? regra.LCF_IMPOSTO.COD_IMPOSTO_XML : null;
                        imp.DescImposto = !string.IsNullOrEmpty(regra.LCF_IMPOSTO.DESC_IMPOSTO) ? regra.LCF_IMPOSTO.DESC_IMPOSTO : null;
                        imp.CodModalidadeBase = !string.IsNullOrEmpty(regra.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE) ? regra.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE : null;
                        imp.NomeTecnico = !string.IsNullOrEmpty(regra.LCF_IMPOSTO.NOME_TECNICO) ? regra.LCF_IMPOSTO.NOME_TECNICO : null;
                        imp.SiglaUF = null;
                        imp.PorcMva = regra.PORC_MARGEM_AGREGADA;
                        imp.PorcReducaoBase = regra.PORC_REDUCAO_BASE;
                        imp.PorcDiferimento = regra.PORC_DIFERIMENTO;
                        imp.QtdeSelo = null;
                        imp.CodMotivoDesoneracao = regra.LCF_MOTIVO_DESONERACAO != null ? regra.LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO : null;
                        imp.OrdemCalculoImposto = regra.LCF_IMPOSTO.ORDEM_CALCULO_IMPOSTO;
                        imp.TagXml = !string.IsNullOrEmpty(regra.LCF_IMPOSTO_CST.TAG_XML) ? regra.LCF_IMPOSTO_CST.TAG_XML : null;
                        imp.DescImpostoRegra = regra.DESC_IMPOSTO_REGRA;
                        // The classification, regular CST and regular reduction are copied for the
                        // CBS/IBS steps. A missing classification yields null codes and a false
                        // reversal flag.
                        imp.CodClassTrib = classificacaoTributaria?.COD_CLASS_TRIB;
                        imp.PorcReducaoIBSCBS = regra.PORC_REDUCAO_ALIQUOTA;
                        imp.CodSituacaoTributariaRegular = regra.LCF_IMPOSTO_CST_REGULAR?.COD_SITUACAO_TRIBUTARIA;
                        imp.CodClassTribRegular = classificacaoTributariaRegular?.COD_CLASS_TRIB;
                        imp.PorcReducaoIBSCBSRegular = regra.PORC_REDUCAO_ALIQUOTA_REGULAR;
                        imp.IndicaGrupoEstornoCred = classificacaoTributaria?.INDICA_GRUPO_ESTORNO_CRED ?? false;

                        // Regular notes are always calculated. Complementary and import notes are
                        // calculated only once the note's positive-total flag has been set;
                        // otherwise the entry keeps its data and, for import notes, takes values
                        // from the addition below.
                        bool calculaImposto = (nf.IndicaNotaComplementar != true && nf.IndicaNotaImportacao != true) || possuiValorComplementar;
                        if (calculaImposto)
                        {
                            enumCSTIBSCBS cstImpostoAliqReduzida;
                            enumCSTIBSCBS cstImpostoAliqReduzidaRegular;

                            // Without interstate rows, the rule's own rate is used as is. With
                            // them, the operation and destination rows are chosen below using the
                            // same UF pairing that fetched them.
                            if (icmsInterestadual != null && icmsInterestadual.Count() > 0)
                            {
                                LCF_ICMS_INTERESTADUAL icmsInterestadualOperacao = null;
                                LCF_ICMS_INTERESTADUAL icmsInterestadualDestino = null;

                                if (nf.ParamNFEntradaSaida == 1)
                                {
                                    // FirstOrDefault leaves a row null when the fetched list has
                                    // no such UF pair. The rate branches below then fall back to
                                    // 0.
                                    icmsInterestadualOperacao = icmsInterestadual.FirstOrDefault(w => w.ID_UF_ORIGEM == nf.ParamIdUfFilial
                                        && w.ID_UF_DESTINO == (operacaoPresencial ? (short)nf.ParamIdUfFilial.Value : (short)nf.ParamIdUfTerceiro.Value));
                                    icmsInterestadualDestino = icmsInterestadual.FirstOrDefault(w => w.ID_UF_ORIGEM == nf.ParamIdUfTerceiro
                                        && w.ID_UF_DESTINO == (operacaoPresencial ? (short)nf.ParamIdUfFilial.Value : (short)nf.ParamIdUfTerceiro.Value));
                                }
                                else if (nf.ParamNFEntradaSaida == 0)
                                {
                                    if (nf.ParamIdUfEmissor.HasValue)
                                    {
                                        icmsInterestadualOperacao = icmsInterestadual.FirstOrDefault(w => w.ID_UF_ORIGEM == (operacaoPresencial ? (short)nf.ParamIdUfFilial.Value : (short)nf.ParamIdUfEmissor.Value)
                                            && w.ID_UF_DESTINO == nf.ParamIdUfFilial);
                                        icmsInterestadualDestino = icmsInterestadual.FirstOrDefault(w => w.ID_UF_ORIGEM == (operacaoPresencial ? (short)nf.ParamIdUfFilial.Value : (short)nf.ParamIdUfEmissor.Value)
                                            && w.ID_UF_DESTINO == nf.ParamIdUfTerceiro);
                                    }
                                    else
                                    {
                                        icmsInterestadualOperacao = icmsInterestadual.FirstOrDefault(w => w.ID_UF_ORIGEM == nf.ParamIdUfFilial
                                            && w.ID_UF_DESTINO == (operacaoPresencial ? (short)nf.ParamIdUfFilial.Value : (short)nf.ParamIdUfTerceiro.Value));
                                        icmsInterestadualDestino = icmsInterestadual.FirstOrDefault(w => w.ID_UF_ORIGEM == nf.ParamIdUfTerceiro
                                            && w.ID_UF_DESTINO == (operacaoPresencial ? (short)nf.ParamIdUfFilial.Value : (short)nf.ParamIdUfTerceiro.Value));
                                    }
                                }

                                bool mercadoriaImportada = item.ParamIdOrigemMercadoria.HasValue && origensMercadoriaImportada.Contains(item.ParamIdOrigemMercadoria.Value);

                                // For tax 10 with a zero rate and a listed CST, the rate is taken
                                // from the operation row. Imported goods use the imported-goods
                                // column.
                                if (regra.ID_IMPOSTO == 10 && regra.ALIQUOTA_IMPOSTO == 0 && lIdImpCSTParaICMSInterestadual.Contains(regra.ID_IMPOSTO_CST))
                                {
                                    imp.Aliquota = mercadoriaImportada
                                        ? (icmsInterestadualOperacao != null ? icmsInterestadualOperacao.ALIQUOTA_ICMS_INTERESTADUAL_IMP : 0)
                                        : (icmsInterestadualOperacao != null ? icmsInterestadualOperacao.ALIQUOTA_ICMS_INTERESTADUAL : 0);
                                }
                                else if (regra.ID_IMPOSTO == 17 && regra.ALIQUOTA_IMPOSTO == 0)
                                {
                                    imp.Aliquota = icmsInterestadualDestino != null && icmsInterestadualOperacao != null
                                        ? icmsInterestadualDestino.ALIQUOTA_ICMS_INTERESTADUAL - (mercadoriaImportada ? icmsInterestadualOperacao.ALIQUOTA_ICMS_INTERESTADUAL_IMP : icmsInterestadualOperacao.ALIQUOTA_ICMS_INTERESTADUAL)
                                        : 0;
                                }
                                else
                                {
                                    imp.Aliquota = regra.ALIQUOTA_IMPOSTO;
                                }

                                // A negative difference, such as a destination rate below the
                                // operation rate, is clamped to 0.
                                if (imp.Aliquota < 0)
                                    imp.Aliquota = 0;
                            }
                            else
                            {
                                imp.Aliquota = regra.ALIQUOTA_IMPOSTO;
                            }

                            // The benefit code is written onto the item rather than the tax, so it
                            // is shared by all the item's taxes; the last code-10 rule with a code
                            // wins.
                            if (imp.CodImposto == 10 && !ObjectExtension.IsNullOrEmpty(regra.LCF_CODIGO_BENEFICIO_FISCAL))
                                imp.ItemNF.CodigoBeneficioFiscalUF = regra.LCF_CODIGO_BENEFICIO_FISCAL?.COD_BENEFICIO_FISCAL;

                            ICalcula calculadora = FactoryCalculadora.GerarCalculo();
                            ItemImposto resultadoCalculo;

                            // When ParamNFEntradaSaida is 0 and LxOrigemNf is 1, a positive
                            // increment is folded into other expenses. With expenses 10 and
                            // increment 5, each rule sets 15, because the sum starts from the
                            // snapshot taken before the rule loop.
                            if (nf.ParamNFEntradaSaida == 0 && imp.ItemNF != null && imp.ItemNF.ValorAcrescimo.HasValue && nf.LxOrigemNf == 1)
                            {
                                if (imp.ItemNF.ValorAcrescimo > 0)
                                {
                                    decimal? valorAcrescimo = imp.ItemNF.ValorAcrescimo ?? 0;
                                    item.ValorOutrasDespesas = valorOutrasDespesas + valorAcrescimo;
                                }
                            }

                            // The auxiliary-table updates run after the interstate rate is chosen
                            // and before the CBS/IBS reduction, so any rate they leave on the tax
                            // is the one the reduction scales.
                            AtualizarAliquotaRtIbsCbs(nf, imp, regra, aliquotaRtUf, cstsTabelaAuxiliarIbsCbs);
                            AtualizarAliquotaIpiTabelaAuxiliar(item, imp, regra, aliquotasIpi, cstsTabelaAuxiliarIpi);

                            // An empty or unparsable CST becomes CSTNull, which excludes the tax
                            // from the reduced-rate step below.
                            if (!Enum.TryParse(imp.CodSituacaoTributaria, out cstImpostoAliqReduzida))
                                cstImpostoAliqReduzida = enumCSTIBSCBS.CSTNull;

                            // A parsable regular CST also fixes the regular rate: the rule's
                            // regular rate, or the current rate when the rule leaves it empty.
                            // CSTNull here skips the regular calculation below.
                            if (!Enum.TryParse(imp.CodSituacaoTributariaRegular, out cstImpostoAliqReduzidaRegular))
                                cstImpostoAliqReduzidaRegular = enumCSTIBSCBS.CSTNull;
                            else
                                imp.AliquotaRegular = ObjectExtension.IsNullOrEmpty(regra.ALIQUOTA_IMPOSTO_REGULAR) ? imp.Aliquota : regra.ALIQUOTA_IMPOSTO_REGULAR;

                            // For the listed taxes, the unreduced rate is kept and a listed CST
                            // scales the rate by the reduction percent. For example, rate 10 with
                            // reduction 60 gives 10 × 0.4 = 4. The regular rate is scaled the same
                            // way by its own percent.
                            if (_listaImpostosAliqReduzidaRT.Any(f => (short)f == regra.ID_IMPOSTO))
                            {
                                imp.AliquotaOrigIBSCBS = imp.Aliquota;
                                if (_listaCSTsAliqReduzidaRT.Any(f => f == cstImpostoAliqReduzida))
                                    imp.Aliquota = imp.Aliquota * (1 - imp.PorcReducaoIBSCBS / 100);
                                if (_listaCSTsAliqReduzidaRT.Any(f => f == cstImpostoAliqReduzidaRegular))
                                    imp.AliquotaRegular = imp.AliquotaRegular * (1 - imp.PorcReducaoIBSCBSRegular / 100);
                            }

                            // The formula steps are ordered by ORDEM only when at least one step
                            // has a value; in that case steps without ORDEM sort first. Otherwise
                            // the stored order is kept.
                            List<LCF_FORMULA_ITEM> itensFormula = regra.LCF_FORMULA.LCF_FORMULA_ITEM_LISTA.Where(w => w.ORDEM.HasValue).Count() > 0
                                ? regra.LCF_FORMULA.LCF_FORMULA_ITEM_LISTA.OrderBy(o => o.ORDEM).ToList()
                                : regra.LCF_FORMULA.LCF_FORMULA_ITEM_LISTA.ToList();

                            // With a regular CST, a copy of the tax is calculated at the regular
                            // rate with no base reduction, and only its base is kept. The main
                            // rate is then zeroed, so the main calculation below gives a base with
                            // a zero rate.
                            if (cstImpostoAliqReduzidaRegular != enumCSTIBSCBS.CSTNull)
                            {
                                ItemImposto impostoRegular = new ItemImposto
                                {
                                    Aliquota = imp.AliquotaRegular,
                                    ClasseEnquadramento = imp.ClasseEnquadramento,
                                    CnpjProdutor = imp.CnpjProdutor,
                                    CodClassTrib = imp.CodClassTrib,
                                    CodClassTribRegular = imp.CodClassTribRegular,
                                    CodEnquadramentoLegal = imp.CodEnquadramentoLegal,
                                    CodImposto = imp.CodImposto,
                                    CodImpostoXML = imp.CodImpostoXML,
                                    CodModalidadeBase = imp.CodModalidadeBase,
                                    CodMotivoDesoneracao = imp.CodMotivoDesoneracao,
                                    CodSituacaoTributaria = imp.CodSituacaoTributaria,
                                    CodSituacaoTributariaRegular = imp.CodSituacaoTributariaRegular,
                                    CodigoSelo = imp.CodigoSelo,
                                    DescImposto = imp.DescImposto,
                                    DescImpostoRegra = imp.DescImpostoRegra,
                                    IdImposto = imp.IdImposto,
                                    IdItemImposto = imp.IdItemImposto,
                                    IndicaImpostoAgregado = imp.IndicaImpostoAgregado,
                                    ItemNF = imp.ItemNF,
                                    NomeTecnico = imp.NomeTecnico,
                                    OrdemCalculoImposto = imp.OrdemCalculoImposto,
                                    PorcDiferimento = imp.PorcDiferimento,
                                    PorcMva = imp.PorcMva,
                                    PorcReducaoBase = 0,
                                    PorcReducaoIBSCBS = imp.PorcReducaoIBSCBS,
                                    PorcReducaoIBSCBSRegular = imp.PorcReducaoIBSCBSRegular,
                                    QtdeSelo = imp.QtdeSelo,
                                    SiglaUF = imp.SiglaUF,
                                    SituacaoTributaria = imp.SituacaoTributaria,
                                    TagXml = imp.TagXml
                                };
                                // The embedded-tax factor is 1 plus the rate over 100, so a 12%
                                // rate gives 1.12; it is null unless the rule's incidence is
                                // Desembutir.
                                decimal? fatorDesembutirRegular = regra.LX_INCIDENCIA != Convert.ToInt16(LX_INCIDENCIA.Desembutir.Value) ? null : 1 + impostoRegular.Aliquota / 100;
                                ItemImposto resultadoRegular = calculadora.Calcular(impostoRegular, itensFormula, impostosItem, fatorDesembutirRegular);
                                imp.BaseImpostoRegular = resultadoRegular.BaseImposto;
                                imp.Aliquota = 0;
                            }

                            if (cstImpostoAliqReduzidaRegular != enumCSTIBSCBS.CSTNull)
                            {
                                ItemImposto impostoRegular = new ItemImposto
                                {
                                    Aliquota = imp.AliquotaRegular,
                                    ClasseEnquadramento = imp.ClasseEnquadramento,
                                    CnpjProdutor = imp.CnpjProdutor,
                                    CodClassTrib = imp.CodClassTrib,
                                    CodClassTribRegular = imp.CodClassTribRegular,
                                    CodEnquadramentoLegal = imp.CodEnquadramentoLegal,
                                    CodImposto = imp.CodImposto,
                                    CodImpostoXML = imp.CodImpostoXML,
                                    CodModalidadeBase = imp.CodModalidadeBase,
                                    CodMotivoDesoneracao = imp.CodMotivoDesoneracao,
                                    CodSituacaoTributaria = imp.CodSituacaoTributaria,
                                    CodSituacaoTributariaRegular = imp.CodSituacaoTributariaRegular,
                                    CodigoSelo = imp.CodigoSelo,
                                    DescImposto = imp.DescImposto,
                                    DescImpostoRegra = imp.DescImpostoRegra,
                                    IdImposto = imp.IdImposto,
                                    IdItemImposto = imp.IdItemImposto,
                                    IndicaImpostoAgregado = imp.IndicaImpostoAgregado,
                                    ItemNF = imp.ItemNF,
                                    NomeTecnico = imp.NomeTecnico,
                                    OrdemCalculoImposto = imp.OrdemCalculoImposto,
                                    PorcDiferimento = imp.PorcDiferimento,
                                    PorcMva = imp.PorcMva,
                                    PorcReducaoBase = 0,
                                    PorcReducaoIBSCBS = imp.PorcReducaoIBSCBS,
                                    PorcReducaoIBSCBSRegular = imp.PorcReducaoIBSCBSRegular,
                                    QtdeSelo = imp.QtdeSelo,
                                    SiglaUF = imp.SiglaUF,
                                    SituacaoTributaria = imp.SituacaoTributaria,
                                    TagXml = imp.TagXml
                                };
                                decimal? fatorDesembutirRegular = regra.LX_INCIDENCIA != Convert.ToInt16(LX_INCIDENCIA.Desembutir.Value) ? null : 1 + impostoRegular.Aliquota / 100;
                                ItemImposto resultadoRegular = calculadora.Calcular(impostoRegular, itensFormula, impostosItem, fatorDesembutirRegular);
                                imp.BaseImpostoRegular = resultadoRegular.BaseImposto;
                                imp.Aliquota = 0;
                            }

                            // This factor uses the rate after any reduction and after a regular
                            // calculation zeroed it; a zero rate under Desembutir gives 1.
                            decimal? fatorDesembutir = regra.LX_INCIDENCIA != Convert.ToInt16(LX_INCIDENCIA.Desembutir.Value) ? null : 1 + imp.Aliquota / 100;
                            resultadoCalculo = calculadora.Calcular(imp, itensFormula, impostosItem, fatorDesembutir);
                            imp.BaseImposto = resultadoCalculo.BaseImposto;
                            // The fixed rate value comes straight from the rule, whatever the
                            // calculator returned.
                            imp.ValorAliquota = regra.VALOR_ALIQUOTA;

                            // The result is stored per code. Codes 9 and 100 leave the value
                            // untouched. Codes 10 and 18 only record their result in the item's
                            // running values. Code 11 takes the absolute difference from code 10,
                            // so 120 against 150 gives 30. Code 15 subtracts codes 10 and 18, so
                            // 200 − (120 + 50) gives 30, and a negative result becomes 0.
                            switch (imp.CodImposto)
                            {
                                case 9:
                                case 100:
                                    break;
                                case 10:
                                    valorImposto10 = resultadoCalculo.ValorImposto;
                                    break;
                                case 11:
                                    imp.ValorImposto = (valorImposto10 ?? 0) - resultadoCalculo.ValorImposto;
                                    if (imp.ValorImposto < 0)
                                        imp.ValorImposto = imp.ValorImposto * -1;
                                    break;
                                case 15:
                                    imp.ValorImposto = resultadoCalculo.ValorImposto - ((valorImposto10 ?? 0) + (valorImposto18 ?? 0));
                                    if (imp.ValorImposto < 0)
                                        imp.ValorImposto = 0;
                                    break;
                                case 18:
                                    valorImposto18 = resultadoCalculo.ValorImposto;
                                    break;
                                default:
                                    imp.ValorImposto = resultadoCalculo.ValorImposto;
                                    break;
                            }

                            // When the item has a tax 8 rule, tax 17 becomes tax 8's value minus
                            // tax 10's, so 180 − 120 gives 60 (negative becomes 0), with rate and
                            // base zeroed. Taxes 13 and 14 use tax 17's value as their base. These
                            // values come only from taxes already added, so the calculation order
                            // must put them first.
                            if (regrasOrdenadas.Any(w => w.ID_IMPOSTO == 8))
                            {
                                if (imp.CodImposto == 17)
                                {
                                    decimal valorImposto8 = impostosItem.Where(w => w.IdImposto == 8).Select(s => s.ValorImposto).FirstOrDefault() ?? 0;
                                    decimal valorIcms = impostosItem.Where(w => w.IdImposto == 10).Select(s => s.ValorImposto).FirstOrDefault() ?? 0;
                                    imp.ValorImposto = valorImposto8 - valorIcms;
                                    if (imp.ValorImposto < 0)
                                        imp.ValorImposto = 0;
                                    imp.Aliquota = 0;
                                    imp.ValorAliquota = 0;
                                    imp.BaseImposto = 0;
                                }
                                else if (imp.CodImposto == 13 || imp.CodImposto == 14)
                                {
                                    ItemImposto imposto17 = impostosItem.FirstOrDefault(w => w.CodImposto == 17);
                                    imp.BaseImposto = imposto17 != null ? imposto17.ValorImposto : 0;
                                }
                            }
                        }

                        // The CFOP step may return a different instance, so imp is reassigned
                        // before the remaining fields are set.
                        imp = DefineCfopObrigatorioRegra(imp, regra, nf.ParamIdUfTerceiro, nf.ParamIdUfFilial, nf.ParamIdPaisTerceiro, nf.ParamIdPaisFilial, nf.LxPresencaComprador);
                        imp.TextoLegalComplementarNF = regra.TEXTO_LEGAL_COMPLEMENTAR_NF;
                        // The tax id is reset from the rule itself, replacing the value derived
                        // from the linked tax record above.
                        imp.IdImposto = regra.ID_IMPOSTO;
                        imp.IndicaConsumoFinal = regra.INDICA_CONSUMO_FINAL;
                        imp.LxIncidencia = regra.LX_INCIDENCIA;
                        imp.IdFormula = regra.ID_FORMULA;

                        if (impostosCreditoPresumido.Contains(imp.IdImposto.Value))
                            imp.CodigoBeneficioFiscal = regra.LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL;

                        // On import notes, the first addition of the first import supplies rate,
                        // base, reduction and value for the matching tax. These replace anything
                        // calculated above.
                        if (nf.IndicaNotaImportacao == true && item.Importacao_LISTA != null && item.Importacao_LISTA.Count() > 0)
                        {
                            ImpAdicao adicao = item.Importacao_LISTA.FirstOrDefault().ImpAdicao_LISTA.FirstOrDefault();
                            ImpAdicaoImpostoItem impostoAdicao = adicao.ImpAdicaoImpostoItem_LISTA.Where(w => w.IdImposto == imp.IdImposto).ToList().FirstOrDefault();
                            if (impostoAdicao != null)
                            {
                                imp.Aliquota = impostoAdicao.AliquotaImposto;
                                imp.BaseImposto = impostoAdicao.ValorBaseImposto;
                                imp.PorcReducaoBase = impostoAdicao.PorcentagemReducao;
                                imp.ValorImposto = impostoAdicao.ValorImposto;
                            }
                        }

                        // A snapshot of the formula steps is stored on the tax in their stored
                        // order, not in the order used for the calculation.
                        List<ItemImpostoFormulas> formulas = new List<ItemImpostoFormulas>();
                        if (regra.LCF_FORMULA.LCF_FORMULA_ITEM_LISTA != null && regra.LCF_FORMULA.LCF_FORMULA_ITEM_LISTA.Count() > 0)
                        {
                            foreach (LCF_FORMULA_ITEM det in regra.LCF_FORMULA.LCF_FORMULA_ITEM_LISTA)
                            {
                                ItemImpostoFormulas formula = new ItemImpostoFormulas { IdImposto = det.ID_IMPOSTO, LxCampo = det.LX_CAMPO, LxOperador = det.LX_OPERADOR };
                                formulas.Add(formula);
                            }
                            imp.ItemImpostoFormulas_LISTA = formulas;
                        }

                        // Adding the tax here makes it visible to the calculator and to the tax
                        // 8/17 steps of later rules of the same item.
                        impostosItem.Add(imp);
                    }

                    // After all rules, each presumed-credit tax gets one credit entry carrying its
                    // code, rate and value; the list is created when it is null.
                    foreach (ItemImposto impostoItem in impostosItem)
                    {
                        if (impostosCreditoPresumido.Contains(impostoItem.IdImposto.Value))
                        {
                            if (impostoItem.ItemCreditoPresumido_LISTA == null)
                                impostoItem.ItemCreditoPresumido_LISTA = new List<ItemCreditoPresumido>();
                            impostoItem.ItemCreditoPresumido_LISTA.Add(new ItemCreditoPresumido
                            {
                                IdItemImposto = impostoItem.IdItemImposto,
                                CodigoCreditoPresumido = impostoItem.CodigoBeneficioFiscal,
                                PercentualCreditoPresumido = impostoItem.Aliquota,
                                ValorCreditoPresumido = impostoItem.ValorImposto,
                                ItemImposto = impostoItem
                            });
                        }
                    }

                    // The item's tax list is replaced only when rules were found. Items left
                    // without rules keep whatever list they had before.
                    item.ItemImposto_LISTA = impostosItem;
                }
            }

            // Post-processing runs for the whole note before critiques are checked, so a note that
            // ends in an exception has still been changed.
            AtualizaImpostosAposCalculo(nf);

            // Only critiques that collected item details are reported, and all of them are
            // combined into one exception.
            List<CriticaImposto> criticasEncontradas = criticas.Where(w => !string.IsNullOrEmpty(w.Detalhe)).ToList();
            if (criticasEncontradas.Count > 0)
            {
                StringBuilder mensagem = new StringBuilder();
                foreach (CriticaImposto critica in criticasEncontradas)
                {
                    critica.Detalhe = critica.Detalhe.TrimEnd();
                    // Most critiques print their header followed by the details with the trailing
                    // comma removed, so "A, B," becomes "A, B.". Details containing
                    // "Operação/Finalidade" are printed on their own with no header.
                    if (!critica.Detalhe.Contains("Operação/Finalidade"))
                        mensagem.Append(critica.Critica + (critica.Detalhe.EndsWith(",") ? critica.Detalhe.Remove(critica.Detalhe.Length - 1, 1) : critica.Detalhe) + ".\n");
                    else
                        mensagem.Append(critica.Detalhe + " .\n");
                }
                throw new BusinessModelException(mensagem.ToString());
            }

            return nf;
        }
    }
}
