/*
 * Wraps a list result together with a success flag, an optional total record count and a
 * validation summary; {0} in the contract name becomes the type argument's name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base {
  
  [DataContract(Name = "ListResponse{0}", Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base")]
  public class ListResponse<T> {

    [DataMember]
    public List<T> Data { get; set; }

    [DataMember]
    public bool Success { get; set; }

    /// <summary>
    /// The total is nullable, so a response may leave it unset rather than report zero.
    /// </summary>
    [DataMember]
    public int? TotalRecords { get; set; }

    [DataMember]
    public ValidationData ValidationSummary { get; set; }
  }
}
