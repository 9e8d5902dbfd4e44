/*
 * A generic data-contract envelope carrying one item plus optional paging values. The serializer
 * fills {0} in the contract name with the item's contract name.
 */
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Base
{
    [DataContract(Name = "SingleRequest{0}", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Base")]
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
