using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// The bank (current) account side of a financial account (FIN_CONTA): its agency and number. Written from the cash
    /// deposit/transfer screen's account lookups (Operacional.Loja.Caixa); the columns are those the lookups read.
    /// </summary>
    [Table("FIN_CONTA_CORRENTE", Schema = "LX_FIN")]
    public class FIN_CONTA_CORRENTE : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>The financial account this bank account details (one to one).</summary>
        [Key]
        [Column("ID_CONTA_FINANCEIRA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [ForeignKey("FIN_CONTA")]
        public Int32 ID_CONTA_FINANCEIRA { get; set; }

        [Column("ID_BANCO_AGENCIA", TypeName = "int", Order = 2)]
        [ForeignKey("FIN_BANCO_AGENCIA")]
        public Int32? ID_BANCO_AGENCIA { get; set; }

        [Column("NUMERO_CONTA_CORRENTE", TypeName = "varchar", Order = 3)]
        [MaxLength(20)]
        public String NUMERO_CONTA_CORRENTE { get; set; }

        [Column("DIGITO_CONTA_CORRENTE", TypeName = "varchar", Order = 4)]
        [MaxLength(2)]
        public String DIGITO_CONTA_CORRENTE { get; set; }

        public virtual FIN_CONTA FIN_CONTA { get; set; }
        public virtual FIN_BANCO_AGENCIA FIN_BANCO_AGENCIA { get; set; }
    }

    /// <summary>A bank's agency. Banks and agencies are shared by every tenant (inferred: no tenant column is read).</summary>
    [Table("FIN_BANCO_AGENCIA", Schema = "LX_FIN")]
    public class FIN_BANCO_AGENCIA
    {
        [Key]
        [Column("ID_BANCO_AGENCIA", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 ID_BANCO_AGENCIA { get; set; }

        [Column("ID_BANCO", TypeName = "int", Order = 1)]
        [ForeignKey("FIN_BANCO")]
        public Int32 ID_BANCO { get; set; }

        [Column("COD_AGENCIA", TypeName = "varchar", Order = 2)]
        [MaxLength(10)]
        public String COD_AGENCIA { get; set; }

        public virtual FIN_BANCO FIN_BANCO { get; set; }
    }

    /// <summary>A bank, by its clearing code.</summary>
    [Table("FIN_BANCO", Schema = "LX_FIN")]
    public class FIN_BANCO
    {
        [Key]
        [Column("ID_BANCO", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 ID_BANCO { get; set; }

        [Column("COD_BANCO", TypeName = "varchar", Order = 1)]
        [MaxLength(5)]
        public String COD_BANCO { get; set; }
    }
}
