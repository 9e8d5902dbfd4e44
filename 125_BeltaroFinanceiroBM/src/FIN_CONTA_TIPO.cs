using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// Grupo (tipo) de contas financeiras. LX_CONTA_TIPO tells the kind of the accounts of the group (3 despesa,
    /// 4 receita); CONTA_TIPO_FINANCEIRA is the group's code.
    /// </summary>
    [Audit(AuditType.Automatic)]
    [Table("FIN_CONTA_TIPO", Schema = "LX_FIN")]
    public class FIN_CONTA_TIPO : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// ID do tipo de conta financeira.
        /// </summary>
        [Key]
        [Column("ID_CONTA_TIPO_FINANCEIRA", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public Int32 ID_CONTA_TIPO_FINANCEIRA { get; set; }

        /// <summary>
        /// Código do tipo de conta financeira.
        /// </summary>
        [Column("CONTA_TIPO_FINANCEIRA", TypeName = "varchar", Order = 2)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public String CONTA_TIPO_FINANCEIRA { get; set; }

        /// <summary>
        /// Descrição do tipo de conta financeira.
        /// </summary>
        [Column("DESC_CONTA_TIPO_FINANCEIRA", TypeName = "varchar", Order = 3)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(90)]
        public String DESC_CONTA_TIPO_FINANCEIRA { get; set; }

        /// <summary>
        /// Tipo da conta (domínio LX_CONTA_TIPO).
        /// </summary>
        [FunctionalPoint("DomainName[LX_CONTA_TIPO]")]
        [Column("LX_CONTA_TIPO", TypeName = "smallint", Order = 4)]
        [Precision(5)]
        public Int16? LX_CONTA_TIPO { get; set; }

        [InverseProperty("FIN_CONTA_TIPO")]
        public virtual ICollection<FIN_CONTA> FIN_CONTA_LISTA { get; set; }
    }

    public class FIN_CONTA_TIPOConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FIN_CONTA_TIPO>
    {
        public FIN_CONTA_TIPOConfiguration()
        {
        }
    }
}
