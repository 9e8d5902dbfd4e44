/*
 * Request wrapper that carries one value of type T in Data; the {0} in the contract name becomes
 * T's contract name.
 */
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Compra.BV.CrossCutting.Base
{
    [DataContract(Name = "SingleRequest{0}", Namespace = "Beltaro.Operacional.Compra.BV.CrossCutting.Base")]
    public class SingleRequest<T>
    {
        [DataMember]
        public T Data { get; set; }
    }
}
