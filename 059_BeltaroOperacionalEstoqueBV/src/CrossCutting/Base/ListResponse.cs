/*
 * Generic reply envelope that returns a list of T with a success flag, validation errors and
 * nullable paging and total counts, where null means the value was not set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Base
{
    /// <summary>
    /// {0} becomes T's data contract name, so ListResponse&lt;PFJResponseData&gt; is serialized as
    /// ListResponsePFJResponseData.
    /// </summary>
    [DataContract(Name = "ListResponse{0}", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Base")]
    public class ListResponse<T>
    {
        [DataMember]
        public List<T> Data { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public int? TotalRecords { get; set; }

        [DataMember]
        public ValidationData ValidationSummary { get; set; }

        [DataMember]
        public int? PageNumber { get; set; }

        [DataMember]
        public int? PageSize { get; set; }

        [DataMember]
        public int? TotalSize { get; set; }
    }
}
