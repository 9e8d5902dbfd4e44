using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Financeiro.BM
{
    /// <summary>The columns of the payable document that the payables dashboard's document look-up reads (Beltaro.Financeiro.View.BM maps the same table).</summary>
    public partial class FIN_PAGAR_DOC
    {
        [Column("NR_DOCUMENTO", TypeName = "varchar", Order = 3)]
        [MaxLength(20)]
        public String NR_DOCUMENTO { get; set; }

        [Column("EMISSAO", TypeName = "datetime", Order = 4)]
        public DateTime EMISSAO { get; set; }

        [Column("VENCIMENTO", TypeName = "datetime", Order = 5)]
        public DateTime VENCIMENTO { get; set; }
    }

    /// <summary>The columns of the payable cheque that the payables dashboard's cheque look-up reads (Beltaro.Financeiro.View.BM maps the same table).</summary>
    public partial class FIN_PAGAR_CHEQUE
    {
        [Column("NR_CHEQUE", TypeName = "varchar", Order = 3)]
        [MaxLength(20)]
        public String NR_CHEQUE { get; set; }

        [Column("EMISSAO", TypeName = "datetime", Order = 4)]
        public DateTime EMISSAO { get; set; }

        [Column("VENCIMENTO", TypeName = "datetime", Order = 5)]
        public DateTime VENCIMENTO { get; set; }
    }
}
