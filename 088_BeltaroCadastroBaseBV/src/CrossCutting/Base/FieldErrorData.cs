/*
 * Describes one validation failure for a field: its name and description, plus a public and an
 * internal message, serialized as a data contract.
 */
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Base
{
    [DataContract(Name = "FieldErrorData", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Base")]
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
