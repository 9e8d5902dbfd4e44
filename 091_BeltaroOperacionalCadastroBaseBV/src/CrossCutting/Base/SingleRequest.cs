/*
 * Wraps a single item for a request, and each closed generic type gets its own contract name.
 */
using System.Runtime.Serialization;

namespace Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base {
  
  [DataContract(Name = "SingleRequest{0}", Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base")]
  public class SingleRequest<T> {

    [DataMember]
    public T Data { get; set; }
  }
}
