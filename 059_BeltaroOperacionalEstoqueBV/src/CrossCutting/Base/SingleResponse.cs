/*
 * Reply envelope for a single T, plus the validation types that both reply envelopes use: a
 * ValidationData holds a list of FieldErrorData, and each entry names a field and gives error
 * messages.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Base
{
    [DataContract(Name = "SingleResponse{0}", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Base")]
    public class SingleResponse<T>
    {
        [DataMember]
        public T Data { get; set; }

        [DataMember]
        public bool Success { get; set; }

        /// <summary>
        /// Null or empty Errors means no field errors were sent, and Success is a separate flag
        /// that this type does not derive from the list.
        /// </summary>
        [DataMember]
        public ValidationData ValidationSummary { get; set; }

    }


    [DataContract(Name = "ValidationData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Base")]
    public class ValidationData
    {
        [DataMember]
        public List<FieldErrorData> Errors { get; set; }
    }


    [DataContract(Name = "FieldErrorData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Base")]
    public class FieldErrorData
    {
        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string FieldDesc { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// A second message string carried next to ErrorMessage; nothing here ties the two together
        /// or checks their format.
        /// </summary>
        [DataMember]
        public string ErrorMessageInternal { get; set; }
    }

}
