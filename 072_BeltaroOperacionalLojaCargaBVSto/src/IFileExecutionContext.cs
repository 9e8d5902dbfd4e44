namespace Beltaro.Operacional.Loja.Carga.BV.Storage
{
    /// <summary>
    /// The request's storage context as the file services (disk, blob) get it from their service provider: the ids,
    /// paths and connection of one request (see <see cref="FileContext"/>).
    /// </summary>
    public interface IFileExecutionContext : IFileContext
    {
    }
}
