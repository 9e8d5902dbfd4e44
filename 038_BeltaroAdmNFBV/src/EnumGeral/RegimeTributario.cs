/*
 * Tax-regime codes with sparse values 1, 2, 40, 98 and 99; they do not form a range.
 */
namespace Beltaro.Adm.NF.BV.EnumGeral
{
   public enum RegimeTributario
   {
      LucroReal = 1,
      LucroPresumido = 2,
      EmpresaEstrangeira = 40,
      EmpresaComercialIndustria = 98,
      NaoContribuinte = 99
   }
}
