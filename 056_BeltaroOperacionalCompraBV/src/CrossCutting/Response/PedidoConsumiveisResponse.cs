using System.Collections.Generic;
using System.Runtime.Serialization;
using Beltaro.Operacional.Compra.BV.CrossCutting.Base;

namespace Beltaro.Operacional.Compra.BV.CrossCutting.Response
{
    /// <summary>The ERP's answer to the query of consumable-supplies orders.</summary>
    [DataContract(Name = "PedidoConsumiveisResponse", Namespace = "Beltaro.Operacional.Compra.BV.CrossCutting.Response")]
    public class PedidoConsumiveisResponse : SingleResponse<PedidoConsumiveisResponseData>
    {
    }

    /// <summary>The orders of that answer.</summary>
    public class PedidoConsumiveisResponseData
    {
        [DataMember]
        public List<PedidoConsumivel> PedidosConsumivel { get; set; }
    }
}
