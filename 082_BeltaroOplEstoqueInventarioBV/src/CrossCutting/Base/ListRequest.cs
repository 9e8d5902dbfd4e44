using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base
{
    /// <summary>
    /// This object can be used to send a list of objects to the service.
    /// It is useful for future cases when a single call for the service can
    /// persist or change multiple records.
    /// </summary>
    [DataContract(Name = "ListRquest{0}", Namespace = "Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base")]
    public class ListRequest<T>
    {
        /// <summary>
        /// List of entities.
        /// </summary>
        [DataMember]
        public List<T> Data { get; set; }

        /// <summary>
        /// The contract name "ListRquest{0}" is spelled as it appears and is part of the wire name,
        /// so correcting it breaks existing clients.
        /// </summary>
        [DataMember]
        public int? PageNumber { get; set; }

        /// <summary>
        /// Nullable. When null, the request is not paged.
        /// </summary>
        [DataMember]
        public int? PageSize { get; set; }
    }
}
