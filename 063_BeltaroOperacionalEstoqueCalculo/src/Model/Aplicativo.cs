/*
 * Three application kinds numbered from 1; default zero matches no member.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public enum Aplicativo
    {
        ConsoleAdministracao = 1,
        Administrativo = 2,
        Operacional = 3
    }
}
