using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// Conta financeira totalizada por uma conta de visão: PORCENTAGEM of the account's value is added to
    /// (LX_TOTALIZA_COMO 0, soma) or subtracted from (1) the visão account.
    /// </summary>
    [Audit(AuditType.Automatic)]
    [Table("FIN_VISAO_CONTA_ANALITICA", Schema = "LX_FIN")]
    public class FIN_VISAO_CONTA_ANALITICA
    {
        [Key]
        [Column("ID_VISAO_CONTA_ANALITICA", TypeName = "int", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public Int32 ID_VISAO_CONTA_ANALITICA { get; set; }

        /// <summary>
        /// ID da conta da visão que totaliza esta conta.
        /// </summary>
        [Column("ID_VISAO_CONTA", TypeName = "int", Order = 1)]
        [Required]
        [ForeignKey("FIN_VISAO_CONTA")]
        [Precision(10)]
        public Int32 ID_VISAO_CONTA { get; set; }

        /// <summary>
        /// ID da conta financeira totalizada.
        /// </summary>
        [Column("ID_CONTA_FINANCEIRA", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("FIN_CONTA")]
        [Precision(10)]
        public Int32 ID_CONTA_FINANCEIRA { get; set; }

        [Column("DESC_VISAO_CONTA", TypeName = "varchar", Order = 3)]
        [MaxLength(60)]
        public String DESC_VISAO_CONTA { get; set; }

        /// <summary>
        /// Percentual do valor da conta que entra na totalização.
        /// </summary>
        [Column("PORCENTAGEM", TypeName = "numeric", Order = 4)]
        [Required]
        [Precision(9)]
        [Scale(4)]
        public Decimal PORCENTAGEM { get; set; }

        /// <summary>
        /// 0 soma, 1 subtrai.
        /// </summary>
        [Column("LX_TOTALIZA_COMO", TypeName = "int", Order = 5)]
        [Required]
        [Precision(10)]
        public Int32 LX_TOTALIZA_COMO { get; set; }

        [Column("ORDEM_ANALITICA", TypeName = "int", Order = 6)]
        [Required]
        [Precision(10)]
        public Int32 ORDEM_ANALITICA { get; set; }

        public virtual FIN_VISAO_CONTA FIN_VISAO_CONTA { get; set; }

        public virtual FIN_CONTA FIN_CONTA { get; set; }
    }

    public class FIN_VISAO_CONTA_ANALITICAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FIN_VISAO_CONTA_ANALITICA>
    {
        public FIN_VISAO_CONTA_ANALITICAConfiguration()
        {
        }
    }
}
