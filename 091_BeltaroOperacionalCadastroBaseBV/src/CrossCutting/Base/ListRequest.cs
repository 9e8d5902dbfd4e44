/*
 * Wraps a list of items for a request; the serializer replaces {0} with the type argument's name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base {
  
  [DataContract(Name = "ListRquest{0}", Namespace = "Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base")]
  public class ListRequest<T> {

    [DataMember]
    public List<T> Data { get; set; }
  }
}
