/*
 * Returns point-of-sale consignment requisition data in two shapes: a full row keyed by
 * requisition, SKU, romaneio item and service item, and a compact status row. Each shape has a
 * single and a list wrapper over the shared response bases. Every payload property carries
 * DataMember, so it is serialized under its own name.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacaoPDV
{
    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoPDVResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacaoPDV")]
    public class RequisicaoConsignacaoPDVResponse : SingleResponse<RequisicaoConsignacaoPDVResponseData>
    {
    }

    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoPDVListResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacaoPDV")]
    public class RequisicaoConsignacaoPDVListResponse : ListResponse<RequisicaoConsignacaoPDVResponseData>
    {
    }

    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoPDVStatusResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacaoPDV")]
    public class RequisicaoConsignacaoPDVStatusResponse : SingleResponse<RequisicaoConsignacaoPDVStastusResponseData>
    {
    }

    /// <summary>
    /// Carries status rows, yet shares the contract name RequisicaoConsignacaoPDVListResponse with
    /// the list wrapper above, so both are published under one name and namespace.
    /// </summary>
    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoPDVListResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacaoPDV")]
    public class RequisicaoConsignacaoPDVStatusListResponse : ListResponse<RequisicaoConsignacaoPDVStastusResponseData>
    {
    }

    /// <summary>
    /// Property names keep upper-case column style, and serialization emits those exact names.
    /// </summary>
    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoPDVResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacaoPDV")]
    public class RequisicaoConsignacaoPDVResponseData
    {
        /// <summary>
        /// Código da requisção
        /// </summary>
        [DataMember]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Unlike the three ids here, the item ids and the quantity below are nullable and may
        /// arrive as null.
        /// </summary>
        [DataMember]
        public int ID_GPECON { get; set; }

        /// <summary>
        /// Id da requisição de consignação
        /// </summary>
        [DataMember]
        public long ID_STK_REQUISICAO_CONSIGNACAO { get; set; }

        /// <summary>
        /// Id do Item requisitado
        /// </summary>
        [DataMember]
        public int? ID_SKU { get; set; }

        /// <summary>
        /// Romaneio - Id do Item
        /// </summary>
        [DataMember]
        public long? ID_STK_ROMANEIO_ITEM { get; set; }

        /// <summary>
        /// Atendimento - Id do Item
        /// </summary>
        [DataMember]
        public long? ID_ATENDIMENTO_ITEM { get; set; }

        /// <summary>
        /// Quantidade Nova da requisição
        /// </summary>
        [DataMember]
        public decimal? QTDE_REQUISICAO { get; set; }

        /// <summary>
        /// Status travels as free text, not as a numeric code.
        /// </summary>
        [DataMember]
        public string LX_STATUS_REQUISICAO { get; set; }

        /// <summary>
        /// Data que se pede a Requisição
        /// </summary>
        [DataMember]
        public DateTime? DATA_REQUISICAO { get; set; }
    }

    /// <summary>
    /// Payload of the status responses: the requisition id, an optional service item id and a
    /// yes/no consignment flag.
    /// </summary>
    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoPDVStastusResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacaoPDV")]
    public class RequisicaoConsignacaoPDVStastusResponseData
    {
        /// <summary>
        /// Código da requisção
        /// </summary>
        [DataMember]
        public long IdRequisicao { get; set; }

        /// <summary>
        /// Nullable, so it may be absent; StatusConsignacao below is a plain bool and defaults to
        /// false when unset.
        /// </summary>
        [DataMember]
        public Nullable<long> IdAtendimentoItem { get; set; }

        /// <summary>
        /// ID do Status da consignação
        /// </summary>        
        [DataMember]
        public bool StatusConsignacao { get; set; }

    } 
}
