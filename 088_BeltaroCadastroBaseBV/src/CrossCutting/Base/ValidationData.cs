/*
 * Holds the list of per-field errors that the single and list response envelopes expose as
 * ValidationSummary.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Base
{
    [DataContract(Name = "ValidationData", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Base")]
    public class ValidationData
    {
        [DataMember]
        public List<FieldErrorData> Errors { get; set; }
    }
}
