/*
 * Converts tax-rule entities of type LCF_IMPOSTO_REGRA into response objects, either one at a time
 * through the ToSingleResponse extension or as a whole list wrapped in ImpostoRegraListResponse.
 * The list method projects every element through the single-item mapper, so a change to the field
 * mapping only needs to be made in one place. No state is kept between calls, and the methods can
 * be called in any order.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    /// <summary>
    /// Static holder for the mapping methods; it has no fields, so each call depends only on its
    /// argument.
    /// </summary>
    public static class ImpostoRegraHelper
    {
        /// <summary>
        /// Builds the list response by running every input item through ToSingleResponse in the
        /// same order. A null list makes Select throw ArgumentNullException, and an empty list
        /// yields an empty Data list. Null items come through as null entries because the mapper is
        /// an extension method that returns null instead of throwing.
        /// </summary>
        public static ImpostoRegraListResponse DocumentoSerieToListResponse(List<LCF_IMPOSTO_REGRA> impostoRegra)
        {
            // ToList materializes a new list, so later changes to the source list do not alter
            // Data, and every mapped item is a new response instance.
            return new ImpostoRegraListResponse
            {
                Data = impostoRegra.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// Copies each entity column into the response property of matching meaning, renaming from
        /// upper-case underscore style to Pascal case. Values are assigned as they are, with no
        /// conversion or validation, and IdCodOrigemMercadoria is filled from ID_ORIGEM_MERCADORIA
        /// despite the differing names.
        /// </summary>
        public static ImpostoRegraResponseData ToSingleResponse(this LCF_IMPOSTO_REGRA impostoRegra)
        {
            // Returning null here, rather than throwing, keeps a null element in a list from
            // stopping the whole list conversion.
            if (impostoRegra == null) return null;

            // IdAgrupadorRegraLocal repeats ID_AGRUPADOR_REGRA_FILIAL. IdSistemaIntegracao is
            // always null here.
            return new ImpostoRegraResponseData()
            {
                DescImpostoRegra = impostoRegra.DESC_IMPOSTO_REGRA,
                IdPais = impostoRegra.ID_PAIS,
                IdOperacao = impostoRegra.ID_OPERACAO,
                IdFinalidadeOperacao = impostoRegra.ID_FINALIDADE_OPERACAO,
                IdFinalidadeItemFiscal = impostoRegra.ID_FINALIDADE_ITEM_FISCAL,
                IdFinalidadeStkMov = impostoRegra.ID_FINALIDADE_STK_MOV,
                IndicaConsumoFinal = impostoRegra.INDICA_CONSUMO_FINAL,
                IdIndicadorFiscalPfj = impostoRegra.ID_INDICADOR_FISCAL_PFJ,
                IdIndicadorFiscalFilial = impostoRegra.ID_INDICADOR_FISCAL_FILIAL,
                IdRegimeTributarioPfj = impostoRegra.ID_REGIME_TRIBUTARIO_PFJ,
                IdRegimeTributarioFilial = impostoRegra.ID_REGIME_TRIBUTARIO_FILIAL,
                IdClassifFiscalInicial = impostoRegra.ID_CLASSIF_FISCAL_INICIAL,
                CodClassifFiscalInicial = impostoRegra.COD_CLASSIF_FISCAL_INICIAL,
                IdClassifFiscalFinal = impostoRegra.ID_CLASSIF_FISCAL_FINAL,
                CodClassifFiscalFinal = impostoRegra.COD_CLASSIF_FISCAL_FINAL,
                IdCodOrigemMercadoria = impostoRegra.ID_ORIGEM_MERCADORIA,
                IdMunicipioOrigem = impostoRegra.ID_MUNICIPIO_ORIGEM,
                IdMunicipioDestino = impostoRegra.ID_MUNICIPIO_DESTINO,
                IdUfOrigem = impostoRegra.ID_UF_ORIGEM,
                IdUfDestino = impostoRegra.ID_UF_DESTINO,
                IdPaisOrigem = impostoRegra.ID_PAIS_ORIGEM,
                IdPaisDestino = impostoRegra.ID_PAIS_DESTINO,
                IdAgrupadorRegraPfj = impostoRegra.ID_AGRUPADOR_REGRA_PFJ,
                IdAgrupadorRegraFilial = impostoRegra.ID_AGRUPADOR_REGRA_FILIAL,
                IdAgrupadorRegraPrd = impostoRegra.ID_AGRUPADOR_REGRA_PRD,
                VigenciaDe = impostoRegra.VIGENCIA_DE,
                VigenciaAte = impostoRegra.VIGENCIA_ATE,
                IdImposto = impostoRegra.ID_IMPOSTO,
                LxIncidencia = impostoRegra.LX_INCIDENCIA,
                IdImpostoModalidadeBase = impostoRegra.ID_IMPOSTO_MODALIDADE_BASE,
                IdImpostoCst = impostoRegra.ID_IMPOSTO_CST,
                IdCfopObrigatorio = impostoRegra.ID_CFOP_OBRIGATORIO,
                IdMotivoDesoneracao = impostoRegra.ID_MOTIVO_DESONERACAO,
                AliquotaImposto = impostoRegra.ALIQUOTA_IMPOSTO,
                ValorAliquota = impostoRegra.VALOR_ALIQUOTA,
                PorcMargemAgregada = impostoRegra.PORC_MARGEM_AGREGADA,
                PorcReducaoBase = impostoRegra.PORC_REDUCAO_BASE,
                PorcDiferimento = impostoRegra.PORC_DIFERIMENTO,
                PorcRecuperacao = impostoRegra.PORC_RECUPERACAO,
                PorcPagamento = impostoRegra.PORC_PAGAMENTO,
                PorcRetencao = impostoRegra.PORC_RETENCAO,
                TextoLegalComplementarNf = impostoRegra.TEXTO_LEGAL_COMPLEMENTAR_NF,
                Pontuacao = impostoRegra.PONTUACAO,
                LxFormulaImposto = impostoRegra.LX_FORMULA_IMPOSTO,
                IdFormula = impostoRegra.ID_FORMULA,
                IdBeltaroLocal = impostoRegra.ID_BELTARO_LOCAL,
                Inativo = impostoRegra.INATIVO,
                IndicaListaNcm = impostoRegra.INDICA_LISTA_NCM,
                IdCfopInterestadual = impostoRegra.ID_CFOP_INTERESTADUAL,
                IdCfopExterior = impostoRegra.ID_CFOP_EXTERIOR,
                IdImpostoRegraExterno = impostoRegra.ID_IMPOSTO_REGRA_EXTERNO,
                IdEnquadramentoLegal = impostoRegra.ID_ENQUADRAMENTO_LEGAL,
                IndicaOperacaoInterestadual = impostoRegra.INDICA_OPERACAO_INTERESTADUAL,
                IdNaturezaReceita = impostoRegra.ID_NATUREZA_RECEITA,
                IdImpostoRegra = impostoRegra.ID_IMPOSTO_REGRA,
                LxIndicadorPresenca = impostoRegra.LX_INDICADOR_PRESENCA,
                IdCodigoBeneficioFiscal = impostoRegra.ID_CODIGO_BENEFICIO_FISCAL,
                IndicaCompartilhar = impostoRegra.INDICA_COMPARTILHAR,
                IdImpostoRegraOrigem = impostoRegra.ID_IMPOSTO_REGRA_ORIGEM,
                IdBeltaroLocalOrigem = impostoRegra.ID_BELTARO_LOCAL_ORIGEM,
                IdAgrupadorRegraLocal = impostoRegra.ID_AGRUPADOR_REGRA_FILIAL,
                IdSistemaIntegracao = null
            };
        }
    }
}
