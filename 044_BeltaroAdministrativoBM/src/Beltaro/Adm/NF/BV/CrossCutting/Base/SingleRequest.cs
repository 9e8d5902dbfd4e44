using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Base
{
    /// <summary>
    /// The {0} takes the data contract name of T, so each closed type gets its own contract name.
    /// </summary>
    [DataContract(Name = "SingleRequest{0}", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Base")]
    public class SingleRequest<T>
    {
        /// <summary>
        /// Valor do filtro da consulta
        /// </summary>
        [DataMember]
        public T Data { get; set; }
    }
}
