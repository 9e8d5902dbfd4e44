/*
 * Defines the LcfAgrupadorRegra record sent to the service, with single and list wrappers built on
 * the shared SingleRequest and ListRequest envelopes. The data class matches
 * LcfAgrupadorRegraResponseData member for member but lives in the Request contract namespace.
 * TransportadoraRequestData embeds it as a nested member.
 */
using Beltaro.CadastroBase.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CrossCutting.Request
{
    [DataContract(Name = "LcfAgrupadorRegraRequest", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class LcfAgrupadorRegraRequest : SingleRequest<LcfAgrupadorRegraRequestData>
    {

    }

    [DataContract(Name = "LcfAgrupadorRegraListRequest", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class LcfAgrupadorRegraListRequest : ListRequest<LcfAgrupadorRegraRequestData>
    {

    }

    [DataContract(Name = "LcfAgrupadorRegraRequestData", Namespace = "Beltaro.CadastroBase.BV.CrossCutting.Request")]
    [Serializable]
    public class LcfAgrupadorRegraRequestData
    {
        [DataMember]
        public int ID_AGRUPADOR_REGRA { get; set; }

        /// <summary>
        /// Declared as short, so the value must fit -32768 to 32767.
        /// </summary>
        [DataMember]
        public short ID_PAIS { get; set; }

        [DataMember]
        public string COD_AGRUPADOR_REGRA { get; set; }

        [DataMember]
        public string DESC_AGRUPADOR_REGRA { get; set; }

        [DataMember]
        public string OBS_AGRUPADOR_REGRA { get; set; }

        /// <summary>
        /// Nullable, so a message without this member yields null. INATIVO below is a plain bool
        /// and would read false instead.
        /// </summary>
        [DataMember]
        public bool? INDICA_PADRAO_BELTARO { get; set; }

        [DataMember]
        public bool INATIVO { get; set; }
    }
}
