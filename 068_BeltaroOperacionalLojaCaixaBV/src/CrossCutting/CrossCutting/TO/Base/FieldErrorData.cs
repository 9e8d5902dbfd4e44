/*
 * Describes one field-level validation failure as a data contract; ValidationData gathers a list
 * of these, and the response envelopes carry it through ValidationSummary.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base
{
    using System.Runtime.Serialization;

    [DataContract(Name = "FieldErrorData", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base")]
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
