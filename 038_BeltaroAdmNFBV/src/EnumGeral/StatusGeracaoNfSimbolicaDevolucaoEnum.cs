/*
 * Three status codes 1 to 3, with the same values as LxStatusGeracaoNotaSimbolica.
 */
namespace Beltaro.Adm.NF.BV.EnumGeral
{
   public enum StatusGeracaoNfSimbolicaDevolucaoEnum
   {
      PendenteDevolucaoSimbolica = 1,
      PendenteTransferenciaSimbolica = 2,
      NotaSimbolicasGeradas = 3
   }
}
