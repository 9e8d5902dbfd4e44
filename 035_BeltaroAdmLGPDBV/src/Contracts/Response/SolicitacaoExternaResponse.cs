/*
 * Response for an external request and its items; each item repeats the parent
 * IdSolicitacaoExterna next to its own item id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    [DataContract]
    public class SolicitacaoExternaResponse
    {
        [DataMember]
        public int IdSolicitacaoExterna { get; set; }

        /// <summary>
        /// Starts as an empty sequence so callers can enumerate it without a null check;
        /// DataContractSerializer does not run this initializer, so a deserialized instance may
        /// still hold null.
        /// </summary>
        [DataMember]
        public IEnumerable<SolicitacaoExternaItemResponse> Itens { get; set; } = Enumerable.Empty<SolicitacaoExternaItemResponse>();
    }

    [DataContract]
    public class SolicitacaoExternaItemResponse
    {
        [DataMember]
        public int IdSolicitacaoExterna { get; set; }

        [DataMember]
        public int IdSolicitacaoExternaItem { get; set; }
    }
}
