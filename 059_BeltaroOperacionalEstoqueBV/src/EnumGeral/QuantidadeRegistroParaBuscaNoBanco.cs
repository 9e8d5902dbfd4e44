/*
 * Lists the allowed record counts for database fetches: 0, 5, 10, 15, 20 and 30.
 */
namespace Beltaro.Operacional.Estoque.BV.EnumGeral
{
	
	public enum QuantidadeRegistroParaBuscaNoBanco
	{
		
		Zero = 0,
		Cinco = 5,
		Dez = 10,
		Quinze = 15,
		Vinte = 20,
		Trinta = 30
	}
}
