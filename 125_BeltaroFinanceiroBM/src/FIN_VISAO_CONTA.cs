using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// Conta de uma visão (plano) de contas: a tree of synthetic accounts per ID_FIN_VISAO. Each node holds its
    /// child nodes (FIN_VISAO_CONTA_LISTA) and the financial accounts it totals (FIN_VISAO_CONTA_ANALITICA_LISTA).
    /// </summary>
    [Audit(AuditType.Automatic)]
    [Table("FIN_VISAO_CONTA", Schema = "LX_FIN")]
    public class FIN_VISAO_CONTA : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        [Precision(10)]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// ID da conta da visão.
        /// </summary>
        [Key]
        [Column("ID_VISAO_CONTA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public Int32 ID_VISAO_CONTA { get; set; }

        /// <summary>
        /// ID da visão (plano de contas) a que a conta pertence.
        /// </summary>
        [Column("ID_FIN_VISAO", TypeName = "int", Order = 2)]
        [Required]
        [Precision(10)]
        public Int32 ID_FIN_VISAO { get; set; }

        /// <summary>
        /// Código da conta na visão.
        /// </summary>
        [Column("COD_VISAO_CONTA", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(20)]
        public String COD_VISAO_CONTA { get; set; }

        /// <summary>
        /// Descrição da conta na visão.
        /// </summary>
        [Column("DESC_VISAO_CONTA", TypeName = "varchar", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public String DESC_VISAO_CONTA { get; set; }

        /// <summary>
        /// ID da conta superior; null on the root accounts of the visão.
        /// </summary>
        [Column("ID_VISAO_CONTA_SUPERIOR", TypeName = "int", Order = 5)]
        [ForeignKey("FIN_VISAO_CONTA_SUPERIOR")]
        [Precision(10)]
        public Int32? ID_VISAO_CONTA_SUPERIOR { get; set; }

        [Column("ORDEM_VISAO", TypeName = "int", Order = 6)]
        [Required]
        [Precision(10)]
        public Int32 ORDEM_VISAO { get; set; }

        [Column("NIVEL_VISAO", TypeName = "int", Order = 7)]
        [Required]
        [Precision(10)]
        public Int32 NIVEL_VISAO { get; set; }

        /// <summary>
        /// Indica se a conta é sintética.
        /// </summary>
        [Column("INDICA_SINTETICA", TypeName = "bit", Order = 8)]
        [Required]
        [Precision(1)]
        public Boolean INDICA_SINTETICA { get; set; }

        public virtual FIN_VISAO_CONTA FIN_VISAO_CONTA_SUPERIOR { get; set; }

        [InverseProperty("FIN_VISAO_CONTA_SUPERIOR")]
        public virtual ICollection<FIN_VISAO_CONTA> FIN_VISAO_CONTA_LISTA { get; set; }

        [InverseProperty("FIN_VISAO_CONTA")]
        public virtual ICollection<FIN_VISAO_CONTA_ANALITICA> FIN_VISAO_CONTA_ANALITICA_LISTA { get; set; }
    }

    public class FIN_VISAO_CONTAConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FIN_VISAO_CONTA>
    {
        public FIN_VISAO_CONTAConfiguration()
        {
        }
    }
}
