/*
 * Generic request envelope for one payload; derived request types create Data in their
 * constructors so that it starts non-null.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base
{
    using System.Runtime.Serialization;

    [DataContract(Name = "SingleRequest{0}", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base")]
    public class SingleRequest<T>
    {
        [DataMember]
        public T Data { get; set; }
    }
}
