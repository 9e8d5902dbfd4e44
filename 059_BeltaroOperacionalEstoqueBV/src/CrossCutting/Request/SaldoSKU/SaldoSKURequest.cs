/*
 * Request contracts keyed by SKU. SaldoSKURequestData pairs a SKU id with an optional requested
 * quantity, and SaldoSKUIdFilialRequestData groups a list of those items under one IdFilial, which
 * SaldoSKUIdFilialRequest then sends as its single Data value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Request.SaldoSKU
{
    [Serializable]
    [DataContract(Name = "SaldoSKUResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class SaldoSKURequest : SingleRequest<SaldoSKURequestData>
    {

    }


    [Serializable]
    [DataContract(Name = "SaldoSKUIdFilialRequest", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class SaldoSKUIdFilialRequest : SingleRequest<SaldoSKUIdFilialRequestData>
    {
    }


    [Serializable]
    [DataContract(Name = "SaldoSKUResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class SaldoSKUListRequest : ListResponse<SaldoSKURequestData>
    {

    }

    [Serializable]
    [DataContract(Name = "SaldoSKURequestData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class SaldoSKURequestData
    {
        /// <summary>
        /// IdSku is a plain int, so an omitted value arrives as 0, while QtdeRequisicao is nullable
        /// and null means no quantity was given.
        /// </summary>
        [DataMember]
        public int IdSku { get; set; }
        [DataMember]
        public decimal? QtdeRequisicao { get; set; }

    }

    [Serializable]
    [DataContract(Name = "SaldoSKUIdFilialRequestData", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU")]
    public class SaldoSKUIdFilialRequestData
    {
        /// <summary>
        /// The list carries the per-SKU items and IdFilial is one value for the whole request; the
        /// list may be null or empty.
        /// </summary>
        [DataMember]
        public List<SaldoSKURequestData> SaldoSku { get; set; }
        [DataMember]
        public int IdFilial { get; set; }
    }

}
