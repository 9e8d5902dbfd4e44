/*
 * Follows the same pattern as the item contracts, with wrappers around
 * NotaFiscalSaidaResponseData, which takes all its data from LNF_NOTA_FISCAL_SAIDA. The same
 * payload is also nested inside NotaFiscalVinculoResponseData.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    #region NotaFiscalSaidaResponse

    /// <summary>
    /// The contract name is fixed here so the wire name stays stable if the class is renamed.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalSaidaResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalSaidaResponse : SingleResponse<NotaFiscalSaidaResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region NotaFiscalSaidaListResponse

    /// <summary>
    /// List counterpart over the same payload type.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalSaidaListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalSaidaListResponse : ListResponse<NotaFiscalSaidaResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region NotaFiscalSaidaResponseData

    /// <summary>
    /// Classe NotaFiscalSaidaResponseData
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalSaidaResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalSaidaResponseData : LNF_NOTA_FISCAL_SAIDA
    {
        #region Construtores

        #endregion
    }

    #endregion
}
