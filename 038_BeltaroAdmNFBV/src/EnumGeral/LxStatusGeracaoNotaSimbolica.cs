/*
 * Three generation-status codes, 1 to 3, with the same values as
 * StatusGeracaoNfSimbolicaDevolucaoEnum.
 */
namespace Beltaro.Adm.NF.BV.EnumGeral
{
   public enum LxStatusGeracaoNotaSimbolica
   {
      PendenteDevolucaoSimbolica = 1,
      PendenteTransferenciaSimbolica = 2,
      NotasSimbolicasGeradas = 3
   }
}
