/*
 * Converts operation-purpose records between the entity form and the response form in both
 * directions, singly or as lists. Two extension methods named ToSingleResponse, chosen by the
 * argument's type, do the work and copy the same twenty fields each way. The two list methods only
 * project their input through those converters. The directions handle empty input differently:
 * entity-to-response expects a non-null list, while response-to-entity turns a missing wrapper or
 * missing Data into an empty list.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class OperacaoFinalidadeHelper
    {
        public static OperacaoFinalidadeListResponse ToListResponse(List<LCF_OPERACAO_FINALIDADE> operacaoFinalidade)
        {
            // Select throws on a null list. A null element becomes a null entry because the single
            // converter returns null for it.
            return new OperacaoFinalidadeListResponse()
            {
                Data = operacaoFinalidade.Select(c => ToSingleResponse(c)).ToList()
            };
        }

        public static OperacaoFinalidadeResponseData ToSingleResponse(this LCF_OPERACAO_FINALIDADE operacaoFinalidade)
        {
            // Returning null here keeps the list projection from throwing on null elements.
            if (operacaoFinalidade == null) return null;

            // Flags, type codes and the UI class name pass through unchanged with no defaults
            // filled in, so a field left unset on the entity stays unset in the response.
            var result = new OperacaoFinalidadeResponseData
            {
                IdOperacaoFinalidade = operacaoFinalidade.ID_OPERACAO_FINALIDADE,   
                IdOperacao = operacaoFinalidade.ID_OPERACAO,   
                IdFinalidade = operacaoFinalidade.ID_FINALIDADE,   
                IndicaComplementar = operacaoFinalidade.INDICA_COMPLEMENTAR,   
                DescOperacaoFinalidade = operacaoFinalidade.DESC_OPERACAO_FINALIDADE,   
                LxFatorStkMovQtde = operacaoFinalidade.LX_FATOR_STK_MOV_QTDE,   
                LxFatorStkMovValor = operacaoFinalidade.LX_FATOR_STK_MOV_VALOR,   
                IndicaCompoeCusto = operacaoFinalidade.INDICA_COMPOE_CUSTO,   
                IndicaTotalNf = operacaoFinalidade.INDICA_TOTAL_NF,   
                IndicaFinanceiro = operacaoFinalidade.INDICA_FINANCEIRO,   
                IndicaAbateSaldoRetornar = operacaoFinalidade.INDICA_ABATE_SALDO_RETORNAR,   
                LxTipoOperacao = operacaoFinalidade.LX_TIPO_OPERACAO,   
                LxPropriedadeStk = operacaoFinalidade.LX_PROPRIEDADE_STK,   
                LxTipoNfRelacao = operacaoFinalidade.LX_TIPO_NF_RELACAO,   
                LxFinalidadeEmissaoNf = operacaoFinalidade.LX_FINALIDADE_EMISSAO_NF,   
                Inativo = operacaoFinalidade.INATIVO,   
                IndicaMovAutomatico = operacaoFinalidade.INDICA_MOV_AUTOMATICO,   
                UiClasseNome = operacaoFinalidade.UI_CLASSE_NOME,   
                LxTipoReceitaDespesa = operacaoFinalidade.LX_TIPO_RECEITA_DESPESA,   
                IndicaOperacaoLoja = operacaoFinalidade.INDICA_OPERACAO_LOJA, 
            };

            return result;
        }

        public static List<LCF_OPERACAO_FINALIDADE> ToListResponse(OperacaoFinalidadeListResponse operacaoFinalidade)
        {
            // The null-conditional operators stop at a null wrapper or null Data, and ??
            // substitutes a new empty list, so this never returns null. A null argument gives a
            // list with Count 0, and a wrapper whose Data holds two items gives two entities, with
            // null items staying null.
            return operacaoFinalidade?.Data?.Select(c => c.ToSingleResponse()).ToList() ?? new List<LCF_OPERACAO_FINALIDADE>();
        }
        
        public static LCF_OPERACAO_FINALIDADE ToSingleResponse(this OperacaoFinalidadeResponseData operacaoFinalidade)
        {
            // Follows the same null rule as the forward converter. The twenty assignments below
            // mirror it one for one, so a round trip keeps every mapped field.
            if (operacaoFinalidade == null) return null;

            var result = new LCF_OPERACAO_FINALIDADE
            {   
                ID_OPERACAO_FINALIDADE = operacaoFinalidade.IdOperacaoFinalidade,   
                ID_OPERACAO = operacaoFinalidade.IdOperacao,   
                ID_FINALIDADE = operacaoFinalidade.IdFinalidade,   
                INDICA_COMPLEMENTAR = operacaoFinalidade.IndicaComplementar,   
                DESC_OPERACAO_FINALIDADE = operacaoFinalidade.DescOperacaoFinalidade,   
                LX_FATOR_STK_MOV_QTDE = operacaoFinalidade.LxFatorStkMovQtde,   
                LX_FATOR_STK_MOV_VALOR = operacaoFinalidade.LxFatorStkMovValor,   
                INDICA_COMPOE_CUSTO = operacaoFinalidade.IndicaCompoeCusto,   
                INDICA_TOTAL_NF = operacaoFinalidade.IndicaTotalNf,   
                INDICA_FINANCEIRO = operacaoFinalidade.IndicaFinanceiro,   
                INDICA_ABATE_SALDO_RETORNAR = operacaoFinalidade.IndicaAbateSaldoRetornar,   
                LX_TIPO_OPERACAO = operacaoFinalidade.LxTipoOperacao,   
                LX_PROPRIEDADE_STK = operacaoFinalidade.LxPropriedadeStk,   
                LX_TIPO_NF_RELACAO = operacaoFinalidade.LxTipoNfRelacao,   
                LX_FINALIDADE_EMISSAO_NF = operacaoFinalidade.LxFinalidadeEmissaoNf,   
                INATIVO = operacaoFinalidade.Inativo,   
                INDICA_MOV_AUTOMATICO = operacaoFinalidade.IndicaMovAutomatico,   
                UI_CLASSE_NOME = operacaoFinalidade.UiClasseNome,   
                LX_TIPO_RECEITA_DESPESA = operacaoFinalidade.LxTipoReceitaDespesa,   
                INDICA_OPERACAO_LOJA = operacaoFinalidade.IndicaOperacaoLoja, 
            };

            return result;
        }
    }
}
