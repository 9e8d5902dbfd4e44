/*
 * Enumerates three application kinds, each pinned to a fixed integer code.
 */
namespace Beltaro.Operacional.BM.Implementations
{
    public enum Aplicativo
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 names no member.
        /// </summary>
        ConsoleAdministracao = 1,
        Administrativo = 2,
        Operacional = 3
    }
}
