/*
 * Maps three columns of LX_FIN.FIN_CONTA_MOV for Entity Framework, with automatic audit; the class
 * is partial, so further properties can join it at compile time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// Movimento de conta financeira (lançamento em conta/caixa); CNPJ_CPF_FAVORECIDO is the document of the payee.
    /// </summary>
    [Audit(AuditType.Automatic)]
    [Table("FIN_CONTA_MOV", Schema = "LX_FIN")]
    public partial class FIN_CONTA_MOV : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public Int32 ID_BELTARO { get; set; }

        /// <summary>
        /// Database-generated identity; leave it 0 on insert and read it back after SaveChanges.
        /// </summary>
        [Key]
        [Column("ID_CONTA_MOV", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        public Int32 ID_CONTA_MOV { get; set; }

        /// <summary>
        /// MaxLength(19) makes EF validation refuse a longer payee document on SaveChanges.
        /// </summary>
        [Column("CNPJ_CPF_FAVORECIDO", TypeName = "varchar", Order = 2)]
        [MaxLength(19)]
        public String CNPJ_CPF_FAVORECIDO { get; set; }
    }
}
