/*
 * Checks a tax rule before it is saved and normalizes its fiscal classification range, changing
 * the rule in place. Every percentage field must be zero or more. After that, the range handling
 * depends on IndicaListaNcm. When it is false, the range lives on the rule's own start and end
 * fields: a missing side is filled from the other and the Inicial/Final copies are set. Otherwise
 * the range lives in the LcfImpostoRegraNcm rows, and the rule's own range fields are cleared.
 * ValidaIntervaloClassificacao does the start ≤ end check in both modes by padding codes to equal
 * length and comparing them as numbers.
 */
using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal;
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.Processos
{
    public class ValidaRegrasImposto
    {
        /// <summary>
        /// Método que faz a validação das informações do Itens da Guia de Imposto
        /// </summary>
        public void VerificaRegrasImposto(Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra regra, ChangeOperation pChangeOperation)
        {
            // The percentage checks run in order and the first negative value throws. Zero passes,
            // and no upper limit is checked.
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

            // Single-range mode: the classification range is taken from the rule's own fields.
            if (regra.IndicaListaNcm == false)
            {
                // With both codes present the order is validated first, so a reversed range throws
                // before any field is changed.
                if ((regra.CodClassifFiscal ?? "") != "" && (regra.CodClassifFiscalFim ?? "") != "")
                {
                    ValidaIntervaloClassificacao(regra.CodClassifFiscal, regra.CodClassifFiscalFim);

                    regra.CodClassifFiscalInicial = regra.CodClassifFiscal;
                    regra.CodClassifFiscalFinal = regra.CodClassifFiscalFim;
                }
                // This starts a new if chain, so a rule with both codes also falls through to the
                // id checks below. The final else then sets the Inicial/Final copies again.
                if ((regra.CodClassifFiscal ?? "") != "" && (regra.CodClassifFiscalFim ?? "") == "")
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
                else if ((regra.CodClassifFiscal ?? "") == "" && (regra.CodClassifFiscalFim ?? "") != "")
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
                // List mode needs at least one range row. This throws a plain Exception, not a
                // DomainException.
                if (regra.LcfImpostoRegraNcmList.Count() == 0)
                    throw new Exception("Não foi informada a Faixa de Classificações: é obrigatório a Faixa de Classificações quando a regra Valida por Faixa de Classificações.");

                // Every complete row is range-checked before any row is changed, so a single bad
                // row leaves the whole list as it was.
                foreach (LcfImpostoRegraNcm item in regra.LcfImpostoRegraNcmList)
                    if (!item.CodClassifFiscalInicial.IsNullOrEmpty() && !item.CodClassifFiscalFinal.IsNullOrEmpty())
                        ValidaIntervaloClassificacao(item.CodClassifFiscalInicial, item.CodClassifFiscalFinal);

                // Each row gets its missing side copied from the other side and a score.
                foreach (LcfImpostoRegraNcm item in regra.LcfImpostoRegraNcmList)
                {
                    if (!item.CodClassifFiscalInicial.IsNullOrEmpty() && item.CodClassifFiscalFinal.IsNullOrEmpty())
                    {
                        item.IdClassifFiscalFinal = item.IdClassifFiscalInicial;
                        item.CodClassifFiscalFinal = item.CodClassifFiscalInicial;
                        item.DescClassifFiscalFinal = item.DescClassifFiscalInicial;
                    }
                    else if (item.CodClassifFiscalInicial.IsNullOrEmpty() && !item.CodClassifFiscalFinal.IsNullOrEmpty())
                    {
                        item.IdClassifFiscalInicial = item.IdClassifFiscalFinal;
                        item.CodClassifFiscalInicial = item.CodClassifFiscalFinal;
                        item.DescClassifFiscalInicial = item.DescClassifFiscalFinal;
                    }
                    else if (item.IdClassifFiscalInicial.IsNullOrEmpty() && item.IdClassifFiscalFinal.IsNullOrEmpty())
                    {
                        throw new Exception("Existem linhas que não foram informadas a Classificação Fiscal Inicial e Final.");
                    }
                    // Every row scores 23, and 24 when start and end ids are equal (a
                    // single-classification row).
                    var pontuacao = 23;
                    if (item.IdClassifFiscalInicial == item.IdClassifFiscalFinal)
                        pontuacao = pontuacao + 1;
                    item.PontuacaoComplementarNcm = pontuacao;
                }
                // In list mode the range is defined only by the rows, so the rule's own range
                // fields are cleared.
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
        /// Throws DomainException when the start code is greater than the end code. Equal codes
        /// pass.
        /// </summary>
        public void ValidaIntervaloClassificacao(string classificacaoInicial, string classificacaoFinal)
        {
            // Both codes are right-padded with '0' to the longer length, so a shorter code acts as
            // the lowest value of its prefix. Example: "8471" vs "847130" becomes "847100" vs
            // "847130" and passes; "85" vs "8471" becomes "8500" > "8471" and throws.
            int Size = classificacaoInicial.Length;

            if (classificacaoInicial.Length < classificacaoFinal.Length)
                Size = classificacaoFinal.Length;

            string paddedKeyInicial = classificacaoInicial.PadRight(Size, '0');
            string paddedKeyFinal = classificacaoFinal.PadRight(Size, '0');

            if (Convert.ToDouble(paddedKeyInicial) > Convert.ToDouble(paddedKeyFinal))
            {
                throw new DomainException("A Classificação Inicial não pode ser maior que a Classificação Final.");
            }
        }
    }
}
