/*
 * Filter set for report 1. It holds nullable store, SKU and price-table ids, one SKU code string
 * rather than an array, and a nullable flag named for missing prices.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Request
{
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory;


    public class Relatorio1Request : AbstractReportRequest
    {
        #region Properties
        public int? IdLoja { get; set; }
        
        public int? IdSku { get; set; }

        public string CodSku { get; set; }

        public int? IdTabPreco { get; set; }

        public bool? IndicaSemPreco { get; set; }
        #endregion Properties
    }
}
