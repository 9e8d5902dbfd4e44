using System;
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.Controllers
{
    /// <summary>Filter of the goals dashboard (GetDadosDash): scenario, store and period.</summary>
    public class DadosDash
    {
        public int IdMetaCenario { get; set; }
        public int IdLoja { get; set; }
        public DateTime DataIni { get; set; }
        public DateTime DataFim { get; set; }
    }

    /// <summary>What GetDadosDash answers: the chart totals, the stores' ranking and the salespeople's performance.</summary>
    public class DadosRetorno
    {
        public DadosGrafico grafico { get; set; } = new DadosGrafico();
        public List<DadosRanking> ranking { get; set; } = new List<DadosRanking>();
        public List<DadosDesempenho> desempenho { get; set; } = new List<DadosDesempenho>();
    }

    /// <summary>Goal and realized totals of the store in the period.</summary>
    public class DadosGrafico
    {
        public decimal? VlrReceitaMeta { get; set; }
        public decimal? VlrReceitaReal { get; set; }
        public decimal? VlrVolumeMeta { get; set; }
        public decimal? VlrVolumeReal { get; set; }
        public decimal? VlrTicketsMeta { get; set; }
        public decimal? VlrTicketsReal { get; set; }
        public decimal? VlrTendVendaMeta { get; set; }
        public decimal? VlrTendVendaReal { get; set; }
    }

    /// <summary>One store's line of the ranking.</summary>
    public class DadosRanking
    {
        public int Posicao { get; set; }
        public string Loja { get; set; }
        public decimal? Meta { get; set; }
        public decimal? Vendas { get; set; }
        public decimal? Itens { get; set; }
        public decimal? Tickets { get; set; }
        public decimal? TM { get; set; }
        public decimal? PM { get; set; }
        public decimal? PA { get; set; }
    }

    /// <summary>One salesperson's line of the performance table.</summary>
    public class DadosDesempenho
    {
        public int Posicao { get; set; }
        public string Vendedor { get; set; }
        public decimal? Meta { get; set; }
        public decimal? Vendas { get; set; }
        public decimal? Itens { get; set; }
        public decimal? Tickets { get; set; }
        public decimal? TM { get; set; }
        public decimal? PM { get; set; }
        public decimal? PA { get; set; }
    }
}
