/*
 * A serializable record of one validation failure, holding the field's name and description plus a
 * user-facing and an internal error message.
 */
using System.Runtime.Serialization;

namespace Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base {
  
  [DataContract(Name = "FieldErrorData", Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base")]
  public class FieldErrorData {
    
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
