using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.PFJ;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RequisicaoConsignacao;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RomaneioNF;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU
{
    /// <summary>
    /// The three envelopes in this file share one contract name and namespace, so clients see them
    /// under that one name.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SaldoSKUResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class SaldoSKUResponse: SingleResponse<SaldoSKUResponseData>
    {
    }    

    /// <summary>
    /// List of full item balance rows, each carrying every STK_ROMANEIO_ITEM field.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SaldoSKUResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class SaldoSKUListResponse : ListResponse<SaldoSKUResponseData>
    {
    }

    /// <summary>
    /// The simple list carries the reduced payload, with nested lists of notes, suppliers and
    /// consignment reservations instead of the full row.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SaldoSKUResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class SaldoSKUSimpleListResponse : ListResponse<SaldoSKUSimpleResponseData>
    {
    }
    /// <summary>
    /// Estrutura de dados da resposta de operações com listas
    /// </summary>
    [Serializable]
    [DataContract(Name = "SaldoSKUResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class SaldoSKUResponseData : STK_ROMANEIO_ITEM
    {        
    }

    /// <summary>
    /// Estrutura de dados da resposta de operações com listas
    /// </summary>
    [Serializable]
    [DataContract(Name = "SaldoSKUSimpleResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class SaldoSKUSimpleResponseData
    {
       /// <summary>
       /// Código do produto
       /// </summary>
        [DataMember]
        public int IdSku { get; set; }

        /// <summary>
        /// Quantidade disponivel para uso
        /// </summary>
        [DataMember]
        public decimal? QtdeDisponivel { get; set; }


        /// <summary>
        /// Lista de notas referenciada a nota de saida
        /// </summary>
        [DataMember]
        public List<RomaneioNFSimpleResponseData> NotaReferenciada { get; set; }


        /// <summary>
        /// Lista de fornecedores relacionados ao item de nota de saida
        /// </summary>
        [DataMember]
        public List<PFJSimpleResponseData> Fornecedor { get; set; }

        /// <summary>
        /// Lista de requisições de consignação
        /// </summary>
        [DataMember]
        public List<RequisicaoConsignacaoListResponseData> ReservaConsignacao { get; set; }

    }
   
}
