using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Financeiro.View.BM
{
    // Columns the receivables analytic screen (Adm.Fin.Consulta ConsultaAnaliticaContaReceber) reads besides those of the
    // look-up tables; as the operational and registry models declare them.

    public partial class FIN_TEF_REDE_BANDEIRA
    {
        /// <summary>The brand's name as the network shows it, when it differs from the brand's own.</summary>
        [Column("DESC_BANDEIRA_PERSONALIZADA", TypeName = "varchar", Order = 5)]
        [MaxLength(60)]
        public string DESC_BANDEIRA_PERSONALIZADA { get; set; }
    }

    public partial class TBC_PFJ
    {
        [Column("RAZAO_SOCIAL_NOME_COMPLETO", TypeName = "varchar", Order = 4)]
        [MaxLength(120)]
        public string RAZAO_SOCIAL_NOME_COMPLETO { get; set; }
    }
}
