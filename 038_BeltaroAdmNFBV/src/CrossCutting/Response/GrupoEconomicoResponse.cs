using System;
using Beltaro.Adm.CadastroBase.BV.CrossCutting.Base;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados ao grupo econômico
    /// </summary>
    [Serializable]
    [DataContract(Name = "GrupoEconomicoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class GrupoEconomicoResponse : SingleResponse<GrupoEconomicoResponseData>
    {

    }

    /// <summary>
    /// Classe de Resposta de Chamadas de Métodos do Serviço de operações relacionados à lista de grupo econômico
    /// </summary>
    [Serializable]
    [DataContract(Name = "GrupoEconomicoListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class GrupoEconomicoListResponse : ListResponse<GrupoEconomicoResponseData>
    {

    }

    /// <summary>
    /// Classe de grupo econômico Retorno
    /// </summary>
    [Serializable]
    [DataContract(Name = "GrupoEconomicoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class GrupoEconomicoResponseData
    {
        /// <summary>
        /// These members keep their column-style names, which become the serialized member names;
        /// renaming one changes the wire contract.
        /// </summary>
        [DataMember]
        public int ID_BELTARO { get; set; }

        [DataMember]
        public int ID_GPECON { get; set; }

        [DataMember]
        public int? ID_GPECON_SUPERIOR { get; set; }

        [DataMember]
        public Int16? ID_MOEDA_INDICADOR { get; set; }

        [DataMember]
        public int? ID_PFJ { get; set; }
     
        [DataMember]
        public string DESC_GRUPO_ECONOMICO { get; set; }

        [DataMember]
        public bool INDICA_MOEDA_FORTE { get; set; }

        /// <summary>
        /// FATOR_CAMBIO is a byte, so it holds whole values from 0 to 255 only.
        /// </summary>
        [DataMember]
        public byte FATOR_CAMBIO { get; set; }

        /// <summary>
        /// INDICA_GPECON_MASTER is a string, unlike the bool INDICA_MOEDA_FORTE, so it is passed
        /// through as it arrives.
        /// </summary>
        [DataMember]
        public string INDICA_GPECON_MASTER { get; set; }
    }
}
