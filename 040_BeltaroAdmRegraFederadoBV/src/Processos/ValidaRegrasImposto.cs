/*
 * Checks a tax rule before it is kept and normalises its fiscal-classification range in place, so
 * the caller's LcfImpostoRegra and its NCM rows come back changed. The value checks run first and
 * stop at the first failure with a DomainException. IndicaListaNcm then picks the path. Without a
 * list, the single start/end classification on the rule is completed or cleared. With a list,
 * every row is range-checked, completed and given a complementary score, and the rule's own
 * classification fields are emptied. ValidaIntervaloClassificacao does the start-not-after-end
 * check for both paths.
 */
using System;
using System.Linq;
using Beltaro.Adm.Regra.Federado.BV.Domains;
using Beltaro.Adm.Regra.Federado.BV.RegraImposto;
using Beltaro.Tools;
using ChangeOperation = System.ServiceModel.DomainServices.Server.ChangeOperation;
using DomainException = System.ServiceModel.DomainServices.Server.DomainException;

namespace Beltaro.Adm.Regra.Federado.BV.Processos
{
    public class ValidaRegrasImposto
    {
        public void VerificaRegrasImposto(LcfImpostoRegra regra, ChangeOperation pChangeOperation)
        {
            // ValorAliquota is rejected when the base modality differs from ValorQuantidade. Both sides
            // are compared through ToString().
            if (regra.ValorAliquota > 0 && regra.LxModalidadeBase.ToString() != LX_MODALIDADE_BASE.ValorQuantidade.Value.ToString())
            {
                throw new DomainException(
                    "O Campo Alíquota Valor só pode ser preenchido quando a Modalidade Base for Valor por Quantidade.");
            }

            // Each percentage accepts 0 and any positive value. Only negatives are rejected, and
            // no upper bound is checked.
            if (regra.AliquotaImposto < 0)
            {
                throw new DomainException("O campo % de Aliquota Imposto não devem ser inferior que 0%");
            }

            if (regra.PorcReducaoBase < 0)
            {
                throw new DomainException("O campo % de Redução Base não devem ser inferior que 0%");
            }

            if (regra.PorcMargemAgregada < 0)
            {
                throw new DomainException("O campo % de Margem Agregada não devem ser inferior que 0%");
            }

            if (regra.PorcPagamento < 0)
            {
                throw new DomainException("O campo % de Pagamento não devem ser inferior que 0%");
            }

            if (regra.PorcRetencao < 0)
            {
                throw new DomainException("O campo % de Retenção não devem ser inferior que 0%");
            }

            if (regra.PorcRecuperacao < 0)
            {
                throw new DomainException("O campo % de Recuperação não devem ser inferior que 0%");
            }

            if (regra.PorcDiferimento < 0)
            {
                throw new DomainException("O campo % de Diferimento não devem ser inferior que 0%");
            }

            // Single-range mode: the rule itself carries at most one start/end classification
            // pair.
            if (!regra.IndicaListaNcm)
            {
                // When both codes are given, their order is checked here. The chain below still
                // runs and falls to the id-based branches, because neither code is empty.
                if (!string.IsNullOrEmpty(regra.CodClassifFiscal) && !string.IsNullOrEmpty(regra.CodClassifFiscalFim))
                {
                    ValidaIntervaloClassificacao(regra.CodClassifFiscal, regra.CodClassifFiscalFim);

                    regra.CodClassifFiscalInicial = regra.CodClassifFiscal;
                    regra.CodClassifFiscalFinal = regra.CodClassifFiscalFim;
                }

                // A lone start code becomes a one-code range. With CodClassifFiscal 8471 and no
                // end, the start id, code and description are copied to every end field, and
                // CodClassifFiscalInicial and CodClassifFiscalFinal both become 8471.
                if (!string.IsNullOrEmpty(regra.CodClassifFiscal) && string.IsNullOrEmpty(regra.CodClassifFiscalFim))
                {
                    regra.IdClassifFiscal = regra.IdClassifFiscal;
                    regra.CodClassifFiscal = regra.CodClassifFiscal;
                    regra.DescClassifFiscal = regra.DescClassifFiscal;

                    regra.CodClassifFiscalInicial = regra.CodClassifFiscal;
                    regra.IdClassifFiscalFinal = regra.IdClassifFiscal;
                    regra.CodClassifFiscalFim = regra.CodClassifFiscal;
                    regra.DescClassifFiscalFinal = regra.DescClassifFiscal;
                    regra.CodClassifFiscalFinal = regra.CodClassifFiscal;
                }
                else if (string.IsNullOrEmpty(regra.CodClassifFiscal) && !string.IsNullOrEmpty(regra.CodClassifFiscalFim))
                {
                    regra.IdClassifFiscal = regra.IdClassifFiscalFinal;
                    regra.CodClassifFiscal = regra.CodClassifFiscalFim;
                    regra.DescClassifFiscal = regra.DescClassifFiscalFinal;

                    regra.CodClassifFiscalInicial = regra.CodClassifFiscalFim;
                    regra.IdClassifFiscalFinal = regra.IdClassifFiscalFinal;
                    regra.CodClassifFiscalFim = regra.CodClassifFiscalFim;
                    regra.DescClassifFiscalFinal = regra.DescClassifFiscalFinal;
                    regra.CodClassifFiscalFinal = regra.CodClassifFiscalFim;
                }
                else if ((regra.IdClassifFiscal ?? 0) == 0 && (regra.IdClassifFiscalFinal ?? 0) == 0)
                {
                    regra.IdClassifFiscal = null;
                    regra.CodClassifFiscal = null;
                    regra.DescClassifFiscal = null;
                    regra.CodClassifFiscalInicial = null;

                    regra.IdClassifFiscalFinal = null;
                    regra.CodClassifFiscalFim = null;
                    regra.DescClassifFiscalFinal = null;
                    regra.CodClassifFiscalFinal = null;
                }
                else
                {
                    // Ids, codes and descriptions stay as entered. CodClassifFiscalInicial and
                    // CodClassifFiscalFinal are filled from CodClassifFiscal and
                    // CodClassifFiscalFim.
                    regra.IdClassifFiscal = regra.IdClassifFiscal;
                    regra.CodClassifFiscal = regra.CodClassifFiscal;
                    regra.DescClassifFiscal = regra.DescClassifFiscal;
                    regra.CodClassifFiscalInicial = regra.CodClassifFiscal;

                    regra.IdClassifFiscalFinal = regra.IdClassifFiscalFinal;
                    regra.CodClassifFiscalFim = regra.CodClassifFiscalFim;
                    regra.DescClassifFiscalFinal = regra.DescClassifFiscalFinal;
                    regra.CodClassifFiscalFinal = regra.CodClassifFiscalFim;
                }
            }
            else
            {
                // List mode needs at least one row. This check throws a plain Exception, not a
                // DomainException.
                if (regra.LcfImpostoRegraNcmList.Count() == 0)
                    throw new Exception("Não foi informada a Faixa de Classificações: é obrigatório a Faixa de Classificações quando a regra Valida por Faixa de Classificações.");

                // Every row is range-checked before any row is changed, so an inverted range
                // aborts with the list untouched.
                foreach (var i in regra.LcfImpostoRegraNcmList)
                    ValidaIntervaloClassificacao(i.CodClassifFiscalInicial, i.CodClassifFiscalFinal);

                foreach (var i in regra.LcfImpostoRegraNcmList)
                {
                    // A row with only one side filled is completed by copying that side's id, code
                    // and description to the other side.
                    if (!(i.CodClassifFiscalInicial ?? "").IsNullOrEmpty() && (i.CodClassifFiscalFinal ?? "").IsNullOrEmpty())
                    {
                        i.IdClassifFiscalFinal = i.IdClassifFiscalInicial;
                        i.CodClassifFiscalFinal = i.CodClassifFiscalInicial;
                        i.DescClassifFiscalFinal = i.DescClassifFiscalInicial;
                    }
                    else if ((i.CodClassifFiscalInicial ?? "").IsNullOrEmpty() && !(i.CodClassifFiscalFinal ?? "").IsNullOrEmpty())
                    {
                        i.IdClassifFiscalInicial = i.IdClassifFiscalFinal;
                        i.CodClassifFiscalInicial = i.CodClassifFiscalFinal;
                        i.DescClassifFiscalInicial = i.DescClassifFiscalFinal;
                    }
                    else if (i.IdClassifFiscalInicial.IsNullOrEmpty() && i.IdClassifFiscalFinal.IsNullOrEmpty())
                    {
                        throw new Exception("Existem linhas que não foram informadas a Classificação Fiscal Inicial e Final.");
                    }

                    // Every row scores 23, plus 1 when the start and end ids are equal. A row
                    // filled from a single side therefore gets 24, and a true range gets 23.
                    var calculo = 23;

                    if (i.IdClassifFiscalInicial == i.IdClassifFiscalFinal)
                        calculo++;

                    i.PontuacaoComplementarNcm = calculo;
                }

                // In list mode the rows hold the ranges, so the rule-level classification fields
                // are cleared.
                regra.IdClassifFiscal = null;
                regra.CodClassifFiscal = null;
                regra.DescClassifFiscal = null;
                regra.CodClassifFiscalInicial = null;

                regra.IdClassifFiscalFinal = null;
                regra.CodClassifFiscalFim = null;
                regra.DescClassifFiscalFinal = null;
                regra.CodClassifFiscalFinal = null;
            }
        }

        /// <summary>
        /// Compares two classification codes as numbers after right-padding the shorter one with
        /// '0'. With 84 and 8471 the values become 8400 and 8471, which passes. With 85 and 8471
        /// they become 8500 and 8471, which throws.
        /// </summary>
        public void ValidaIntervaloClassificacao(string classificacaoInicial, string classificacaoFinal)
        {
            // With a side missing there is no range to check, so the method returns without error.
            if (string.IsNullOrEmpty(classificacaoInicial) || string.IsNullOrEmpty(classificacaoFinal))
                return;

            int tamanho = classificacaoInicial.Length;

            if (classificacaoInicial.Length < classificacaoFinal.Length)
                tamanho = classificacaoFinal.Length;

            string classifInicial = classificacaoInicial.PadRight(tamanho, '0');
            string classifFinal = classificacaoFinal.PadRight(tamanho, '0');

            if (Convert.ToDouble(classifInicial) > Convert.ToDouble(classifFinal))
            {
                throw new DomainException("A Classificação Inicial não pode ser maior que a Classificação Final.");
            }
        }
    }
}
