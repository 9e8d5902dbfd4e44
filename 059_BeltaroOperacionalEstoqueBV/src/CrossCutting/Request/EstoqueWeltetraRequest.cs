/*
 * Pairs EstoqueWeltetraRequestData with the single and list request envelopes under fixed contract
 * names. The data item has the same members and types as the kardex data item, but it is a
 * separate contract with its own name and namespace entry.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Request
{
    [Serializable]
    [DataContract(Name = "EstoqueWeltetraRequest", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Request")]
    public class EstoqueWeltetraRequest : SingleRequest<EstoqueWeltetraRequestData>
    {
    }


    /// <summary>
    /// List form, where Data holds many items and PageNumber and PageSize come from the base class.
    /// </summary>
    [Serializable]
    [DataContract(Name = "EstoqueWeltetraListRequest", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Request")]
    public class EstoqueWeltetraListRequest : ListRequest<EstoqueWeltetraRequestData>
    {
    }

    [Serializable]
    [DataContract(Name = "EstoqueWeltetraRequestData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Request")]
    public class EstoqueWeltetraRequestData
    {
        #region Propriedades

        [DataMember]
        public int? IdBeltaro { get; set; }

        [DataMember]
        public int? IdGpecon { get; set; }

        [DataMember]
        public int? IdSku { get; set; }

        [DataMember]
        public int? IdDeposito { get; set; }

        /// <summary>
        /// CodLoja is a string while the other identifiers are nullable ints, so both null and
        /// empty text can arrive and are not told apart here.
        /// </summary>
        [DataMember]
        public string CodLoja { get; set; }

        [DataMember]
        public bool? AtualizarDataHoraFinalConsulta { get; set; }

        /// <summary>
        /// Null when not supplied; this contract fixes no DateTime kind or time zone.
        /// </summary>
        [DataMember]
        public DateTime? DataHoraParaAtualizar { get; set; }

        #endregion
    }
}
