/*
 * Row shape for report 3, with the same columns and captions as report 2. It is kept as its own
 * type under the shared response base.
 */
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Response
{
    public class Relatorio3Response: AbstractReportResponse
    {
        [DisplayName("NOME_FILIAL")]
        public string NomeFilial { get; set; }
        [DisplayName("DESC_LOJA")]
        public string DescLoja { get; set; }
        /// <summary>
        /// Like report 2, the date is text, so its format is whatever the filler wrote.
        /// </summary>
        [DisplayName("Data")]
        public string Data { get; set; }
        [DisplayName("Descricao do Pagamento")]
        public string DescricaoPagamento { get; set; }
        [DisplayName("Administradora")]
        public string Administradora { get; set; }
        /// <summary>
        /// Declared as int? here, where report 2 uses Int16? for this same instalment column.
        /// </summary>
        [DisplayName("PARCELAS_CARTAO")]
        public int? ParcelasCartao { get; set; }
        [DisplayName("Valor")]
        public decimal? Valor { get; set; }
        [DisplayName("Vendas Distintas")]
        public int? VendasDistintas { get; set; }
    }
}
