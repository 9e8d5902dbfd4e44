using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response
{
    /// <summary>
    /// Success and ValidationSummary travel together; a failed reply may still carry Data.
    /// </summary>
    [DataContract(Name = "SingleResponse{0}", Namespace = "Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response")]
    public class SingleResponse<T>
    {
        [DataMember]
        public T Data { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public ValidationData ValidationSummary { get; set; }
    }

    [DataContract(Name = "ValidationData", Namespace = "Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response")]
    public class ValidationData
    {
        [DataMember]
        public List<FieldErrorData> Errors { get; set; }
    }

    [DataContract(Name = "FieldErrorData", Namespace = "Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response")]
    public class FieldErrorData
    {
        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string FieldDesc { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Answer of ConsultaPrecoRemarcacaoSku: the price chosen among the store's price changes.
    /// </summary>
    [DataContract(Name = "PrecoDataResponse", Namespace = "Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response")]
    public class PrecoDataResponse : SingleResponse<PrecoDataResponseData>
    {
    }

    [DataContract(Name = "PrecoDataResponseData", Namespace = "Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response")]
    public class PrecoDataResponseData
    {
        [DataMember]
        public decimal Preco { get; set; }
    }

    /// <summary>
    /// Answer of a price change batch reprocessing: no ID when the batch is done, otherwise the ID of the
    /// staging batch that still has errors.
    /// </summary>
    [DataContract(Name = "ReprocessamentoRemarcacaoResponse", Namespace = "Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response")]
    public class ReprocessamentoRemarcacaoResponse
    {
        [DataMember]
        public int? IdRemarcacaoStgComErro { get; set; }
    }
}
