using System;
using System.Runtime.Serialization;

namespace Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base
{
    /// <summary>
    /// Single response
    /// </summary>
    [DataContract(Name = "SingleResponse{0}", Namespace = "Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base")]
    public class SingleResponse<T>
    {
        /// <summary>
        /// Dado
        /// </summary>
        [DataMember]
        public T Data { get; set; }

        /// <summary>
        /// Status da Operação 
        /// </summary>
        [DataMember]
        public bool Success { get; set; }

        /// <summary>
        /// Lista de Avisos e erros 
        /// </summary>
        [DataMember]
        public ValidationData ValidationSummary { get; set; }
    }
}
