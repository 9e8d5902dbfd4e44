/*
 * Declares a single wrapper and a list wrapper around ModeloFiscalResponseData, plus that payload
 * itself, each bound to an explicit data contract name in the Response namespace.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    #region ModeloFiscalResponse

    [Serializable]
    [DataContract(Name = "ItemFiscalResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ModeloFiscalResponse : SingleResponse<ModeloFiscalResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion


    #region ModeloFiscalListResponse

    /// <summary>
    /// List form of the same payload type that the single wrapper above carries.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ModeloFiscalListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ModeloFiscalListResponse : ListResponse<ModeloFiscalResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region ModeloFiscalResponseData

    [Serializable]
    [DataContract(Name = "ItemFiscalResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ModeloFiscalResponseData
    {
        /// <summary>
        /// The upper-case property names are emitted unchanged as element names, so clients must
        /// match this exact casing.
        /// </summary>
        [DataMember]
        public int ID_MODELO_FISCAL { get; set; }
        [DataMember]
        public short ID_PAIS { get; set; }
        [DataMember]
        public string COD_MODELO_FISCAL { get; set; }
        [DataMember]
        public string DESC_MODELO_FISCAL { get; set; }
        [DataMember]
        public string NOTACAO { get; set; }
    }

    #endregion
}
