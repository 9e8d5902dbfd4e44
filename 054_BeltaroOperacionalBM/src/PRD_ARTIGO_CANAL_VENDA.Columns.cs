using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Operacional.BM
{
    public partial class PRD_ARTIGO_CANAL_VENDA
    {
        /// <summary>
        /// The brand (BANDEIRA_REDE) whose sales channel this link is; the store-load article screen pairs it with the
        /// article's brand links (Loja.Carga ArtigoDomainService.GetCatArtigoVarianteValor). Column inferred from that use.
        /// </summary>
        [Column("ID_BANDEIRA_REDE_VENDA", TypeName = "int", Order = 4), Required, Display(Name = "Id Bandeira Rede Venda")]
        public int ID_BANDEIRA_REDE_VENDA { get; set; }

        /// <summary>
        /// The store the link is limited to; 0 when it holds for every store of the brand (the same query keeps only those).
        /// Column and the meaning of 0 inferred from that use.
        /// </summary>
        [Column("ID_LOJA", TypeName = "int", Order = 5), Required, Display(Name = "Id Loja")]
        public int ID_LOJA { get; set; }
    }
}
