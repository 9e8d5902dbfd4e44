/*
 * Turns a CFOP rule or a tax rule from this layer into the matching Beltaro.Federado.BM record and
 * asks the BM rule classes for its score. Each method copies only identifying fields into a fresh
 * record, starts the running total at 0, and returns what the BM scorer hands back. Nothing is
 * stored between calls.
 */
using Beltaro.Adm.Regra.Federado.BV.RegraCfop;
using Beltaro.Adm.Regra.Federado.BV.RegraImposto;
using ChangeOperation = System.ServiceModel.DomainServices.Server.ChangeOperation;
using RegraCfopBM = Beltaro.Federado.BM.LCF_REGRA_CFOP;
using RegraImpostoBM = Beltaro.Federado.BM.LCF_IMPOSTO_REGRA;

namespace Beltaro.Adm.Regra.Federado.BV.Processos
{
    public class CalculaPontuacaoCFOP
    {
        /// <summary>
        /// Only the eight fields set below reach the scorer. A field later added to CFOP scoring in
        /// the BM layer has to be mapped here too, or it stays at its default.
        /// </summary>
        public int BuscaCalculoPontuacaoCFOP(LcfRegraCfop pRegraCfop, ChangeOperation pChangeOperation)
        {
            var calculo = 0;

            // The names do not line up one to one: IdIndicadorFiscalPfjFilial goes to
            // ID_INDICADOR_FISCAL_FILIAL and IdRegimeTributario goes to ID_REGIME_TRIBUTARIO_PFJ.
            var regraCfop = new RegraCfopBM
            {
                ID_PAIS = pRegraCfop.IdPais,
                ID_OPERACAO = pRegraCfop.IdOperacao,
                ID_FINALIDADE = pRegraCfop.IdFinalidade,
                ID_FINALIDADE_ITEM_FISCAL = pRegraCfop.IdFinalidadeItemFiscal,
                ID_INDICADOR_FISCAL_PFJ = pRegraCfop.IdIndicadorFiscalPfj,
                ID_INDICADOR_FISCAL_FILIAL = pRegraCfop.IdIndicadorFiscalPfjFilial,
                ID_REGIME_TRIBUTARIO_PFJ = pRegraCfop.IdRegimeTributario,
                ID_REGIME_TRIBUTARIO_FILIAL = pRegraCfop.IdRegimeTributarioFilial
            };

            #region comparar campos

            var cp = new Beltaro.Federado.BM.Rules.RegraCfop();
            // The scorer takes the total so far and returns the new total, so starting from 0 the
            // result is only what the scorer adds.
            calculo = cp.CalculaPontuacaoCFOP(regraCfop, calculo);

            #endregion
            return calculo;
        }

        /// <summary>
        /// Maps 21 fields but leaves out INDICA_CONSUMO_FINAL, INDICA_OPERACAO_INTERESTADUAL and
        /// LX_INDICADOR_PRESENCA, and skips the +19 interstate step in
        /// CalculaPontuacaoRegraImposto.CalculoPontuacaoRegraImposto. The two methods can therefore
        /// score the same rule differently.
        /// </summary>
        public int CalculoPontuacaoRegraImposto(LcfImpostoRegra pImpostoRegra, ChangeOperation pChangeOperation)
        {
            var calculo = 0;

            var regraImposto = new RegraImpostoBM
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
                ID_AGRUPADOR_REGRA_PRD = pImpostoRegra.IdAgrupadorRegraPrd
            };

            #region comparar campos

            var cp = new Beltaro.Federado.BM.Rules.RegraImposto();
            calculo = cp.CalculaPontuacaoRegraImposto(regraImposto, calculo);

            #endregion
            return calculo;
        }
    }
}
