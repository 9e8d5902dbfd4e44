using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Base;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Atendimento;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Caixa;
using Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Controle;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response.Conferencia
{
    /// <summary>
    /// Estrutura de retorno das informações de conferência
    /// </summary>
    [DataContract(Name = "ConferenciaResponseResponse", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class ConferenciaResponse : SingleResponse<ConferenciaResponseData>
    {

    }

    /// <summary>
    /// Lista com as informações de conferência de caixa da loja e das frentes
    /// </summary>
    [DataContract(Name = "ConferenciaResponseListResponse", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class ConferenciaListResponse : ListResponse<ConferenciaResponseData>
    {

    }

    /// <summary>
    /// Tipo que representa as informações de conferência de caixa da loja e das frentes
    /// </summary>
    [DataContract(Name = "ConferenciaResponseData", Namespace = "Beltaro.Operacional.Loja.Caixa.BV.CrossCutting.CrossCutting.TO.Response")]
    [Serializable]
    public class ConferenciaResponseData
    {
        /// <summary>
        /// Sales controls and cash controls share the same ControleConferenciaResponseData type;
        /// the list they sit in is the only thing that tells them apart.
        /// </summary>
        [DataMember]
        public List<ControleConferenciaResponseData> ControlesConferenciaVenda { get; set; }

        [DataMember]
        public List<ControleConferenciaResponseData> ControlesConferenciaCaixa { get; set; }

        /// <summary>
        /// Any of these lists may arrive null when nothing is sent, so check each one before
        /// iterating.
        /// </summary>
        [DataMember]
        public List<CaixaLancamentoResponseData> CaixasLancamento { get; set; }

        [DataMember]
        public List<AtendimentoPgtoResponseData> AtendimentosPgto { get; set; }
    }
}
