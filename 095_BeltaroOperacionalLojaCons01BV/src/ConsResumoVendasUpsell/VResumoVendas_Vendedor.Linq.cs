#pragma warning disable 1591
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell {
	
	// Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendas_Vendedor
	public partial class VResumoVendas_Vendedor : global::Beltaro.Data.Entity {
	}
}
#pragma warning restore 1591
