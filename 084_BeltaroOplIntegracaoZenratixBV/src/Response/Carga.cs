/*
 * Carries one status record for a load: a string id, a type, an integer status, a message and a
 * DateTime.
 */
using System;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Response
{
    public class Carga
    {

        public string CargaId { get; set; }

        public string Type { get; set; }

        public int Status { get; set; }

        public string Message { get; set; }

        public DateTime DateTime { get; set; }
    }
}
