using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base
{
    /// <summary>
    /// List response
    /// </summary>
    [DataContract(Name = "ListResponse{0}", Namespace = "Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base")]
    public class ListResponse<T>
    {
        /// <summary>
        /// Lista
        /// </summary>
        [DataMember]
        public List<T> Data { get; set; }

        /// <summary>
        /// Status da Operação 
        /// </summary>
        [DataMember]
        public bool Success { get; set; }

        /// <summary>
        /// Total de Registros 
        /// </summary>
        [DataMember]
        public int? TotalRecords { get; set; }

        /// <summary>
        /// Lista de Avisos e erros 
        /// </summary>
        [DataMember]
        public ValidationData ValidationSummary { get; set; }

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

        /// <summary>
        /// Total
        /// </summary>
        [DataMember]
        public int? TotalSize { get; set; }

        #endregion
    }
}
