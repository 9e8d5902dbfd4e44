/*
 * Single and list request envelopes around one data item that names a requisition by a numeric id
 * and a string item id, together with a confirmation flag.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Request
{
    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoPDVRequest", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class RequisicaoConsignacaoPDVRequest : SingleRequest<RequisicaoConsignacaoPDVRequestData>
    {
    }

    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoListRequest", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class RequisicaoConsignacaoListRequest : ListRequest<RequisicaoConsignacaoPDVRequestData>
    {
    }

    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoPDVRequestData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class RequisicaoConsignacaoPDVRequestData
    {
        /// <summary>
        /// Non-nullable, so if it is absent from the payload it deserializes to 0 and
        /// StatusConfirmacao to false, and a missing value cannot be told apart from an explicit
        /// zero or false.
        /// </summary>
        [DataMember]
        public long IdRequisicao { get; set; }
        [DataMember]
        public string IdAtendimentoItem { get; set; }
        [DataMember]
        public Boolean StatusConfirmacao { get; set; }

    }

}
