using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.View.BM
{
    // The receivable documents whose due date the receivables analytic screen (Adm.Fin.Consulta ConsultaAnaliticaContaReceber)
    // changes in a batch: the columns it reads and writes (key, due date and real due date).

    /// <summary>Instalment of a receivable title.</summary>
    [Table("FIN_RECEBER_PARCELA", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_PARCELA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_RECEBER_PARCELA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_RECEBER_PARCELA { get; set; }
        [Column("VENCIMENTO", TypeName = "datetime", Order = 2)]
        public DateTime VENCIMENTO { get; set; }
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 3)]
        public DateTime VENCIMENTO_REAL { get; set; }
    }

    /// <summary>Instalment of a card receivable.</summary>
    [Table("FIN_RECEBER_CARTAO_PARCELA", Schema = "LX_FIN")]
    public partial class FIN_RECEBER_CARTAO_PARCELA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Key]
        [Column("ID_FIN_RECEBER_CARTAO_PARCELA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID_FIN_RECEBER_CARTAO_PARCELA { get; set; }
        [Column("VENCIMENTO", TypeName = "datetime", Order = 2)]
        public DateTime VENCIMENTO { get; set; }
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 3)]
        public DateTime VENCIMENTO_REAL { get; set; }
    }

    public partial class FIN_RECEBER_CHEQUE
    {
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 5)]
        public DateTime VENCIMENTO_REAL { get; set; }
    }

    public partial class FIN_AVISO_DEBITO
    {
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 5)]
        public DateTime VENCIMENTO_REAL { get; set; }
    }
}

namespace Beltaro.Financeiro.View.BM
{
    // The real due date of the payable documents, which the payables analytic screen changes through the financial model
    // (Beltaro.Financeiro.BM) on the same tables: declared here too so that the tables have the column whichever model creates them.

    public partial class FIN_PAGAR_CHEQUE
    {
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 6)]
        public DateTime VENCIMENTO_REAL { get; set; }
    }

    public partial class FIN_PAGAR_DOC
    {
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 6)]
        public DateTime VENCIMENTO_REAL { get; set; }
    }

    public partial class FIN_AVISO_CREDITO
    {
        [Column("VENCIMENTO_REAL", TypeName = "datetime", Order = 5)]
        public DateTime VENCIMENTO_REAL { get; set; }
    }
}
