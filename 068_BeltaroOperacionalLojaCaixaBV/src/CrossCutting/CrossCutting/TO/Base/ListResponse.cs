/*
 * Generic response envelope for list results. Data holds the items, while Sucesso and
 * ValidationSummary report the outcome and any field errors. The nullable TotalPages and
 * TotalRecords carry paging counts, and they stay null when paging is not used.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base
{
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    [DataContract(Name = "ListResponse{0}", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base")]
    public class ListResponse<T>
    {
        [DataMember]
        public List<T> Data { get; set; }

        [DataMember]
        public Boolean Sucesso { get; set; }

        [DataMember]
        public ValidationData ValidationSummary { get; set; }

        [DataMember]
        public int? TotalPages { get; set; }

        [DataMember]
        public int? TotalRecords { get; set; }
    }
}
