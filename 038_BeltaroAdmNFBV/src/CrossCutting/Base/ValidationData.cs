/*
 * Carries a validation result as a serializable data contract that holds the list of field errors.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Base
{
    [DataContract(Name = nameof(ValidationData), Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Base")]
    public class ValidationData
    {
        /// <summary>
        /// Errors has no initializer, so it stays null until a caller sets it.
        /// </summary>
        [DataMember]
        public List<FieldErrorData> Errors { get; set; }
    }
}
