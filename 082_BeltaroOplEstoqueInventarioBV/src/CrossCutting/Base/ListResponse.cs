using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base
{
    /// <summary>
    /// This object is used to return any list response data, from any service,
    /// included the paging information and status.
    /// </summary>
    [DataContract(Name = "ListResponse{0}", Namespace = "Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base")]
    public class ListResponse<T>
    {
        /// <summary>
        /// List of entities.
        /// </summary>
        [DataMember]
        public List<T> Data { get; set; }

        /// <summary>
        /// Success is separate from ValidationSummary, so callers should check both.
        /// </summary>
        [DataMember]
        public bool Success { get; set; }

        /// <summary>
        /// Nullable, so it may be absent. It is independent of the Data count, which holds only the
        /// current page when paging is used.
        /// </summary>
        [DataMember]
        public int? TotalRecords { get; set; }

        /// <summary>
        /// Collection of errors and warnings for the entire request and not for the individual data.
        /// </summary>
        [DataMember]
        public ValidationData ValidationSummary { get; set; }

        /// <summary>
        /// Nullable, meaning no paging information was set. The base value the page number starts
        /// from is not defined here.
        /// </summary>
        [DataMember]
        public int? PageNumber { get; set; }

        /// <summary>
        /// Nullable. When null, no page size was applied.
        /// </summary>
        [DataMember]
        public int? PageSize { get; set; }

        /// <summary>
        /// Nullable, and separate from TotalRecords. Both are serialized.
        /// </summary>
        [DataMember]
        public int? TotalSize { get; set; }
    }
}
