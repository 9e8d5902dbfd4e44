/*
 * Record of one stored file: its name, location, size in bytes and last write time.
 */
using System;

namespace Beltaro.Operacional.Loja.Carga.BV.Storage
{
    public class FileProcess
    {
        public string NameFile { get; set; }
        public String URI { get; set; }
        public long Length { get; set; }
        public DateTime LastWriteTime { get; set; }
    }
}
