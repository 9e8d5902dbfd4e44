/*
 * Row shape for report 1. It lists article and SKU codes and descriptions with an original price,
 * using upper-case column-style property names, each captioned by a DisplayName.
 */
using Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Factory;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Opl.Estoque.Consulta.BV.Entities.ExportacaoRelatorio.Response
{
    public class 
        Relatorio1Response: AbstractReportResponse
    {
        /// <summary>
        /// This is the only member that carries IgnoreAttribute in addition to its DisplayName.
        /// </summary>
        [DisplayName("Id SKU")]
        [IgnoreAttribute]
        public int? ID_SKU
        {
            get;
            set;
        }
        [DisplayName("Codigo do Artigo")]
        public string COD_ARTIGO
        {
            get;
            set;
        }
        [DisplayName("Descricao do Artigo")]
        public string DESC_ARTIGO
        {
            get;
            set;
        }
        [DisplayName("Codigo SKU")]
        public string COD_SKU
        {
            get;
            set;
        }
        [DisplayName("Descricao SKU")]
        public string DESC_SKU
        {
            get;
            set;
        }
        /// <summary>
        /// Non-nullable, so a row built without a price shows 0 here rather than an empty value.
        /// </summary>
        [DisplayName("Preco Original")]
        public decimal PRECO_ORIGINAL
        {
            get;
            set;
        }
    }
}
