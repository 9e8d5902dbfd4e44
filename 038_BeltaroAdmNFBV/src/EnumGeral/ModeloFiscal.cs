/*
 * Four fiscal model codes with fixed values from 1055 to 1065.
 */
namespace Beltaro.Adm.NF.BV.EnumGeral
{
   public enum ModeloFiscal
   {
      NFE = 1055,
      CTE = 1057,
      CFE = 1059,
      NFCE = 1065
   }
}
