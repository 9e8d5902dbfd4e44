/*
 * Holds the result of processing one load for a tenant. It carries long ids, start and end times,
 * a type, a package size, Process and Result flags, a message and an IsException marker.
 */
using System;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Response
{
    public class ResponseCarga
    {
        public long CargaId { get; set; }

        public long TenantId { get; set; }

        public DateTime ProcessStart { get; set; }

        public DateTime ProcessEnd { get; set; }

        public Boolean Process { get; set; }

        public string Type { get; set; }

        public long PackageSize { get; set; }

        public Boolean Result { get; set; }

        public string Message { get; set; }

        public Boolean IsException { get; set; }
    }
}
