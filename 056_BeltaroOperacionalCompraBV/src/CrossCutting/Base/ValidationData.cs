/*
 * Groups the field errors for a response; Errors is not initialized, so it stays null until it is
 * set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Compra.BV.CrossCutting.Base
{
    [DataContract(Name = nameof(ValidationData), Namespace = "Beltaro.Operacional.Compra.BV.CrossCutting.Base")]
    public class ValidationData
    {
        [DataMember]
        public List<FieldErrorData> Errors { get; set; }
    }
}
