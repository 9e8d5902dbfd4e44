/*
 * Link-type codes 1 and 2; zero, the default value, matches no member.
 */
namespace Beltaro.Adm.NF.BV.EnumGeral
{
   public enum TipoVinculoNFEnum
   {
      DevolucaoSimbolicaSaida = 1,
      TransferenciaSimbolicaSaida = 2
   }
}
