/*
 * A slim view of a tax rule that carries only its description and long key, serialized under its
 * own fixed contract name.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response
{
    #region ImpostoRegraSimpleResponseData
    [Serializable]
    [DataContract(Name = "ImpostoRegraSimpleResponseData", Namespace = "Beltaro.Adm.NF.BV.CrossCutting.Response")]
    public class ImpostoRegraSimpleResponseData
    {
        [DataMember]
        public string DescImpostoRegra { get; set; }
        [DataMember]
        public long IdImpostoRegra { get; set; }
    }
    #endregion
}
