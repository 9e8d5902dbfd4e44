using Beltaro.Adm.NF.BV.CrossCutting.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    #region MonitorRecebimentoResponse

    /// <summary>
    /// Classe MonitorRecebimentoResponse
    /// </summary>
    [Serializable]
    [DataContract(Name = "MonitorRecebimentoResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class MonitorRecebimentoResponse : SingleResponse<MonitorRecebimentoResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region MonitorRecebimentoListResponse

    /// <summary>
    /// Classe MonitorRecebimentoListResponse
    /// </summary>
    [Serializable]
    [DataContract(Name = "MonitorRecebimentoListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class MonitorRecebimentoListResponse : ListResponse<MonitorRecebimentoResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region MonitorRecebimentoResponseData

    /// <summary>
    /// Classe MonitorRecebimentoResponseData
    /// </summary>
    [Serializable]
    [DataContract(Name = "MonitorRecebimentoResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class MonitorRecebimentoResponseData
    {
    }

    #endregion
}
