/*
 * Declares an empty class in this namespace, with no members or behavior.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
	public class StkRomaneioItemAjustado
	{
	}
}
