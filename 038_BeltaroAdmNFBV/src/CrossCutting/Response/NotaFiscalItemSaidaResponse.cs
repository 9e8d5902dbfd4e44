/*
 * Declares single and list wrappers for NotaFiscalItemSaidaResponseData, a payload that adds
 * nothing to LNF_NOTA_FISCAL_ITEM_SAIDA and so exposes only the members of that base type.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    #region NotaFiscalItemSaidaResponse

    /// <summary>
    /// Adds no members: the envelope comes from SingleResponse, and the payload type decides what
    /// is inside it.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalItemSaidaResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalItemSaidaResponse : SingleResponse<NotaFiscalItemSaidaResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region NotaFiscalItemSaidaListResponse

    /// <summary>
    /// List form of the same payload, with one element per item.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalItemSaidaListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalItemSaidaListResponse : ListResponse<NotaFiscalItemSaidaResponseData>
    {
        #region Construtores

        #endregion
    }

    #endregion

    #region NotaFiscalItemSaidaResponseData

    /// <summary>
    /// Classe NotaFiscalSaidaResponseData
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaFiscalSaidaResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class NotaFiscalItemSaidaResponseData : LNF_NOTA_FISCAL_ITEM_SAIDA
    {
        #region Construtores

        #endregion
    }

    #endregion
}
