/*
 * Four symbolic return and transfer codes, each in a Saida and an Entrada form.
 */
namespace Beltaro.Adm.NF.BV.EnumGeral
{
   public enum OperacaoFinalidadeEnum
   {
      DevolucaoSimbolicaSaida = 2550990,
      TransferenciaSimbolicaSaida = 2250990,
      DevolucaoSimbolicaEntrada = 1550990,
      TransferenciaSimbolicaEntrada = 1250990
   }
}
