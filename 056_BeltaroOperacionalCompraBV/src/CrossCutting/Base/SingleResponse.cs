/*
 * Response wrapper for one T value plus a success flag and a validation summary; nothing here ties
 * Success to the summary's errors.
 */
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Compra.BV.CrossCutting.Base
{
    [DataContract(Name = "SingleResponse{0}", Namespace = "Beltaro.Operacional.Compra.BV.CrossCutting.Base")]
    public class SingleResponse<T>
    {
        [DataMember]
        public T Data { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public ValidationData ValidationSummary { get; set; }
    }
}
