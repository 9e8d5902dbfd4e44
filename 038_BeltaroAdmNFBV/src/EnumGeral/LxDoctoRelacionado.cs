/*
 * Related-document cases fall in two bands: each NaoCadastrada member is its Cadastrada
 * counterpart plus 10, for example 1 and 11.
 */
namespace Beltaro.Adm.NF.BV.EnumGeral
{
   public enum LxDoctoRelacionado
   {
      NfEntradaComNfEntradaCadastrada = 1,
      NfEntradaComNfSaidaCadastrada = 2,
      NfSaidaComNfSaidaCadastrada = 3,
      NfSaidaComNfEntradaCadastrada = 4,
      NfEntradaComNfEntradaNaoCadastrada = 11,
      NfEntradaComNfSaidaNaoCadastrada = 12,
      NfSaidaComNfSaidaNaoCadastrada = 13,
      NfSaidaComNfEntradaNaoCadastrada = 14
   }
}
