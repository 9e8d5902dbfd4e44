/*
 * Describes one request and its history: SolicitacaoDetalheResponse holds the id, creation time,
 * expected conclusion and status, plus a sequence of HistoricoDetalhe entries, each tying a log id
 * to an optional rule and legal obligation with their descriptions and dates.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.Adm.LGPD.BV.Contracts.Response
{
    public class SolicitacaoDetalheResponse
    {
        [DataMember]
        public int IdSolicitacao { get; set; }

        [DataMember]
        public DateTime DataHoraCriacao { get; set; }

        /// <summary>
        /// Nullable, unlike DataHoraCriacao, so the expected conclusion may be absent.
        /// </summary>
        [DataMember]
        public DateTime? DataPrevistaConclusao { get; set; }

        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Has no default value, so it may be null, unlike SolicitacaoExternaResponse.Itens.
        /// </summary>
        [DataMember]
        public IEnumerable<HistoricoDetalhe> Detalhes { get; set; }
    }

    public class HistoricoDetalhe
    {
        [DataMember]
        public int IdLog { get; set; }

        [DataMember]
        public int? IdRegra { get; set; }

        [DataMember]
        public string DescricaoRegra { get; set; }

        [DataMember]
        public int? IdObrigacaoLegal { get; set; }

        [DataMember]
        public string DescricaoObrigacaoLegal { get; set; }

        [DataMember]
        public DateTime? DataPrevista { get; set; }

        /// <summary>
        /// Kept apart from DataPrevista; both are nullable and may be empty independently.
        /// </summary>
        [DataMember]
        public DateTime? UltimaDataPrevista { get; set; }
    }
}
