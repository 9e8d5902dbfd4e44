/*
 * Data contract holding an entity id, a long entity value and two nullable identifiers that
 * callers may leave unset.
 */
using System.Runtime.Serialization;

namespace Beltaro.Adm.LGPD.BV.Contracts.Request
{
    [DataContract]
    public class AnonimizarTitularRequest
    {
        [DataMember]
        public int idEntidade { get; set; }

        /// <summary>
        /// Declared as long, so values beyond the int range fit.
        /// </summary>
        [DataMember]
        public long valorEntidade { get; set; }

        [DataMember]
        public int? idSolicitacaoExterna { get; set; }

        [DataMember]
        public int? idSistemaSolicitante { get; set; }
    }
}
