/*
 * Filter set for report 3, with the same four members as the report 2 request, declared as a
 * separate type on the shared request base.
 */
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory;
using System;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Request
{
    public class Relatorio3Request : AbstractReportRequest
    {
        public DateTime? DataAtendimentoIni { get; set; }
        public DateTime? DataAtendimentoFim { get; set; }
        public int? IdFilialPfj { get; set; }
        public string[] CodFilial { get; set; }
    }
}
