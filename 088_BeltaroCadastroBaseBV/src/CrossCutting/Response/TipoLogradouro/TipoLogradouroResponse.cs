/*
 * Declares two classes that have no members and no contract attributes.
 */
namespace Beltaro.CadastroBase.BV.CrossCutting.Response.TipoLogradouro
{
    public class TipoLogradouroResponse
    {
    }

    public class TipoLogradouroResponseData
    {
    }
}
