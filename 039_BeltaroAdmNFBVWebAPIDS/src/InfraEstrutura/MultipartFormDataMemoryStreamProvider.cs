namespace Beltaro.Adm.NF.BV.WebAPI.DS.InfraEstrutura
{
    /// <summary>
    /// The in-memory multipart reader under the name the module's upload actions use: the one that Comum.BV's Web API
    /// part holds (its files and form fields, nothing written to disk).
    /// </summary>
    public class MultipartFormDataMemoryStreamProvider : Beltaro.Comum.BV.WebAPI.Infrastructure.MultipartFormDataMemoryStreamProvider
    {
    }
}
