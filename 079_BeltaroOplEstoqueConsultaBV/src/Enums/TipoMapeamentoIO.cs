/*
 * Chooses whether RegrasDeMapeamento maps a request or a response.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.Enums
{
    public enum TipoMapeamentoIO
    {
        Request = 0,
        Response = 1
    }
}
