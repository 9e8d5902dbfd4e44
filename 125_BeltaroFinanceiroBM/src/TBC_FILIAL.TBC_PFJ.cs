using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Financeiro.BM
{
    public partial class TBC_FILIAL
    {
        /// <summary>The branch's own person record (the branch id is its TBC_PFJ id), read by the cash-check dashboard lookups.</summary>
        [ForeignKey("ID_FILIAL_PFJ")]
        public virtual TBC_PFJ TBC_PFJ { get; set; }
    }

    public partial class TBC_PFJ
    {
        [Column("CNPJ_CPF", TypeName = "varchar", Order = 7)]
        [MaxLength(20)]
        public string CNPJ_CPF { get; set; }
    }
}
