/*
 * Holds the parameters of one request as settable properties with no logic of their own: a tenant,
 * an optional date window, a data type and several numeric filters.
 */
using Beltaro.Opl.Integracao.Zenratix.BV.Enums;
using System;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Request
{
    public class IntegraZenratixRequest
    {
        public int idTenant { get; set; } = 0;
        /// <summary>
        /// Both dates are nullable, so either end of the window may be left unset.
        /// </summary>
        public DateTime? dataIni { get; set; }
        public DateTime? dataFim { get; set; }
        public int range { get; set; }
        public TipoDadosEnviadosZenratix tipo { get; set; }
        public int brand { get; set; }
        public int? at1 { get; set; }
        public int? at2 { get; set; }
        public int? at3 { get; set; }
        public int? at4 { get; set; }
        public int? at5 { get; set; }
        public bool indicaAutomatizado { get; set; } = false;
    }
}
