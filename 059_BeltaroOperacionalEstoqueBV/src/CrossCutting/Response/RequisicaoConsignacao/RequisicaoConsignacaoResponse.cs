using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacao
{
    /// <summary>
    /// The single envelope carries the full STK_REQUISICAO_CONSIGNACAO_PDV row.
    /// </summary>
    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacao")]
    public class RequisicaoConsignacaoResponse: SingleResponse<RequisicaoConsignacaoResponseData>
    {
    }

    /// <summary>
    /// The list envelope carries only the request id and romaneio item id per entry, not the full
    /// row. SaldoSKU nests these same entries.
    /// </summary>
    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoListResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacao")]
    public class RequisicaoConsignacaoListResponse : ListResponse<RequisicaoConsignacaoListResponseData>
    {
    }
    /// <summary>
    /// Estrutura de dados da resposta de operações com listas
    /// </summary>
    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacao")]
    public class RequisicaoConsignacaoResponseData : STK_REQUISICAO_CONSIGNACAO_PDV
    {        
    }

    /// <summary>
    /// Estrutura de dados da resposta de operações com listas
    /// </summary>
    [Serializable]
    [DataContract(Name = "RequisicaoConsignacaoListResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacao")]
    public class RequisicaoConsignacaoListResponseData
    {
        /// <summary>
        /// Código da requisição de consignação
        /// </summary>
        [DataMember]
        public long IdRequisicaoConsignacao { get; set; }

        /// <summary>
        /// Código do item de romaneio
        /// </summary>
        [DataMember]
        public Nullable<long> IdRomaneioItem { get; set; }
    }   
}
