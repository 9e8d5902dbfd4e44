/*
 * Filter set for report 2. It holds a nullable service-date range and a branch given both as a
 * single nullable id and as an array of branch codes.
 */
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory;
using System;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Request
{
    public class Relatorio2Request: AbstractReportRequest
    {
        public DateTime? DataAtendimentoIni { get; set; }
        public DateTime? DataAtendimentoFim { get; set; }
        public int? IdFilialPfj { get; set; }
        public string[] CodFilial { get; set; }
    }
}
