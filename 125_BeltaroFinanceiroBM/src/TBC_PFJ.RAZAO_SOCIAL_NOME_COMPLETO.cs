using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// The person's full name, which the financial view model (Beltaro.Financeiro.View.BM) reads from the same table of the financial
    /// database: declared here too so that the table has the column whichever model creates it.
    /// </summary>
    public partial class TBC_PFJ
    {
        [Column("RAZAO_SOCIAL_NOME_COMPLETO", TypeName = "varchar", Order = 4)]
        [MaxLength(120)]
        public string RAZAO_SOCIAL_NOME_COMPLETO { get; set; }
    }
}
