/*
 * Wraps a single result with a success flag and a validation summary; Success starts as false, so
 * a response counts as failed until the flag is set.
 */
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base {
  
  [DataContract(Name = "SingleResponse{0}", Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base")]
  public class SingleResponse<T> {
    
    [DataMember]
    public T Data { get; set; }

    [DataMember]
    public bool Success { get; set; } = false;

    [DataMember]
    public ValidationData ValidationSummary { get; set; }
  }
}
