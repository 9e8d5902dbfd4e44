/*
 * A generic data-contract envelope that carries a list of items plus optional paging values. A
 * null page number or size means none was sent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Base
{
    [DataContract(Name = "ListRquest{0}", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Base")]
    public class ListRequest<T>
    {
        [DataMember]
        public List<T> Data { get; set; }

        [DataMember]
        public int? PageNumber { get; set; }

        [DataMember]
        public int? PageSize { get; set; }
    }
}
