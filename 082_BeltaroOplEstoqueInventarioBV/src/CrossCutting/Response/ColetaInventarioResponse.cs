using System;
using Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Base;
using System.Runtime.Serialization;

namespace Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Response
{
    #region ColetaInventarioResponse

    /// <summary>
    /// Estrutura de resposta do serviço referente a Consulta
    /// Pedido Coleta Inventario.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ColetaInventarioResponse",
        Namespace = "Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Response")]
    public class ColetaInventarioResponse : SingleResponse<ColetaInventarioResponseData>
    {
        #region Standard Contructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ColetaInventarioResponse()
        {
        }
        #endregion
    }
    #endregion

    #region ColetaInventarioListResponse
    /// <summary>
    /// Estrutura de resposta do serviço referente a Consulta
    /// Pedido Coleta Inventario em lista
    /// </summary>
    [Serializable]
    [DataContract(Name = "ColetaInventarioListResponse",
        Namespace = "Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Response")]
    public class ColetaInventarioListResponse : ListResponse<ColetaInventarioResponseData>
    {
        #region Standard Contructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ColetaInventarioListResponse()
        {
        }
        #endregion
    }
    #endregion

    #region ColetaInventarioResponseData

    /// <summary>
    /// ColetaInventarioResponseData service response structure.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ColetaInventarioResponseData",
        Namespace = "Beltaro.Opl.Estoque.Inventario.BV.CrossCutting.Response")]
    public class ColetaInventarioResponseData
    {
        /// <summary>
        /// Serialized under the name EhHabilitadoLeituraCod2d. Renaming the property changes the
        /// wire contract unless a Name is given on DataMember.
        /// </summary>
        [DataMember]
        public Boolean EhHabilitadoLeituraCod2d { get; set; }
    }

    #endregion
}
