using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RomaneioNF
{
    /// <summary>
    /// Envelope for a full invoice row. The payload inherits every field of STK_ROMANEIO_NF.
    /// </summary>
    [Serializable]
    [DataContract(Name = "RomaneioNFResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RomaneioNF")]
    public class RomaneioNFResponse : SingleResponse<RomaneioNFResponseData>
    {
    }

    /// <summary>
    /// Reduced envelope with only number, series, issue date and access key, and any of these may
    /// be null.
    /// </summary>
    [Serializable]
    [DataContract(Name = "RomaneioNFSimpleResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RomaneioNF")]
    public class RomaneioNFSimpleResponse : SingleResponse<RomaneioNFSimpleResponseData>
    {
    }

    /// <summary>
    /// List of full rows. The reduced payload has no list envelope in this file.
    /// </summary>
    [Serializable]
    [DataContract(Name = "RomaneioNFListResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RomaneioNF")]
    public class RomaneioNFListResponse : ListResponse<RomaneioNFResponseData>
    {
    }
    /// <summary>
    /// Estrutura de dados da resposta de operações com listas
    /// </summary>
    [Serializable]
    [DataContract(Name = "RomaneioNFResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RomaneioNF")]
    public class RomaneioNFResponseData : STK_ROMANEIO_NF
    {
        
    }

    /// <summary>
    /// Estrutura de dados da resposta de operações com listas
    /// </summary>
    [Serializable]
    [DataContract(Name = "RomaneioNFSimpleResponseData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.RomaneioNF")]
    public class RomaneioNFSimpleResponseData
    {
        
        /// <summary>
        /// Número da NF
        /// </summary>
        [DataMember]
        public Nullable<long> NfNumero { get; set; }

        /// <summary>
        /// Serie Da NF
        /// </summary>
        [DataMember]
        public string NfSerie { get; set; }

        /// <summary>
        /// Data de emissao da NF
        /// </summary>
        [DataMember]
        public Nullable<DateTime> DataEmissao { get; set; }

        /// <summary>
        /// Chave de acesso
        /// </summary>
        [DataMember]
        public string Chave { get; set; }
    }

}
