/*
 * Contribuinte is 1 and Fisco is 2; zero, the enum default, names neither.
 */
namespace Beltaro.Adm.NF.BV.EnumGeral
{
   public enum TipoFisco
   {
      Contribuinte = 1,
      Fisco = 2
   }
}
