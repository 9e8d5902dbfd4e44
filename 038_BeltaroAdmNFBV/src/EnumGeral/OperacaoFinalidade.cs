/*
 * Seven-digit operation and purpose codes. The last member carries its own value in its name,
 * because VendaDeMercadoria already holds 2000990 and enum member names must be unique.
 */
namespace Beltaro.Adm.NF.BV.EnumGeral
{
   public enum OperacaoFinalidade
   {
      RetornoFisicoConsignacaoMercantil = 2400520,
      RetornoSimbolicoConsignacaoMercantil = 2450520,
      VendaDeMercadoria = 2000990,
      TransferenciaMercadoriasDiversas = 2200990,
      VendaEfetuadaForaDoEstabelecimento = 2000440,
      VendaEfetuadaForaDoEstabelecimentoLoja = 2198440,
      VendademercadoriarecebidaEmconsigMercantil = 2000520,
      VendaDeMercadoriaRefEncomendaParaEntregaFutura = 2000750,
      VendaDeMercadoria_OperacaoFinalidade_2000999 = 2000999
   }
}
