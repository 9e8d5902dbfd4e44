/*
 * Generic request envelope that carries one T plus an optional page number and size, with T's data
 * contract name placed into the contract name through {0}.
 */
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Base
{
    [DataContract(Name = "SingleRequest{0}", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Base")]
    public class SingleRequest<T>
    {
        [DataMember]
        public T Data { get; set; }

        [DataMember]
        public int? PageNumber { get; set; }

        [DataMember]
        public int? PageSize { get; set; }

    }
}
