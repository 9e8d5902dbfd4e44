/*
 * A single document code, NF = 2011, the same value as EnumTipoDocumento.NfFiscalPropia.
 */
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.EnumGeral
{
   public enum TipoDocumento
   {
      NF = 2011
   }
}
