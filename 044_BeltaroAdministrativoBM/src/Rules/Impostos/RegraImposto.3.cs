/*
 * Works out tax figures for invoice items: it picks the state whose IBS/CBS rate row applies and
 * fills zero-rate rules from it, builds the message for a missing tax rule, chooses the mandatory
 * CFOP, and filters and ranks the candidate rules. After the tax calculation,
 * AtualizaImpostosAposCalculo first runs CalculaSomaDosImpostos, then runs ValidaIncidencia on
 * each item tax to recompute item totals by incidence type and to set the aggregated-tax flag. It
 * sums again only if some item changed. Order matters: the first sum fills ValorImpostoAgregado,
 * and the flag check reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.Administrativo.BM.Rules.Impostos.Calculadora;
using Beltaro.Administrativo.BM.Domains;
using System.Transactions;
using EntityFramework.Utilities;

using Beltaro.Operacional.BM.Contracts;
using Beltaro.Operacional.BM.Domains;
using LX_INDICADOR_PRESENCA = Beltaro.Administrativo.BM.Domains.LX_INDICADOR_PRESENCA;

namespace Beltaro.Administrativo.BM.Rules.Impostos
{
    public partial class RegraImposto
    {
        /// <summary>
        /// Sets the item rate from the per-state table only when every guard passes: all four
        /// objects are non-null, the rule's trimmed CST is in the given list, the rule's tax id is
        /// 200 or 210, and the rule's own rate is zero. A nonzero rule rate is left alone. Id 200
        /// takes ALIQUOTA_IBS and id 210 takes ALIQUOTA_CBS.
        /// </summary>
        private void AtualizarAliquotaRtIbsCbs(HeaderNF nf, ItemImposto imp, LCF_IMPOSTO_REGRA regra, LCF_RT_ALIQ_UF tabelaAuxiliar, List<string> lCodCSTParaIBSeCBS)
        {
            if (nf == null || imp == null || regra == null || tabelaAuxiliar == null)
                return;

            bool consultaTabelaRtKey = (regra != null && regra.LCF_IMPOSTO_CST != null &&
                                        !string.IsNullOrWhiteSpace(regra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA) &&
                                        lCodCSTParaIBSeCBS.Contains(regra.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA.Trim()));
            if (!consultaTabelaRtKey)
                return;

            if (regra.ID_IMPOSTO != 200 && regra.ID_IMPOSTO != 210)
                return;

            if (regra.ALIQUOTA_IMPOSTO != 0)
                return;

            if (regra.ID_IMPOSTO == 200)
                imp.Aliquota = tabelaAuxiliar.ALIQUOTA_IBS;

            if (regra.ID_IMPOSTO == 210)
                imp.Aliquota = tabelaAuxiliar.ALIQUOTA_CBS;
        }

        /// <summary>
        /// Picks the state for the rate lookup. When ParamNFEntradaSaida is 1 and both filial and
        /// third-party states are set, the filial state is used. When it is 0, the filial state is
        /// used for the two in-person presence values; otherwise the third-party state is used,
        /// falling back to the issuer state. Any other combination returns null without querying
        /// the repository.
        /// </summary>
        private LCF_RT_ALIQ_UF ObterValorTabelaAuxiliarCbsIbs(HeaderNF nf)
        {
            short? _idUf = null;
            
            if(nf.ParamNFEntradaSaida == 1 && nf.ParamIdUfFilial != null && nf.ParamIdUfTerceiro != null)
                _idUf = (short)nf.ParamIdUfFilial.Value;
            else if(nf.ParamNFEntradaSaida == 0 && nf.ParamIdUfFilial != null 
                && (nf.ParamIdUfTerceiro != null || nf.ParamIdUfEmissor != null))
            {
                //Operação presencial ou presencial fora do estabelecimento filial
                if (nf.LxPresencaComprador == Convert.ToByte(LX_INDICADOR_PRESENCA.OperacaoPresencial.Value) ||
                    nf.LxPresencaComprador == Convert.ToByte(LX_INDICADOR_PRESENCA.OperacaoPresencialForaEstabelecimento.Value))
                    _idUf = (short)nf.ParamIdUfFilial.Value;
                //Outras operações outras operações
                else
                    _idUf = nf.ParamIdUfTerceiro != null ? (short)nf.ParamIdUfTerceiro.Value : (short)nf.ParamIdUfEmissor.Value;
            }
                
            if (_idUf == null)
                return null;

            // The lookup is keyed by the chosen state and the invoice issue date, so the rate row
            // can differ between invoices dated differently.
            LCF_RT_ALIQ_UF tabelaAuxiliar = repImposto.ObterAliquotaRtIbsCbs(_idUf.Value, nf.DataEmissao);

            return tabelaAuxiliar;
        }

        /// <summary>
        /// Builds a multi-line message naming the item's operation/finality pair, the product code
        /// in parentheses when present and the optional tax name.
        /// </summary>
        private string FormataCriticaImposto(ItemNF itemNF, string critica, string imposto = "")
        {
            string cabecalho = "Não foi encontrado regra de imposto para Operação/Finalidade " + itemNF.ParamIdOperacao + "/" + itemNF.ParamIdFinalidade;
            string codProdutoString = (!String.IsNullOrEmpty(itemNF?.CodItem)) ? "(" + itemNF.CodItem + ")" : String.Empty;
            imposto = (String.IsNullOrEmpty(imposto)) ? String.Empty : imposto;

            string novaCritica = $@"
                {cabecalho}
                Produto {codProdutoString} {imposto}";

            bool criticaIsEmpty = String.IsNullOrEmpty(critica);

            // When a previous critique is passed, the result is empty if the new text already
            // contains it and it is at least 50 characters long. Otherwise the new text is
            // returned unchanged. An empty critique also returns the new text.
            if (!criticaIsEmpty)
            {
                novaCritica = (novaCritica.Contains(critica) && critica.Length >= 50) ? String.Empty :
                    criticaIsEmpty ? novaCritica + ", " : novaCritica;
            }

            return novaCritica;
        }


        /// <summary>
        /// Atualiza Campo Valor do Imposto menos o XXXXXX que não pode ser somado ao total da nota
        /// </summary>
        private bool AtualizaImpostosAposCalculo(HeaderNF nf)
        {
            // Sums first so that ValorImpostoAgregado is current before the flag test below reads
            // it.
            CalculaSomaDosImpostos(nf);

            bool bAlterou = false;
            
            foreach (ItemNF itNF in nf.ItemNF_LISTA)
            {
                bool bAlterado = false;
                int impostoAnterior = 0;
                decimal impostoAnteriorValor = 0;

                if (itNF.ItemImposto_LISTA != null)
                {
                    // On a complementary invoice, incidence and the aggregated flag are only
                    // re-evaluated for items with a positive total. Invoices that are not
                    // complementary re-evaluate every item tax.
                    bool alertarNotaComplementar = false;
                    if (nf.IndicaNotaComplementar == true && itNF.ValorTotal > 0)
                        alertarNotaComplementar = true;
                    
                    foreach(ItemImposto impHeader in itNF.ItemImposto_LISTA)
                    {
                        if (nf.IndicaNotaComplementar != true || alertarNotaComplementar)
                        {
                            // bAlterado is passed in and returned OR-ed, so once one tax of an
                            // item changes values, it stays true for the rest of that item's
                            // taxes.
                            bAlterado = ValidaIncidencia(impHeader, bAlterado);
                            
                            // Ids 15, 20 and 25 are flagged as aggregated only when the item
                            // already has an aggregated value. Ids 21 and 100 are flagged only
                            // under XML version 4. Every other tax gets false.
                            if ((!itNF.ValorImpostoAgregado.IsNullOrEmpty() && (impHeader.IdImposto == 15 || impHeader.IdImposto == 20 ||
                                impHeader.IdImposto == 25)) || (impHeader.IdImposto == 21 && nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value) ||
                                (impHeader.IdImposto == 100 && nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value))
                                impHeader.IndicaImpostoAgregado = true;
                            else
                                impHeader.IndicaImpostoAgregado = false;
                        }

                        // Apaga o PIS e o COFINS que acumulou do PIS/COFINSST 
                        if (impHeader.IdImposto == 15 && impostoAnterior == 10 && bAlterado)
                            impHeader.ValorImposto = impHeader.ValorImposto - impostoAnteriorValor;

                        // The previous id and value follow list order, so the subtraction above
                        // only fires when id 15 comes right after id 10. Example: id 10 worth
                        // 5.00, then id 15 worth 12.00 on a changed item, leaves id 15 at 7.00.
                        impostoAnterior = (int)impHeader.IdImposto;
                        impostoAnteriorValor = impHeader.ValorImposto != null ? (decimal)impHeader.ValorImposto : 0;

                        if (!bAlterou && bAlterado)
                            bAlterou = bAlterado;
                    }
                }
            }
            
            // Sums again only when some item had its totals recomputed, and reports whether that
            // happened.
            if (bAlterou)
            {
                CalculaSomaDosImpostos(nf);
                return true;
            }
            return false;
        }

        /// <summary>
        /// For every item, replaces ValorImpostoApuracao and ValorImpostoAgregado with sums taken
        /// from its tax list. Null tax values count as zero, and an item with no taxes gets zero in
        /// both.
        /// </summary>
        public void CalculaSomaDosImpostos(HeaderNF nf)
        {
            foreach (ItemNF itNF in nf.ItemNF_LISTA)
            {
                decimal aux_ipi = 0;
                decimal aux = 0;
                decimal ucom = 0;
                if (itNF.ItemImposto_LISTA != null && itNF.ItemImposto_LISTA.Count > 0)
                {
                    // Contém impostos

                    foreach (ItemImposto impItemNF in itNF.ItemImposto_LISTA)
                    {
                        if(impItemNF.IdImposto == 12)
                            ucom = ucom + (decimal)(impItemNF.ValorImposto != null ? impItemNF.ValorImposto : 0);

                        // COFINS + PIS + PIS ST + COFINS ST +
                        // 21 (pisst) - NFS (IND), 100(cofinsst) - NFS (IND)
                        // somente considera para imposto de apuração os que já não existem que somam de outros, considera imposto principal
                        switch (impItemNF.IdImposto)
                        {
                            // Apuração sum: ids 10, 15, 20, 25, 40, 50 and 60 always count, and
                            // ids 21 and 100 count only under XML version 4.
                            case 10:
                            case 15:
                            case 20:
                            case 25:
                            case 40:
                            case 50:
                            case 60:
                                aux = aux + (decimal)(impItemNF.ValorImposto != null ? impItemNF.ValorImposto : 0);
                                break;
                            case 21:
                            case 100:
                                if(nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value)
                                    aux = aux + (decimal)(impItemNF.ValorImposto != null ? impItemNF.ValorImposto : 0);
                                break;
                            default:
                                break;
                        }

                        switch (impItemNF.IdImposto)
                        {
                            // Aggregated sum: ids 15, 20 and 25, plus 21 and 100 under XML version
                            // 4. Example: taxes 10=5, 15=3 and 21=2 give apuração 10 and
                            // aggregated 5 under version 4, and 8 and 3 otherwise.
                            case 15:
                            case 20:
                            case 25:
                                aux_ipi = aux_ipi + (decimal)(impItemNF.ValorImposto != null ? impItemNF.ValorImposto : 0);
                                break;
                            case 21:
                            case 100:
                                if(nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value)
                                    aux_ipi = aux_ipi + (decimal)(impItemNF.ValorImposto != null ? impItemNF.ValorImposto : 0);
                                break;
                            default:
                                break;
                        }
                    }
                }
                itNF.ValorImpostoApuracao = aux;
                itNF.ValorImpostoAgregado = aux_ipi;
            }
        }

        /// <summary>
        /// Valida a incidência de cada um dos impostos pois não tem a opção de substituição tributária.
        /// </summary>
        private bool ValidaIncidencia(ItemImposto impHeader, bool bAlteradoEmOutraValidacao)
        {
            bool bAlterado = false;
            
            if (impHeader.LxIncidencia != null)
            {
                switch (impHeader.LxIncidencia)
                {
                    case (short)LX_TIPO_INCIDENCIA.Normal:
                        break;
                    case (short)LX_TIPO_INCIDENCIA.SubstituicaoTributaria:
                        if (impHeader.ItemNF != null)
                        {
                            if (!impHeader.ItemNF.ValorTotalOriginal.IsNullOrEmpty() && !impHeader.ValorImposto.IsNullOrEmpty())
                                impHeader.ItemNF.ValorTotal = Convert.ToDecimal(String.Format("{0:0.00}", (impHeader.ItemNF.ValorTotalOriginal.Value - impHeader.ValorImposto.Value)));

                            if (!impHeader.ItemNF.ValorTotal.IsNullOrEmpty() && !impHeader.ItemNF.QtdeComercial.IsNullOrEmpty())
                                impHeader.ItemNF.ValorUnitario = impHeader.ItemNF.ValorTotal / impHeader.ItemNF.QtdeComercial;
                            // The taxable unit price is copied from the commercial unit price even
                            // when neither value was recomputed.
                            impHeader.ItemNF.ValorUnitarioTributavel = impHeader.ItemNF.ValorUnitario;
                            bAlterado = true;
                        }
                        break;
                    case (short)LX_TIPO_INCIDENCIA.ICMSStSistemaSTRetIntergrado:
                        if (impHeader.ItemNF != null)
                        {
                            if (!impHeader.ItemNF.ValorTotalOriginal.IsNullOrEmpty() && !impHeader.Aliquota.IsNullOrEmpty())
                                impHeader.ItemNF.ValorTotal = Convert.ToDecimal(String.Format("{0:0.00}", (impHeader.ItemNF.ValorTotalOriginal.Value / (1 - (impHeader.Aliquota.Value / 100)))));

                            if (!impHeader.ItemNF.ValorTotal.IsNullOrEmpty() && !impHeader.ItemNF.QtdeComercial.IsNullOrEmpty())
                                impHeader.ItemNF.ValorUnitario = impHeader.ItemNF.ValorTotal / impHeader.ItemNF.QtdeComercial;
                            impHeader.ItemNF.ValorUnitarioTributavel = impHeader.ItemNF.ValorUnitario;
                            bAlterado = true;

                            // The base falls back to its current value only when the item total is
                            // null.
                            impHeader.BaseImposto = impHeader.ItemNF?.ValorTotal ?? impHeader.BaseImposto;
                            if (impHeader.Aliquota != null)
                                impHeader.ValorImposto = Convert.ToDecimal(String.Format("{0:0.00}", (impHeader.BaseImposto * (impHeader.Aliquota.Value / 100))));
                        }
      
                        break;
                    case (short)LX_TIPO_INCIDENCIA.Desconsidera:
                        break;
                    default:
                        break;
                }
            }

            // Keeps a change reported by an earlier tax of the same item, so callers can
            // accumulate the flag across calls.
            if (bAlteradoEmOutraValidacao)
                bAlterado = true;

            return bAlterado;
        }

        /// <summary>
        /// Faz as contas dos impostos
        /// </summary>
        private void RecalculaImposto(decimal valorItem, ItemImposto impHeader, List<ItemImposto> listaImpostoRegras)
        {
            // Only taxes with formula rows are run through the calculator. Each row is copied into
            // an LCF_FORMULA_ITEM holding just its tax id, operator and field, and the calculator
            // also receives the full list of item taxes.
            ICalcula calc = FactoryCalculadora.GerarCalculo();

            if (impHeader.ItemImpostoFormulas_LISTA != null && impHeader.ItemImpostoFormulas_LISTA.Count() > 0)
            {
                List<LCF_FORMULA_ITEM> lista_formula_pai = new List<LCF_FORMULA_ITEM>();

                foreach (ItemImpostoFormulas itFormula in impHeader.ItemImpostoFormulas_LISTA)
                {
                    lista_formula_pai.Add(new LCF_FORMULA_ITEM()
                    {
                        ID_IMPOSTO = itFormula.IdImposto,
                        LX_OPERADOR = itFormula.LxOperador,
                        LX_CAMPO = itFormula.LxCampo
                    });
                }

                impHeader = calc.Calcular(impHeader, lista_formula_pai, listaImpostoRegras);
            }
        }

        /// <summary>
        /// The first matching case wins. The same state uses the rule's main CFOP, as do presence
        /// values 1 and 5. The same country uses the interstate CFOP, and anything else uses the
        /// exterior CFOP. A missing navigation object leaves both fields null. Two null states
        /// compare equal under nullable ==, so they take the first case.
        /// </summary>
        private ItemImposto DefineCfopObrigatorioRegra(ItemImposto imp, LCF_IMPOSTO_REGRA regra, int? ParamIdUfTerceiro, int? ParamIdUfFilial, int? ParamIdPaisTerceiro, int? ParamIdPaisFilial, int? lxPresencaComprador)
        { 
            //Caso NF Estadual - Dentro do Estado
            if (ParamIdUfTerceiro == ParamIdUfFilial)
            {
                imp.CodCfopObrigatorio = regra.LCF_CODIGO_FISCAL_OPERACAO?.COD_CFOP;
                imp.IdCfopObrigatorio = regra.LCF_CODIGO_FISCAL_OPERACAO?.ID_CFOP;
            }
            //Caso NF Presencial
            else if (lxPresencaComprador == 1 || lxPresencaComprador == 5)
            {
                imp.CodCfopObrigatorio = regra.LCF_CODIGO_FISCAL_OPERACAO?.COD_CFOP;
                imp.IdCfopObrigatorio = regra.LCF_CODIGO_FISCAL_OPERACAO?.ID_CFOP;
            }
            //Caso NF Interestadual - Outro estado dentro do país
            else if (ParamIdPaisTerceiro == ParamIdPaisFilial)
            {
                imp.CodCfopObrigatorio = regra.ID_CFOP_INTERESTADUAL_S?.COD_CFOP;
                imp.IdCfopObrigatorio = regra.ID_CFOP_INTERESTADUAL_S?.ID_CFOP;
            }
            //Caso NF de Exportação - Fora do país
            else
            {
                imp.CodCfopObrigatorio = regra.ID_CFOP_EXTERIOR_S?.COD_CFOP;
                imp.IdCfopObrigatorio = regra.ID_CFOP_EXTERIOR_S?.ID_CFOP;
            }

            return imp;
        }

        /// <summary>
        /// Função que remove as regras específicas cadastradas para outra filial, pessoa ou item, que não se aplicam a esta nota.
        /// As regras restantes são ordenadas pela pontuação, de modo que a que tem mais campos em comum seja escolhida primeiro.
        /// </summary>
        public List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> AplicaRegraEspecifica(IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> regrasSelecionadas, int? idFilialPfj, int? idPfj, int? idItemFiscal, int? exIdItemFiscal)
        {
            IList<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs> listaRegrasEspecificas = new List<LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs>();

            foreach (LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs regra in regrasSelecionadas)
            {
                // A rule is dropped only if it has a complementary score and at least one of its
                // filled local fields differs from the argument. Null rule fields act as
                // wildcards, but a null argument against a filled field counts as a mismatch.
                if (regra.LCF_IMPOSTO_REGRA_LOCAL?.PONTUACAO_COMPLEMENTAR != null && 
                    (
                        (regra.LCF_IMPOSTO_REGRA_LOCAL.ID_FILIAL_PFJ != null && idFilialPfj != regra.LCF_IMPOSTO_REGRA_LOCAL.ID_FILIAL_PFJ) ||
                        (regra.LCF_IMPOSTO_REGRA_LOCAL.ID_PFJ != null && idPfj != regra.LCF_IMPOSTO_REGRA_LOCAL.ID_PFJ) ||
                        (regra.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL != null && exIdItemFiscal != regra.LCF_IMPOSTO_REGRA_LOCAL.EX_ID_ITEM_FISCAL) ||
                        (regra.LCF_IMPOSTO_REGRA_LOCAL.ID_ITEM_FISCAL != null && idItemFiscal != regra.LCF_IMPOSTO_REGRA_LOCAL.ID_ITEM_FISCAL)
                    )
                   )
                    listaRegrasEspecificas.Add(regra);
            }

            if (listaRegrasEspecificas.Count > 0)
            {
                foreach (LCF_IMPOSTO_REGRA_join_NCMs_join_CESTs reg in listaRegrasEspecificas)
                {
                    // Removal compares ID_IMPOSTO_REGRA, so every joined row sharing an excluded
                    // rule id is dropped, not just the row that mismatched.
                    regrasSelecionadas = regrasSelecionadas.Where(w => w.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA != reg.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA).ToList();
                }

            }

            //Ordena pela pontuação para que siga para a etapa de calculo já rodando a com maior conjunto de campos preenchidos
            var regdef = regrasSelecionadas.OrderByDescending(o => o.PONTUACAO_GERAL).ToList();

            // Highest PONTUACAO_GERAL comes first. LINQ ordering is stable, so rules with equal
            // scores keep their input order.
            return regdef;

        }
    }
}
