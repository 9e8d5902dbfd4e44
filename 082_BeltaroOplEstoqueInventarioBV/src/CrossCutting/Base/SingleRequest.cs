using System.Runtime.Serialization;

namespace Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base
{
    /// <summary>
    /// Use this object as your service request containing data about
    /// a single entity only.
    /// </summary>
    [DataContract(Name = "SingleRequest{0}", Namespace = "Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base")]
    public class SingleRequest<T>
    {
        /// <summary>
        /// Object containing the request data.
        /// </summary>
        [DataMember]
        public T Data { get; set; }

        /// <summary>
        /// Nullable, so paging is optional even for a single-entity request.
        /// </summary>
        [DataMember]
        public int? PageNumber { get; set; }

        /// <summary>
        /// Nullable. When null, no page size is applied.
        /// </summary>
        [DataMember]
        public int? PageSize { get; set; }
    }
}
