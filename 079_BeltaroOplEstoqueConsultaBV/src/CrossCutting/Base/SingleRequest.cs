using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.BM.Domains;

namespace Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base
{
    /// <summary>
    /// Single request with paging
    /// </summary>
    [DataContract(Name = "SingleRequest{0}", Namespace = "Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base")]
    public class SingleRequest<T>
    {
        /// <summary>
        /// Dado
        /// </summary>
        [DataMember]
        public T Data { get; set; }
        #region Paginação
        /// <summary>
        /// Page Number
        /// </summary>
        [DataMember]
        public int? PageNumber { get; set; }

        /// <summary>
        /// Page Size
        /// </summary>
        [DataMember]
        public int? PageSize { get; set; }
        #endregion
    }
}
