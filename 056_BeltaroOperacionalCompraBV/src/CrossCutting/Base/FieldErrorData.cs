/*
 * Describes one field-level validation error: the field's name and description plus two message
 * texts. ValidationData collects these into a list.
 */
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Compra.BV.CrossCutting.Base
{
    [DataContract(Name = nameof(FieldErrorData), Namespace = "Beltaro.Operacional.Compra.BV.CrossCutting.Base")]
    public class FieldErrorData
    {
        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string FieldDesc { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string ErrorMessageInternal { get; set; }
    }
}
