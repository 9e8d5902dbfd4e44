/*
 * Response wrapper that returns a list together with a success flag, an optional total count and a
 * validation summary.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Compra.BV.CrossCutting.Base
{
    [DataContract(Name = "ListResponse{0}", Namespace = "Beltaro.Operacional.Compra.BV.CrossCutting.Base")]
    public class ListResponse<T>
    {
        /// <summary>
        /// Data starts as an empty list, while ValidationSummary starts null.
        /// </summary>
        public ListResponse()
        {
            Data = new List<T>();
        }

        [DataMember]
        public List<T> Data { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public int? TotalRecords { get; set; }

        [DataMember]
        public ValidationData ValidationSummary { get; set; }
    }
}
