/*
 * Declares the three application kinds with explicit numeric values 1 to 3.
 */
#region Código de Namespaces Adicionais

#endregion
namespace Beltaro.Operacional.BM
{
	public enum Aplicativo
	{
		ConsoleAdministracao = 1,
		Administrativo = 2,
		Operacional = 3
	}
}
