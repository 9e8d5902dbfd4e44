/*
 * Scores a CFOP rule by adding fixed weights to the total passed in, and writes each weight into
 * the field it scores, so the rule object is changed.
 */
using System;

namespace Beltaro.Federado.BM.Rules
{
    public class RegraCfop
    {   
        
        /// <summary>
        /// Country adds 10 and operation 8 every time; each optional field adds its weight only
        /// when set, since Convert.ToInt16 turns null into 0. With total 0, a rule with every
        /// optional field set returns 55, and one with none set returns 18.
        /// </summary>
        public int CalculaPontuacaoCFOP(LCF_REGRA_CFOP impostoRegraCFOP, int total)
        {

            var validacao = impostoRegraCFOP.ID_PAIS;
            impostoRegraCFOP.ID_PAIS = 10;
            total = total + impostoRegraCFOP.ID_PAIS;

            validacao = impostoRegraCFOP.ID_OPERACAO;
            impostoRegraCFOP.ID_OPERACAO = 8;
            total = total + impostoRegraCFOP.ID_OPERACAO;

            if (impostoRegraCFOP.ID_FINALIDADE.HasValue)
                impostoRegraCFOP.ID_FINALIDADE = 8;
            // If ID_FINALIDADE is null the if leaves it null and this adds 0.
            total = total + Convert.ToInt16(impostoRegraCFOP.ID_FINALIDADE);

            if (impostoRegraCFOP.ID_FINALIDADE_ITEM_FISCAL.HasValue)
                impostoRegraCFOP.ID_FINALIDADE_ITEM_FISCAL = 7;
            total = total + Convert.ToInt16(impostoRegraCFOP.ID_FINALIDADE_ITEM_FISCAL);

            if (impostoRegraCFOP.ID_INDICADOR_FISCAL_PFJ.HasValue)
                impostoRegraCFOP.ID_INDICADOR_FISCAL_PFJ = 5;
            total = total + Convert.ToInt16(impostoRegraCFOP.ID_INDICADOR_FISCAL_PFJ);

            if (impostoRegraCFOP.ID_INDICADOR_FISCAL_FILIAL.HasValue)
                impostoRegraCFOP.ID_INDICADOR_FISCAL_FILIAL = 5;
            total = total + Convert.ToInt16(impostoRegraCFOP.ID_INDICADOR_FISCAL_FILIAL);

            if (impostoRegraCFOP.ID_REGIME_TRIBUTARIO_PFJ.HasValue)
                impostoRegraCFOP.ID_REGIME_TRIBUTARIO_PFJ = 6;
            total = total + Convert.ToInt16(impostoRegraCFOP.ID_REGIME_TRIBUTARIO_PFJ);

            if (impostoRegraCFOP.ID_REGIME_TRIBUTARIO_FILIAL.HasValue)
                impostoRegraCFOP.ID_REGIME_TRIBUTARIO_FILIAL = 6;
            total = total + Convert.ToInt16(impostoRegraCFOP.ID_REGIME_TRIBUTARIO_FILIAL);


            return total;
        }
    }
}
