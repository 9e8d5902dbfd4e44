/*
 * Relation codes run from 10 to 99, and related members share a tens band, such as 30 and 31 or 80
 * to 82; casting an unlisted int yields an unnamed value, not an error.
 */
namespace Beltaro.Adm.NF.BV.EnumGeral
{
   public enum LxTipoNfRelacao
   {
      NaoRelacionada = 10,
      Devolucao = 20,
      RetornoFisico = 30,
      RetornoSimbolico = 31,
      Transferencia = 50,
      DevolucaoDeTransferencia = 51,
      AOrdem = 60,
      CtrcDeNf = 70,
      FaturaFrete = 71,
      SimplesFaturamento = 80,
      EntregaFutura = 81,
      RecebimentoFuturo = 82,
      NfDeCupomFiscal = 90,
      ARetornar = 91,
      Complementar = 99
   }
}
