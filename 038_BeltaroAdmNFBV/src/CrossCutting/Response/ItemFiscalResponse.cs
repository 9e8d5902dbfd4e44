/*
 * Defines the data contract for a fiscal-item SKU record. Two empty wrappers close the shared
 * single and list response bases over it. The wrappers add no members, so apart from their
 * contract names, their content comes from those bases.
 */
namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    using System;
    using System.Runtime.Serialization;
    using Beltaro.Adm.NF.BV.CrossCutting.Base;

    #region ItemFiscalResponse

    [Serializable]
    [DataContract(Name = "ItemFiscalResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ItemFiscalResponse : SingleResponse<ItemFiscalResponseData>
    {
    }

    #endregion

    #region ItemFiscalListResponse

    [Serializable]
    [DataContract(Name = "ItemFiscalListResponse", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ItemFiscalListResponse : ListResponse<ItemFiscalResponseData>
    {
    }

    #endregion

    #region ItemFiscalResponseData

    /// <summary>
    /// Every member except CodSku is a non-nullable int. A missing element therefore deserializes
    /// as 0 and cannot be told from a real 0. By contrast, ImpostoResponseData.IdBeltaro is
    /// nullable.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ItemFiscalResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ItemFiscalResponseData
    {
        [DataMember]
        public int IdBeltaro { get; set; }

        [DataMember]
        public int IdItemFiscalSku { get; set; }

        [DataMember]
        public int IdItemFiscal { get; set; }

        [DataMember]
        public int ExIdSkuOrigem { get; set; }

        [DataMember]
        public string CodSku { get; set; }
    }

    #endregion
}
