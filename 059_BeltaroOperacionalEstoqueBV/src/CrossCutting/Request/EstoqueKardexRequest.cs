/*
 * Wraps EstoqueKardexRequestData in the single and list request envelopes, each under a fixed
 * contract name. The data item identifies its target through optional ids and a store code, and it
 * also carries an optional flag and timestamp. Every member is nullable, so nothing at this level
 * says which ones a caller must fill.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Request
{
    [Serializable]
    [DataContract(Name = "EstoqueKardexRequest", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Request")]
    public class EstoqueKardexRequest : SingleRequest<EstoqueKardexRequestData>
    {
    }


    /// <summary>
    /// Sends several data items at once, with PageNumber and PageSize inherited from ListRequest.
    /// </summary>
    [Serializable]
    [DataContract(Name = "EstoqueKardexListRequest", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Request")]
    public class EstoqueKardexListRequest : ListRequest<EstoqueKardexRequestData>
    {
    }

    [Serializable]
    [DataContract(Name = "EstoqueKardexRequestData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Request")]
    public class EstoqueKardexRequestData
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

        [DataMember]
        public string CodLoja { get; set; }

        /// <summary>
        /// Nullable, so absent, true and false are three distinct values for the code that receives
        /// it.
        /// </summary>
        [DataMember]
        public bool? AtualizarDataHoraFinalConsulta { get; set; }

        [DataMember]
        public DateTime? DataHoraParaAtualizar { get; set; }

        #endregion
    }
}
