using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base;
using System;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Atendimento
{
    /// <summary>
    /// Estrutura de retorno de pagamento de atendimento.
    /// </summary>
    [DataContract(Name = "AtendimentoPgtoResponse", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class AtendimentoPgtoResponse : SingleResponse<AtendimentoPgtoResponseData>
    {
    }

    /// <summary>
    /// Estrutura de retorno de pagamentos de atendimento.
    /// </summary>
    [DataContract(Name = "AtendimentoPgtoListResponse", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class AtendimentoPgtoListResponse : ListResponse<AtendimentoPgtoResponseData>
    {

    }
}
