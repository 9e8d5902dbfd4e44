/*
 * Collects field-level errors for a response; the list stays null unless it is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base {
  
  [DataContract(Name = "ValidationData", Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base")]
  public class ValidationData {

    [DataMember]
    public List<FieldErrorData> Errors { get; set; }
  }
}
