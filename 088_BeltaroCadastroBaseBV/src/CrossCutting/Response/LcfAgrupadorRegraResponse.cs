/*
 * Defines the LcfAgrupadorRegra record the service returns and its single and list wrappers.
 * LcfAgrupadorRegraResponseData has the same members and types as LcfAgrupadorRegraRequestData but
 * sits in the Response contract namespace. The two therefore serialize as different contracts and
 * must be copied member by member. TransportadoraResponseData nests this type.
 */
using Beltaro.CadastroBase.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Response
{
    [DataContract(Name = "LcfAgrupadorRegraResponse", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Response")]
    [Serializable]
    public class LcfAgrupadorRegraResponse : SingleResponse<LcfAgrupadorRegraResponseData>
    {

    }

    [DataContract(Name = "LcfAgrupadorRegraListResponse", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Response")]
    [Serializable]
    public class LcfAgrupadorRegraListResponse : ListRequest<LcfAgrupadorRegraResponseData>
    {

    }

    [DataContract(Name = "LcfAgrupadorRegraResponseData", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Response")]
    [Serializable]
    public class LcfAgrupadorRegraResponseData
    {
        [DataMember]
        public int ID_AGRUPADOR_REGRA { get; set; }

        [DataMember]
        public short ID_PAIS { get; set; }

        [DataMember]
        public string COD_AGRUPADOR_REGRA { get; set; }

        [DataMember]
        public string DESC_AGRUPADOR_REGRA { get; set; }

        [DataMember]
        public string OBS_AGRUPADOR_REGRA { get; set; }

        /// <summary>
        /// Nullable, so null means the member was absent or unset, as distinct from false.
        /// </summary>
        [DataMember]
        public bool? INDICA_PADRAO_BELTARO { get; set; }

        [DataMember]
        public bool INATIVO { get; set; }
    }
}
