/*
 * Generic request envelope for a list payload; Data stays null unless a derived constructor
 * creates it, as the Conferencia list requests do.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    /// <summary>
    /// DataContractSerializer replaces {0} with the type argument's contract name, so each closed
    /// type gets its own contract name.
    /// </summary>
    [DataContract(Name = "ListRequest{0}", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base")]
    public class ListRequest<T>
    {
        [DataMember]
        public List<T> Data { get; set; }
    }
}
