/*
 * Filter set for report 0 on top of the shared request base. It holds a nullable stock date range,
 * a nullable no-movement flag, and single nullable ids for price table, SKU, store, branch and
 * article.
 */
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory;
using System;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Request
{
    public class Relatorio0Request : AbstractReportRequest
    {
        public DateTime? DataEstoqueIni { get; set; }

        public DateTime? DataEstoqueFim { get; set; }

        public bool? IndicaSemMovimentacao { get; set; }

        public int? IdTabPreco { get; set; }
        
        public int? IdSku { get; set; }

        public int? IdLoja { get; set; }
        
        public int? IdFilialPfj { get; set; }

        public int? IdArtigo { get; set; }

        /// <summary>
        /// Code arrays sit beside the single ids for SKU, store, article, branch and price table;
        /// this type sets no rule for which one applies when both are filled.
        /// </summary>
        public string[] CodSkus { get; set; }

        public string[] CodLoja { get; set; }

        public string[] CodArtigo { get; set; }

        public string[] CodFilial { get; set; }

        public string[] CodTabelaPreco { get; set; }
    }
}
