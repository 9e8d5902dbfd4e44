/*
 * A generic data-contract envelope for list results: the items, a success flag, an optional total
 * count, paging values, and a ValidationData of field errors. With {0} in the contract name,
 * DataContractSerializer appends the item type's contract name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Base
{
    [DataContract(Name = "ListResponse{0}", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Base")]
    public class ListResponse<T>
    {
        [DataMember]
        public List<T> Data { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public int? TotalRecords { get; set; }

        [DataMember]
        public int? PageNumber { get; set; }

        [DataMember]
        public int? PageSize { get; set; }

        [DataMember]
        public ValidationData ValidationSummary { get; set; }
    }
}
