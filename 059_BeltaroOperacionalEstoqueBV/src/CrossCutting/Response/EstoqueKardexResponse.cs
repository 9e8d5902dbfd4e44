/*
 * Carries kardex stock-movement rows to clients. Three thin wrappers place a payload in the shared
 * SingleResponse or ListResponse bases under fixed data contract names. EstoqueKardexResponseData
 * repeats the properties of the DomainApp EstoqueKardex row, name for name and type for type.
 * Keeping the two property lists identical lets a row be copied across field by field.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Base;
using Beltaro.Operacional.Estoque.BV.DomainApp;

namespace Beltaro.Operacional.Estoque.BV.CrossCutting.Response
{
    [Serializable]
    [DataContract(Name = "EstoqueKardexResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response")]
    public class EstoqueKardexResponse : SingleResponse<EstoqueKardexResponseData>
    {
    }

    [Serializable]
    [DataContract(Name = "EstoqueKardexListResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response")]
    public class EstoqueKardexListResponse : ListResponse<EstoqueKardexResponseData>
    {
    }

    /// <summary>
    /// Open generic, so any payload type T travels under the single contract name
    /// EstoqueKardexGenericResponse.
    /// </summary>
    [Serializable]
    [DataContract(Name = "EstoqueKardexGenericResponse", Namespace = "Beltaro.Operacional.Estoque.BV.CrossCutting.Response")]
    public class EstoqueKardexGenericResponse<T> : SingleResponse<T>
    {
    }
    /// <summary>
    /// Response data do Estoque em Kardex
    /// </summary>
    public class EstoqueKardexResponseData
    {
        [DataMember]
        public DateTime DataMovimentacao { get; set; }

        [DataMember]
        public string CodSku { get; set; }

        [DataMember]
        public string CodDeposito { get; set; }

        [DataMember]
        public string CodLoja { get; set; }

        [DataMember]
        public string DescLoja { get; set; }

        [DataMember]
        public int LxStatusRomaneio { get; set; }

        /// <summary>
        /// A byte, as in EstoqueKardex, so only codes 0 to 255 fit.
        /// </summary>
        [DataMember]
        public byte LxTipoOperacao { get; set; }

        [DataMember]
        public string OperacaoFinalidade { get; set; }

        [DataMember]
        public int NumeroRomaneio { get; set; }

        [DataMember]
        public decimal QtdItem { get; set; }

        [DataMember]
        public long NotaFiscal { get; set; }

        [DataMember]
        public int NumeroDocumento { get; set; }

        /// <summary>
        /// On the DomainApp side this value is bound to the SALDO_QTDE_ITEM column.
        /// </summary>
        [DataMember]
        public decimal SaldoQtdeItem { get; set; }
    }    
}
