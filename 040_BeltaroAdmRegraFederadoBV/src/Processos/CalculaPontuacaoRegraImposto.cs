/*
 * Scores a tax rule by copying its identifying fields and three flags into a BM LCF_IMPOSTO_REGRA
 * record and letting the BM RegraImposto scorer add to a total that starts at 0. It then adds a
 * fixed bonus for interstate operations. The class is internal, so only code in this assembly can
 * call it.
 */
using Beltaro.Adm.Regra.Federado.BV.RegraImposto;
using ChangeOperation = System.ServiceModel.DomainServices.Server.ChangeOperation;
using RegraImpostoBM = Beltaro.Federado.BM.LCF_IMPOSTO_REGRA;

namespace Beltaro.Adm.Regra.Federado.BV.Processos
{
    internal class CalculaPontuacaoRegraImposto
    {
        public int CalculoPontuacaoRegraImposto(LcfImpostoRegra pImpostoRegra, ChangeOperation pChangeOperation)
        {
            var calculo = 0;

            // Besides the 21 fields that CalculaPontuacaoCFOP.CalculoPontuacaoRegraImposto maps,
            // this also copies INDICA_CONSUMO_FINAL, INDICA_OPERACAO_INTERESTADUAL and
            // LX_INDICADOR_PRESENCA, so the scorer sees those flags too.
            var regraCfop = new RegraImpostoBM
            {
                ID_PAIS = pImpostoRegra.IdPais,
                ID_OPERACAO = pImpostoRegra.IdOperacao,
                ID_FINALIDADE_OPERACAO = pImpostoRegra.IdFinalidade,
                ID_FINALIDADE_ITEM_FISCAL = pImpostoRegra.IdFinalidadeItemFiscal,
                ID_FINALIDADE_STK_MOV = pImpostoRegra.IdFinalidadeStkMov,
                ID_INDICADOR_FISCAL_FILIAL = pImpostoRegra.IdIndicadorFiscalFilial,
                ID_INDICADOR_FISCAL_PFJ = pImpostoRegra.IdIndicadorFiscalPfj,
                ID_REGIME_TRIBUTARIO_FILIAL = pImpostoRegra.IdRegimeTributarioFilial,
                ID_REGIME_TRIBUTARIO_PFJ = pImpostoRegra.IdRegimeTributarioPfj,
                ID_CLASSIF_FISCAL_INICIAL = pImpostoRegra.IdClassifFiscal,
                ID_CLASSIF_FISCAL_FINAL = pImpostoRegra.IdClassifFiscalFinal,
                ID_ORIGEM_MERCADORIA = pImpostoRegra.IdOrigemMercadoria,
                ID_MUNICIPIO_ORIGEM = pImpostoRegra.IdMunicipioOrigem,
                ID_MUNICIPIO_DESTINO = pImpostoRegra.IdMunicipioDestino,
                ID_UF_ORIGEM = pImpostoRegra.IdUfOrigem,
                ID_UF_DESTINO = pImpostoRegra.IdUfDestino,
                ID_PAIS_ORIGEM = pImpostoRegra.IdPaisOrigem,
                ID_PAIS_DESTINO = pImpostoRegra.IdPaisDestino,
                ID_AGRUPADOR_REGRA_PFJ = pImpostoRegra.IdAgrupadorRegraPfj,
                ID_AGRUPADOR_REGRA_FILIAL = pImpostoRegra.IdAgrupadorRegraFilial,
                ID_AGRUPADOR_REGRA_PRD = pImpostoRegra.IdAgrupadorRegraPrd,
                INDICA_CONSUMO_FINAL = pImpostoRegra.IndicaConsumoFinal,
                INDICA_OPERACAO_INTERESTADUAL = pImpostoRegra.IndicaOperacaoInterestadual,
                LX_INDICADOR_PRESENCA = pImpostoRegra.LxIndicadorPresenca
            };

            #region comparar campos

            var cp = new Beltaro.Federado.BM.Rules.RegraImposto();
            // The scorer is started at 0, and its return value replaces calculo rather than being
            // added to it.
            calculo = cp.CalculaPontuacaoRegraImposto(regraCfop, calculo);

            // The bonus is applied after the scorer, on top of its result. If the scorer returns
            // 40 for an interstate rule, the method returns 59.
            if (regraCfop.INDICA_OPERACAO_INTERESTADUAL)
                calculo += 19;

            #endregion

            return calculo;
        }
    }
}
