/*
 * Scores a local tax rule. It copies the rule's matching fields into a federated LCF_IMPOSTO_REGRA
 * model, has the federated RegraImposto rules score that model starting from zero, and adds a
 * fixed 50 to the federated score.
 */
using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.CadastroBase.BV.Processos
{
    public class CalculaPontuacaoRegraImposto
    {
        public int CalculoPontuacaoRegraImposto(LcfImpostoRegra pImpostoRegra, ChangeOperation pChangeOperation)
        {
            // The running score starts at 0 and is passed to the federated scorer as its starting
            // value.
            int vRetorno = 0;

            // The properties are mapped one by one, and a few are renamed on the way: IdFinalidade
            // becomes ID_FINALIDADE_OPERACAO, IdClassifFiscal becomes ID_CLASSIF_FISCAL_INICIAL
            // and IdAgrupadorRegraProduto becomes ID_AGRUPADOR_REGRA_PRD. Any federated field not
            // listed here keeps its default.
            Beltaro.Federado.BM.LCF_IMPOSTO_REGRA vNewRegraImposto = new Federado.BM.LCF_IMPOSTO_REGRA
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
                ID_AGRUPADOR_REGRA_PRD = pImpostoRegra.IdAgrupadorRegraProduto,
                INDICA_CONSUMO_FINAL = pImpostoRegra.IndicaConsumoFinal,
                LX_INDICADOR_PRESENCA = pImpostoRegra.LxIndicadorPresenca,
                ID_CEST_INICIAL = pImpostoRegra.IdCestInicial,
                ID_CEST_FINAL = pImpostoRegra.IdCestFinal
            };

            //+ Calcula a quantidade de campos preenchidos na regra de imposto a ser customizada.
            Beltaro.Federado.BM.Rules.RegraImposto vRegraImposto = new Federado.BM.Rules.RegraImposto();
            // The federated result replaces the running score, so whatever the scorer returns is
            // the base that the 50 is added to.
            vRetorno = vRegraImposto.CalculaPontuacaoRegraImposto(vNewRegraImposto, vRetorno);

            //+ Executa a pontuação para as customizações a serem feitas
            vRetorno = vRetorno + 50;
            // The result is always exactly 50 above the federated score; for example, a federated
            // score of 7 returns 57.
            return vRetorno;

        }
    }
}
