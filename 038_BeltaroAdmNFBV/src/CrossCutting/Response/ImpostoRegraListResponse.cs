/*
 * Declares three response types that add no members of their own. They close the generic
 * SingleResponse and ListResponse bases over the rule data types. Each gets its own fixed contract
 * name in one shared namespace.
 */
namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    using System;
    using System.Runtime.Serialization;
    using Beltaro.Adm.NF.BV.CrossCutting.Base;

    #region ImpostoRegraResponse


    [Serializable]
    [DataContract(Name =  "ImpostoRegraResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ImpostoRegraResponse : SingleResponse<ImpostoRegraResponseData>
    {
    }
    #endregion

    #region ImpostoRegraSimpleResponse


    [Serializable]
    [DataContract(Name = "ImpostoRegraSimpleResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ImpostoRegraSimpleResponse : SingleResponse<ImpostoRegraSimpleResponseData>
    {
    }
    #endregion

    #region ImpostoRegraListResponse


    /// <summary>
    /// Uses the same data type as ImpostoRegraResponse, so the single and list forms carry records
    /// of the same shape.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ImpostoRegraListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ImpostoRegraListResponse : ListResponse<ImpostoRegraResponseData>
    {
    }

    #endregion
}
