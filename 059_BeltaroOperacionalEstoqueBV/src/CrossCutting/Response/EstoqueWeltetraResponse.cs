/*
 * Wraps store stock snapshots for clients in a single, a list and an open generic response over
 * the shared bases. EstoqueWeltetraResponseData is the payload that mirrors the DomainApp
 * EstoqueWeltetra row.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;
using Beltaro.Operacional.Estoque.BV.DomainApp;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response
{
    [Serializable]
    [DataContract(Name = "EstoqueWeltetraResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response")]
    public class EstoqueWeltetraResponse : SingleResponse<EstoqueWeltetraResponseData>
    {
    }

    [Serializable]
    [DataContract(Name = "EstoqueWeltetraListResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response")]
    public class EstoqueWeltetraListResponse : ListResponse<EstoqueWeltetraResponseData>
    {
    }

    [Serializable]
    [DataContract(Name = "EstoqueWeltetraGenericResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response")]
    public class EstoqueWeltetraGenericResponse<T> : SingleResponse<T>
    {
    }
    /// <summary>
    /// Response data da estoque Weltetra
    /// </summary>
    public class EstoqueWeltetraResponseData
    {
        /// <summary>
        /// Same fields as EstoqueWeltetra except TotalRecord, which is not sent to the client.
        /// </summary>
        [DataMember]
        public string CodLoja { get; set; }

        [DataMember]
        public string CodSku { get; set; }

        /// <summary>
        /// Counts are int here and in EstoqueWeltetra, so fractional quantities, which the kardex
        /// payload keeps as decimal, cannot be carried.
        /// </summary>
        [DataMember]
        public int QuantidadeEstoque { get; set; }

        [DataMember]
        public int QtdeEntradaPendente { get; set; }

        [DataMember]
        public int QtdeSaidaPendente { get; set; }

        /// <summary>
        /// Mirrors the DATA_ENVIO column of the source row; as a non-nullable DateTime, an unset
        /// value reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Data { get; set; }
    }
}
