using System.Collections.Generic;
using System.Runtime.Serialization;
using Beltaro.Operacional.BM.Domains;

namespace Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base
{
    /// <summary>
    /// List request
    /// </summary>
    [DataContract(Name = "ListRquest{0}", Namespace = "Beltaro.Opl.Estoque.Consulta.BV.CrossCutting.Base")]
    public class ListRequest<T>
    {
        /// <summary>
        /// Lista
        /// </summary>
        [DataMember]
        public List<T> Data { get; set; }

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
