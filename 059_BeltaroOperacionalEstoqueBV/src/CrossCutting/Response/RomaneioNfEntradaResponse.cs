/*
 * Returns one setting for incoming romaneio invoices, whether 2D code reading is enabled, through
 * single and list wrappers over the shared response bases.
 */
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response
{
    [Serializable]
    [DataContract(Name = "RomaneioNfEntradaResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response")]
    public class RomaneioNfEntradaResponse : SingleResponse<RomaneioNfEntradaResponseData>
    {
    }

    [Serializable]
    [DataContract(Name = "RomaneioNfEntradaListResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response")]
    public class RomaneioNfEntradaListResponse : ListResponse<RomaneioNfEntradaResponseData>
    {
    }

    /// <summary>
    /// Response data do RomaneioNfEntrada
    /// </summary>
    [Serializable]
    [DataContract(Name = "RomaneioNfEntradaResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response")]
    public class RomaneioNfEntradaResponseData
    {
        /// <summary>
        /// A plain bool with no null state, so a payload built without setting it reports false.
        /// </summary>
        [DataMember]
        public bool EhHabilitadoLeituraCod2d { get; set; }
    }
}
