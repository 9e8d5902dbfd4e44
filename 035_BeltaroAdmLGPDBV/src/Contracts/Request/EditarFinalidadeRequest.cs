/*
 * Data contract with the same fields as InserirFinalidadeRequest plus IdFinalidade, an int
 * identifying the entry.
 */
using System.Runtime.Serialization;

namespace Beltaro.Adm.LGPD.BV.Contracts.Request
{
    [DataContract]
    public class EditarFinalidadeRequest
    {
        [DataMember]
        public int IdFinalidade { get; set; }

        [DataMember]
        public string Codigo { get; set; }

        [DataMember]
        public string Descricao { get; set; }

        /// <summary>
        /// Nullable, so the parent link may be left empty.
        /// </summary>
        [DataMember]
        public int? IdFinalidadeSuperior { get; set; }

        [DataMember]
        public int IdTenant { get; set; }

        /// <summary>
        /// A byte, so only values from 0 to 255 can be sent.
        /// </summary>
        [DataMember]
        public byte SistemaOrigem { get; set; }

        [DataMember]
        public bool Status { get; set; }
    }
}
