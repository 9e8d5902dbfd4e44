using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Base
{
    /// <summary>One field-level error, carried with its message and a separate internal message.</summary>
    [DataContract(Name = "FieldErrorData", Namespace = "Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Base")]
    public class FieldErrorData
    {
        [DataMember] public string FieldName { get; set; }
        [DataMember] public string FieldDesc { get; set; }
        [DataMember] public string ErrorMessage { get; set; }
        [DataMember] public string ErrorMessageInternal { get; set; }
    }

    /// <summary>Groups the field errors returned with a response.</summary>
    [DataContract(Name = "ValidationData", Namespace = "Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Base")]
    public class ValidationData
    {
        [DataMember] public List<FieldErrorData> Errors { get; set; }
    }

    /// <summary>What every response of the OMS order API carries: success flag and validation errors.</summary>
    [DataContract(Name = "BaseResponse", Namespace = "Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Base")]
    public class BaseResponse
    {
        [DataMember] public bool Success { get; set; }
        [DataMember] public ValidationData ValidationSummary { get; set; }
    }
}

namespace Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Request
{
    /// <summary>Filter of the OMS order id query: status of the orders, whether already updated in the OMS, whether cancelled there.</summary>
    public class PedidoOMSRequestData
    {
        public int lxStatusPedido { get; set; }
        public bool statusAtualizacaoOMS { get; set; }
        public bool indicaCanceladoOMS { get; set; }
    }

    public class PedidoOMSRequest
    {
        public PedidoOMSRequestData Data { get; set; }
    }

    /// <summary>The orders to mark as updated (or not) in the OMS.</summary>
    public class PedidoOMSListUpdateRequestData
    {
        public List<long> IdPedidoOMS { get; set; }
        public bool statusAtualizacaoOMS { get; set; }
        public bool indicaCanceladoOMS { get; set; }
    }

    public class PedidoOMSListUpdateRequest
    {
        public PedidoOMSListUpdateRequestData Data { get; set; }
    }
}

namespace Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Response
{
    using Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Base;

    public class PedidoOMSResponseData
    {
        public long IdPedidoOMS { get; set; }
    }

    /// <summary>The ids of the orders found, with their count.</summary>
    public class PedidoOMSListResponse : BaseResponse
    {
        public List<PedidoOMSResponseData> Data { get; set; }
        public int TotalRecords { get; set; }
    }

    public class PedidoOMSResponse : BaseResponse
    {
    }
}
