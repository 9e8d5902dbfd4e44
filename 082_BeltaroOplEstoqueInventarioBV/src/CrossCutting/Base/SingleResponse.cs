using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base
{
    /// <summary>
    /// Use this object as your service response containing data about
    /// a single entity only.
    /// </summary>
    [DataContract(Name = "SingleResponse{0}", Namespace = "Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base")]
    public class SingleResponse<T>
    {
        /// <summary>
        /// Object containing the response data.
        /// </summary>
        [DataMember]
        public T Data { get; set; }

        /// <summary>
        /// Status indicating if the service process was successfull or not.
        /// </summary>
        [DataMember]
        public bool Success { get; set; }

        /// <summary>
        /// Errors that apply to the whole request, separate from Data.
        /// </summary>
        [DataMember]
        public ValidationData ValidationSummary { get; set; }
    }

    /// <summary>
    /// Shared by SingleResponse and ListResponse.
    /// </summary>
    [DataContract(Name = "ValidationData", Namespace = "Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base")]
    public class ValidationData
    {
        /// <summary>
        /// May be null or empty when there are no errors, so check for null before iterating.
        /// </summary>
        [DataMember]
        public List<FieldErrorData> Errors { get; set; }
    }
}
