/*
 * Defines the numeric rule code for entry by initial inventory.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.Rules
{
	public enum DefinicaoInventarioEnum
	{
		EntradaPorInventarioInicial = 3100990
	}
}
