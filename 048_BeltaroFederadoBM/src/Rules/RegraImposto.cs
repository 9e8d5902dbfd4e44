/*
 * Scores a tax rule by how many of its filter fields are filled, one fixed weight per field,
 * without changing the rule. The score starts from 0 whatever total is passed in. Country and
 * operation add 25 and 24 every time; the rest add only when set or true. Fiscal classification
 * and CEST ranges add 50 when their start is set and 1 more when start equals end.
 */
using Beltaro.Tools;

namespace Beltaro.Federado.BM.Rules
{
    public class RegraImposto
    {

        public int CalculaPontuacaoRegraImposto(LCF_IMPOSTO_REGRA impostoRegra, int total)
        {
            total = 0;

            short? validacao = impostoRegra.ID_PAIS;
            // Added whether ID_PAIS is null or not, as is the operation weight below.
            total = total + 25;

            validacao = impostoRegra.ID_OPERACAO;
            total = total + 24;

            validacao = impostoRegra.ID_FINALIDADE_OPERACAO;
            if (validacao.HasValue)
                total = total + 22;

            validacao = impostoRegra.ID_FINALIDADE_ITEM_FISCAL;
            if (validacao.HasValue)
                total = total + 22;

            // INDICA_CONSUMO_FINAL is a plain bool, so only true adds 22.
            if (impostoRegra.INDICA_CONSUMO_FINAL)
                total = total + 22;

            validacao = impostoRegra.ID_FINALIDADE_STK_MOV;
            if (validacao.HasValue)
                total = total + 22;

            validacao = impostoRegra.ID_INDICADOR_FISCAL_FILIAL;
            if (validacao.HasValue)
                total = total + 15;

            validacao = impostoRegra.ID_INDICADOR_FISCAL_PFJ;
            if (validacao.HasValue)
                total = total + 15;

            validacao = impostoRegra.ID_REGIME_TRIBUTARIO_FILIAL;
            if (validacao.HasValue)
                total = total + 14;

            validacao = impostoRegra.ID_REGIME_TRIBUTARIO_PFJ;
            if (validacao.HasValue)
                total = total + 14;

            validacao = impostoRegra.ID_CLASSIF_FISCAL_INICIAL;
            if (validacao.HasValue)
                total = total + 50;

            validacao = impostoRegra.ID_CLASSIF_FISCAL_FINAL;
            // With start and end both 1234 the range scores 51; with end 1240 it scores 50.
            if (validacao.HasValue && impostoRegra.ID_CLASSIF_FISCAL_INICIAL == impostoRegra.ID_CLASSIF_FISCAL_FINAL)
                total++;

            int? validacaoInt = impostoRegra.ID_CEST_INICIAL;
            if (validacaoInt.HasValue)
                total = total + 50;

            validacaoInt = impostoRegra.ID_CEST_INICIAL;
            // The +1 needs the start set and equal to the end; a null end makes the lifted ==
            // false.
            if (validacaoInt.HasValue && impostoRegra.ID_CEST_INICIAL == impostoRegra.ID_CEST_FINAL)
                total++;

            if (impostoRegra.ID_ORIGEM_MERCADORIA.HasValue)
               total = total + 17;

            validacaoInt = impostoRegra.ID_MUNICIPIO_ORIGEM;
            if (validacaoInt.HasValue)
                total = total + 20;

            validacaoInt = impostoRegra.ID_MUNICIPIO_DESTINO;
            if (validacaoInt.HasValue)
                total = total + 20;

            validacao = impostoRegra.ID_UF_ORIGEM;
            if (validacao.HasValue)
                total = total + 19;

            validacao = impostoRegra.ID_UF_DESTINO;
            if (validacao.HasValue)
                total = total + 19;

            validacao = impostoRegra.ID_PAIS_ORIGEM;
            if (validacao.HasValue)
                total = total + 18;

            validacao = impostoRegra.ID_PAIS_DESTINO;
            if (validacao.HasValue)
                total = total + 18;

            validacaoInt = impostoRegra.ID_AGRUPADOR_REGRA_PFJ;
            if (validacaoInt.HasValue)
                total = total + 21;

            validacaoInt = impostoRegra.ID_AGRUPADOR_REGRA_FILIAL;
            if (validacaoInt.HasValue)
                total = total + 21;

            validacaoInt = impostoRegra.ID_AGRUPADOR_REGRA_PRD;
            if (validacaoInt.HasValue)
                total = total + 24;

            validacao = impostoRegra.LX_INDICADOR_PRESENCA;
            if (validacao.HasValue)
                total = total + 22;

            // A rule with only the mandatory weights scores 49; with every field set,
            // INDICA_CONSUMO_FINAL true and both ranges closed on one code, it scores 516.
            return total;
        }

    }
}
