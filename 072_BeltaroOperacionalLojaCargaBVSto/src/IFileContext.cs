/*
 * Identifiers and settings for one request, with ContainerName and LeasingPrefix derived from them
 * to name per-request storage.
 */
using System;

namespace Beltaro.Operacional.Loja.Carga.BV.Storage
{
    public interface IFileContext
    {
        int IdBeltaro { get; set; }
        int IdLoja { get; set; }
        Guid IdRequest { get; set; }
        string PathFiles { get; set; }
        string StorageConnectionString { get; set; }

        string ContainerName { get; }
        string LeasingPrefix { get; }
    }
}
