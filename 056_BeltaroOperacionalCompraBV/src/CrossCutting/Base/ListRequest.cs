/*
 * Request wrapper that holds a list in Data; the {0} in the contract name becomes the element
 * type's contract name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Compra.BV.CrossCutting.Base
{
    [DataContract(Name = "ListRquest{0}", Namespace = "Beltaro.Operacional.Compra.BV.CrossCutting.Base")]
    public class ListRequest<T>
    {
        [DataMember]
        public List<T> Data { get; set; }
    }
}
