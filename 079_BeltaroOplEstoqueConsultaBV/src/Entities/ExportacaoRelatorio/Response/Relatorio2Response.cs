/*
 * Row shape for report 2. Each row holds branch and store names, a date, a payment description, a
 * card administrator, an instalment count, an amount and a count of distinct sales.
 */
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory;
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Response
{
    public class Relatorio2Response: AbstractReportResponse
    {
        [DisplayName("NOME_FILIAL")]
        public string NomeFilial { get; set; }
        [DisplayName("DESC_LOJA")]
        public string DescLoja { get; set; }
        /// <summary>
        /// The date is kept as a string rather than a DateTime, so its format is set by whatever
        /// fills the row, and it sorts as text.
        /// </summary>
        [DisplayName("Data")]
        public string Data { get; set; }
        [DisplayName("Descricao do Pagamento")]
        public string DescricaoPagamento { get; set; }
        [DisplayName("Administradora")]
        public string Administradora { get; set; }
        /// <summary>
        /// Int16? caps the instalment count at 32767, a narrower range than the int? used for the
        /// same column in report 3.
        /// </summary>
        [DisplayName("PARCELAS_CARTAO")]
        public Int16? ParcelasCartao { get; set; }
        [DisplayName("Valor")]
        public decimal? Valor { get; set; }
        [DisplayName("Vendas Distintas")]
        public int? VendasDistintas { get; set; }
    }
}
