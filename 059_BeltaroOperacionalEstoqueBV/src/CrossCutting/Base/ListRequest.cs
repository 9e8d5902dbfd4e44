/*
 * Generic WCF data-contract envelope that sends a list of T items to a service operation, with
 * optional page number and size.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Base
{
    /// <summary>
    /// The {0} in Name is replaced by the data contract name of T, so each closed generic type gets
    /// its own wire name.
    /// </summary>
    [DataContract(Name = "ListRquest{0}", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Base")]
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
