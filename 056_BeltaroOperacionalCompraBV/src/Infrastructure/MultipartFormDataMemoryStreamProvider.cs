namespace Beltaro.Operacional.Compra.BV.Infrastructure
{
    /// <summary>
    /// The in-memory multipart reader under the name the purchase screens' uploads use (PedidoItemData, the order controllers'
    /// imports): the one that Comum.BV's Web API part holds (its files and form fields, nothing written to disk).
    /// </summary>
    public class MultipartFormDataMemoryStreamProvider : Beltaro.Comum.BV.WebAPI.Infrastructure.MultipartFormDataMemoryStreamProvider
    {
    }
}
